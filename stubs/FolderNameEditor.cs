// Stand-in for System.Windows.Forms.Design.FolderNameEditor (System.Design), compiled in place of
// the real one when the program is built off Windows: Mono 6.8's FolderNameEditor.FolderBrowser
// throws NotImplementedException from ShowDialog. It holds only what OpenDirectoryDialog uses and
// hands the work on to System.Windows.Forms.FolderBrowserDialog.
namespace System.Windows.Forms.Design
{
    public class FolderNameEditor
    {
        // The values are those of Environment.SpecialFolder.
        protected enum FolderBrowserFolder
        {
            MyComputer = 17,
        }

        protected sealed class FolderBrowser
        {
            public string Description { get; set; }

            public FolderBrowserFolder StartLocation { get; set; }

            public string DirectoryPath { get; private set; }

            public DialogResult ShowDialog()
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.Description = Description;
                    dialog.RootFolder = (Environment.SpecialFolder)StartLocation;
                    DialogResult result = dialog.ShowDialog();
                    DirectoryPath = dialog.SelectedPath;
                    return result;
                }
            }
        }
    }
}
