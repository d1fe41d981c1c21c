namespace Local_Backup_Utility
{
    partial class FormSettings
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
            this.groupUpdated = new System.Windows.Forms.GroupBox();
            this.radioOverwrite = new System.Windows.Forms.RadioButton();
            this.radioRenameUpdated = new System.Windows.Forms.RadioButton();
            this.groupRemoved = new System.Windows.Forms.GroupBox();
            this.radioDelete = new System.Windows.Forms.RadioButton();
            this.radioRenameRemoved = new System.Windows.Forms.RadioButton();
            this.checkStartMinimised = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.groupUpdated.SuspendLayout();
            this.groupRemoved.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupUpdated
            // 
            this.groupUpdated.Controls.Add(this.radioOverwrite);
            this.groupUpdated.Controls.Add(this.radioRenameUpdated);
            this.groupUpdated.Location = new System.Drawing.Point(12, 12);
            this.groupUpdated.Name = "groupUpdated";
            this.groupUpdated.Size = new System.Drawing.Size(260, 65);
            this.groupUpdated.TabIndex = 0;
            this.groupUpdated.TabStop = false;
            this.groupUpdated.Text = "Updated files";
            // 
            // radioOverwrite
            // 
            this.radioOverwrite.AutoSize = true;
            this.radioOverwrite.Location = new System.Drawing.Point(6, 19);
            this.radioOverwrite.Name = "radioOverwrite";
            this.radioOverwrite.Size = new System.Drawing.Size(70, 17);
            this.radioOverwrite.TabIndex = 0;
            this.radioOverwrite.Text = "Overwrite";
            this.radioOverwrite.UseVisualStyleBackColor = true;
            // 
            // radioRenameUpdated
            // 
            this.radioRenameUpdated.AutoSize = true;
            this.radioRenameUpdated.Location = new System.Drawing.Point(6, 42);
            this.radioRenameUpdated.Name = "radioRenameUpdated";
            this.radioRenameUpdated.Size = new System.Drawing.Size(65, 17);
            this.radioRenameUpdated.TabIndex = 1;
            this.radioRenameUpdated.Text = "Rename";
            this.radioRenameUpdated.UseVisualStyleBackColor = true;
            // 
            // groupRemoved
            // 
            this.groupRemoved.Controls.Add(this.radioDelete);
            this.groupRemoved.Controls.Add(this.radioRenameRemoved);
            this.groupRemoved.Location = new System.Drawing.Point(12, 83);
            this.groupRemoved.Name = "groupRemoved";
            this.groupRemoved.Size = new System.Drawing.Size(260, 65);
            this.groupRemoved.TabIndex = 1;
            this.groupRemoved.TabStop = false;
            this.groupRemoved.Text = "Removed files/folders";
            // 
            // radioDelete
            // 
            this.radioDelete.AutoSize = true;
            this.radioDelete.Location = new System.Drawing.Point(6, 19);
            this.radioDelete.Name = "radioDelete";
            this.radioDelete.Size = new System.Drawing.Size(56, 17);
            this.radioDelete.TabIndex = 0;
            this.radioDelete.Text = "Delete";
            this.radioDelete.UseVisualStyleBackColor = true;
            // 
            // radioRenameRemoved
            // 
            this.radioRenameRemoved.AutoSize = true;
            this.radioRenameRemoved.Location = new System.Drawing.Point(6, 42);
            this.radioRenameRemoved.Name = "radioRenameRemoved";
            this.radioRenameRemoved.Size = new System.Drawing.Size(65, 17);
            this.radioRenameRemoved.TabIndex = 1;
            this.radioRenameRemoved.Text = "Rename";
            this.radioRenameRemoved.UseVisualStyleBackColor = true;
            // 
            // checkStartMinimised
            // 
            this.checkStartMinimised.AutoSize = true;
            this.checkStartMinimised.Location = new System.Drawing.Point(18, 158);
            this.checkStartMinimised.Name = "checkStartMinimised";
            this.checkStartMinimised.Size = new System.Drawing.Size(97, 17);
            this.checkStartMinimised.TabIndex = 2;
            this.checkStartMinimised.Text = "Start minimised";
            this.checkStartMinimised.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(197, 181);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 3;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormSettings
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 216);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkStartMinimised);
            this.Controls.Add(this.groupRemoved);
            this.Controls.Add(this.groupUpdated);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Settings";
            this.Load += new System.EventHandler(this.FormSettings_Load);
            this.groupUpdated.ResumeLayout(false);
            this.groupUpdated.PerformLayout();
            this.groupRemoved.ResumeLayout(false);
            this.groupRemoved.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupUpdated;
        private System.Windows.Forms.RadioButton radioOverwrite;
        private System.Windows.Forms.RadioButton radioRenameUpdated;
        private System.Windows.Forms.GroupBox groupRemoved;
        private System.Windows.Forms.RadioButton radioDelete;
        private System.Windows.Forms.RadioButton radioRenameRemoved;
        private System.Windows.Forms.CheckBox checkStartMinimised;
        private System.Windows.Forms.Button buttonSave;
    }
}
