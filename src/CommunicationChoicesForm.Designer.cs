namespace RFIDApp
{
    partial class CommunicationChoicesForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CommunicationChoicesForm));
            this.bluetoothbtn = new System.Windows.Forms.RadioButton();
            this.RFIDbtn = new System.Windows.Forms.RadioButton();
            this.okbtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // bluetoothbtn
            // 
            this.bluetoothbtn.AutoSize = true;
            this.bluetoothbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bluetoothbtn.Location = new System.Drawing.Point(88, 66);
            this.bluetoothbtn.Name = "bluetoothbtn";
            this.bluetoothbtn.Size = new System.Drawing.Size(116, 28);
            this.bluetoothbtn.TabIndex = 0;
            this.bluetoothbtn.TabStop = true;
            this.bluetoothbtn.Text = "Bluetooth";
            this.bluetoothbtn.UseVisualStyleBackColor = true;
            this.bluetoothbtn.CheckedChanged += new System.EventHandler(this.bluetoothbtn_CheckedChanged);
            // 
            // RFIDbtn
            // 
            this.RFIDbtn.AutoSize = true;
            this.RFIDbtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RFIDbtn.Location = new System.Drawing.Point(88, 133);
            this.RFIDbtn.Name = "RFIDbtn";
            this.RFIDbtn.Size = new System.Drawing.Size(74, 28);
            this.RFIDbtn.TabIndex = 1;
            this.RFIDbtn.TabStop = true;
            this.RFIDbtn.Text = "RFID";
            this.RFIDbtn.UseVisualStyleBackColor = true;
            this.RFIDbtn.CheckedChanged += new System.EventHandler(this.RFIDbtn_CheckedChanged);
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(88, 218);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 2;
            this.okbtn.Text = "OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // CommunicationChoicesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.RFIDbtn);
            this.Controls.Add(this.bluetoothbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CommunicationChoicesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.CommunicationChoicesForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.RadioButton bluetoothbtn;
        public System.Windows.Forms.RadioButton RFIDbtn;
        public System.Windows.Forms.Button okbtn;
    }
}
