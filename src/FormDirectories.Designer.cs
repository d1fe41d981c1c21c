namespace Local_Backup_Utility
{
    partial class FormDirectories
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
            this.listDirectories = new System.Windows.Forms.ListView();
            this.columnTask = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnSource = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnDestination = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.labelSource = new System.Windows.Forms.Label();
            this.textSource = new System.Windows.Forms.TextBox();
            this.buttonBrowseSource = new System.Windows.Forms.Button();
            this.labelDestination = new System.Windows.Forms.Label();
            this.textDestination = new System.Windows.Forms.TextBox();
            this.buttonBrowseDestination = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.groupExceptions = new System.Windows.Forms.GroupBox();
            this.listExceptions = new System.Windows.Forms.ListBox();
            this.textException = new System.Windows.Forms.TextBox();
            this.buttonBrowseException = new System.Windows.Forms.Button();
            this.buttonAddException = new System.Windows.Forms.Button();
            this.buttonRemoveException = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.groupExceptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // listDirectories
            // 
            this.listDirectories.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTask,
            this.columnSource,
            this.columnDestination});
            this.listDirectories.FullRowSelect = true;
            this.listDirectories.HideSelection = false;
            this.listDirectories.Location = new System.Drawing.Point(12, 12);
            this.listDirectories.MultiSelect = false;
            this.listDirectories.Name = "listDirectories";
            this.listDirectories.Size = new System.Drawing.Size(629, 148);
            this.listDirectories.TabIndex = 0;
            this.listDirectories.UseCompatibleStateImageBehavior = false;
            this.listDirectories.View = System.Windows.Forms.View.Details;
            this.listDirectories.SelectedIndexChanged += new System.EventHandler(this.listDirectories_SelectedIndexChanged);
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
            // labelSource
            // 
            this.labelSource.AutoSize = true;
            this.labelSource.Location = new System.Drawing.Point(12, 174);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(44, 13);
            this.labelSource.TabIndex = 99;
            this.labelSource.Text = "Source:";
            // 
            // textSource
            // 
            this.textSource.Location = new System.Drawing.Point(90, 171);
            this.textSource.Name = "textSource";
            this.textSource.Size = new System.Drawing.Size(459, 20);
            this.textSource.TabIndex = 1;
            // 
            // buttonBrowseSource
            // 
            this.buttonBrowseSource.Location = new System.Drawing.Point(555, 169);
            this.buttonBrowseSource.Name = "buttonBrowseSource";
            this.buttonBrowseSource.Size = new System.Drawing.Size(86, 23);
            this.buttonBrowseSource.TabIndex = 2;
            this.buttonBrowseSource.Text = "Browse...";
            this.buttonBrowseSource.UseVisualStyleBackColor = true;
            this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
            // 
            // labelDestination
            // 
            this.labelDestination.AutoSize = true;
            this.labelDestination.Location = new System.Drawing.Point(12, 203);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Size = new System.Drawing.Size(63, 13);
            this.labelDestination.TabIndex = 99;
            this.labelDestination.Text = "Destination:";
            // 
            // textDestination
            // 
            this.textDestination.Location = new System.Drawing.Point(90, 200);
            this.textDestination.Name = "textDestination";
            this.textDestination.Size = new System.Drawing.Size(459, 20);
            this.textDestination.TabIndex = 3;
            // 
            // buttonBrowseDestination
            // 
            this.buttonBrowseDestination.Location = new System.Drawing.Point(555, 198);
            this.buttonBrowseDestination.Name = "buttonBrowseDestination";
            this.buttonBrowseDestination.Size = new System.Drawing.Size(86, 23);
            this.buttonBrowseDestination.TabIndex = 4;
            this.buttonBrowseDestination.Text = "Browse...";
            this.buttonBrowseDestination.UseVisualStyleBackColor = true;
            this.buttonBrowseDestination.Click += new System.EventHandler(this.buttonBrowseDestination_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Location = new System.Drawing.Point(90, 227);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(100, 23);
            this.buttonAdd.TabIndex = 5;
            this.buttonAdd.Text = "Add Task";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Location = new System.Drawing.Point(196, 227);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(100, 23);
            this.buttonRemove.TabIndex = 6;
            this.buttonRemove.Text = "Remove Task";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // groupExceptions
            // 
            this.groupExceptions.Controls.Add(this.listExceptions);
            this.groupExceptions.Controls.Add(this.textException);
            this.groupExceptions.Controls.Add(this.buttonBrowseException);
            this.groupExceptions.Controls.Add(this.buttonAddException);
            this.groupExceptions.Controls.Add(this.buttonRemoveException);
            this.groupExceptions.Location = new System.Drawing.Point(12, 260);
            this.groupExceptions.Name = "groupExceptions";
            this.groupExceptions.Size = new System.Drawing.Size(629, 160);
            this.groupExceptions.TabIndex = 7;
            this.groupExceptions.TabStop = false;
            this.groupExceptions.Text = "Excluded folders of the selected task";
            // 
            // listExceptions
            // 
            this.listExceptions.Location = new System.Drawing.Point(6, 19);
            this.listExceptions.Name = "listExceptions";
            this.listExceptions.Size = new System.Drawing.Size(617, 95);
            this.listExceptions.TabIndex = 0;
            // 
            // textException
            // 
            this.textException.Location = new System.Drawing.Point(6, 127);
            this.textException.Name = "textException";
            this.textException.Size = new System.Drawing.Size(335, 20);
            this.textException.TabIndex = 1;
            // 
            // buttonBrowseException
            // 
            this.buttonBrowseException.Location = new System.Drawing.Point(347, 125);
            this.buttonBrowseException.Name = "buttonBrowseException";
            this.buttonBrowseException.Size = new System.Drawing.Size(86, 23);
            this.buttonBrowseException.TabIndex = 2;
            this.buttonBrowseException.Text = "Browse...";
            this.buttonBrowseException.UseVisualStyleBackColor = true;
            this.buttonBrowseException.Click += new System.EventHandler(this.buttonBrowseException_Click);
            // 
            // buttonAddException
            // 
            this.buttonAddException.Location = new System.Drawing.Point(439, 125);
            this.buttonAddException.Name = "buttonAddException";
            this.buttonAddException.Size = new System.Drawing.Size(86, 23);
            this.buttonAddException.TabIndex = 3;
            this.buttonAddException.Text = "Add";
            this.buttonAddException.UseVisualStyleBackColor = true;
            this.buttonAddException.Click += new System.EventHandler(this.buttonAddException_Click);
            // 
            // buttonRemoveException
            // 
            this.buttonRemoveException.Location = new System.Drawing.Point(531, 125);
            this.buttonRemoveException.Name = "buttonRemoveException";
            this.buttonRemoveException.Size = new System.Drawing.Size(92, 23);
            this.buttonRemoveException.TabIndex = 4;
            this.buttonRemoveException.Text = "Remove";
            this.buttonRemoveException.UseVisualStyleBackColor = true;
            this.buttonRemoveException.Click += new System.EventHandler(this.buttonRemoveException_Click);
            // 
            // FormDirectories
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(653, 432);
            this.Controls.Add(this.groupExceptions);
            this.Controls.Add(this.buttonRemove);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonBrowseDestination);
            this.Controls.Add(this.textDestination);
            this.Controls.Add(this.labelDestination);
            this.Controls.Add(this.buttonBrowseSource);
            this.Controls.Add(this.textSource);
            this.Controls.Add(this.labelSource);
            this.Controls.Add(this.listDirectories);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDirectories";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Directories";
            this.Load += new System.EventHandler(this.FormDirectories_Load);
            this.groupExceptions.ResumeLayout(false);
            this.groupExceptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView listDirectories;
        private System.Windows.Forms.ColumnHeader columnTask;
        private System.Windows.Forms.ColumnHeader columnSource;
        private System.Windows.Forms.ColumnHeader columnDestination;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.TextBox textSource;
        private System.Windows.Forms.Button buttonBrowseSource;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.TextBox textDestination;
        private System.Windows.Forms.Button buttonBrowseDestination;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.GroupBox groupExceptions;
        private System.Windows.Forms.ListBox listExceptions;
        private System.Windows.Forms.TextBox textException;
        private System.Windows.Forms.Button buttonBrowseException;
        private System.Windows.Forms.Button buttonAddException;
        private System.Windows.Forms.Button buttonRemoveException;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
