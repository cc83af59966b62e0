/*
 * Drives the real Form1 through its buttons in xunit facts and checks its text box, its log list
 * and the files on disk. Xunit makes a new instance of this class for each fact and runs the
 * constructor, then the fact, then Dispose. So every test starts from the shown default form and
 * ends by dropping it and deleting its temporary folder. Folder-dialog tests answer the modal
 * browser from a timer, while fix tests skip the dialog by writing the form's private path field
 * through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BCMPFileCheckerFixer.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form;
        /// <summary>
        /// A new GUID under the temp path, so each test instance gets its own folder; only
        /// ChooseFolderHolding creates it.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public Form1Tests()
        {
            // DoEvents lets the newly shown form handle its pending messages before any test
            // clicks a button.
            form = My.MyProject.Forms.Form1;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Clearing the default instance means the next test's constructor gets a new form
            // rather than the one this test changed.
            My.MyProject.Forms.Form1 = null;
            if (Directory.Exists(folder))
            {
                // Recursive, because the fix test also creates a sub folder.
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void StartShowsTheFormWithFixingDisabled()
        {
            Assert.False(form.Button4.Enabled);
            Assert.Equal("Output Destination N/A", form.RichTextBox1.Text);
            Assert.Empty(form.ListBox1.Items);
        }

        [Fact]
        public void MinimizeButtonMinimizesTheWindow()
        {
            form.Button1.PerformClick();
            // The window manager reports the new state only once the event loop has run on.
            DateTime until = DateTime.Now.AddSeconds(5);
            while (form.WindowState != FormWindowState.Minimized && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(FormWindowState.Minimized, form.WindowState);
        }

        [Fact]
        public void WhereToFixCancelChangesNothing()
        {
            ClickButton3AndAnswer(dialog => dialog.CancelButton.PerformClick());

            Assert.Equal("Output Destination N/A", form.RichTextBox1.Text);
            Assert.False(form.Button4.Enabled);
        }

        [Fact]
        public void WhereToFixOkShowsTheFolderAndEnablesFixing()
        {
            // Seeds the log so the test can check that choosing a folder clears earlier entries.
            form.ListBox1.Items.Add("from an earlier run");
            string description = null;

            ClickButton3AndAnswer(dialog =>
            {
                description = dialog.Controls.OfType<Label>().Single().Text;
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                // Picks the first child of the first root node; the folder it names varies by
                // machine, so the test checks only that the chosen path exists.
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                dialog.AcceptButton.PerformClick();
            });

            Assert.Equal("Please select a directory.", description);
            Assert.True(Directory.Exists(form.RichTextBox1.Text));
            Assert.True(form.Button4.Enabled);
            Assert.Empty(form.ListBox1.Items);
        }

        [Fact]
        public void FixRenamesTheDisabledFilesOfTheFolderOnly()
        {
            // The test expects c.Disabled.Disabled to become c.py and be logged as c, notes.txt to
            // be left alone, and sub/d.Disabled to be skipped because it is below the folder's top
            // level.
            ChooseFolderHolding("a.Disabled", "b.Disabled", "c.Disabled.Disabled", "notes.txt", Path.Combine("sub", "d.Disabled"));

            form.Button4.PerformClick();

            Assert.Equal(new[] { "a.py", "b.py", "c.py", "notes.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(name => name));
            Assert.True(File.Exists(Path.Combine(folder, "sub", "d.Disabled")));
            string[] log = form.ListBox1.Items.Cast<string>().ToArray();
            // Three renamed files times three lines gives 9; names are compared sorted because
            // file enumeration order is not fixed.
            Assert.Equal(9, log.Length);
            Assert.All(log.Where((line, i) => i % 3 == 0), line => Assert.Equal("Processing...", line));
            Assert.All(log.Where((line, i) => i % 3 == 2), line => Assert.Equal("Done!", line));
            Assert.Equal(new[] { "a", "b", "c" }, log.Where((line, i) => i % 3 == 1).OrderBy(name => name));
            Assert.False(form.Button4.Enabled);
            Assert.Equal("Output Destination N/A", form.RichTextBox1.Text);
        }

        [Fact]
        public void FixStopsAtATargetThatExistsWithTheEarlierFilesRenamed()
        {
            // b.py already exists, so the rename of b.Disabled is expected to throw out of the
            // click.
            ChooseFolderHolding("a.Disabled", "b.Disabled", "c.Disabled", "b.py");

            Assert.IsAssignableFrom<IOException>(Record.Exception(() => form.Button4.PerformClick()));

            string[] log = form.ListBox1.Items.Cast<string>().ToArray();
            Assert.Equal("b", log.Last());
            Assert.True(File.Exists(Path.Combine(folder, "b.Disabled")));
            // a and c may be handled before or after b, so each must be renamed exactly when its
            // name reached the log.
            foreach (string name in new[] { "a", "c" })
            {
                Assert.Equal(log.Contains(name), File.Exists(Path.Combine(folder, name + ".py")));
                Assert.Equal(log.Contains(name), !File.Exists(Path.Combine(folder, name + ".Disabled")));
            }
            Assert.True(form.Button4.Enabled);
        }

        // Makes the folder and sets it as Button3_Click does on OK.
        private void ChooseFolderHolding(params string[] files)
        {
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, file)));
                File.WriteAllText(Path.Combine(folder, file), file);
            }
            // The string must match Form1's private field name; if that name differs, GetField
            // returns null and this line throws.
            typeof(Form1).GetField("sPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, folder);
            form.Button4.Enabled = true;
        }

        // Answers the folder browser that Button3 opens from a timer, which runs in its modal loop.
        private void ClickButton3AndAnswer(Action<Form> answer)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Until a visible form other than the main one appears, each tick does nothing
                    // and the timer keeps running.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form && open.Visible);
                    if (dialog != null)
                    {
                        // Stopping first keeps a later tick from answering again while the dialog
                        // closes.
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                // This click blocks in the dialog's modal loop, which still dispatches timer
                // ticks, and returns once the answer closes the dialog.
                form.Button3.PerformClick();
            }
        }
    }
}
