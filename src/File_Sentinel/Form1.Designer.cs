namespace File_Sentinel
{
    partial class FileSentinelForm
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
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FileSentinelForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watcherTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.subdirCheckbox = new System.Windows.Forms.CheckBox();
            this.watchingDirLabel = new System.Windows.Forms.Label();
            this.stopButton = new System.Windows.Forms.Button();
            this.startButton = new System.Windows.Forms.Button();
            this.browseButton = new System.Windows.Forms.Button();
            this.watcherDirBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.newDatabaseButton = new System.Windows.Forms.Button();
            this.databaseLabel = new System.Windows.Forms.Label();
            this.loadDatabaseButton = new System.Windows.Forms.Button();
            this.Grid = new System.Windows.Forms.DataGridView();
            this.watcherDisplay = new System.Windows.Forms.TextBox();
            this.clearButton = new System.Windows.Forms.Button();
            this.sendToDatabaseButton = new System.Windows.Forms.Button();
            this.clearDatabaseButton = new System.Windows.Forms.Button();
            this.watcherExtBox = new System.Windows.Forms.ComboBox();
            this.databaseFilterSelectionBox = new System.Windows.Forms.ComboBox();
            this.filterByExtentionButton = new System.Windows.Forms.Button();
            this.databaseFilterLabel = new System.Windows.Forms.Label();
            this.clearDatabseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startWatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopWatcherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.otherStartButton = new System.Windows.Forms.ToolStripButton();
            this.otherStopButton = new System.Windows.Forms.ToolStripButton();
            this.watcherFilterLabel = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.watcherTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(639, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripMenuItem.Image")));
            this.newToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.newToolStripMenuItem.Text = "&New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.openToolStripMenuItem.Text = "&Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearDatabseToolStripMenuItem,
            this.startWatcherToolStripMenuItem,
            this.stopWatcherToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator5,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(149, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.aboutToolStripMenuItem.Text = "&About...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // watcherTabControl
            // 
            this.watcherTabControl.Controls.Add(this.tabPage1);
            this.watcherTabControl.Controls.Add(this.tabPage2);
            this.watcherTabControl.Font = new System.Drawing.Font("Microsoft Tai Le", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.watcherTabControl.Location = new System.Drawing.Point(0, 52);
            this.watcherTabControl.Name = "watcherTabControl";
            this.watcherTabControl.SelectedIndex = 0;
            this.watcherTabControl.Size = new System.Drawing.Size(636, 398);
            this.watcherTabControl.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.watcherFilterLabel);
            this.tabPage1.Controls.Add(this.watcherExtBox);
            this.tabPage1.Controls.Add(this.sendToDatabaseButton);
            this.tabPage1.Controls.Add(this.clearButton);
            this.tabPage1.Controls.Add(this.watcherDisplay);
            this.tabPage1.Controls.Add(this.subdirCheckbox);
            this.tabPage1.Controls.Add(this.watchingDirLabel);
            this.tabPage1.Controls.Add(this.stopButton);
            this.tabPage1.Controls.Add(this.startButton);
            this.tabPage1.Controls.Add(this.browseButton);
            this.tabPage1.Controls.Add(this.watcherDirBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 23);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(628, 371);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Manage Watcher";
            this.tabPage1.UseVisualStyleBackColor = true;
            this.tabPage1.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // subdirCheckbox
            // 
            this.subdirCheckbox.AutoSize = true;
            this.subdirCheckbox.Location = new System.Drawing.Point(324, 79);
            this.subdirCheckbox.Name = "subdirCheckbox";
            this.subdirCheckbox.Size = new System.Drawing.Size(141, 18);
            this.subdirCheckbox.TabIndex = 5;
            this.subdirCheckbox.Text = "Include Subdirectories";
            this.subdirCheckbox.UseVisualStyleBackColor = true;
            // 
            // watchingDirLabel
            // 
            this.watchingDirLabel.AutoSize = true;
            this.watchingDirLabel.Location = new System.Drawing.Point(8, 30);
            this.watchingDirLabel.Name = "watchingDirLabel";
            this.watchingDirLabel.Size = new System.Drawing.Size(104, 14);
            this.watchingDirLabel.TabIndex = 4;
            this.watchingDirLabel.Text = "Directory to watch:";
            // 
            // stopButton
            // 
            this.stopButton.Location = new System.Drawing.Point(92, 113);
            this.stopButton.Name = "stopButton";
            this.stopButton.Size = new System.Drawing.Size(75, 23);
            this.stopButton.TabIndex = 3;
            this.stopButton.Text = "Stop";
            this.stopButton.UseVisualStyleBackColor = true;
            this.stopButton.Click += new System.EventHandler(this.stopButton_Click);
            // 
            // startButton
            // 
            this.startButton.Location = new System.Drawing.Point(11, 113);
            this.startButton.Name = "startButton";
            this.startButton.Size = new System.Drawing.Size(75, 23);
            this.startButton.TabIndex = 2;
            this.startButton.Text = "Start";
            this.startButton.UseVisualStyleBackColor = true;
            this.startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(11, 74);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 1;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // watcherDirBox
            // 
            this.watcherDirBox.Location = new System.Drawing.Point(11, 47);
            this.watcherDirBox.Name = "watcherDirBox";
            this.watcherDirBox.Size = new System.Drawing.Size(454, 21);
            this.watcherDirBox.TabIndex = 0;
            this.watcherDirBox.TextChanged += new System.EventHandler(this.watcherDirBox_TextChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.databaseFilterLabel);
            this.tabPage2.Controls.Add(this.filterByExtentionButton);
            this.tabPage2.Controls.Add(this.databaseFilterSelectionBox);
            this.tabPage2.Controls.Add(this.clearDatabaseButton);
            this.tabPage2.Controls.Add(this.newDatabaseButton);
            this.tabPage2.Controls.Add(this.databaseLabel);
            this.tabPage2.Controls.Add(this.loadDatabaseButton);
            this.tabPage2.Controls.Add(this.Grid);
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(628, 371);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Manage Database";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // newDatabaseButton
            // 
            this.newDatabaseButton.Location = new System.Drawing.Point(128, 283);
            this.newDatabaseButton.Name = "newDatabaseButton";
            this.newDatabaseButton.Size = new System.Drawing.Size(75, 23);
            this.newDatabaseButton.TabIndex = 3;
            this.newDatabaseButton.Text = "New Database";
            this.newDatabaseButton.UseVisualStyleBackColor = true;
            this.newDatabaseButton.Click += new System.EventHandler(this.newDatabaseButton_Click);
            // 
            // databaseLabel
            // 
            this.databaseLabel.AutoSize = true;
            this.databaseLabel.Location = new System.Drawing.Point(7, 22);
            this.databaseLabel.Name = "databaseLabel";
            this.databaseLabel.Size = new System.Drawing.Size(38, 14);
            this.databaseLabel.TabIndex = 2;
            this.databaseLabel.Text = "label1";
            // 
            // loadDatabaseButton
            // 
            this.loadDatabaseButton.Location = new System.Drawing.Point(3, 283);
            this.loadDatabaseButton.Name = "loadDatabaseButton";
            this.loadDatabaseButton.Size = new System.Drawing.Size(119, 23);
            this.loadDatabaseButton.TabIndex = 1;
            this.loadDatabaseButton.Text = "Load Database";
            this.loadDatabaseButton.UseVisualStyleBackColor = true;
            this.loadDatabaseButton.Click += new System.EventHandler(this.loadDatabaseButton_Click);
            // 
            // Grid
            // 
            this.Grid.AllowUserToAddRows = false;
            this.Grid.AllowUserToDeleteRows = false;
            this.Grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid.Location = new System.Drawing.Point(3, 41);
            this.Grid.Name = "Grid";
            this.Grid.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.Grid.Size = new System.Drawing.Size(591, 236);
            this.Grid.TabIndex = 0;
            // 
            // watcherDisplay
            // 
            this.watcherDisplay.Location = new System.Drawing.Point(11, 162);
            this.watcherDisplay.Multiline = true;
            this.watcherDisplay.Name = "watcherDisplay";
            this.watcherDisplay.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.watcherDisplay.Size = new System.Drawing.Size(454, 186);
            this.watcherDisplay.TabIndex = 7;
            this.watcherDisplay.TextChanged += new System.EventHandler(this.watcherDisplay_TextChanged);
            // 
            // clearButton
            // 
            this.clearButton.Location = new System.Drawing.Point(483, 206);
            this.clearButton.Name = "clearButton";
            this.clearButton.Size = new System.Drawing.Size(121, 23);
            this.clearButton.TabIndex = 8;
            this.clearButton.Text = "Clear";
            this.clearButton.UseVisualStyleBackColor = true;
            this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
            // 
            // sendToDatabaseButton
            // 
            this.sendToDatabaseButton.Location = new System.Drawing.Point(483, 162);
            this.sendToDatabaseButton.Name = "sendToDatabaseButton";
            this.sendToDatabaseButton.Size = new System.Drawing.Size(121, 23);
            this.sendToDatabaseButton.TabIndex = 9;
            this.sendToDatabaseButton.Text = "Send to Database";
            this.sendToDatabaseButton.UseVisualStyleBackColor = true;
            this.sendToDatabaseButton.Click += new System.EventHandler(this.sendToDatabaseButton_Click);
            // 
            // clearDatabaseButton
            // 
            this.clearDatabaseButton.Location = new System.Drawing.Point(209, 283);
            this.clearDatabaseButton.Name = "clearDatabaseButton";
            this.clearDatabaseButton.Size = new System.Drawing.Size(75, 23);
            this.clearDatabaseButton.TabIndex = 4;
            this.clearDatabaseButton.Text = "Clear";
            this.clearDatabaseButton.UseVisualStyleBackColor = true;
            this.clearDatabaseButton.Click += new System.EventHandler(this.clearDatabaseButton_Click);
            // 
            // watcherExtBox
            // 
            this.watcherExtBox.FormattingEnabled = true;
            this.watcherExtBox.Items.AddRange(new object[] {
            "",
            "*",
            "txt",
            "exe",
            "dll",
            "doc",
            "xml",
            "log",
            "ini"});
            this.watcherExtBox.Location = new System.Drawing.Point(483, 47);
            this.watcherExtBox.Name = "watcherExtBox";
            this.watcherExtBox.Size = new System.Drawing.Size(121, 22);
            this.watcherExtBox.TabIndex = 10;
            this.watcherExtBox.SelectedIndexChanged += new System.EventHandler(this.watcherExtBox_SelectedIndexChanged);
            // 
            // databaseFilterSelectionBox
            // 
            this.databaseFilterSelectionBox.FormattingEnabled = true;
            this.databaseFilterSelectionBox.Items.AddRange(new object[] {
            "",
            "*",
            "txt",
            "exe",
            "dll",
            "doc",
            "xml",
            "log",
            "ini"});
            this.databaseFilterSelectionBox.Location = new System.Drawing.Point(473, 284);
            this.databaseFilterSelectionBox.Name = "databaseFilterSelectionBox";
            this.databaseFilterSelectionBox.Size = new System.Drawing.Size(121, 22);
            this.databaseFilterSelectionBox.TabIndex = 11;
            // 
            // filterByExtentionButton
            // 
            this.filterByExtentionButton.Location = new System.Drawing.Point(323, 283);
            this.filterByExtentionButton.Name = "filterByExtentionButton";
            this.filterByExtentionButton.Size = new System.Drawing.Size(115, 23);
            this.filterByExtentionButton.TabIndex = 12;
            this.filterByExtentionButton.Text = "Filter by Extention:";
            this.filterByExtentionButton.UseVisualStyleBackColor = true;
            this.filterByExtentionButton.Click += new System.EventHandler(this.filterByExtentionButton_Click);
            // 
            // databaseFilterLabel
            // 
            this.databaseFilterLabel.AutoSize = true;
            this.databaseFilterLabel.Location = new System.Drawing.Point(444, 287);
            this.databaseFilterLabel.Name = "databaseFilterLabel";
            this.databaseFilterLabel.Size = new System.Drawing.Size(23, 14);
            this.databaseFilterLabel.TabIndex = 13;
            this.databaseFilterLabel.Text = "*.+";
            // 
            // clearDatabseToolStripMenuItem
            // 
            this.clearDatabseToolStripMenuItem.Name = "clearDatabseToolStripMenuItem";
            this.clearDatabseToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.clearDatabseToolStripMenuItem.Text = "&Clear Databse";
            this.clearDatabseToolStripMenuItem.Click += new System.EventHandler(this.clearDatabaseButton_Click);
            // 
            // startWatcherToolStripMenuItem
            // 
            this.startWatcherToolStripMenuItem.Name = "startWatcherToolStripMenuItem";
            this.startWatcherToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.startWatcherToolStripMenuItem.Text = "&Start Watcher";
            this.startWatcherToolStripMenuItem.Click += new System.EventHandler(this.startWatcherToolStripMenuItem_Click);
            // 
            // stopWatcherToolStripMenuItem
            // 
            this.stopWatcherToolStripMenuItem.Name = "stopWatcherToolStripMenuItem";
            this.stopWatcherToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.stopWatcherToolStripMenuItem.Text = "Sto&p Watcher";
            this.stopWatcherToolStripMenuItem.Click += new System.EventHandler(this.stopWatcherToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.otherStartButton,
            this.otherStopButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(639, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // otherStartButton
            // 
            this.otherStartButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.otherStartButton.Image = ((System.Drawing.Image)(resources.GetObject("otherStartButton.Image")));
            this.otherStartButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.otherStartButton.Name = "otherStartButton";
            this.otherStartButton.Size = new System.Drawing.Size(79, 22);
            this.otherStartButton.Text = "Start Watcher";
            this.otherStartButton.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // otherStopButton
            // 
            this.otherStopButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.otherStopButton.Image = ((System.Drawing.Image)(resources.GetObject("otherStopButton.Image")));
            this.otherStopButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.otherStopButton.Name = "otherStopButton";
            this.otherStopButton.Size = new System.Drawing.Size(77, 22);
            this.otherStopButton.Text = "Stop Watcher";
            this.otherStopButton.Click += new System.EventHandler(this.otherStopButton_Click);
            // 
            // watcherFilterLabel
            // 
            this.watcherFilterLabel.AutoSize = true;
            this.watcherFilterLabel.Location = new System.Drawing.Point(483, 28);
            this.watcherFilterLabel.Name = "watcherFilterLabel";
            this.watcherFilterLabel.Size = new System.Drawing.Size(103, 14);
            this.watcherFilterLabel.TabIndex = 11;
            this.watcherFilterLabel.Text = "Filter by Extention:";
            // 
            // FileSentinelForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 462);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.watcherTabControl);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FileSentinelForm";
            this.Text = "File Sentinel";
            this.Load += new System.EventHandler(this.FileSentinelForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.watcherTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.TabControl watcherTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox watcherDirBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.DataGridView Grid;
        private System.Windows.Forms.Button loadDatabaseButton;
        private System.Windows.Forms.Label databaseLabel;
        private System.Windows.Forms.Button stopButton;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Button newDatabaseButton;        
        private System.Windows.Forms.CheckBox subdirCheckbox;
        private System.Windows.Forms.Label watchingDirLabel;
        private System.Windows.Forms.TextBox watcherDisplay;
        private System.Windows.Forms.Button clearButton;
        private System.Windows.Forms.Button sendToDatabaseButton;
        private System.Windows.Forms.Button clearDatabaseButton;
        private System.Windows.Forms.ComboBox watcherExtBox;
        private System.Windows.Forms.ComboBox databaseFilterSelectionBox;
        private System.Windows.Forms.Button filterByExtentionButton;
        private System.Windows.Forms.Label databaseFilterLabel;
        private System.Windows.Forms.ToolStripMenuItem clearDatabseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startWatcherToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopWatcherToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton otherStartButton;
        private System.Windows.Forms.ToolStripButton otherStopButton;
        private System.Windows.Forms.Label watcherFilterLabel;

    }
}
