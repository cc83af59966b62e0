using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BCMPFileCheckerFixer.Tests
{
    public class Form1Tests : IDisposable
    {
        private readonly Form1 form;

        public Form1Tests()
        {
            form = My.MyProject.Forms.Form1;
            form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            My.MyProject.Forms.Form1 = null;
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
            form.ListBox1.Items.Add("from an earlier run");
            string description = null;

            ClickButton3AndAnswer(dialog =>
            {
                description = dialog.Controls.OfType<Label>().Single().Text;
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                dialog.AcceptButton.PerformClick();
            });

            Assert.Equal("Please select a directory.", description);
            Assert.True(Directory.Exists(form.RichTextBox1.Text));
            Assert.True(form.Button4.Enabled);
            Assert.Empty(form.ListBox1.Items);
        }

        // Answers the folder browser that Button3 opens from a timer, which runs in its modal loop.
        private void ClickButton3AndAnswer(Action<Form> answer)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(open => open != form && open.Visible);
                    if (dialog != null)
                    {
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                form.Button3.PerformClick();
            }
        }
    }
}
