namespace RFIDApp
{
    partial class InvalidValueDlg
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InvalidValueDlg));
            this.invalidlabel = new System.Windows.Forms.Label();
            this.invalidpictureBox = new System.Windows.Forms.PictureBox();
            this.splitbtn = new System.Windows.Forms.Button();
            this.outofrangelabel = new System.Windows.Forms.Label();
            this.temperaturelabel = new System.Windows.Forms.Label();
            this.temperaturemaxlabel = new System.Windows.Forms.Label();
            this.temperaturemaxvalueClabel = new System.Windows.Forms.Label();
            this.temperaturemaxFlabel = new System.Windows.Forms.Label();
            this.temperatureminvalueFlabel = new System.Windows.Forms.Label();
            this.temperatureminvalueClabel = new System.Windows.Forms.Label();
            this.temperatureminlabel = new System.Windows.Forms.Label();
            this.humiditylabel = new System.Windows.Forms.Label();
            this.humiditymaxvaluelabel = new System.Windows.Forms.Label();
            this.humiditymaxlabel = new System.Windows.Forms.Label();
            this.humidiyminvaluelabel = new System.Windows.Forms.Label();
            this.humidityminlabel = new System.Windows.Forms.Label();
            this.okbtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.invalidpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // invalidlabel
            // 
            this.invalidlabel.AutoSize = true;
            this.invalidlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invalidlabel.Location = new System.Drawing.Point(50, 21);
            this.invalidlabel.Name = "invalidlabel";
            this.invalidlabel.Size = new System.Drawing.Size(63, 24);
            this.invalidlabel.TabIndex = 0;
            this.invalidlabel.Text = "Invalid";
            // 
            // invalidpictureBox
            // 
            this.invalidpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("invalidpictureBox.Image")));
            this.invalidpictureBox.Location = new System.Drawing.Point(12, 12);
            this.invalidpictureBox.Name = "invalidpictureBox";
            this.invalidpictureBox.Size = new System.Drawing.Size(32, 32);
            this.invalidpictureBox.TabIndex = 1;
            this.invalidpictureBox.TabStop = false;
            // 
            // splitbtn
            // 
            this.splitbtn.Location = new System.Drawing.Point(-1, 52);
            this.splitbtn.Name = "splitbtn";
            this.splitbtn.Size = new System.Drawing.Size(280, 3);
            this.splitbtn.TabIndex = 2;
            this.splitbtn.UseVisualStyleBackColor = true;
            // 
            // outofrangelabel
            // 
            this.outofrangelabel.AutoSize = true;
            this.outofrangelabel.Location = new System.Drawing.Point(4, 69);
            this.outofrangelabel.Name = "outofrangelabel";
            this.outofrangelabel.Size = new System.Drawing.Size(136, 13);
            this.outofrangelabel.TabIndex = 3;
            this.outofrangelabel.Text = "Alarm Value/s out of range!";
            // 
            // temperaturelabel
            // 
            this.temperaturelabel.AutoSize = true;
            this.temperaturelabel.Location = new System.Drawing.Point(22, 91);
            this.temperaturelabel.Name = "temperaturelabel";
            this.temperaturelabel.Size = new System.Drawing.Size(89, 13);
            this.temperaturelabel.TabIndex = 4;
            this.temperaturelabel.Text = "TEMPERATURE";
            // 
            // temperaturemaxlabel
            // 
            this.temperaturemaxlabel.AutoSize = true;
            this.temperaturemaxlabel.Location = new System.Drawing.Point(124, 91);
            this.temperaturemaxlabel.Name = "temperaturemaxlabel";
            this.temperaturemaxlabel.Size = new System.Drawing.Size(30, 13);
            this.temperaturemaxlabel.TabIndex = 5;
            this.temperaturemaxlabel.Text = "Max:";
            // 
            // temperaturemaxvalueClabel
            // 
            this.temperaturemaxvalueClabel.AutoSize = true;
            this.temperaturemaxvalueClabel.Location = new System.Drawing.Point(160, 91);
            this.temperaturemaxvalueClabel.Name = "temperaturemaxvalueClabel";
            this.temperaturemaxvalueClabel.Size = new System.Drawing.Size(33, 13);
            this.temperaturemaxvalueClabel.TabIndex = 6;
            this.temperaturemaxvalueClabel.Text = "maxC";
            // 
            // temperaturemaxFlabel
            // 
            this.temperaturemaxFlabel.AutoSize = true;
            this.temperaturemaxFlabel.Location = new System.Drawing.Point(209, 91);
            this.temperaturemaxFlabel.Name = "temperaturemaxFlabel";
            this.temperaturemaxFlabel.Size = new System.Drawing.Size(32, 13);
            this.temperaturemaxFlabel.TabIndex = 7;
            this.temperaturemaxFlabel.Text = "maxF";
            // 
            // temperatureminvalueFlabel
            // 
            this.temperatureminvalueFlabel.AutoSize = true;
            this.temperatureminvalueFlabel.Location = new System.Drawing.Point(210, 108);
            this.temperatureminvalueFlabel.Name = "temperatureminvalueFlabel";
            this.temperatureminvalueFlabel.Size = new System.Drawing.Size(29, 13);
            this.temperatureminvalueFlabel.TabIndex = 10;
            this.temperatureminvalueFlabel.Text = "minF";
            // 
            // temperatureminvalueClabel
            // 
            this.temperatureminvalueClabel.AutoSize = true;
            this.temperatureminvalueClabel.Location = new System.Drawing.Point(160, 108);
            this.temperatureminvalueClabel.Name = "temperatureminvalueClabel";
            this.temperatureminvalueClabel.Size = new System.Drawing.Size(30, 13);
            this.temperatureminvalueClabel.TabIndex = 9;
            this.temperatureminvalueClabel.Text = "minC";
            // 
            // temperatureminlabel
            // 
            this.temperatureminlabel.AutoSize = true;
            this.temperatureminlabel.Location = new System.Drawing.Point(124, 108);
            this.temperatureminlabel.Name = "temperatureminlabel";
            this.temperatureminlabel.Size = new System.Drawing.Size(27, 13);
            this.temperatureminlabel.TabIndex = 8;
            this.temperatureminlabel.Text = "Min:";
            // 
            // humiditylabel
            // 
            this.humiditylabel.AutoSize = true;
            this.humiditylabel.Location = new System.Drawing.Point(22, 127);
            this.humiditylabel.Name = "humiditylabel";
            this.humiditylabel.Size = new System.Drawing.Size(60, 13);
            this.humiditylabel.TabIndex = 11;
            this.humiditylabel.Text = "HUMIDITY";
            // 
            // humiditymaxvaluelabel
            // 
            this.humiditymaxvaluelabel.AutoSize = true;
            this.humiditymaxvaluelabel.Location = new System.Drawing.Point(160, 127);
            this.humiditymaxvaluelabel.Name = "humiditymaxvaluelabel";
            this.humiditymaxvaluelabel.Size = new System.Drawing.Size(74, 13);
            this.humiditymaxvaluelabel.TabIndex = 13;
            this.humiditymaxvaluelabel.Text = "maxvalueHum";
            // 
            // humiditymaxlabel
            // 
            this.humiditymaxlabel.AutoSize = true;
            this.humiditymaxlabel.Location = new System.Drawing.Point(124, 127);
            this.humiditymaxlabel.Name = "humiditymaxlabel";
            this.humiditymaxlabel.Size = new System.Drawing.Size(30, 13);
            this.humiditymaxlabel.TabIndex = 12;
            this.humiditymaxlabel.Text = "Max:";
            // 
            // humidiyminvaluelabel
            // 
            this.humidiyminvaluelabel.AutoSize = true;
            this.humidiyminvaluelabel.Location = new System.Drawing.Point(160, 144);
            this.humidiyminvaluelabel.Name = "humidiyminvaluelabel";
            this.humidiyminvaluelabel.Size = new System.Drawing.Size(71, 13);
            this.humidiyminvaluelabel.TabIndex = 15;
            this.humidiyminvaluelabel.Text = "minvalueHum";
            // 
            // humidityminlabel
            // 
            this.humidityminlabel.AutoSize = true;
            this.humidityminlabel.Location = new System.Drawing.Point(124, 144);
            this.humidityminlabel.Name = "humidityminlabel";
            this.humidityminlabel.Size = new System.Drawing.Size(27, 13);
            this.humidityminlabel.TabIndex = 14;
            this.humidityminlabel.Text = "Min:";
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(93, 171);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 16;
            this.okbtn.Text = "OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // InvalidValueDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(279, 198);
            this.ControlBox = false;
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.humidiyminvaluelabel);
            this.Controls.Add(this.humidityminlabel);
            this.Controls.Add(this.humiditymaxvaluelabel);
            this.Controls.Add(this.humiditymaxlabel);
            this.Controls.Add(this.humiditylabel);
            this.Controls.Add(this.temperatureminvalueFlabel);
            this.Controls.Add(this.temperatureminvalueClabel);
            this.Controls.Add(this.temperatureminlabel);
            this.Controls.Add(this.temperaturemaxFlabel);
            this.Controls.Add(this.temperaturemaxvalueClabel);
            this.Controls.Add(this.temperaturemaxlabel);
            this.Controls.Add(this.temperaturelabel);
            this.Controls.Add(this.outofrangelabel);
            this.Controls.Add(this.splitbtn);
            this.Controls.Add(this.invalidpictureBox);
            this.Controls.Add(this.invalidlabel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InvalidValueDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.InvalidValueDlg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.invalidpictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.Label invalidlabel;
        public System.Windows.Forms.PictureBox invalidpictureBox;
        private System.Windows.Forms.Button splitbtn;
        public System.Windows.Forms.Label outofrangelabel;
        public System.Windows.Forms.Label temperaturelabel;
        public System.Windows.Forms.Label temperaturemaxlabel;
        public System.Windows.Forms.Label temperaturemaxvalueClabel;
        public System.Windows.Forms.Label temperaturemaxFlabel;
        public System.Windows.Forms.Label temperatureminvalueFlabel;
        public System.Windows.Forms.Label temperatureminvalueClabel;
        public System.Windows.Forms.Label temperatureminlabel;
        public System.Windows.Forms.Label humiditylabel;
        public System.Windows.Forms.Label humiditymaxvaluelabel;
        public System.Windows.Forms.Label humiditymaxlabel;
        public System.Windows.Forms.Label humidiyminvaluelabel;
        public System.Windows.Forms.Label humidityminlabel;
        private System.Windows.Forms.Button okbtn;
    }
}
