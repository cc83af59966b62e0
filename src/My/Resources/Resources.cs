/*
 * Strongly typed access to the bitmaps stored in the assembly's "BCMPFileCheckerFixer.Resources"
 * resources. The ResourceManager is created on first use and cached. Each image property looks up
 * its entry by name using the Culture setting. The form uses these images for its background and
 * buttons.
 */
namespace BCMPFileCheckerFixer.My.Resources
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class Resources
    {

        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first access and cached in the static field; later reads reuse it.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BCMPFileCheckerFixer.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                // Null unless set. The lookups below then use the current UI culture.
                return resourceCulture;
            }
            set
            {
                // Affects every later image lookup in this class, since all of them pass
                // resourceCulture.
                resourceCulture = value;
            }
        }
        internal static global::System.Drawing.Bitmap background
        {
            get
            {
                // GetObject returns null for a missing name, and the cast passes that null
                // through. An entry of another type makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("background", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap button
        {
            get
            {
                object obj = ResourceManager.GetObject("button", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap close
        {
            get
            {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap minimize
        {
            get
            {
                object obj = ResourceManager.GetObject("minimize", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
