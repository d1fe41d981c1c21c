namespace Local_Backup_Utility
{
    partial class FormMain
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
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonWarnings = new System.Windows.Forms.Button();
            this.listDirectories = new System.Windows.Forms.ListView();
            this.columnTask = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnSource = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnDestination = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonDirectories = new System.Windows.Forms.Button();
            this.listActions = new System.Windows.Forms.ListView();
            this.columnTime = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnAction = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.groupSettings = new System.Windows.Forms.GroupBox();
            this.labelExceptions = new System.Windows.Forms.Label();
            this.labelUpdated = new System.Windows.Forms.Label();
            this.labelRemoved = new System.Windows.Forms.Label();
            this.buttonSettings = new System.Windows.Forms.Button();
            this.buttonSchedule = new System.Windows.Forms.Button();
            this.buttonBackupNow = new System.Windows.Forms.Button();
            this.labelNextBackup = new System.Windows.Forms.Label();
            this.buttonAbort = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.directoriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.warningsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.clearHistoryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.defaultThemeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.darkModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.localBackupUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceptionsDebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.scheduleDebugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.buttonLog = new System.Windows.Forms.Button();
            this.labelThreeDot = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.backupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupSettings.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatus.Location = new System.Drawing.Point(89, 34);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(92, 18);
            this.labelStatus.TabIndex = 3;
            this.labelStatus.Text = "Not started";
            // 
            // buttonWarnings
            // 
            this.buttonWarnings.Location = new System.Drawing.Point(647, 426);
            this.buttonWarnings.Name = "buttonWarnings";
            this.buttonWarnings.Size = new System.Drawing.Size(125, 23);
            this.buttonWarnings.TabIndex = 6;
            this.buttonWarnings.Text = "Warnings (0)";
            this.buttonWarnings.UseVisualStyleBackColor = true;
            this.buttonWarnings.Click += new System.EventHandler(this.buttonWarnings_Click);
            // 
            // listDirectories
            // 
            this.listDirectories.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTask,
            this.columnSource,
            this.columnDestination});
            this.listDirectories.FullRowSelect = true;
            this.listDirectories.HideSelection = false;
            this.listDirectories.Location = new System.Drawing.Point(12, 214);
            this.listDirectories.Name = "listDirectories";
            this.listDirectories.Size = new System.Drawing.Size(629, 148);
            this.listDirectories.TabIndex = 99;
            this.listDirectories.TabStop = false;
            this.listDirectories.UseCompatibleStateImageBehavior = false;
            this.listDirectories.View = System.Windows.Forms.View.Details;
            this.listDirectories.DoubleClick += new System.EventHandler(this.listDirectories_DoubleClick);
            this.listDirectories.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listDirectories_MouseClick);
            // 
            // columnTask
            // 
            this.columnTask.Text = "Task";
            this.columnTask.Width = 50;
            // 
            // columnSource
            // 
            this.columnSource.Text = "Source";
            this.columnSource.Width = 275;
            // 
            // columnDestination
            // 
            this.columnDestination.Text = "Destination";
            this.columnDestination.Width = 275;
            // 
            // buttonDirectories
            // 
            this.buttonDirectories.Location = new System.Drawing.Point(647, 172);
            this.buttonDirectories.Name = "buttonDirectories";
            this.buttonDirectories.Size = new System.Drawing.Size(125, 50);
            this.buttonDirectories.TabIndex = 2;
            this.buttonDirectories.Text = "Manage\r\nDirectories";
            this.buttonDirectories.UseVisualStyleBackColor = true;
            this.buttonDirectories.Click += new System.EventHandler(this.buttonDirectories_Click);
            // 
            // listActions
            // 
            this.listActions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTime,
            this.columnAction});
            this.listActions.FullRowSelect = true;
            this.listActions.HideSelection = false;
            this.listActions.Location = new System.Drawing.Point(12, 60);
            this.listActions.Name = "listActions";
            this.listActions.Size = new System.Drawing.Size(629, 148);
            this.listActions.TabIndex = 99;
            this.listActions.TabStop = false;
            this.listActions.UseCompatibleStateImageBehavior = false;
            this.listActions.View = System.Windows.Forms.View.Details;
            // 
            // columnTime
            // 
            this.columnTime.Text = "Time";
            this.columnTime.Width = 125;
            // 
            // columnAction
            // 
            this.columnAction.Text = "Action";
            this.columnAction.Width = 475;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(106, 6);
            // 
            // groupSettings
            // 
            this.groupSettings.Controls.Add(this.labelExceptions);
            this.groupSettings.Controls.Add(this.labelUpdated);
            this.groupSettings.Controls.Add(this.labelRemoved);
            this.groupSettings.Location = new System.Drawing.Point(12, 368);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Size = new System.Drawing.Size(629, 52);
            this.groupSettings.TabIndex = 99;
            this.groupSettings.TabStop = false;
            this.groupSettings.Text = "Settings";
            // 
            // labelExceptions
            // 
            this.labelExceptions.AutoSize = true;
            this.labelExceptions.Location = new System.Drawing.Point(306, 16);
            this.labelExceptions.Name = "labelExceptions";
            this.labelExceptions.Size = new System.Drawing.Size(54, 13);
            this.labelExceptions.TabIndex = 99;
            this.labelExceptions.Text = "Loading...";
            // 
            // labelUpdated
            // 
            this.labelUpdated.AutoSize = true;
            this.labelUpdated.Location = new System.Drawing.Point(6, 16);
            this.labelUpdated.Name = "labelUpdated";
            this.labelUpdated.Size = new System.Drawing.Size(54, 13);
            this.labelUpdated.TabIndex = 99;
            this.labelUpdated.Text = "Loading...";
            this.labelUpdated.DoubleClick += new System.EventHandler(this.labelUpdatedRemoved_DoubleClick);
            // 
            // labelRemoved
            // 
            this.labelRemoved.AutoSize = true;
            this.labelRemoved.Location = new System.Drawing.Point(6, 29);
            this.labelRemoved.Name = "labelRemoved";
            this.labelRemoved.Size = new System.Drawing.Size(54, 13);
            this.labelRemoved.TabIndex = 99;
            this.labelRemoved.Text = "Loading...";
            this.labelRemoved.DoubleClick += new System.EventHandler(this.labelUpdatedRemoved_DoubleClick);
            // 
            // buttonSettings
            // 
            this.buttonSettings.Location = new System.Drawing.Point(647, 284);
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.Size = new System.Drawing.Size(125, 50);
            this.buttonSettings.TabIndex = 4;
            this.buttonSettings.Text = "Manage\r\nSettings";
            this.buttonSettings.UseVisualStyleBackColor = true;
            this.buttonSettings.Click += new System.EventHandler(this.buttonSettings_Click);
            // 
            // buttonSchedule
            // 
            this.buttonSchedule.Location = new System.Drawing.Point(647, 228);
            this.buttonSchedule.Name = "buttonSchedule";
            this.buttonSchedule.Size = new System.Drawing.Size(125, 50);
            this.buttonSchedule.TabIndex = 3;
            this.buttonSchedule.Text = "Manage\r\nSchedule";
            this.buttonSchedule.UseVisualStyleBackColor = true;
            this.buttonSchedule.Click += new System.EventHandler(this.buttonSchedule_Click);
            // 
            // buttonBackupNow
            // 
            this.buttonBackupNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonBackupNow.Location = new System.Drawing.Point(647, 60);
            this.buttonBackupNow.Name = "buttonBackupNow";
            this.buttonBackupNow.Size = new System.Drawing.Size(125, 50);
            this.buttonBackupNow.TabIndex = 0;
            this.buttonBackupNow.Text = "Backup Now";
            this.buttonBackupNow.UseVisualStyleBackColor = true;
            this.buttonBackupNow.Click += new System.EventHandler(this.buttonBackupNow_Click);
            // 
            // labelNextBackup
            // 
            this.labelNextBackup.AutoSize = true;
            this.labelNextBackup.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNextBackup.Location = new System.Drawing.Point(12, 427);
            this.labelNextBackup.Name = "labelNextBackup";
            this.labelNextBackup.Size = new System.Drawing.Size(219, 18);
            this.labelNextBackup.TabIndex = 99;
            this.labelNextBackup.Text = "Next backup: Not scheduled";
            // 
            // buttonAbort
            // 
            this.buttonAbort.Enabled = false;
            this.buttonAbort.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonAbort.Location = new System.Drawing.Point(647, 116);
            this.buttonAbort.Name = "buttonAbort";
            this.buttonAbort.Size = new System.Drawing.Size(125, 50);
            this.buttonAbort.TabIndex = 1;
            this.buttonAbort.Text = "Abort";
            this.buttonAbort.UseVisualStyleBackColor = true;
            this.buttonAbort.Click += new System.EventHandler(this.buttonAbort_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.manageToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.debugToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 24);
            this.menuStrip1.TabIndex = 99;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.defaultSettingsToolStripMenuItem,
            this.toolStripSeparator3,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // defaultSettingsToolStripMenuItem
            // 
            this.defaultSettingsToolStripMenuItem.Name = "defaultSettingsToolStripMenuItem";
            this.defaultSettingsToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.defaultSettingsToolStripMenuItem.Text = "Default Settings";
            this.defaultSettingsToolStripMenuItem.Click += new System.EventHandler(this.defaultSettingsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(154, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.directoriesToolStripMenuItem,
            this.scheduleToolStripMenuItem,
            this.settingsToolStripMenuItem});
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.manageToolStripMenuItem.Text = "Manage";
            // 
            // directoriesToolStripMenuItem
            // 
            this.directoriesToolStripMenuItem.Name = "directoriesToolStripMenuItem";
            this.directoriesToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.directoriesToolStripMenuItem.Text = "Directories";
            this.directoriesToolStripMenuItem.Click += new System.EventHandler(this.directoriesToolStripMenuItem_Click);
            // 
            // scheduleToolStripMenuItem
            // 
            this.scheduleToolStripMenuItem.Name = "scheduleToolStripMenuItem";
            this.scheduleToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.scheduleToolStripMenuItem.Text = "Schedule";
            this.scheduleToolStripMenuItem.Click += new System.EventHandler(this.scheduleToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.settingsToolStripMenuItem.Text = "Settings";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.globalSettingsToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logToolStripMenuItem,
            this.warningsToolStripMenuItem,
            this.toolStripSeparator4,
            this.clearHistoryToolStripMenuItem,
            this.toolStripSeparator5,
            this.defaultThemeToolStripMenuItem,
            this.darkModeToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.logToolStripMenuItem.Text = "Log";
            this.logToolStripMenuItem.Click += new System.EventHandler(this.logToolStripMenuItem_Click);
            // 
            // warningsToolStripMenuItem
            // 
            this.warningsToolStripMenuItem.Name = "warningsToolStripMenuItem";
            this.warningsToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.warningsToolStripMenuItem.Text = "Warnings";
            this.warningsToolStripMenuItem.Click += new System.EventHandler(this.warningsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(143, 6);
            // 
            // clearHistoryToolStripMenuItem
            // 
            this.clearHistoryToolStripMenuItem.Name = "clearHistoryToolStripMenuItem";
            this.clearHistoryToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.clearHistoryToolStripMenuItem.Text = "Clear History";
            this.clearHistoryToolStripMenuItem.Click += new System.EventHandler(this.clearHistoryToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(143, 6);
            // 
            // defaultThemeToolStripMenuItem
            // 
            this.defaultThemeToolStripMenuItem.Name = "defaultThemeToolStripMenuItem";
            this.defaultThemeToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.defaultThemeToolStripMenuItem.Text = "Default Mode";
            this.defaultThemeToolStripMenuItem.Click += new System.EventHandler(this.defaultThemeToolStripMenuItem_Click);
            // 
            // darkModeToolStripMenuItem
            // 
            this.darkModeToolStripMenuItem.Name = "darkModeToolStripMenuItem";
            this.darkModeToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.darkModeToolStripMenuItem.Text = "Dark Mode";
            this.darkModeToolStripMenuItem.Click += new System.EventHandler(this.darkModeToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.localBackupUtilityToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // localBackupUtilityToolStripMenuItem
            // 
            this.localBackupUtilityToolStripMenuItem.Name = "localBackupUtilityToolStripMenuItem";
            this.localBackupUtilityToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.localBackupUtilityToolStripMenuItem.Text = "Local Backup Utility";
            this.localBackupUtilityToolStripMenuItem.Click += new System.EventHandler(this.localBackupUtilityToolStripMenuItem_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exceptionsDebugToolStripMenuItem,
            this.scheduleDebugToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.debugToolStripMenuItem.Text = "Debug";
            this.debugToolStripMenuItem.Visible = false;
            // 
            // exceptionsDebugToolStripMenuItem
            // 
            this.exceptionsDebugToolStripMenuItem.Name = "exceptionsDebugToolStripMenuItem";
            this.exceptionsDebugToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.exceptionsDebugToolStripMenuItem.Text = "Exceptions Debug";
            this.exceptionsDebugToolStripMenuItem.Click += new System.EventHandler(this.exceptionsDebugToolStripMenuItem_Click);
            // 
            // scheduleDebugToolStripMenuItem
            // 
            this.scheduleDebugToolStripMenuItem.Name = "scheduleDebugToolStripMenuItem";
            this.scheduleDebugToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.scheduleDebugToolStripMenuItem.Text = "Schedule Debug";
            this.scheduleDebugToolStripMenuItem.Click += new System.EventHandler(this.scheduleDebugToolStripMenuItem_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Local Backup Utility";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // buttonLog
            // 
            this.buttonLog.BackColor = System.Drawing.SystemColors.Control;
            this.buttonLog.Location = new System.Drawing.Point(647, 397);
            this.buttonLog.Name = "buttonLog";
            this.buttonLog.Size = new System.Drawing.Size(125, 23);
            this.buttonLog.TabIndex = 5;
            this.buttonLog.Text = "Log";
            this.buttonLog.UseVisualStyleBackColor = true;
            this.buttonLog.Click += new System.EventHandler(this.buttonLog_Click);
            // 
            // labelThreeDot
            // 
            this.labelThreeDot.AutoSize = true;
            this.labelThreeDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelThreeDot.Location = new System.Drawing.Point(12, 34);
            this.labelThreeDot.Name = "labelThreeDot";
            this.labelThreeDot.Size = new System.Drawing.Size(61, 18);
            this.labelThreeDot.TabIndex = 22;
            this.labelThreeDot.Text = "Status:";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.backupToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(181, 48);
            // 
            // backupToolStripMenuItem
            // 
            this.backupToolStripMenuItem.Name = "backupToolStripMenuItem";
            this.backupToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.backupToolStripMenuItem.Text = "Backup";
            this.backupToolStripMenuItem.Click += new System.EventHandler(this.backupToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.labelThreeDot);
            this.Controls.Add(this.buttonLog);
            this.Controls.Add(this.buttonAbort);
            this.Controls.Add(this.labelNextBackup);
            this.Controls.Add(this.buttonBackupNow);
            this.Controls.Add(this.buttonSchedule);
            this.Controls.Add(this.buttonSettings);
            this.Controls.Add(this.groupSettings);
            this.Controls.Add(this.listActions);
            this.Controls.Add(this.buttonDirectories);
            this.Controls.Add(this.listDirectories);
            this.Controls.Add(this.buttonWarnings);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormMain";
            this.Opacity = 0D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Local Backup Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            this.groupSettings.ResumeLayout(false);
            this.groupSettings.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonWarnings;
        private System.Windows.Forms.ListView listDirectories;
        private System.Windows.Forms.Button buttonDirectories;
        private System.Windows.Forms.ColumnHeader columnSource;
        private System.Windows.Forms.ColumnHeader columnDestination;
        private System.Windows.Forms.ListView listActions;
        private System.Windows.Forms.ColumnHeader columnTime;
        private System.Windows.Forms.ColumnHeader columnAction;
        private System.Windows.Forms.GroupBox groupSettings;
        private System.Windows.Forms.Button buttonSettings;
        private System.Windows.Forms.Button buttonSchedule;
        private System.Windows.Forms.Button buttonBackupNow;
        private System.Windows.Forms.Label labelNextBackup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ColumnHeader columnTask;
        private System.Windows.Forms.Label labelUpdated;
        private System.Windows.Forms.Label labelRemoved;
        private System.Windows.Forms.Button buttonAbort;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem directoriesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem warningsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearHistoryToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exceptionsDebugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem scheduleDebugToolStripMenuItem;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button buttonLog;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.Label labelThreeDot;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem darkModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultThemeToolStripMenuItem;
        private System.Windows.Forms.Label labelExceptions;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem localBackupUtilityToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdateToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem backupToolStripMenuItem;
    }
}
