namespace RFIDApp
{
    partial class ViewConfigForm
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
            this.datasummarytextBox = new System.Windows.Forms.TextBox();
            this.printbtn = new System.Windows.Forms.Button();
            this.closebtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // datasummarytextBox
            // 
            this.datasummarytextBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.datasummarytextBox.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.datasummarytextBox.Location = new System.Drawing.Point(12, 12);
            this.datasummarytextBox.Multiline = true;
            this.datasummarytextBox.Name = "datasummarytextBox";
            this.datasummarytextBox.ReadOnly = true;
            this.datasummarytextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.datasummarytextBox.Size = new System.Drawing.Size(560, 400);
            this.datasummarytextBox.TabIndex = 2;
            this.datasummarytextBox.WordWrap = false;
            // 
            // printbtn
            // 
            this.printbtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.printbtn.Location = new System.Drawing.Point(180, 424);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(100, 23);
            this.printbtn.TabIndex = 1;
            this.printbtn.Text = "Print";
            this.printbtn.UseVisualStyleBackColor = true;
            // 
            // closebtn
            // 
            this.closebtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closebtn.Location = new System.Drawing.Point(304, 424);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(100, 23);
            this.closebtn.TabIndex = 0;
            this.closebtn.Text = "Close";
            this.closebtn.UseVisualStyleBackColor = true;
            // 
            // ViewConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closebtn;
            this.ClientSize = new System.Drawing.Size(584, 459);
            this.Controls.Add(this.closebtn);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.datasummarytextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ViewConfigForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Summary";
            this.Load += new System.EventHandler(this.ViewConfigForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox datasummarytextBox;
        private System.Windows.Forms.Button printbtn;
        public System.Windows.Forms.Button closebtn;
    }
}
