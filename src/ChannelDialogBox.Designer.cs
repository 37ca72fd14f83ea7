namespace RFIDApp
{
    partial class ChannelDialogBox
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
            this.channellabel = new System.Windows.Forms.Label();
            this.channelComboBox = new System.Windows.Forms.ComboBox();
            this.visiblecheckBox = new System.Windows.Forms.CheckBox();
            this.markertypelabel = new System.Windows.Forms.Label();
            this.markertypecomboBox = new System.Windows.Forms.ComboBox();
            this.markersizelabel = new System.Windows.Forms.Label();
            this.markersizenumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.linetypelabel = new System.Windows.Forms.Label();
            this.linetypecomboBox = new System.Windows.Forms.ComboBox();
            this.linethicknesslabel = new System.Windows.Forms.Label();
            this.linethicknessnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.chancolorlabel = new System.Windows.Forms.Label();
            this.chancolorbtn = new System.Windows.Forms.Button();
            this.alarmcolorlabel = new System.Windows.Forms.Label();
            this.alarmcolorbtn = new System.Windows.Forms.Button();
            this.gridlinevisiblecheckBox = new System.Windows.Forms.CheckBox();
            this.gridlinecolorlabel = new System.Windows.Forms.Label();
            this.gridlinecolorbtn = new System.Windows.Forms.Button();
            this.okbtn = new System.Windows.Forms.Button();
            this.cancelbtn = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.markersizenumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linethicknessnumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // channellabel
            // 
            this.channellabel.AutoSize = true;
            this.channellabel.Location = new System.Drawing.Point(12, 15);
            this.channellabel.Name = "channellabel";
            this.channellabel.Size = new System.Drawing.Size(46, 13);
            this.channellabel.TabIndex = 0;
            this.channellabel.Text = "Channel";
            // 
            // channelComboBox
            // 
            this.channelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.channelComboBox.FormattingEnabled = true;
            this.channelComboBox.Location = new System.Drawing.Point(140, 12);
            this.channelComboBox.Name = "channelComboBox";
            this.channelComboBox.Size = new System.Drawing.Size(170, 21);
            this.channelComboBox.TabIndex = 1;
            this.channelComboBox.SelectedIndexChanged += new System.EventHandler(this.channelComboBox_SelectedIndexChanged);
            // 
            // visiblecheckBox
            // 
            this.visiblecheckBox.AutoSize = true;
            this.visiblecheckBox.Location = new System.Drawing.Point(15, 45);
            this.visiblecheckBox.Name = "visiblecheckBox";
            this.visiblecheckBox.Size = new System.Drawing.Size(56, 17);
            this.visiblecheckBox.TabIndex = 2;
            this.visiblecheckBox.Text = "Visible";
            this.visiblecheckBox.UseVisualStyleBackColor = true;
            this.visiblecheckBox.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // markertypelabel
            // 
            this.markertypelabel.AutoSize = true;
            this.markertypelabel.Location = new System.Drawing.Point(12, 75);
            this.markertypelabel.Name = "markertypelabel";
            this.markertypelabel.Size = new System.Drawing.Size(67, 13);
            this.markertypelabel.TabIndex = 3;
            this.markertypelabel.Text = "Marker Type";
            // 
            // markertypecomboBox
            // 
            this.markertypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markertypecomboBox.FormattingEnabled = true;
            this.markertypecomboBox.Items.AddRange(new object[] {
            "None",
            "Circle",
            "Square",
            "Diamond"});
            this.markertypecomboBox.Location = new System.Drawing.Point(140, 72);
            this.markertypecomboBox.Name = "markertypecomboBox";
            this.markertypecomboBox.Size = new System.Drawing.Size(100, 21);
            this.markertypecomboBox.TabIndex = 4;
            this.markertypecomboBox.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // markersizelabel
            // 
            this.markersizelabel.AutoSize = true;
            this.markersizelabel.Location = new System.Drawing.Point(12, 102);
            this.markersizelabel.Name = "markersizelabel";
            this.markersizelabel.Size = new System.Drawing.Size(63, 13);
            this.markersizelabel.TabIndex = 5;
            this.markersizelabel.Text = "Marker Size";
            // 
            // markersizenumericUpDown
            // 
            this.markersizenumericUpDown.Location = new System.Drawing.Point(140, 100);
            this.markersizenumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.markersizenumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.markersizenumericUpDown.Name = "markersizenumericUpDown";
            this.markersizenumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.markersizenumericUpDown.TabIndex = 6;
            this.markersizenumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.markersizenumericUpDown.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // linetypelabel
            // 
            this.linetypelabel.AutoSize = true;
            this.linetypelabel.Location = new System.Drawing.Point(12, 129);
            this.linetypelabel.Name = "linetypelabel";
            this.linetypelabel.Size = new System.Drawing.Size(54, 13);
            this.linetypelabel.TabIndex = 7;
            this.linetypelabel.Text = "Line Type";
            // 
            // linetypecomboBox
            // 
            this.linetypecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.linetypecomboBox.FormattingEnabled = true;
            this.linetypecomboBox.Items.AddRange(new object[] {
            "Solid",
            "Dot",
            "Dash"});
            this.linetypecomboBox.Location = new System.Drawing.Point(140, 126);
            this.linetypecomboBox.Name = "linetypecomboBox";
            this.linetypecomboBox.Size = new System.Drawing.Size(100, 21);
            this.linetypecomboBox.TabIndex = 8;
            this.linetypecomboBox.SelectedIndexChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // linethicknesslabel
            // 
            this.linethicknesslabel.AutoSize = true;
            this.linethicknesslabel.Location = new System.Drawing.Point(12, 156);
            this.linethicknesslabel.Name = "linethicknesslabel";
            this.linethicknesslabel.Size = new System.Drawing.Size(79, 13);
            this.linethicknesslabel.TabIndex = 9;
            this.linethicknesslabel.Text = "Line Thickness";
            // 
            // linethicknessnumericUpDown
            // 
            this.linethicknessnumericUpDown.Location = new System.Drawing.Point(140, 154);
            this.linethicknessnumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.linethicknessnumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.linethicknessnumericUpDown.Name = "linethicknessnumericUpDown";
            this.linethicknessnumericUpDown.Size = new System.Drawing.Size(60, 20);
            this.linethicknessnumericUpDown.TabIndex = 10;
            this.linethicknessnumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.linethicknessnumericUpDown.ValueChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // chancolorlabel
            // 
            this.chancolorlabel.AutoSize = true;
            this.chancolorlabel.Location = new System.Drawing.Point(12, 185);
            this.chancolorlabel.Name = "chancolorlabel";
            this.chancolorlabel.Size = new System.Drawing.Size(89, 13);
            this.chancolorlabel.TabIndex = 11;
            this.chancolorlabel.Text = "Data Trace Color";
            // 
            // chancolorbtn
            // 
            this.chancolorbtn.Location = new System.Drawing.Point(140, 180);
            this.chancolorbtn.Name = "chancolorbtn";
            this.chancolorbtn.Size = new System.Drawing.Size(60, 23);
            this.chancolorbtn.TabIndex = 12;
            this.chancolorbtn.UseVisualStyleBackColor = false;
            this.chancolorbtn.Click += new System.EventHandler(this.colorbtn_Click);
            // 
            // alarmcolorlabel
            // 
            this.alarmcolorlabel.AutoSize = true;
            this.alarmcolorlabel.Location = new System.Drawing.Point(12, 214);
            this.alarmcolorlabel.Name = "alarmcolorlabel";
            this.alarmcolorlabel.Size = new System.Drawing.Size(92, 13);
            this.alarmcolorlabel.TabIndex = 13;
            this.alarmcolorlabel.Text = "Alarm Trace Color";
            // 
            // alarmcolorbtn
            // 
            this.alarmcolorbtn.Location = new System.Drawing.Point(140, 209);
            this.alarmcolorbtn.Name = "alarmcolorbtn";
            this.alarmcolorbtn.Size = new System.Drawing.Size(60, 23);
            this.alarmcolorbtn.TabIndex = 14;
            this.alarmcolorbtn.UseVisualStyleBackColor = false;
            this.alarmcolorbtn.Click += new System.EventHandler(this.colorbtn_Click);
            // 
            // gridlinevisiblecheckBox
            // 
            this.gridlinevisiblecheckBox.AutoSize = true;
            this.gridlinevisiblecheckBox.Location = new System.Drawing.Point(15, 241);
            this.gridlinevisiblecheckBox.Name = "gridlinevisiblecheckBox";
            this.gridlinevisiblecheckBox.Size = new System.Drawing.Size(107, 17);
            this.gridlinevisiblecheckBox.TabIndex = 15;
            this.gridlinevisiblecheckBox.Text = "Grid Line Visible";
            this.gridlinevisiblecheckBox.UseVisualStyleBackColor = true;
            this.gridlinevisiblecheckBox.CheckedChanged += new System.EventHandler(this.Setting_Changed);
            // 
            // gridlinecolorlabel
            // 
            this.gridlinecolorlabel.AutoSize = true;
            this.gridlinecolorlabel.Location = new System.Drawing.Point(12, 272);
            this.gridlinecolorlabel.Name = "gridlinecolorlabel";
            this.gridlinecolorlabel.Size = new System.Drawing.Size(80, 13);
            this.gridlinecolorlabel.TabIndex = 16;
            this.gridlinecolorlabel.Text = "Grid Line Color";
            // 
            // gridlinecolorbtn
            // 
            this.gridlinecolorbtn.Location = new System.Drawing.Point(140, 267);
            this.gridlinecolorbtn.Name = "gridlinecolorbtn";
            this.gridlinecolorbtn.Size = new System.Drawing.Size(60, 23);
            this.gridlinecolorbtn.TabIndex = 17;
            this.gridlinecolorbtn.UseVisualStyleBackColor = false;
            this.gridlinecolorbtn.Click += new System.EventHandler(this.colorbtn_Click);
            // 
            // okbtn
            // 
            this.okbtn.Location = new System.Drawing.Point(74, 306);
            this.okbtn.Name = "okbtn";
            this.okbtn.Size = new System.Drawing.Size(75, 23);
            this.okbtn.TabIndex = 18;
            this.okbtn.Text = "OK";
            this.okbtn.UseVisualStyleBackColor = true;
            this.okbtn.Click += new System.EventHandler(this.okbtn_Click);
            // 
            // cancelbtn
            // 
            this.cancelbtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelbtn.Location = new System.Drawing.Point(174, 306);
            this.cancelbtn.Name = "cancelbtn";
            this.cancelbtn.Size = new System.Drawing.Size(75, 23);
            this.cancelbtn.TabIndex = 19;
            this.cancelbtn.Text = "Cancel";
            this.cancelbtn.UseVisualStyleBackColor = true;
            // 
            // ChannelDialogBox
            // 
            this.AcceptButton = this.okbtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelbtn;
            this.ClientSize = new System.Drawing.Size(324, 341);
            this.Controls.Add(this.cancelbtn);
            this.Controls.Add(this.okbtn);
            this.Controls.Add(this.gridlinecolorbtn);
            this.Controls.Add(this.gridlinecolorlabel);
            this.Controls.Add(this.gridlinevisiblecheckBox);
            this.Controls.Add(this.alarmcolorbtn);
            this.Controls.Add(this.alarmcolorlabel);
            this.Controls.Add(this.chancolorbtn);
            this.Controls.Add(this.chancolorlabel);
            this.Controls.Add(this.linethicknessnumericUpDown);
            this.Controls.Add(this.linethicknesslabel);
            this.Controls.Add(this.linetypecomboBox);
            this.Controls.Add(this.linetypelabel);
            this.Controls.Add(this.markersizenumericUpDown);
            this.Controls.Add(this.markersizelabel);
            this.Controls.Add(this.markertypecomboBox);
            this.Controls.Add(this.markertypelabel);
            this.Controls.Add(this.visiblecheckBox);
            this.Controls.Add(this.channelComboBox);
            this.Controls.Add(this.channellabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChannelDialogBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Graph Setup";
            this.Load += new System.EventHandler(this.ChannelDialogBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.markersizenumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linethicknessnumericUpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label channellabel;
        public System.Windows.Forms.ComboBox channelComboBox;
        private System.Windows.Forms.CheckBox visiblecheckBox;
        private System.Windows.Forms.Label markertypelabel;
        private System.Windows.Forms.ComboBox markertypecomboBox;
        private System.Windows.Forms.Label markersizelabel;
        private System.Windows.Forms.NumericUpDown markersizenumericUpDown;
        private System.Windows.Forms.Label linetypelabel;
        private System.Windows.Forms.ComboBox linetypecomboBox;
        private System.Windows.Forms.Label linethicknesslabel;
        private System.Windows.Forms.NumericUpDown linethicknessnumericUpDown;
        private System.Windows.Forms.Label chancolorlabel;
        private System.Windows.Forms.Button chancolorbtn;
        private System.Windows.Forms.Label alarmcolorlabel;
        private System.Windows.Forms.Button alarmcolorbtn;
        private System.Windows.Forms.CheckBox gridlinevisiblecheckBox;
        private System.Windows.Forms.Label gridlinecolorlabel;
        private System.Windows.Forms.Button gridlinecolorbtn;
        private System.Windows.Forms.Button okbtn;
        private System.Windows.Forms.Button cancelbtn;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
