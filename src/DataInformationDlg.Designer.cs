namespace RFIDApp
{
    partial class DataInformationDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataInformationDlg));
            this.datasummarytextBox = new System.Windows.Forms.TextBox();
            this.continueloadbtn = new System.Windows.Forms.Button();
            this.stopbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // datasummarytextBox
            // 
            this.datasummarytextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.datasummarytextBox.Location = new System.Drawing.Point(12, 12);
            this.datasummarytextBox.Multiline = true;
            this.datasummarytextBox.Name = "datasummarytextBox";
            this.datasummarytextBox.ReadOnly = true;
            this.datasummarytextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.datasummarytextBox.Size = new System.Drawing.Size(430, 296);
            this.datasummarytextBox.TabIndex = 1;
            // 
            // continueloadbtn
            // 
            this.continueloadbtn.Location = new System.Drawing.Point(22, 327);
            this.continueloadbtn.Name = "continueloadbtn";
            this.continueloadbtn.Size = new System.Drawing.Size(129, 23);
            this.continueloadbtn.TabIndex = 0;
            this.continueloadbtn.Text = "Continue Load Data";
            this.continueloadbtn.UseVisualStyleBackColor = true;
            this.continueloadbtn.Click += new System.EventHandler(this.continueloadbtn_Click);
            // 
            // stopbtn
            // 
            this.stopbtn.Location = new System.Drawing.Point(251, 327);
            this.stopbtn.Name = "stopbtn";
            this.stopbtn.Size = new System.Drawing.Size(129, 23);
            this.stopbtn.TabIndex = 2;
            this.stopbtn.Text = "Stop Load Data";
            this.stopbtn.UseVisualStyleBackColor = true;
            this.stopbtn.Click += new System.EventHandler(this.stopbtn_Click);
            // 
            // DataInformationDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 362);
            this.Controls.Add(this.stopbtn);
            this.Controls.Add(this.continueloadbtn);
            this.Controls.Add(this.datasummarytextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataInformationDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Summary";
            this.Load += new System.EventHandler(this.DataInformationDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox datasummarytextBox;
        public System.Windows.Forms.Button continueloadbtn;
        public System.Windows.Forms.Button stopbtn;
    }
}
