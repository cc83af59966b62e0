/*
 * Lets the user pick a folder and then renames each "*.Disabled" file directly inside it to a
 * ".py" file, logging each one in the list box. Form1_Load disables Button4 at start,
 * Button3_Click stores the chosen folder in sPath and enables Button4, and Button4_Click does the
 * renames and disables itself again. A folder must therefore be chosen before every run. Button1
 * minimizes the borderless window and Button2 ends the application.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BCMPFileCheckerFixer
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form1 : Form
	{
		[DebuggerNonUserCode()]
		public Form1()
		{
			// Form1_Load fires when the form is first shown, after InitializeComponent has created
			// the Button4 it disables.
			Load += Form1_Load;
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is never assigned in InitializeComponent, so this null check keeps
				// Dispose from calling into nothing.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// Being in finally, the base form is disposed even if disposing the component list
				// throws.
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			Button1 = new System.Windows.Forms.Button();
			Button2 = new System.Windows.Forms.Button();
			Label1 = new System.Windows.Forms.Label();
			ListBox1 = new System.Windows.Forms.ListBox();
			Label2 = new System.Windows.Forms.Label();
			Button3 = new System.Windows.Forms.Button();
			RichTextBox1 = new System.Windows.Forms.RichTextBox();
			Button4 = new System.Windows.Forms.Button();
			SuspendLayout();
			// 
			// Button1
			// 
			Button1.BackgroundImage = My.Resources.Resources.minimize;
			Button1.BackgroundImageLayout = ImageLayout.Stretch;
			Button1.FlatStyle = FlatStyle.Popup;
			Button1.Location = new System.Drawing.Point(253, 12);
			Button1.Name = "Button1";
			Button1.Size = new System.Drawing.Size(30, 30);
			Button1.TabIndex = 0;
			Button1.TabStop = false;
			Button1.UseVisualStyleBackColor = true;
			// 
			// Button2
			// 
			Button2.BackgroundImage = My.Resources.Resources.close;
			Button2.BackgroundImageLayout = ImageLayout.Stretch;
			Button2.FlatStyle = FlatStyle.Popup;
			Button2.Location = new System.Drawing.Point(289, 12);
			Button2.Name = "Button2";
			Button2.Size = new System.Drawing.Size(30, 30);
			Button2.TabIndex = 1;
			Button2.TabStop = false;
			Button2.UseVisualStyleBackColor = true;
			// 
			// Label1
			// 
			Label1.AutoSize = true;
			Label1.BackColor = System.Drawing.Color.Transparent;
			Label1.BorderStyle = BorderStyle.Fixed3D;
			Label1.Font = new System.Drawing.Font("Arial", 12.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			Label1.ForeColor = System.Drawing.Color.Black;
			Label1.Location = new System.Drawing.Point(12, 17);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(225, 21);
			Label1.TabIndex = 2;
			Label1.Text = "BCMP File Checker Fixer 1.0";
			// 
			// ListBox1
			// 
			ListBox1.BackColor = System.Drawing.Color.Gainsboro;
			ListBox1.ForeColor = System.Drawing.Color.Black;
			ListBox1.FormattingEnabled = true;
			ListBox1.ItemHeight = 16;
			ListBox1.Location = new System.Drawing.Point(13, 174);
			ListBox1.Name = "ListBox1";
			ListBox1.Size = new System.Drawing.Size(306, 132);
			ListBox1.TabIndex = 3;
			ListBox1.TabStop = false;
			// 
			// Label2
			// 
			Label2.AutoSize = true;
			Label2.BackColor = System.Drawing.Color.Transparent;
			Label2.ForeColor = System.Drawing.Color.Black;
			Label2.Location = new System.Drawing.Point(10, 155);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(55, 16);
			Label2.TabIndex = 4;
			Label2.Text = "Fix Log:";
			// 
			// Button3
			// 
			Button3.BackgroundImage = My.Resources.Resources.button;
			Button3.BackgroundImageLayout = ImageLayout.Stretch;
			Button3.FlatStyle = FlatStyle.Popup;
			Button3.ForeColor = System.Drawing.Color.White;
			Button3.Location = new System.Drawing.Point(16, 64);
			Button3.Name = "Button3";
			Button3.Size = new System.Drawing.Size(115, 24);
			Button3.TabIndex = 5;
			Button3.TabStop = false;
			Button3.Text = "Where to fix?!";
			Button3.UseVisualStyleBackColor = true;
			// 
			// RichTextBox1
			// 
			RichTextBox1.BackColor = System.Drawing.Color.LightGray;
			RichTextBox1.DetectUrls = false;
			RichTextBox1.ForeColor = System.Drawing.Color.Black;
			RichTextBox1.Location = new System.Drawing.Point(137, 64);
			RichTextBox1.Multiline = false;
			RichTextBox1.Name = "RichTextBox1";
			RichTextBox1.ReadOnly = true;
			RichTextBox1.Size = new System.Drawing.Size(182, 25);
			RichTextBox1.TabIndex = 6;
			RichTextBox1.TabStop = false;
			RichTextBox1.Text = "Output Destination N/A";
			// 
			// Button4
			// 
			Button4.BackgroundImage = My.Resources.Resources.button;
			Button4.BackgroundImageLayout = ImageLayout.Stretch;
			Button4.FlatStyle = FlatStyle.Popup;
			Button4.ForeColor = System.Drawing.Color.White;
			Button4.Location = new System.Drawing.Point(72, 109);
			Button4.Name = "Button4";
			Button4.Size = new System.Drawing.Size(170, 24);
			Button4.TabIndex = 7;
			Button4.TabStop = false;
			Button4.Text = "Fix my installation";
			Button4.UseVisualStyleBackColor = true;
			// 
			// Form1
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 16.0f);
			AutoScaleMode = AutoScaleMode.Font;
			BackgroundImage = My.Resources.Resources.background;
			BackgroundImageLayout = ImageLayout.Stretch;
			ClientSize = new System.Drawing.Size(341, 330);
			Controls.Add(Button4);
			Controls.Add(RichTextBox1);
			Controls.Add(Button3);
			Controls.Add(Label2);
			Controls.Add(ListBox1);
			Controls.Add(Label1);
			Controls.Add(Button2);
			Controls.Add(Button1);
			DoubleBuffered = true;
			Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
			FormBorderStyle = FormBorderStyle.None;
			Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			Name = "Form1";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "BCMP Fixer";
			ResumeLayout(false);
			PerformLayout();
		}

		/// <summary>
		/// The setter detaches Button1_Click from the old control and attaches it to the new one,
		/// so the assignment in InitializeComponent is what wires the click. Button2 to Button4
		/// follow the same pattern. Synchronized locks the form instance while the swap happens.
		/// </summary>
		internal virtual Button Button1
		{
			[DebuggerNonUserCode()]
			get { return _Button1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}
		private Button _Button1;
		internal virtual Button Button2
		{
			[DebuggerNonUserCode()]
			get { return _Button2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				if (_Button2 != null)
				{
					_Button2.Click -= Button2_Click;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += Button2_Click;
				}
			}
		}
		private Button _Button2;
		internal virtual Label Label1
		{
			[DebuggerNonUserCode()]
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label1 = value; }
		}
		private Label _Label1;
		internal virtual ListBox ListBox1
		{
			[DebuggerNonUserCode()]
			get { return _ListBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _ListBox1 = value; }
		}
		private ListBox _ListBox1;
		internal virtual Label Label2
		{
			[DebuggerNonUserCode()]
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _Label2 = value; }
		}
		private Label _Label2;
		internal virtual Button Button3
		{
			[DebuggerNonUserCode()]
			get { return _Button3; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}
		private Button _Button3;
		internal virtual RichTextBox RichTextBox1
		{
			[DebuggerNonUserCode()]
			get { return _RichTextBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set { _RichTextBox1 = value; }
		}
		private RichTextBox _RichTextBox1;
		internal virtual Button Button4
		{
			[DebuggerNonUserCode()]
			get { return _Button4; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}
		private Button _Button4;

		/// <summary>
		/// Holds the folder chosen through Button3 and is read by Button4_Click; it stays null
		/// until a folder has been picked with OK.
		/// </summary>
		string sPath;

		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			Close();
			// After closing the form, EndApp ends the whole application rather than waiting on the
			// shutdown mode.
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}

		private void Form1_Load(System.Object sender, System.EventArgs e)
		{
			Button4.Enabled = false;
		}

		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			OpenDirectoryDialog folderDlg = new OpenDirectoryDialog();

			// Only OK changes state; on cancel the previous path, text and Button4 state stay as
			// they were.
			if (folderDlg.ShowBrowser() == DialogResult.OK)
			{
				sPath = folderDlg.Path;
				RichTextBox1.Text = sPath;
				Button4.Enabled = true;
				// Clears the log of an earlier run so it does not sit beside a newly chosen
				// folder.
				ListBox1.Items.Clear();
			}
		}

		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			DirectoryInfo myFolder = new DirectoryInfo(sPath);
			// With only a pattern, GetFiles searches just the chosen folder and none of its
			// subfolders.
			FileInfo[] myDisabledFiles = myFolder.GetFiles("*.Disabled");

			ListBox1.Items.Clear();
			foreach (FileInfo myDisabledFile in myDisabledFiles)
			{
				ListBox1.Items.Add("Processing...");
				// Replace strips every occurrence of ".Disabled" from the name, not only the
				// ending.
				string sListFile = myDisabledFile.Name.Replace(".Disabled", "");
				string sFilePath = myDisabledFile.DirectoryName + "\\" + myDisabledFile.Name;
				string sNewPath = myDisabledFile.DirectoryName + "\\" + sListFile;
				ListBox1.Items.Add(sListFile);
				// Example: "C:\x\tool.Disabled" becomes "tool" at the step above and is renamed
				// here to "C:\x\tool.py".
				Microsoft.VisualBasic.FileSystem.Rename(sFilePath, sNewPath + ".py");
				ListBox1.Items.Add("Done!");
			}
			// Button4 is disabled and the text reset so another run needs a new pick, though sPath
			// still holds the old folder.
			Button4.Enabled = false;
			RichTextBox1.Text = "Output Destination N/A";
		}
	}
}
