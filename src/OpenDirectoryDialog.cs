/*
 * Shows a folder picker that starts at My Computer. The chosen path is kept in Path after OK and
 * emptied after any other result. Path should be read only after ShowBrowser has returned OK.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BCMPFileCheckerFixer
{
    /// <summary>
    /// Deriving from FolderNameEditor gives access to its protected nested FolderBrowser class.
    /// </summary>
    public class OpenDirectoryDialog : FolderNameEditor
    {
        private string _Description;
        private string _Path;
        private FolderBrowser fb;

        public OpenDirectoryDialog()
        {
            _Description = "Please select a directory.";
            _Path = string.Empty;

            fb = new FolderNameEditor.FolderBrowser();
        }

        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        public string Path
        {
            get { return _Path; }
        }


        public DialogResult ShowBrowser()
        {
            DialogResult result;

            fb.Description = _Description;
            fb.StartLocation = FolderNameEditor.FolderBrowserFolder.MyComputer;

            result = fb.ShowDialog();

            if (result == DialogResult.OK)
            {
                _Path = fb.DirectoryPath;
            }
            else
            {
                // Any result other than OK empties Path, so an earlier choice is not reported
                // again.
                _Path = string.Empty;
            }

            return result;
        }
    }
}
