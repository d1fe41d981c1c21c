namespace Local_Backup_Utility
{
    partial class FormSchedule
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
            this.checkEnabled = new System.Windows.Forms.CheckBox();
            this.labelFrequency = new System.Windows.Forms.Label();
            this.comboFrequency = new System.Windows.Forms.ComboBox();
            this.labelTime = new System.Windows.Forms.Label();
            this.numericHour = new System.Windows.Forms.NumericUpDown();
            this.numericMinute = new System.Windows.Forms.NumericUpDown();
            this.comboAmPm = new System.Windows.Forms.ComboBox();
            this.labelWeekday = new System.Windows.Forms.Label();
            this.comboWeekday = new System.Windows.Forms.ComboBox();
            this.labelDay = new System.Windows.Forms.Label();
            this.numericDay = new System.Windows.Forms.NumericUpDown();
            this.buttonSave = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDay)).BeginInit();
            this.SuspendLayout();
            // 
            // checkEnabled
            // 
            this.checkEnabled.AutoSize = true;
            this.checkEnabled.Location = new System.Drawing.Point(15, 12);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.Size = new System.Drawing.Size(65, 17);
            this.checkEnabled.TabIndex = 0;
            this.checkEnabled.Text = "Enabled";
            this.checkEnabled.UseVisualStyleBackColor = true;
            // 
            // labelFrequency
            // 
            this.labelFrequency.AutoSize = true;
            this.labelFrequency.Location = new System.Drawing.Point(12, 41);
            this.labelFrequency.Name = "labelFrequency";
            this.labelFrequency.Size = new System.Drawing.Size(60, 13);
            this.labelFrequency.TabIndex = 99;
            this.labelFrequency.Text = "Frequency:";
            // 
            // comboFrequency
            // 
            this.comboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFrequency.Items.AddRange(new object[] {
            "Minutely",
            "Hourly",
            "Daily",
            "Weekly",
            "Monthly"});
            this.comboFrequency.Location = new System.Drawing.Point(100, 38);
            this.comboFrequency.Name = "comboFrequency";
            this.comboFrequency.Size = new System.Drawing.Size(152, 21);
            this.comboFrequency.TabIndex = 1;
            // 
            // labelTime
            // 
            this.labelTime.AutoSize = true;
            this.labelTime.Location = new System.Drawing.Point(12, 68);
            this.labelTime.Name = "labelTime";
            this.labelTime.Size = new System.Drawing.Size(33, 13);
            this.labelTime.TabIndex = 99;
            this.labelTime.Text = "Time:";
            // 
            // numericHour
            // 
            this.numericHour.Location = new System.Drawing.Point(100, 66);
            this.numericHour.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.numericHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericHour.Name = "numericHour";
            this.numericHour.Size = new System.Drawing.Size(45, 20);
            this.numericHour.TabIndex = 2;
            this.numericHour.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // numericMinute
            // 
            this.numericMinute.Location = new System.Drawing.Point(151, 66);
            this.numericMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericMinute.Name = "numericMinute";
            this.numericMinute.Size = new System.Drawing.Size(45, 20);
            this.numericMinute.TabIndex = 3;
            // 
            // comboAmPm
            // 
            this.comboAmPm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAmPm.Items.AddRange(new object[] {
            "AM",
            "PM"});
            this.comboAmPm.Location = new System.Drawing.Point(202, 65);
            this.comboAmPm.Name = "comboAmPm";
            this.comboAmPm.Size = new System.Drawing.Size(50, 21);
            this.comboAmPm.TabIndex = 4;
            // 
            // labelWeekday
            // 
            this.labelWeekday.AutoSize = true;
            this.labelWeekday.Location = new System.Drawing.Point(12, 95);
            this.labelWeekday.Name = "labelWeekday";
            this.labelWeekday.Size = new System.Drawing.Size(69, 13);
            this.labelWeekday.TabIndex = 99;
            this.labelWeekday.Text = "Day of week:";
            // 
            // comboWeekday
            // 
            this.comboWeekday.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboWeekday.Items.AddRange(new object[] {
            "Sunday",
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday"});
            this.comboWeekday.Location = new System.Drawing.Point(100, 92);
            this.comboWeekday.Name = "comboWeekday";
            this.comboWeekday.Size = new System.Drawing.Size(152, 21);
            this.comboWeekday.TabIndex = 5;
            // 
            // labelDay
            // 
            this.labelDay.AutoSize = true;
            this.labelDay.Location = new System.Drawing.Point(12, 122);
            this.labelDay.Name = "labelDay";
            this.labelDay.Size = new System.Drawing.Size(74, 13);
            this.labelDay.TabIndex = 99;
            this.labelDay.Text = "Day of month:";
            // 
            // numericDay
            // 
            this.numericDay.Location = new System.Drawing.Point(100, 120);
            this.numericDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.numericDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericDay.Name = "numericDay";
            this.numericDay.Size = new System.Drawing.Size(45, 20);
            this.numericDay.TabIndex = 6;
            this.numericDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(177, 150);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 7;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // FormSchedule
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 185);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.numericDay);
            this.Controls.Add(this.labelDay);
            this.Controls.Add(this.comboWeekday);
            this.Controls.Add(this.labelWeekday);
            this.Controls.Add(this.comboAmPm);
            this.Controls.Add(this.numericMinute);
            this.Controls.Add(this.numericHour);
            this.Controls.Add(this.labelTime);
            this.Controls.Add(this.comboFrequency);
            this.Controls.Add(this.labelFrequency);
            this.Controls.Add(this.checkEnabled);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSchedule";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Manage Schedule";
            this.Load += new System.EventHandler(this.FormSchedule_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numericHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox checkEnabled;
        private System.Windows.Forms.Label labelFrequency;
        private System.Windows.Forms.ComboBox comboFrequency;
        private System.Windows.Forms.Label labelTime;
        private System.Windows.Forms.NumericUpDown numericHour;
        private System.Windows.Forms.NumericUpDown numericMinute;
        private System.Windows.Forms.ComboBox comboAmPm;
        private System.Windows.Forms.Label labelWeekday;
        private System.Windows.Forms.ComboBox comboWeekday;
        private System.Windows.Forms.Label labelDay;
        private System.Windows.Forms.NumericUpDown numericDay;
        private System.Windows.Forms.Button buttonSave;
    }
}
