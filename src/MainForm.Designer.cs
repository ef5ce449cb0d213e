namespace Wallpaper_Switcher.NET
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.wpsNotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.wpsContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wpsFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.centerPictureBox = new System.Windows.Forms.PictureBox();
            this.stretchPictureBox = new System.Windows.Forms.PictureBox();
            this.tilePictureBox = new System.Windows.Forms.PictureBox();
            this.wpsGroupBox = new System.Windows.Forms.GroupBox();
            this.tileRadioButton = new System.Windows.Forms.RadioButton();
            this.stretchRadioButton = new System.Windows.Forms.RadioButton();
            this.centerRadioButton = new System.Windows.Forms.RadioButton();
            this.addDirectoryButton = new System.Windows.Forms.Button();
            this.imageListBox = new System.Windows.Forms.ListBox();
            this.changeNowButton = new System.Windows.Forms.Button();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.previewGroupBox = new System.Windows.Forms.GroupBox();
            this.previewCheckBox = new System.Windows.Forms.CheckBox();
            this.removeImageButton = new System.Windows.Forms.Button();
            this.cycleGroupBox = new System.Windows.Forms.GroupBox();
            this.minutesLabel = new System.Windows.Forms.Label();
            this.minuteNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minuteRadioButton = new System.Windows.Forms.RadioButton();
            this.onceRadioButton = new System.Windows.Forms.RadioButton();
            this.startUpRadioButton = new System.Windows.Forms.RadioButton();
            this.closeButton = new System.Windows.Forms.Button();
            this.startupCheckBox = new System.Windows.Forms.CheckBox();
            this.wpsTimer = new System.Windows.Forms.Timer(this.components);
            this.wpsOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.addImageButton = new System.Windows.Forms.Button();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wpsToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.wpsContextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.centerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stretchPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tilePictureBox)).BeginInit();
            this.wpsGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.previewGroupBox.SuspendLayout();
            this.cycleGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // wpsNotifyIcon
            // 
            this.wpsNotifyIcon.ContextMenuStrip = this.wpsContextMenuStrip;
            this.wpsNotifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("wpsNotifyIcon.Icon")));
            this.wpsNotifyIcon.Text = "Wallpaper Switcher .NET";
            this.wpsNotifyIcon.Visible = true;
            this.wpsNotifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.wpsNotifyIcon_MouseClick);
            this.wpsNotifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.wpsNotifyIcon_MouseDoubleClick);
            // 
            // wpsContextMenuStrip
            // 
            this.wpsContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.wpsContextMenuStrip.Name = "wpsContextMenuStrip";
            this.wpsContextMenuStrip.Size = new System.Drawing.Size(104, 70);
            this.wpsContextMenuStrip.Text = "wpsContextMenuStrip";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.ToolTipText = "Opens the main application window.";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Exit the application.";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // wpsFolderBrowserDialog
            // 
            this.wpsFolderBrowserDialog.Description = "Select a folder to get images to cycle from.";
            this.wpsFolderBrowserDialog.ShowNewFolderButton = false;
            // 
            // centerPictureBox
            // 
            this.centerPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("centerPictureBox.Image")));
            this.centerPictureBox.Location = new System.Drawing.Point(6, 19);
            this.centerPictureBox.Name = "centerPictureBox";
            this.centerPictureBox.Size = new System.Drawing.Size(64, 64);
            this.centerPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.centerPictureBox.TabIndex = 1;
            this.centerPictureBox.TabStop = false;
            this.wpsToolTip.SetToolTip(this.centerPictureBox, "Center wallpapers.");
            this.centerPictureBox.Click += new System.EventHandler(this.centerPictureBox_Click);
            // 
            // stretchPictureBox
            // 
            this.stretchPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("stretchPictureBox.Image")));
            this.stretchPictureBox.Location = new System.Drawing.Point(6, 113);
            this.stretchPictureBox.Name = "stretchPictureBox";
            this.stretchPictureBox.Size = new System.Drawing.Size(64, 64);
            this.stretchPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.stretchPictureBox.TabIndex = 2;
            this.stretchPictureBox.TabStop = false;
            this.wpsToolTip.SetToolTip(this.stretchPictureBox, "Stretch wallpapers.");
            this.stretchPictureBox.Click += new System.EventHandler(this.stretchPictureBox_Click);
            // 
            // tilePictureBox
            // 
            this.tilePictureBox.Image = ((System.Drawing.Image)(resources.GetObject("tilePictureBox.Image")));
            this.tilePictureBox.Location = new System.Drawing.Point(6, 206);
            this.tilePictureBox.Name = "tilePictureBox";
            this.tilePictureBox.Size = new System.Drawing.Size(64, 64);
            this.tilePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.tilePictureBox.TabIndex = 3;
            this.tilePictureBox.TabStop = false;
            this.wpsToolTip.SetToolTip(this.tilePictureBox, "Tile wallpapers.");
            this.tilePictureBox.Click += new System.EventHandler(this.tilePictureBox_Click);
            // 
            // wpsGroupBox
            // 
            this.wpsGroupBox.Controls.Add(this.tileRadioButton);
            this.wpsGroupBox.Controls.Add(this.stretchRadioButton);
            this.wpsGroupBox.Controls.Add(this.centerRadioButton);
            this.wpsGroupBox.Controls.Add(this.centerPictureBox);
            this.wpsGroupBox.Controls.Add(this.tilePictureBox);
            this.wpsGroupBox.Controls.Add(this.stretchPictureBox);
            this.wpsGroupBox.Location = new System.Drawing.Point(200, 99);
            this.wpsGroupBox.Name = "wpsGroupBox";
            this.wpsGroupBox.Size = new System.Drawing.Size(89, 297);
            this.wpsGroupBox.TabIndex = 3;
            this.wpsGroupBox.TabStop = false;
            this.wpsGroupBox.Text = "Position";
            // 
            // tileRadioButton
            // 
            this.tileRadioButton.AutoSize = true;
            this.tileRadioButton.Location = new System.Drawing.Point(7, 276);
            this.tileRadioButton.Name = "tileRadioButton";
            this.tileRadioButton.Size = new System.Drawing.Size(42, 17);
            this.tileRadioButton.TabIndex = 2;
            this.tileRadioButton.TabStop = true;
            this.tileRadioButton.Text = "Tile";
            this.wpsToolTip.SetToolTip(this.tileRadioButton, "Tile wallpapers.");
            this.tileRadioButton.UseVisualStyleBackColor = true;
            this.tileRadioButton.CheckedChanged += new System.EventHandler(this.tileRadioButton_CheckedChanged);
            // 
            // stretchRadioButton
            // 
            this.stretchRadioButton.AutoSize = true;
            this.stretchRadioButton.Location = new System.Drawing.Point(6, 183);
            this.stretchRadioButton.Name = "stretchRadioButton";
            this.stretchRadioButton.Size = new System.Drawing.Size(59, 17);
            this.stretchRadioButton.TabIndex = 1;
            this.stretchRadioButton.TabStop = true;
            this.stretchRadioButton.Text = "Stretch";
            this.wpsToolTip.SetToolTip(this.stretchRadioButton, "Stretch wallpapers.");
            this.stretchRadioButton.UseVisualStyleBackColor = true;
            this.stretchRadioButton.CheckedChanged += new System.EventHandler(this.stretchRadioButton_CheckedChanged);
            // 
            // centerRadioButton
            // 
            this.centerRadioButton.AutoSize = true;
            this.centerRadioButton.Location = new System.Drawing.Point(7, 90);
            this.centerRadioButton.Name = "centerRadioButton";
            this.centerRadioButton.Size = new System.Drawing.Size(56, 17);
            this.centerRadioButton.TabIndex = 0;
            this.centerRadioButton.TabStop = true;
            this.centerRadioButton.Text = "Center";
            this.wpsToolTip.SetToolTip(this.centerRadioButton, "Center wallpapers.");
            this.centerRadioButton.UseVisualStyleBackColor = true;
            this.centerRadioButton.CheckedChanged += new System.EventHandler(this.centerRadioButton_CheckedChanged);
            // 
            // addDirectoryButton
            // 
            this.addDirectoryButton.Location = new System.Drawing.Point(200, 12);
            this.addDirectoryButton.Name = "addDirectoryButton";
            this.addDirectoryButton.Size = new System.Drawing.Size(89, 23);
            this.addDirectoryButton.TabIndex = 0;
            this.addDirectoryButton.Text = "Add Directory";
            this.wpsToolTip.SetToolTip(this.addDirectoryButton, "Add a directory of wallpapers.");
            this.addDirectoryButton.UseVisualStyleBackColor = true;
            this.addDirectoryButton.Click += new System.EventHandler(this.addDirectoryButton_Click);
            // 
            // imageListBox
            // 
            this.imageListBox.FormattingEnabled = true;
            this.imageListBox.Location = new System.Drawing.Point(13, 12);
            this.imageListBox.Name = "imageListBox";
            this.imageListBox.Size = new System.Drawing.Size(181, 394);
            this.imageListBox.TabIndex = 9;
            this.wpsToolTip.SetToolTip(this.imageListBox, "Wallpapers.");
            this.imageListBox.SelectedIndexChanged += new System.EventHandler(this.imageListBox_SelectedIndexChanged);
            // 
            // changeNowButton
            // 
            this.changeNowButton.Location = new System.Drawing.Point(393, 383);
            this.changeNowButton.Name = "changeNowButton";
            this.changeNowButton.Size = new System.Drawing.Size(89, 23);
            this.changeNowButton.TabIndex = 7;
            this.changeNowButton.Text = "Change Now";
            this.wpsToolTip.SetToolTip(this.changeNowButton, "Changes the desktop background to the currently selected wallpaper.");
            this.changeNowButton.UseVisualStyleBackColor = true;
            this.changeNowButton.Click += new System.EventHandler(this.changeNowButton_Click);
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.Location = new System.Drawing.Point(6, 19);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(256, 192);
            this.previewPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewPictureBox.TabIndex = 9;
            this.previewPictureBox.TabStop = false;
            // 
            // previewGroupBox
            // 
            this.previewGroupBox.Controls.Add(this.previewCheckBox);
            this.previewGroupBox.Controls.Add(this.previewPictureBox);
            this.previewGroupBox.Location = new System.Drawing.Point(295, 12);
            this.previewGroupBox.Name = "previewGroupBox";
            this.previewGroupBox.Size = new System.Drawing.Size(268, 235);
            this.previewGroupBox.TabIndex = 4;
            this.previewGroupBox.TabStop = false;
            this.previewGroupBox.Text = "Preview";
            // 
            // previewCheckBox
            // 
            this.previewCheckBox.AutoSize = true;
            this.previewCheckBox.Checked = true;
            this.previewCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.previewCheckBox.Location = new System.Drawing.Point(6, 217);
            this.previewCheckBox.Name = "previewCheckBox";
            this.previewCheckBox.Size = new System.Drawing.Size(94, 17);
            this.previewCheckBox.TabIndex = 0;
            this.previewCheckBox.Text = "Show Preview";
            this.wpsToolTip.SetToolTip(this.previewCheckBox, "Check to show a preview of the selected wallpaper.");
            this.previewCheckBox.UseVisualStyleBackColor = true;
            // 
            // removeImageButton
            // 
            this.removeImageButton.Location = new System.Drawing.Point(200, 70);
            this.removeImageButton.Name = "removeImageButton";
            this.removeImageButton.Size = new System.Drawing.Size(89, 23);
            this.removeImageButton.TabIndex = 2;
            this.removeImageButton.Text = "Remove Image";
            this.wpsToolTip.SetToolTip(this.removeImageButton, "Remove selected wallpaper from the cycle.");
            this.removeImageButton.UseVisualStyleBackColor = true;
            this.removeImageButton.Click += new System.EventHandler(this.removeImageButton_Click);
            // 
            // cycleGroupBox
            // 
            this.cycleGroupBox.Controls.Add(this.minutesLabel);
            this.cycleGroupBox.Controls.Add(this.minuteNumericUpDown);
            this.cycleGroupBox.Controls.Add(this.minuteRadioButton);
            this.cycleGroupBox.Controls.Add(this.onceRadioButton);
            this.cycleGroupBox.Controls.Add(this.startUpRadioButton);
            this.cycleGroupBox.Location = new System.Drawing.Point(295, 253);
            this.cycleGroupBox.Name = "cycleGroupBox";
            this.cycleGroupBox.Size = new System.Drawing.Size(268, 97);
            this.cycleGroupBox.TabIndex = 5;
            this.cycleGroupBox.TabStop = false;
            this.cycleGroupBox.Text = "Cycle";
            // 
            // minutesLabel
            // 
            this.minutesLabel.AutoSize = true;
            this.minutesLabel.Location = new System.Drawing.Point(113, 69);
            this.minutesLabel.Name = "minutesLabel";
            this.minutesLabel.Size = new System.Drawing.Size(43, 13);
            this.minutesLabel.TabIndex = 4;
            this.minutesLabel.Text = "minutes";
            // 
            // minuteNumericUpDown
            // 
            this.minuteNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.minuteNumericUpDown.Location = new System.Drawing.Point(64, 67);
            this.minuteNumericUpDown.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.minuteNumericUpDown.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.minuteNumericUpDown.Name = "minuteNumericUpDown";
            this.minuteNumericUpDown.Size = new System.Drawing.Size(43, 20);
            this.minuteNumericUpDown.TabIndex = 3;
            this.minuteNumericUpDown.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.minuteNumericUpDown.ValueChanged += new System.EventHandler(this.minuteNumericUpDown_ValueChanged);
            // 
            // minuteRadioButton
            // 
            this.minuteRadioButton.AutoSize = true;
            this.minuteRadioButton.Location = new System.Drawing.Point(6, 67);
            this.minuteRadioButton.Name = "minuteRadioButton";
            this.minuteRadioButton.Size = new System.Drawing.Size(52, 17);
            this.minuteRadioButton.TabIndex = 2;
            this.minuteRadioButton.TabStop = true;
            this.minuteRadioButton.Text = "Every";
            this.wpsToolTip.SetToolTip(this.minuteRadioButton, "Wallpaper will change at a specified interval.");
            this.minuteRadioButton.UseVisualStyleBackColor = true;
            this.minuteRadioButton.CheckedChanged += new System.EventHandler(this.minuteRadioButton_CheckedChanged);
            // 
            // onceRadioButton
            // 
            this.onceRadioButton.AutoSize = true;
            this.onceRadioButton.Location = new System.Drawing.Point(7, 44);
            this.onceRadioButton.Name = "onceRadioButton";
            this.onceRadioButton.Size = new System.Drawing.Size(244, 17);
            this.onceRadioButton.TabIndex = 1;
            this.onceRadioButton.TabStop = true;
            this.onceRadioButton.Text = "Change once per day (first boot of current day)";
            this.wpsToolTip.SetToolTip(this.onceRadioButton, "Wallpaper will change once per day.");
            this.onceRadioButton.UseVisualStyleBackColor = true;
            this.onceRadioButton.CheckedChanged += new System.EventHandler(this.onceRadioButton_CheckedChanged);
            // 
            // startUpRadioButton
            // 
            this.startUpRadioButton.AutoSize = true;
            this.startUpRadioButton.Location = new System.Drawing.Point(7, 20);
            this.startUpRadioButton.Name = "startUpRadioButton";
            this.startUpRadioButton.Size = new System.Drawing.Size(160, 17);
            this.startUpRadioButton.TabIndex = 0;
            this.startUpRadioButton.TabStop = true;
            this.startUpRadioButton.Text = "Change wallpaper on startup";
            this.wpsToolTip.SetToolTip(this.startUpRadioButton, "Wallpaper will change on application startup.");
            this.startUpRadioButton.UseVisualStyleBackColor = true;
            this.startUpRadioButton.CheckedChanged += new System.EventHandler(this.startUpRadioButton_CheckedChanged);
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(488, 383);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 8;
            this.closeButton.Text = "Close";
            this.wpsToolTip.SetToolTip(this.closeButton, "Closes this window.");
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // startupCheckBox
            // 
            this.startupCheckBox.AutoSize = true;
            this.startupCheckBox.Location = new System.Drawing.Point(399, 356);
            this.startupCheckBox.Name = "startupCheckBox";
            this.startupCheckBox.Size = new System.Drawing.Size(164, 17);
            this.startupCheckBox.TabIndex = 6;
            this.startupCheckBox.Text = "Start program with Windows?";
            this.wpsToolTip.SetToolTip(this.startupCheckBox, "Check to start the application when Windows starts up.");
            this.startupCheckBox.UseVisualStyleBackColor = true;
            this.startupCheckBox.CheckedChanged += new System.EventHandler(this.startupCheckBox_CheckedChanged);
            // 
            // wpsTimer
            // 
            this.wpsTimer.Tick += new System.EventHandler(this.wpsTimer_Tick);
            // 
            // addImageButton
            // 
            this.addImageButton.Location = new System.Drawing.Point(200, 41);
            this.addImageButton.Name = "addImageButton";
            this.addImageButton.Size = new System.Drawing.Size(89, 23);
            this.addImageButton.TabIndex = 1;
            this.addImageButton.Text = "Add Image";
            this.wpsToolTip.SetToolTip(this.addImageButton, "Add a single wallpaper.");
            this.addImageButton.UseVisualStyleBackColor = true;
            this.addImageButton.Click += new System.EventHandler(this.addImageButton_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.ToolTipText = "About Wallpaper Switcher .NET";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 415);
            this.ControlBox = false;
            this.Controls.Add(this.addImageButton);
            this.Controls.Add(this.startupCheckBox);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.cycleGroupBox);
            this.Controls.Add(this.removeImageButton);
            this.Controls.Add(this.previewGroupBox);
            this.Controls.Add(this.imageListBox);
            this.Controls.Add(this.addDirectoryButton);
            this.Controls.Add(this.wpsGroupBox);
            this.Controls.Add(this.changeNowButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Wallpaper Switcher .NET";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.wpsContextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.centerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stretchPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tilePictureBox)).EndInit();
            this.wpsGroupBox.ResumeLayout(false);
            this.wpsGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.previewGroupBox.ResumeLayout(false);
            this.previewGroupBox.PerformLayout();
            this.cycleGroupBox.ResumeLayout(false);
            this.cycleGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minuteNumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NotifyIcon wpsNotifyIcon;
        private System.Windows.Forms.ContextMenuStrip wpsContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog wpsFolderBrowserDialog;
        private System.Windows.Forms.PictureBox centerPictureBox;
        private System.Windows.Forms.PictureBox stretchPictureBox;
        private System.Windows.Forms.PictureBox tilePictureBox;
        private System.Windows.Forms.GroupBox wpsGroupBox;
        private System.Windows.Forms.RadioButton stretchRadioButton;
        private System.Windows.Forms.RadioButton centerRadioButton;
        private System.Windows.Forms.RadioButton tileRadioButton;
        private System.Windows.Forms.Button addDirectoryButton;
        private System.Windows.Forms.ListBox imageListBox;
        private System.Windows.Forms.Button changeNowButton;
        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.GroupBox previewGroupBox;
        private System.Windows.Forms.CheckBox previewCheckBox;
        private System.Windows.Forms.Button removeImageButton;
        private System.Windows.Forms.GroupBox cycleGroupBox;
        private System.Windows.Forms.RadioButton startUpRadioButton;
        private System.Windows.Forms.RadioButton onceRadioButton;
        private System.Windows.Forms.RadioButton minuteRadioButton;
        private System.Windows.Forms.NumericUpDown minuteNumericUpDown;
        private System.Windows.Forms.Label minutesLabel;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.CheckBox startupCheckBox;
        private System.Windows.Forms.Timer wpsTimer;
        private System.Windows.Forms.OpenFileDialog wpsOpenFileDialog;
        private System.Windows.Forms.Button addImageButton;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolTip wpsToolTip;
    }
}
