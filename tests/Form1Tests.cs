using System;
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
    }
}
