/*
 * Program entry point and startup settings. Main sets the text rendering default and runs the
 * MyApplication instance obtained from MyProject.Application. The constructor makes the program
 * single instance with visual styles, saves settings on exit, and shuts down once the main form
 * closes. OnCreateMainForm supplies that main form.
 */
namespace BCMPFileCheckerFixer.My
{
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {
        
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        [global::System.STAThreadAttribute()]
        internal static void Main(string[] Args)
        {
            // This has to be set before any window is created, so it comes ahead of Run.
            global::System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            global::BCMPFileCheckerFixer.My.MyProject.Application.Run(Args);
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        public MyApplication() : 
                base(global::Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            this.IsSingleInstance = true;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = global::Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }
        
        [global::System.Diagnostics.DebuggerStepThroughAttribute()]
        protected override void OnCreateMainForm()
        {
            // Uses the default Form1 instance from MyProject.Forms, so other code that reads that
            // property gets this same window.
            this.MainForm = global::BCMPFileCheckerFixer.My.MyProject.Forms.Form1;
        }
    }
}
