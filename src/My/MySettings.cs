/*
 * Application settings with a single default instance wrapped by Synchronized. The first read of
 * Default subscribes AutoSaveSettings to the application's Shutdown event, which saves the
 * settings when SaveMySettingsOnExit is set. MySettingsProperty.Settings only forwards to Default,
 * so both routes reach the same object.
 */
namespace BCMPFileCheckerFixer.My
{
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class MySettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static bool addedHandler;

        private static object addedHandlerLockObject = new object();

        /// <summary>
        /// Built once during type initialization and wrapped so that access from several threads is
        /// synchronized.
        /// </summary>
        private static MySettings defaultInstance = ((MySettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new MySettings())));

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public MySettings() { }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private static void AutoSaveSettings(object sender, global::System.EventArgs e)
        {
            // The flag is read at shutdown, so a change to SaveMySettingsOnExit made while running
            // takes effect.
            if (global::BCMPFileCheckerFixer.My.MyProject.Application.SaveMySettingsOnExit)
            {
                global::BCMPFileCheckerFixer.My.MySettingsProperty.Settings.Save();
            }
        }

        public static MySettings Default
        {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            get
            {
                // The outer check skips the lock after the first read. The inner check stops a
                // second subscription when two threads pass the outer check together.
                if (!addedHandler)
                {
                    global::System.Threading.Monitor.Enter(addedHandlerLockObject);
                    try
                    {
                        if (!addedHandler)
                        {
                            global::BCMPFileCheckerFixer.My.MyProject.Application.Shutdown += AutoSaveSettings;
                            // Set only after subscribing, inside the lock, so a racing thread sees
                            // either no handler and no flag, or both.
                            addedHandler = true;
                        }
                    }
                    finally
                    {
                        global::System.Threading.Monitor.Exit(addedHandlerLockObject);
                    }
                }
                return defaultInstance;
            }
        }
    }

    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class MySettingsProperty
    {
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Settings")]
        internal static global::BCMPFileCheckerFixer.My.MySettings Settings
        {
            get
            {
                return global::BCMPFileCheckerFixer.My.MySettings.Default;
            }
        }
    }
}
