namespace RFIDApp
{
    partial class ApplicationPreferencesDlg
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.unitsgroupBox = new System.Windows.Forms.GroupBox();
            this.degCbtn = new System.Windows.Forms.RadioButton();
            this.degFbtn = new System.Windows.Forms.RadioButton();
            this.autoclosegroupBox = new System.Windows.Forms.GroupBox();
            this.autocloseYesbtn = new System.Windows.Forms.RadioButton();
            this.autocloseNobtn = new System.Windows.Forms.RadioButton();
            this.languagelabel = new System.Windows.Forms.Label();
            this.languagecomboBox = new System.Windows.Forms.ComboBox();
            this.dateformatlabel = new System.Windows.Forms.Label();
            this.dateformatcomboBox = new System.Windows.Forms.ComboBox();
            this.hourformatlabel = new System.Windows.Forms.Label();
            this.hourformatcomboBox = new System.Windows.Forms.ComboBox();
            this.ignoreloggertzcheckBox = new System.Windows.Forms.CheckBox();
            this.mktgroupBox = new System.Windows.Forms.GroupBox();
            this.heatactivationlabel = new System.Windows.Forms.Label();
            this.heatactivationtextBox = new System.Windows.Forms.TextBox();
            this.gasconstantlabel = new System.Windows.Forms.Label();
            this.gasconstanttextBox = new System.Windows.Forms.TextBox();
            this.showmktcheckBox = new System.Windows.Forms.CheckBox();
            this.dewpointcheckBox = new System.Windows.Forms.CheckBox();
            this.checkupdatelabel = new System.Windows.Forms.Label();
            this.checkupdatecomboBox = new System.Windows.Forms.ComboBox();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.unitsgroupBox.SuspendLayout();
            this.autoclosegroupBox.SuspendLayout();
            this.mktgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // unitsgroupBox
            // 
            this.unitsgroupBox.Controls.Add(this.degCbtn);
            this.unitsgroupBox.Controls.Add(this.degFbtn);
            this.unitsgroupBox.Location = new System.Drawing.Point(12, 12);
            this.unitsgroupBox.Name = "unitsgroupBox";
            this.unitsgroupBox.Size = new System.Drawing.Size(170, 48);
            this.unitsgroupBox.TabIndex = 0;
            this.unitsgroupBox.TabStop = false;
            this.unitsgroupBox.Text = "Units";
            // 
            // degCbtn
            // 
            this.degCbtn.AutoSize = true;
            this.degCbtn.Location = new System.Drawing.Point(12, 20);
            this.degCbtn.Name = "degCbtn";
            this.degCbtn.Size = new System.Drawing.Size(36, 17);
            this.degCbtn.TabIndex = 0;
            this.degCbtn.Text = "°C";
            this.degCbtn.UseVisualStyleBackColor = true;
            // 
            // degFbtn
            // 
            this.degFbtn.AutoSize = true;
            this.degFbtn.Location = new System.Drawing.Point(80, 20);
            this.degFbtn.Name = "degFbtn";
            this.degFbtn.Size = new System.Drawing.Size(35, 17);
            this.degFbtn.TabIndex = 1;
            this.degFbtn.Text = "°F";
            this.degFbtn.UseVisualStyleBackColor = true;
            // 
            // autoclosegroupBox
            // 
            this.autoclosegroupBox.Controls.Add(this.autocloseYesbtn);
            this.autoclosegroupBox.Controls.Add(this.autocloseNobtn);
            this.autoclosegroupBox.Location = new System.Drawing.Point(194, 12);
            this.autoclosegroupBox.Name = "autoclosegroupBox";
            this.autoclosegroupBox.Size = new System.Drawing.Size(170, 48);
            this.autoclosegroupBox.TabIndex = 1;
            this.autoclosegroupBox.TabStop = false;
            this.autoclosegroupBox.Text = "Quick View Auto Close";
            // 
            // autocloseYesbtn
            // 
            this.autocloseYesbtn.AutoSize = true;
            this.autocloseYesbtn.Location = new System.Drawing.Point(12, 20);
            this.autocloseYesbtn.Name = "autocloseYesbtn";
            this.autocloseYesbtn.Size = new System.Drawing.Size(43, 17);
            this.autocloseYesbtn.TabIndex = 0;
            this.autocloseYesbtn.Text = "Yes";
            this.autocloseYesbtn.UseVisualStyleBackColor = true;
            // 
            // autocloseNobtn
            // 
            this.autocloseNobtn.AutoSize = true;
            this.autocloseNobtn.Location = new System.Drawing.Point(80, 20);
            this.autocloseNobtn.Name = "autocloseNobtn";
            this.autocloseNobtn.Size = new System.Drawing.Size(39, 17);
            this.autocloseNobtn.TabIndex = 1;
            this.autocloseNobtn.Text = "No";
            this.autocloseNobtn.UseVisualStyleBackColor = true;
            // 
            // languagelabel
            // 
            this.languagelabel.AutoSize = true;
            this.languagelabel.Location = new System.Drawing.Point(12, 75);
            this.languagelabel.Name = "languagelabel";
            this.languagelabel.Size = new System.Drawing.Size(55, 13);
            this.languagelabel.TabIndex = 2;
            this.languagelabel.Text = "Language";
            // 
            // languagecomboBox
            // 
            this.languagecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languagecomboBox.FormattingEnabled = true;
            this.languagecomboBox.Location = new System.Drawing.Point(194, 72);
            this.languagecomboBox.Name = "languagecomboBox";
            this.languagecomboBox.Size = new System.Drawing.Size(170, 21);
            this.languagecomboBox.TabIndex = 3;
            // 
            // dateformatlabel
            // 
            this.dateformatlabel.AutoSize = true;
            this.dateformatlabel.Location = new System.Drawing.Point(12, 102);
            this.dateformatlabel.Name = "dateformatlabel";
            this.dateformatlabel.Size = new System.Drawing.Size(65, 13);
            this.dateformatlabel.TabIndex = 4;
            this.dateformatlabel.Text = "Date Format";
            // 
            // dateformatcomboBox
            // 
            this.dateformatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateformatcomboBox.FormattingEnabled = true;
            this.dateformatcomboBox.Location = new System.Drawing.Point(194, 99);
            this.dateformatcomboBox.Name = "dateformatcomboBox";
            this.dateformatcomboBox.Size = new System.Drawing.Size(170, 21);
            this.dateformatcomboBox.TabIndex = 5;
            // 
            // hourformatlabel
            // 
            this.hourformatlabel.AutoSize = true;
            this.hourformatlabel.Location = new System.Drawing.Point(12, 129);
            this.hourformatlabel.Name = "hourformatlabel";
            this.hourformatlabel.Size = new System.Drawing.Size(65, 13);
            this.hourformatlabel.TabIndex = 6;
            this.hourformatlabel.Text = "Time Format";
            // 
            // hourformatcomboBox
            // 
            this.hourformatcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hourformatcomboBox.FormattingEnabled = true;
            this.hourformatcomboBox.Location = new System.Drawing.Point(194, 126);
            this.hourformatcomboBox.Name = "hourformatcomboBox";
            this.hourformatcomboBox.Size = new System.Drawing.Size(170, 21);
            this.hourformatcomboBox.TabIndex = 7;
            // 
            // ignoreloggertzcheckBox
            // 
            this.ignoreloggertzcheckBox.AutoSize = true;
            this.ignoreloggertzcheckBox.Location = new System.Drawing.Point(15, 158);
            this.ignoreloggertzcheckBox.Name = "ignoreloggertzcheckBox";
            this.ignoreloggertzcheckBox.Size = new System.Drawing.Size(233, 17);
            this.ignoreloggertzcheckBox.TabIndex = 8;
            this.ignoreloggertzcheckBox.Text = "Ignore Logger Time Zone When Loading Data";
            this.ignoreloggertzcheckBox.UseVisualStyleBackColor = true;
            // 
            // mktgroupBox
            // 
            this.mktgroupBox.Controls.Add(this.heatactivationlabel);
            this.mktgroupBox.Controls.Add(this.heatactivationtextBox);
            this.mktgroupBox.Controls.Add(this.gasconstantlabel);
            this.mktgroupBox.Controls.Add(this.gasconstanttextBox);
            this.mktgroupBox.Controls.Add(this.showmktcheckBox);
            this.mktgroupBox.Location = new System.Drawing.Point(12, 186);
            this.mktgroupBox.Name = "mktgroupBox";
            this.mktgroupBox.Size = new System.Drawing.Size(352, 100);
            this.mktgroupBox.TabIndex = 9;
            this.mktgroupBox.TabStop = false;
            this.mktgroupBox.Text = "MKT";
            // 
            // heatactivationlabel
            // 
            this.heatactivationlabel.AutoSize = true;
            this.heatactivationlabel.Location = new System.Drawing.Point(9, 22);
            this.heatactivationlabel.Name = "heatactivationlabel";
            this.heatactivationlabel.Size = new System.Drawing.Size(100, 13);
            this.heatactivationlabel.TabIndex = 0;
            this.heatactivationlabel.Text = "Heat Of Activation";
            // 
            // heatactivationtextBox
            // 
            this.heatactivationtextBox.Location = new System.Drawing.Point(182, 19);
            this.heatactivationtextBox.Name = "heatactivationtextBox";
            this.heatactivationtextBox.Size = new System.Drawing.Size(160, 20);
            this.heatactivationtextBox.TabIndex = 1;
            // 
            // gasconstantlabel
            // 
            this.gasconstantlabel.AutoSize = true;
            this.gasconstantlabel.Location = new System.Drawing.Point(9, 48);
            this.gasconstantlabel.Name = "gasconstantlabel";
            this.gasconstantlabel.Size = new System.Drawing.Size(124, 13);
            this.gasconstantlabel.TabIndex = 2;
            this.gasconstantlabel.Text = "Universal Gas Constant";
            // 
            // gasconstanttextBox
            // 
            this.gasconstanttextBox.Location = new System.Drawing.Point(182, 45);
            this.gasconstanttextBox.Name = "gasconstanttextBox";
            this.gasconstanttextBox.Size = new System.Drawing.Size(160, 20);
            this.gasconstanttextBox.TabIndex = 3;
            // 
            // showmktcheckBox
            // 
            this.showmktcheckBox.AutoSize = true;
            this.showmktcheckBox.Location = new System.Drawing.Point(12, 74);
            this.showmktcheckBox.Name = "showmktcheckBox";
            this.showmktcheckBox.Size = new System.Drawing.Size(79, 17);
            this.showmktcheckBox.TabIndex = 4;
            this.showmktcheckBox.Text = "Show MKT";
            this.showmktcheckBox.UseVisualStyleBackColor = true;
            // 
            // dewpointcheckBox
            // 
            this.dewpointcheckBox.AutoSize = true;
            this.dewpointcheckBox.Location = new System.Drawing.Point(15, 297);
            this.dewpointcheckBox.Name = "dewpointcheckBox";
            this.dewpointcheckBox.Size = new System.Drawing.Size(106, 17);
            this.dewpointcheckBox.TabIndex = 10;
            this.dewpointcheckBox.Text = "Show Dew Point";
            this.dewpointcheckBox.UseVisualStyleBackColor = true;
            // 
            // checkupdatelabel
            // 
            this.checkupdatelabel.AutoSize = true;
            this.checkupdatelabel.Location = new System.Drawing.Point(12, 328);
            this.checkupdatelabel.Name = "checkupdatelabel";
            this.checkupdatelabel.Size = new System.Drawing.Size(96, 13);
            this.checkupdatelabel.TabIndex = 11;
            this.checkupdatelabel.Text = "Check for Updates";
            // 
            // checkupdatecomboBox
            // 
            this.checkupdatecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.checkupdatecomboBox.FormattingEnabled = true;
            this.checkupdatecomboBox.Location = new System.Drawing.Point(194, 325);
            this.checkupdatecomboBox.Name = "checkupdatecomboBox";
            this.checkupdatecomboBox.Size = new System.Drawing.Size(170, 21);
            this.checkupdatecomboBox.TabIndex = 12;
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(106, 364);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 13;
            this.okbtn.Text = "OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(196, 364);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 14;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            // 
            // ApplicationPreferencesDlg
            // 
            this.AcceptButton = this.okbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(376, 399);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.checkupdatecomboBox);
            this.Controls.Add(this.checkupdatelabel);
            this.Controls.Add(this.dewpointcheckBox);
            this.Controls.Add(this.mktgroupBox);
            this.Controls.Add(this.ignoreloggertzcheckBox);
            this.Controls.Add(this.hourformatcomboBox);
            this.Controls.Add(this.hourformatlabel);
            this.Controls.Add(this.dateformatcomboBox);
            this.Controls.Add(this.dateformatlabel);
            this.Controls.Add(this.languagecomboBox);
            this.Controls.Add(this.languagelabel);
            this.Controls.Add(this.autoclosegroupBox);
            this.Controls.Add(this.unitsgroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ApplicationPreferencesDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Load += new System.EventHandler(this.ApplicationPreferencesDlg_Load);
            this.unitsgroupBox.ResumeLayout(false);
            this.unitsgroupBox.PerformLayout();
            this.autoclosegroupBox.ResumeLayout(false);
            this.autoclosegroupBox.PerformLayout();
            this.mktgroupBox.ResumeLayout(false);
            this.mktgroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox unitsgroupBox;
        public System.Windows.Forms.RadioButton degCbtn;
        private System.Windows.Forms.RadioButton degFbtn;
        private System.Windows.Forms.GroupBox autoclosegroupBox;
        public System.Windows.Forms.RadioButton autocloseYesbtn;
        private System.Windows.Forms.RadioButton autocloseNobtn;
        private System.Windows.Forms.Label languagelabel;
        public System.Windows.Forms.ComboBox languagecomboBox;
        private System.Windows.Forms.Label dateformatlabel;
        public System.Windows.Forms.ComboBox dateformatcomboBox;
        private System.Windows.Forms.Label hourformatlabel;
        public System.Windows.Forms.ComboBox hourformatcomboBox;
        public System.Windows.Forms.CheckBox ignoreloggertzcheckBox;
        private System.Windows.Forms.GroupBox mktgroupBox;
        private System.Windows.Forms.Label heatactivationlabel;
        private System.Windows.Forms.TextBox heatactivationtextBox;
        private System.Windows.Forms.Label gasconstantlabel;
        private System.Windows.Forms.TextBox gasconstanttextBox;
        private System.Windows.Forms.CheckBox showmktcheckBox;
        private System.Windows.Forms.CheckBox dewpointcheckBox;
        private System.Windows.Forms.Label checkupdatelabel;
        private System.Windows.Forms.ComboBox checkupdatecomboBox;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;
    }
}
