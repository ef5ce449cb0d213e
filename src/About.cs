/*
 * Shows a fixed-size about dialog with the product name and major.minor version from the assembly
 * information, plus two links. One link copies the displayed email text to the clipboard, and the
 * other opens readme.txt from the program's base folder in Notepad. InitializeComponent must run
 * before the constructor fills the name and version labels, because it creates them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wallpaper_Switcher.NET
{
    /// <summary>
    /// Contains information about the program
    /// </summary>
    internal class About : Form
    {
        private ToolTip aboutToolTip;
        /// <summary>
        /// Owns the tooltip, so disposing this container also disposes the tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Label nameLabel;
        private Label versionLabel;
        private Label authorLabel;
        private LinkLabel readMeLabel;
        private LinkLabel emailLinkLabel;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.emailLinkLabel = new LinkLabel();
            this.aboutToolTip = new ToolTip(this.components);
            this.pictureBox1 = new PictureBox();
            this.nameLabel = new Label();
            this.versionLabel = new Label();
            this.authorLabel = new Label();
            this.readMeLabel = new LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // emailLinkLabel
            // 
            this.emailLinkLabel.AutoSize = true;
            this.emailLinkLabel.Location = new Point(82, 51);
            this.emailLinkLabel.Name = "emailLinkLabel";
            this.emailLinkLabel.Size = new Size(145, 13);
            this.emailLinkLabel.TabIndex = 0;
            this.emailLinkLabel.TabStop = true;
            this.emailLinkLabel.Text = "author@mail.example";
            this.aboutToolTip.SetToolTip(this.emailLinkLabel, "Click to copy email address to the clipboard to be pasted into the email client of your choice.");
            this.emailLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.emailLinkLabel_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(64, 64);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Location = new Point(82, 12);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new Size(157, 13);
            this.nameLabel.TabIndex = 2;
            this.nameLabel.Text = "";
            // 
            // versionLabel
            // 
            this.versionLabel.AutoSize = true;
            this.versionLabel.Location = new Point(82, 25);
            this.versionLabel.Name = "versionLabel";
            this.versionLabel.Size = new Size(108, 13);
            this.versionLabel.TabIndex = 3;
            this.versionLabel.Text = "";
            // 
            // authorLabel
            // 
            this.authorLabel.AutoSize = true;
            this.authorLabel.Location = new Point(82, 38);
            this.authorLabel.Name = "authorLabel";
            this.authorLabel.Size = new Size(143, 13);
            this.authorLabel.TabIndex = 4;
            this.authorLabel.Text = "Copyright © 2006 Sample Author";
            // 
            // readMeLabel
            // 
            this.readMeLabel.AutoSize = true;
            this.readMeLabel.Location = new Point(82, 64);
            this.readMeLabel.Name = "readMeLabel";
            this.readMeLabel.Size = new Size(82, 13);
            this.readMeLabel.TabIndex = 5;
            this.readMeLabel.TabStop = true;
            this.readMeLabel.Text = "View readme.txt";
            this.aboutToolTip.SetToolTip(this.readMeLabel, "Click to view the readme");
            this.readMeLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.readMeLabel_LinkClicked);
            // 
            // About
            // 
            this.ClientSize = new Size(252, 88);
            this.Controls.Add(this.readMeLabel);
            this.Controls.Add(this.authorLabel);
            this.Controls.Add(this.versionLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.emailLinkLabel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "About Wallpaper Switcher .NET";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Version ver = new Version(Application.ProductVersion);

        /// <summary>
        /// Initializes a new instance of the <see cref="Wallpaper_Switcher.NET.About"/> class.
        /// </summary>
        public About()
        {
            // Standard 
            InitializeComponent();

            // Display associated ProductVersion
            versionLabel.Text = @"Version " + ver.Major.ToString() + "." + ver.Minor.ToString();
            // Display associated ProductName
            nameLabel.Text = Application.ProductName;
        }

        /// <summary>
        /// Copies the email displayed on the form to the Windows Clipboard
        /// </summary>
        private void emailLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Store the email text to the clipboard
            Clipboard.SetDataObject(emailLinkLabel.Text, true);
        }

        /// <summary>
        /// Show a text editor containing readme.txt
        /// </summary>
        private void readMeLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The path is wrapped in quotes so that a base folder containing spaces reaches
            // Notepad as one argument.
            try
            {
                // The readme lies beside the program, whatever the current working directory.
                System.Diagnostics.Process.Start("notepad.exe", "\"" + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "readme.txt") + "\"");
            }
            catch (Exception)
            {
                // Open fails, report
                MessageBox.Show("Cannot launch readme.txt.  Make sure the file exists and you have a text viewer installed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
