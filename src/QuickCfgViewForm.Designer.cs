namespace RFIDApp
{
    partial class QuickCfgViewForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickCfgViewForm));
            this.loggerTypeLabel = new System.Windows.Forms.Label();
            this.unitTaglabel = new System.Windows.Forms.Label();
            this.unitTagValuelabel = new System.Windows.Forms.Label();
            this.serNumlabel = new System.Windows.Forms.Label();
            this.serValValuelabel = new System.Windows.Forms.Label();
            this.recordStartlabel = new System.Windows.Forms.Label();
            this.recordStartVallabel = new System.Windows.Forms.Label();
            this.recordEndlabel = new System.Windows.Forms.Label();
            this.recordEndVallabel = new System.Windows.Forms.Label();
            this.sampleslabel = new System.Windows.Forms.Label();
            this.samplesVallabel = new System.Windows.Forms.Label();
            this.batterylabel = new System.Windows.Forms.Label();
            this.batteryVallabel = new System.Windows.Forms.Label();
            this.recordStatuslabel = new System.Windows.Forms.Label();
            this.recordStatusVallabel = new System.Windows.Forms.Label();
            this.alarmpicpanel = new System.Windows.Forms.Panel();
            this.alarmpictureBox = new System.Windows.Forms.PictureBox();
            this.alm1panel = new System.Windows.Forms.Panel();
            this.alm1Valuelabel = new System.Windows.Forms.Label();
            this.alm1HiLopanel = new System.Windows.Forms.Panel();
            this.alm1LoBtn = new System.Windows.Forms.RadioButton();
            this.alm1HiBtn = new System.Windows.Forms.RadioButton();
            this.alm1OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm1label = new System.Windows.Forms.Label();
            this.alm1OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm2panel = new System.Windows.Forms.Panel();
            this.alm2Valuelabel = new System.Windows.Forms.Label();
            this.alm2HiLopanel = new System.Windows.Forms.Panel();
            this.alm2LoBtn = new System.Windows.Forms.RadioButton();
            this.alm2HiBtn = new System.Windows.Forms.RadioButton();
            this.alm2label = new System.Windows.Forms.Label();
            this.alm2OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm2OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm3panel = new System.Windows.Forms.Panel();
            this.alm3Valuelabel = new System.Windows.Forms.Label();
            this.alm3HiLopanel = new System.Windows.Forms.Panel();
            this.alm3LoBtn = new System.Windows.Forms.RadioButton();
            this.alm3HiBtn = new System.Windows.Forms.RadioButton();
            this.alm3OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm3label = new System.Windows.Forms.Label();
            this.alm3OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm4panel = new System.Windows.Forms.Panel();
            this.alm4valuelabel = new System.Windows.Forms.Label();
            this.alm4HiLopanel = new System.Windows.Forms.Panel();
            this.alm4LoBtn = new System.Windows.Forms.RadioButton();
            this.alm4HiBtn = new System.Windows.Forms.RadioButton();
            this.alm4OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm4label = new System.Windows.Forms.Label();
            this.alm4OffpictureBox = new System.Windows.Forms.PictureBox();
            this.closebtn = new System.Windows.Forms.Button();
            this.closetimer = new System.Windows.Forms.Timer(this.components);
            this.printbtn = new System.Windows.Forms.Button();
            this.dialogprintDocument = new System.Drawing.Printing.PrintDocument();
            this.tempHumloggerpanel = new System.Windows.Forms.Panel();
            this.bumppanel = new System.Windows.Forms.Panel();
            this.bumpeventpanel = new System.Windows.Forms.Panel();
            this.bumpimpactpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpeventpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpeventsvallabel = new System.Windows.Forms.Label();
            this.bumprecordEndVallabel = new System.Windows.Forms.Label();
            this.bumprecordStartVallabel = new System.Windows.Forms.Label();
            this.bumprecordEndlabel = new System.Windows.Forms.Label();
            this.bumpalarmpicpanel = new System.Windows.Forms.Panel();
            this.bumpalarmpictureBox = new System.Windows.Forms.PictureBox();
            this.bumprecordStartlabel = new System.Windows.Forms.Label();
            this.bumptemperaturepanel = new System.Windows.Forms.Panel();
            this.bumptemperaturebar1panel = new System.Windows.Forms.Panel();
            this.bumptemperaturelabel = new System.Windows.Forms.Label();
            this.bumptemperaturebar2panel = new System.Windows.Forms.Panel();
            this.bumpalm1panel = new System.Windows.Forms.Panel();
            this.bumpalm1Valuelabel = new System.Windows.Forms.Label();
            this.bumpalm1HiLopanel = new System.Windows.Forms.Panel();
            this.bumpalm1LoBtn = new System.Windows.Forms.RadioButton();
            this.bumpalm1HiBtn = new System.Windows.Forms.RadioButton();
            this.bumpalm1label = new System.Windows.Forms.Label();
            this.bumpalm1OffpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm1OnpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm2panel = new System.Windows.Forms.Panel();
            this.bumpalm2Valuelabel = new System.Windows.Forms.Label();
            this.bumpalm2HiLopanel = new System.Windows.Forms.Panel();
            this.bumpalm2LoBtn = new System.Windows.Forms.RadioButton();
            this.bumpalm2HiBtn = new System.Windows.Forms.RadioButton();
            this.bumpalm2label = new System.Windows.Forms.Label();
            this.bumpalm2OnpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm2OffpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpsampleslabel = new System.Windows.Forms.Label();
            this.bumpsamplesVallabel = new System.Windows.Forms.Label();
            this.bumploggerTypeLabel = new System.Windows.Forms.Label();
            this.bumpunitTaglabel = new System.Windows.Forms.Label();
            this.bumpunitTagValuelabel = new System.Windows.Forms.Label();
            this.bumpserNumlabel = new System.Windows.Forms.Label();
            this.bumpserValValuelabel = new System.Windows.Forms.Label();
            this.bumprecordStatusVallabel = new System.Windows.Forms.Label();
            this.bumprecordStatuslabel = new System.Windows.Forms.Label();
            this.bumpbatteryVallabel = new System.Windows.Forms.Label();
            this.bumpbatterylabel = new System.Windows.Forms.Label();
            this.alarmpicpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmpictureBox)).BeginInit();
            this.alm1panel.SuspendLayout();
            this.alm1HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OffpictureBox)).BeginInit();
            this.alm2panel.SuspendLayout();
            this.alm2HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OffpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OnpictureBox)).BeginInit();
            this.alm3panel.SuspendLayout();
            this.alm3HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OffpictureBox)).BeginInit();
            this.alm4panel.SuspendLayout();
            this.alm4HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OffpictureBox)).BeginInit();
            this.tempHumloggerpanel.SuspendLayout();
            this.bumppanel.SuspendLayout();
            this.bumpeventpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpimpactpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpeventpictureBox)).BeginInit();
            this.bumpalarmpicpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalarmpictureBox)).BeginInit();
            this.bumptemperaturepanel.SuspendLayout();
            this.bumpalm1panel.SuspendLayout();
            this.bumpalm1HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1OffpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1OnpictureBox)).BeginInit();
            this.bumpalm2panel.SuspendLayout();
            this.bumpalm2HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2OnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2OffpictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // loggerTypeLabel
            // 
            this.loggerTypeLabel.AutoSize = true;
            this.loggerTypeLabel.Location = new System.Drawing.Point(11, 8);
            this.loggerTypeLabel.Name = "loggerTypeLabel";
            this.loggerTypeLabel.Size = new System.Drawing.Size(72, 13);
            this.loggerTypeLabel.TabIndex = 0;
            this.loggerTypeLabel.Text = "Loggery Type";
            // 
            // unitTaglabel
            // 
            this.unitTaglabel.AutoSize = true;
            this.unitTaglabel.Location = new System.Drawing.Point(11, 33);
            this.unitTaglabel.Name = "unitTaglabel";
            this.unitTaglabel.Size = new System.Drawing.Size(51, 13);
            this.unitTaglabel.TabIndex = 1;
            this.unitTaglabel.Text = "Unit Tag:";
            // 
            // unitTagValuelabel
            // 
            this.unitTagValuelabel.AutoSize = true;
            this.unitTagValuelabel.Location = new System.Drawing.Point(93, 33);
            this.unitTagValuelabel.Name = "unitTagValuelabel";
            this.unitTagValuelabel.Size = new System.Drawing.Size(48, 13);
            this.unitTagValuelabel.TabIndex = 2;
            this.unitTagValuelabel.Text = "Unit Tag";
            // 
            // serNumlabel
            // 
            this.serNumlabel.AutoSize = true;
            this.serNumlabel.Location = new System.Drawing.Point(11, 51);
            this.serNumlabel.Name = "serNumlabel";
            this.serNumlabel.Size = new System.Drawing.Size(76, 13);
            this.serNumlabel.TabIndex = 3;
            this.serNumlabel.Text = "Serial Number:";
            // 
            // serValValuelabel
            // 
            this.serValValuelabel.AutoSize = true;
            this.serValValuelabel.Location = new System.Drawing.Point(93, 51);
            this.serValValuelabel.Name = "serValValuelabel";
            this.serValValuelabel.Size = new System.Drawing.Size(46, 13);
            this.serValValuelabel.TabIndex = 4;
            this.serValValuelabel.Text = "Ser num";
            // 
            // recordStartlabel
            // 
            this.recordStartlabel.AutoSize = true;
            this.recordStartlabel.Location = new System.Drawing.Point(11, 69);
            this.recordStartlabel.Name = "recordStartlabel";
            this.recordStartlabel.Size = new System.Drawing.Size(70, 13);
            this.recordStartlabel.TabIndex = 5;
            this.recordStartlabel.Text = "Record Start:";
            // 
            // recordStartVallabel
            // 
            this.recordStartVallabel.AutoSize = true;
            this.recordStartVallabel.Location = new System.Drawing.Point(93, 69);
            this.recordStartVallabel.Name = "recordStartVallabel";
            this.recordStartVallabel.Size = new System.Drawing.Size(67, 13);
            this.recordStartVallabel.TabIndex = 6;
            this.recordStartVallabel.Text = "Record Start";
            // 
            // recordEndlabel
            // 
            this.recordEndlabel.AutoSize = true;
            this.recordEndlabel.Location = new System.Drawing.Point(11, 87);
            this.recordEndlabel.Name = "recordEndlabel";
            this.recordEndlabel.Size = new System.Drawing.Size(68, 13);
            this.recordEndlabel.TabIndex = 7;
            this.recordEndlabel.Text = "Last Sample:";
            // 
            // recordEndVallabel
            // 
            this.recordEndVallabel.AutoSize = true;
            this.recordEndVallabel.Location = new System.Drawing.Point(93, 87);
            this.recordEndVallabel.Name = "recordEndVallabel";
            this.recordEndVallabel.Size = new System.Drawing.Size(65, 13);
            this.recordEndVallabel.TabIndex = 8;
            this.recordEndVallabel.Text = "Last Sample";
            // 
            // sampleslabel
            // 
            this.sampleslabel.AutoSize = true;
            this.sampleslabel.Location = new System.Drawing.Point(11, 123);
            this.sampleslabel.Name = "sampleslabel";
            this.sampleslabel.Size = new System.Drawing.Size(50, 13);
            this.sampleslabel.TabIndex = 9;
            this.sampleslabel.Text = "Samples:";
            // 
            // samplesVallabel
            // 
            this.samplesVallabel.AutoSize = true;
            this.samplesVallabel.Location = new System.Drawing.Point(93, 123);
            this.samplesVallabel.Name = "samplesVallabel";
            this.samplesVallabel.Size = new System.Drawing.Size(47, 13);
            this.samplesVallabel.TabIndex = 10;
            this.samplesVallabel.Text = "Samples";
            // 
            // batterylabel
            // 
            this.batterylabel.AutoSize = true;
            this.batterylabel.Location = new System.Drawing.Point(11, 141);
            this.batterylabel.Name = "batterylabel";
            this.batterylabel.Size = new System.Drawing.Size(43, 13);
            this.batterylabel.TabIndex = 11;
            this.batterylabel.Text = "Battery:";
            // 
            // batteryVallabel
            // 
            this.batteryVallabel.AutoSize = true;
            this.batteryVallabel.Location = new System.Drawing.Point(93, 141);
            this.batteryVallabel.Name = "batteryVallabel";
            this.batteryVallabel.Size = new System.Drawing.Size(40, 13);
            this.batteryVallabel.TabIndex = 12;
            this.batteryVallabel.Text = "Battery";
            // 
            // recordStatuslabel
            // 
            this.recordStatuslabel.AutoSize = true;
            this.recordStatuslabel.Location = new System.Drawing.Point(11, 105);
            this.recordStatuslabel.Name = "recordStatuslabel";
            this.recordStatuslabel.Size = new System.Drawing.Size(78, 13);
            this.recordStatuslabel.TabIndex = 13;
            this.recordStatuslabel.Text = "Record Status:";
            // 
            // recordStatusVallabel
            // 
            this.recordStatusVallabel.AutoSize = true;
            this.recordStatusVallabel.Location = new System.Drawing.Point(93, 105);
            this.recordStatusVallabel.Name = "recordStatusVallabel";
            this.recordStatusVallabel.Size = new System.Drawing.Size(75, 13);
            this.recordStatusVallabel.TabIndex = 14;
            this.recordStatusVallabel.Text = "Record Status";
            // 
            // alarmpicpanel
            // 
            this.alarmpicpanel.BackColor = System.Drawing.Color.Bisque;
            this.alarmpicpanel.Controls.Add(this.alarmpictureBox);
            this.alarmpicpanel.Location = new System.Drawing.Point(3, 157);
            this.alarmpicpanel.Name = "alarmpicpanel";
            this.alarmpicpanel.Size = new System.Drawing.Size(353, 65);
            this.alarmpicpanel.TabIndex = 15;
            // 
            // alarmpictureBox
            // 
            this.alarmpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alarmpictureBox.Image")));
            this.alarmpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alarmpictureBox.Name = "alarmpictureBox";
            this.alarmpictureBox.Size = new System.Drawing.Size(53, 53);
            this.alarmpictureBox.TabIndex = 0;
            this.alarmpictureBox.TabStop = false;
            // 
            // alm1panel
            // 
            this.alm1panel.BackColor = System.Drawing.Color.Bisque;
            this.alm1panel.Controls.Add(this.alm1Valuelabel);
            this.alm1panel.Controls.Add(this.alm1HiLopanel);
            this.alm1panel.Controls.Add(this.alm1OnpictureBox);
            this.alm1panel.Controls.Add(this.alm1label);
            this.alm1panel.Controls.Add(this.alm1OffpictureBox);
            this.alm1panel.Location = new System.Drawing.Point(3, 225);
            this.alm1panel.Name = "alm1panel";
            this.alm1panel.Size = new System.Drawing.Size(353, 45);
            this.alm1panel.TabIndex = 16;
            // 
            // alm1Valuelabel
            // 
            this.alm1Valuelabel.AutoSize = true;
            this.alm1Valuelabel.Location = new System.Drawing.Point(270, 16);
            this.alm1Valuelabel.Name = "alm1Valuelabel";
            this.alm1Valuelabel.Size = new System.Drawing.Size(29, 13);
            this.alm1Valuelabel.TabIndex = 4;
            this.alm1Valuelabel.Text = "alm1";
            // 
            // alm1HiLopanel
            // 
            this.alm1HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm1HiLopanel.Controls.Add(this.alm1LoBtn);
            this.alm1HiLopanel.Controls.Add(this.alm1HiBtn);
            this.alm1HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.alm1HiLopanel.Name = "alm1HiLopanel";
            this.alm1HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.alm1HiLopanel.TabIndex = 3;
            // 
            // alm1LoBtn
            // 
            this.alm1LoBtn.AutoSize = true;
            this.alm1LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm1LoBtn.Image")));
            this.alm1LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm1LoBtn.Location = new System.Drawing.Point(70, 3);
            this.alm1LoBtn.Name = "alm1LoBtn";
            this.alm1LoBtn.Size = new System.Drawing.Size(46, 32);
            this.alm1LoBtn.TabIndex = 5;
            this.alm1LoBtn.TabStop = true;
            this.alm1LoBtn.UseVisualStyleBackColor = true;
            // 
            // alm1HiBtn
            // 
            this.alm1HiBtn.AutoSize = true;
            this.alm1HiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm1HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm1HiBtn.Image")));
            this.alm1HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.alm1HiBtn.Location = new System.Drawing.Point(3, 3);
            this.alm1HiBtn.Name = "alm1HiBtn";
            this.alm1HiBtn.Size = new System.Drawing.Size(46, 32);
            this.alm1HiBtn.TabIndex = 4;
            this.alm1HiBtn.TabStop = true;
            this.alm1HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm1OnpictureBox
            // 
            this.alm1OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm1OnpictureBox.Name = "alm1OnpictureBox";
            this.alm1OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm1OnpictureBox.TabIndex = 1;
            this.alm1OnpictureBox.TabStop = false;
            this.alm1OnpictureBox.Visible = false;
            // 
            // alm1label
            // 
            this.alm1label.AutoSize = true;
            this.alm1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm1label.ForeColor = System.Drawing.Color.Red;
            this.alm1label.Location = new System.Drawing.Point(12, 8);
            this.alm1label.Name = "alm1label";
            this.alm1label.Size = new System.Drawing.Size(21, 24);
            this.alm1label.TabIndex = 0;
            this.alm1label.Text = "1";
            // 
            // alm1OffpictureBox
            // 
            this.alm1OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm1OffpictureBox.Image")));
            this.alm1OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm1OffpictureBox.Name = "alm1OffpictureBox";
            this.alm1OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm1OffpictureBox.TabIndex = 2;
            this.alm1OffpictureBox.TabStop = false;
            this.alm1OffpictureBox.Visible = false;
            // 
            // alm2panel
            // 
            this.alm2panel.BackColor = System.Drawing.Color.Bisque;
            this.alm2panel.Controls.Add(this.alm2Valuelabel);
            this.alm2panel.Controls.Add(this.alm2HiLopanel);
            this.alm2panel.Controls.Add(this.alm2label);
            this.alm2panel.Controls.Add(this.alm2OffpictureBox);
            this.alm2panel.Controls.Add(this.alm2OnpictureBox);
            this.alm2panel.Location = new System.Drawing.Point(3, 272);
            this.alm2panel.Name = "alm2panel";
            this.alm2panel.Size = new System.Drawing.Size(353, 45);
            this.alm2panel.TabIndex = 17;
            // 
            // alm2Valuelabel
            // 
            this.alm2Valuelabel.AutoSize = true;
            this.alm2Valuelabel.Location = new System.Drawing.Point(270, 16);
            this.alm2Valuelabel.Name = "alm2Valuelabel";
            this.alm2Valuelabel.Size = new System.Drawing.Size(29, 13);
            this.alm2Valuelabel.TabIndex = 4;
            this.alm2Valuelabel.Text = "alm2";
            // 
            // alm2HiLopanel
            // 
            this.alm2HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm2HiLopanel.Controls.Add(this.alm2LoBtn);
            this.alm2HiLopanel.Controls.Add(this.alm2HiBtn);
            this.alm2HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.alm2HiLopanel.Name = "alm2HiLopanel";
            this.alm2HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.alm2HiLopanel.TabIndex = 3;
            // 
            // alm2LoBtn
            // 
            this.alm2LoBtn.AutoSize = true;
            this.alm2LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm2LoBtn.Image")));
            this.alm2LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm2LoBtn.Location = new System.Drawing.Point(70, 3);
            this.alm2LoBtn.Name = "alm2LoBtn";
            this.alm2LoBtn.Size = new System.Drawing.Size(46, 32);
            this.alm2LoBtn.TabIndex = 5;
            this.alm2LoBtn.TabStop = true;
            this.alm2LoBtn.UseVisualStyleBackColor = true;
            // 
            // alm2HiBtn
            // 
            this.alm2HiBtn.AutoSize = true;
            this.alm2HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm2HiBtn.Image")));
            this.alm2HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.alm2HiBtn.Location = new System.Drawing.Point(1, 1);
            this.alm2HiBtn.Name = "alm2HiBtn";
            this.alm2HiBtn.Size = new System.Drawing.Size(46, 32);
            this.alm2HiBtn.TabIndex = 4;
            this.alm2HiBtn.TabStop = true;
            this.alm2HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm2label
            // 
            this.alm2label.AutoSize = true;
            this.alm2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm2label.ForeColor = System.Drawing.Color.Red;
            this.alm2label.Location = new System.Drawing.Point(12, 8);
            this.alm2label.Name = "alm2label";
            this.alm2label.Size = new System.Drawing.Size(21, 24);
            this.alm2label.TabIndex = 0;
            this.alm2label.Text = "2";
            // 
            // alm2OffpictureBox
            // 
            this.alm2OffpictureBox.ErrorImage = null;
            this.alm2OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm2OffpictureBox.Image")));
            this.alm2OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm2OffpictureBox.Name = "alm2OffpictureBox";
            this.alm2OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm2OffpictureBox.TabIndex = 2;
            this.alm2OffpictureBox.TabStop = false;
            this.alm2OffpictureBox.Visible = false;
            // 
            // alm2OnpictureBox
            // 
            this.alm2OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm2OnpictureBox.Name = "alm2OnpictureBox";
            this.alm2OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm2OnpictureBox.TabIndex = 1;
            this.alm2OnpictureBox.TabStop = false;
            this.alm2OnpictureBox.Visible = false;
            // 
            // alm3panel
            // 
            this.alm3panel.BackColor = System.Drawing.Color.Bisque;
            this.alm3panel.Controls.Add(this.alm3Valuelabel);
            this.alm3panel.Controls.Add(this.alm3HiLopanel);
            this.alm3panel.Controls.Add(this.alm3OnpictureBox);
            this.alm3panel.Controls.Add(this.alm3label);
            this.alm3panel.Controls.Add(this.alm3OffpictureBox);
            this.alm3panel.Location = new System.Drawing.Point(3, 319);
            this.alm3panel.Name = "alm3panel";
            this.alm3panel.Size = new System.Drawing.Size(353, 45);
            this.alm3panel.TabIndex = 18;
            // 
            // alm3Valuelabel
            // 
            this.alm3Valuelabel.AutoSize = true;
            this.alm3Valuelabel.Location = new System.Drawing.Point(270, 16);
            this.alm3Valuelabel.Name = "alm3Valuelabel";
            this.alm3Valuelabel.Size = new System.Drawing.Size(29, 13);
            this.alm3Valuelabel.TabIndex = 4;
            this.alm3Valuelabel.Text = "alm3";
            // 
            // alm3HiLopanel
            // 
            this.alm3HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm3HiLopanel.Controls.Add(this.alm3LoBtn);
            this.alm3HiLopanel.Controls.Add(this.alm3HiBtn);
            this.alm3HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.alm3HiLopanel.Name = "alm3HiLopanel";
            this.alm3HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.alm3HiLopanel.TabIndex = 3;
            // 
            // alm3LoBtn
            // 
            this.alm3LoBtn.AutoSize = true;
            this.alm3LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm3LoBtn.Image")));
            this.alm3LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm3LoBtn.Location = new System.Drawing.Point(70, 3);
            this.alm3LoBtn.Name = "alm3LoBtn";
            this.alm3LoBtn.Size = new System.Drawing.Size(46, 32);
            this.alm3LoBtn.TabIndex = 5;
            this.alm3LoBtn.TabStop = true;
            this.alm3LoBtn.UseVisualStyleBackColor = true;
            // 
            // alm3HiBtn
            // 
            this.alm3HiBtn.AutoSize = true;
            this.alm3HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm3HiBtn.Image")));
            this.alm3HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.alm3HiBtn.Location = new System.Drawing.Point(1, 1);
            this.alm3HiBtn.Name = "alm3HiBtn";
            this.alm3HiBtn.Size = new System.Drawing.Size(46, 32);
            this.alm3HiBtn.TabIndex = 4;
            this.alm3HiBtn.TabStop = true;
            this.alm3HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm3OnpictureBox
            // 
            this.alm3OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm3OnpictureBox.Name = "alm3OnpictureBox";
            this.alm3OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm3OnpictureBox.TabIndex = 1;
            this.alm3OnpictureBox.TabStop = false;
            this.alm3OnpictureBox.Visible = false;
            // 
            // alm3label
            // 
            this.alm3label.AutoSize = true;
            this.alm3label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm3label.ForeColor = System.Drawing.Color.Red;
            this.alm3label.Location = new System.Drawing.Point(12, 8);
            this.alm3label.Name = "alm3label";
            this.alm3label.Size = new System.Drawing.Size(21, 24);
            this.alm3label.TabIndex = 0;
            this.alm3label.Text = "3";
            // 
            // alm3OffpictureBox
            // 
            this.alm3OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm3OffpictureBox.Image")));
            this.alm3OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm3OffpictureBox.Name = "alm3OffpictureBox";
            this.alm3OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm3OffpictureBox.TabIndex = 2;
            this.alm3OffpictureBox.TabStop = false;
            this.alm3OffpictureBox.Visible = false;
            // 
            // alm4panel
            // 
            this.alm4panel.BackColor = System.Drawing.Color.Bisque;
            this.alm4panel.Controls.Add(this.alm4valuelabel);
            this.alm4panel.Controls.Add(this.alm4HiLopanel);
            this.alm4panel.Controls.Add(this.alm4OnpictureBox);
            this.alm4panel.Controls.Add(this.alm4label);
            this.alm4panel.Controls.Add(this.alm4OffpictureBox);
            this.alm4panel.Location = new System.Drawing.Point(3, 366);
            this.alm4panel.Name = "alm4panel";
            this.alm4panel.Size = new System.Drawing.Size(353, 44);
            this.alm4panel.TabIndex = 19;
            // 
            // alm4valuelabel
            // 
            this.alm4valuelabel.AutoSize = true;
            this.alm4valuelabel.Location = new System.Drawing.Point(270, 16);
            this.alm4valuelabel.Name = "alm4valuelabel";
            this.alm4valuelabel.Size = new System.Drawing.Size(29, 13);
            this.alm4valuelabel.TabIndex = 4;
            this.alm4valuelabel.Text = "alm4";
            // 
            // alm4HiLopanel
            // 
            this.alm4HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm4HiLopanel.Controls.Add(this.alm4LoBtn);
            this.alm4HiLopanel.Controls.Add(this.alm4HiBtn);
            this.alm4HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.alm4HiLopanel.Name = "alm4HiLopanel";
            this.alm4HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.alm4HiLopanel.TabIndex = 3;
            // 
            // alm4LoBtn
            // 
            this.alm4LoBtn.AutoSize = true;
            this.alm4LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm4LoBtn.Image")));
            this.alm4LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm4LoBtn.Location = new System.Drawing.Point(70, 3);
            this.alm4LoBtn.Name = "alm4LoBtn";
            this.alm4LoBtn.Size = new System.Drawing.Size(46, 32);
            this.alm4LoBtn.TabIndex = 5;
            this.alm4LoBtn.TabStop = true;
            this.alm4LoBtn.UseVisualStyleBackColor = true;
            // 
            // alm4HiBtn
            // 
            this.alm4HiBtn.AutoSize = true;
            this.alm4HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm4HiBtn.Image")));
            this.alm4HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.alm4HiBtn.Location = new System.Drawing.Point(1, 1);
            this.alm4HiBtn.Name = "alm4HiBtn";
            this.alm4HiBtn.Size = new System.Drawing.Size(46, 32);
            this.alm4HiBtn.TabIndex = 4;
            this.alm4HiBtn.TabStop = true;
            this.alm4HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm4OnpictureBox
            // 
            this.alm4OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm4OnpictureBox.Name = "alm4OnpictureBox";
            this.alm4OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm4OnpictureBox.TabIndex = 1;
            this.alm4OnpictureBox.TabStop = false;
            this.alm4OnpictureBox.Visible = false;
            // 
            // alm4label
            // 
            this.alm4label.AutoSize = true;
            this.alm4label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm4label.ForeColor = System.Drawing.Color.Red;
            this.alm4label.Location = new System.Drawing.Point(12, 8);
            this.alm4label.Name = "alm4label";
            this.alm4label.Size = new System.Drawing.Size(21, 24);
            this.alm4label.TabIndex = 0;
            this.alm4label.Text = "4";
            // 
            // alm4OffpictureBox
            // 
            this.alm4OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm4OffpictureBox.Image")));
            this.alm4OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.alm4OffpictureBox.Name = "alm4OffpictureBox";
            this.alm4OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.alm4OffpictureBox.TabIndex = 2;
            this.alm4OffpictureBox.TabStop = false;
            this.alm4OffpictureBox.Visible = false;
            // 
            // closebtn
            // 
            this.closebtn.Location = new System.Drawing.Point(65, 417);
            this.closebtn.Name = "closebtn";
            this.closebtn.Size = new System.Drawing.Size(75, 23);
            this.closebtn.TabIndex = 20;
            this.closebtn.Text = "Close";
            this.closebtn.UseVisualStyleBackColor = true;
            this.closebtn.Click += new System.EventHandler(this.closebtn_Click);
            // 
            // closetimer
            // 
            this.closetimer.Interval = 300000;
            this.closetimer.Tick += new System.EventHandler(this.closetimer_Tick);
            // 
            // printbtn
            // 
            this.printbtn.Location = new System.Drawing.Point(211, 417);
            this.printbtn.Name = "printbtn";
            this.printbtn.Size = new System.Drawing.Size(75, 23);
            this.printbtn.TabIndex = 21;
            this.printbtn.Text = "Print";
            this.printbtn.UseVisualStyleBackColor = true;
            this.printbtn.Click += new System.EventHandler(this.printbtn_Click);
            // 
            // dialogprintDocument
            // 
            this.dialogprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.dialogprintDocument_PrintPage);
            // 
            // tempHumloggerpanel
            // 
            this.tempHumloggerpanel.Controls.Add(this.recordEndlabel);
            this.tempHumloggerpanel.Controls.Add(this.loggerTypeLabel);
            this.tempHumloggerpanel.Controls.Add(this.unitTaglabel);
            this.tempHumloggerpanel.Controls.Add(this.alm4panel);
            this.tempHumloggerpanel.Controls.Add(this.unitTagValuelabel);
            this.tempHumloggerpanel.Controls.Add(this.alm3panel);
            this.tempHumloggerpanel.Controls.Add(this.serNumlabel);
            this.tempHumloggerpanel.Controls.Add(this.alm2panel);
            this.tempHumloggerpanel.Controls.Add(this.serValValuelabel);
            this.tempHumloggerpanel.Controls.Add(this.alm1panel);
            this.tempHumloggerpanel.Controls.Add(this.recordStartlabel);
            this.tempHumloggerpanel.Controls.Add(this.alarmpicpanel);
            this.tempHumloggerpanel.Controls.Add(this.recordStartVallabel);
            this.tempHumloggerpanel.Controls.Add(this.recordStatusVallabel);
            this.tempHumloggerpanel.Controls.Add(this.recordEndVallabel);
            this.tempHumloggerpanel.Controls.Add(this.recordStatuslabel);
            this.tempHumloggerpanel.Controls.Add(this.sampleslabel);
            this.tempHumloggerpanel.Controls.Add(this.batteryVallabel);
            this.tempHumloggerpanel.Controls.Add(this.samplesVallabel);
            this.tempHumloggerpanel.Controls.Add(this.batterylabel);
            this.tempHumloggerpanel.Location = new System.Drawing.Point(1, 1);
            this.tempHumloggerpanel.Name = "tempHumloggerpanel";
            this.tempHumloggerpanel.Size = new System.Drawing.Size(359, 414);
            this.tempHumloggerpanel.TabIndex = 22;
            // 
            // bumppanel
            // 
            this.bumppanel.Controls.Add(this.bumpeventpanel);
            this.bumppanel.Controls.Add(this.bumprecordEndVallabel);
            this.bumppanel.Controls.Add(this.bumprecordStartVallabel);
            this.bumppanel.Controls.Add(this.bumprecordEndlabel);
            this.bumppanel.Controls.Add(this.bumpalarmpicpanel);
            this.bumppanel.Controls.Add(this.bumprecordStartlabel);
            this.bumppanel.Controls.Add(this.bumptemperaturepanel);
            this.bumppanel.Controls.Add(this.bumploggerTypeLabel);
            this.bumppanel.Controls.Add(this.bumpunitTaglabel);
            this.bumppanel.Controls.Add(this.bumpunitTagValuelabel);
            this.bumppanel.Controls.Add(this.bumpserNumlabel);
            this.bumppanel.Controls.Add(this.bumpserValValuelabel);
            this.bumppanel.Controls.Add(this.bumprecordStatusVallabel);
            this.bumppanel.Controls.Add(this.bumprecordStatuslabel);
            this.bumppanel.Controls.Add(this.bumpbatteryVallabel);
            this.bumppanel.Controls.Add(this.bumpbatterylabel);
            this.bumppanel.Location = new System.Drawing.Point(1, 1);
            this.bumppanel.Name = "bumppanel";
            this.bumppanel.Size = new System.Drawing.Size(359, 414);
            this.bumppanel.TabIndex = 23;
            // 
            // bumpeventpanel
            // 
            this.bumpeventpanel.BackColor = System.Drawing.Color.Bisque;
            this.bumpeventpanel.Controls.Add(this.bumpimpactpictureBox);
            this.bumpeventpanel.Controls.Add(this.bumpeventpictureBox);
            this.bumpeventpanel.Controls.Add(this.bumpeventsvallabel);
            this.bumpeventpanel.Location = new System.Drawing.Point(7, 212);
            this.bumpeventpanel.Name = "bumpeventpanel";
            this.bumpeventpanel.Size = new System.Drawing.Size(350, 65);
            this.bumpeventpanel.TabIndex = 30;
            // 
            // bumpimpactpictureBox
            // 
            this.bumpimpactpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpimpactpictureBox.Image")));
            this.bumpimpactpictureBox.Location = new System.Drawing.Point(143, 13);
            this.bumpimpactpictureBox.Name = "bumpimpactpictureBox";
            this.bumpimpactpictureBox.Size = new System.Drawing.Size(103, 43);
            this.bumpimpactpictureBox.TabIndex = 31;
            this.bumpimpactpictureBox.TabStop = false;
            // 
            // bumpeventpictureBox
            // 
            this.bumpeventpictureBox.Location = new System.Drawing.Point(45, 13);
            this.bumpeventpictureBox.Name = "bumpeventpictureBox";
            this.bumpeventpictureBox.Size = new System.Drawing.Size(43, 43);
            this.bumpeventpictureBox.TabIndex = 30;
            this.bumpeventpictureBox.TabStop = false;
            // 
            // bumpeventsvallabel
            // 
            this.bumpeventsvallabel.AutoSize = true;
            this.bumpeventsvallabel.Location = new System.Drawing.Point(297, 29);
            this.bumpeventsvallabel.Name = "bumpeventsvallabel";
            this.bumpeventsvallabel.Size = new System.Drawing.Size(35, 13);
            this.bumpeventsvallabel.TabIndex = 29;
            this.bumpeventsvallabel.Text = "Event";
            // 
            // bumprecordEndVallabel
            // 
            this.bumprecordEndVallabel.AutoSize = true;
            this.bumprecordEndVallabel.Location = new System.Drawing.Point(93, 87);
            this.bumprecordEndVallabel.Name = "bumprecordEndVallabel";
            this.bumprecordEndVallabel.Size = new System.Drawing.Size(65, 13);
            this.bumprecordEndVallabel.TabIndex = 8;
            this.bumprecordEndVallabel.Text = "Last Sample";
            // 
            // bumprecordStartVallabel
            // 
            this.bumprecordStartVallabel.AutoSize = true;
            this.bumprecordStartVallabel.Location = new System.Drawing.Point(93, 69);
            this.bumprecordStartVallabel.Name = "bumprecordStartVallabel";
            this.bumprecordStartVallabel.Size = new System.Drawing.Size(67, 13);
            this.bumprecordStartVallabel.TabIndex = 6;
            this.bumprecordStartVallabel.Text = "Record Start";
            // 
            // bumprecordEndlabel
            // 
            this.bumprecordEndlabel.AutoSize = true;
            this.bumprecordEndlabel.Location = new System.Drawing.Point(11, 87);
            this.bumprecordEndlabel.Name = "bumprecordEndlabel";
            this.bumprecordEndlabel.Size = new System.Drawing.Size(68, 13);
            this.bumprecordEndlabel.TabIndex = 7;
            this.bumprecordEndlabel.Text = "Last Sample:";
            // 
            // bumpalarmpicpanel
            // 
            this.bumpalarmpicpanel.BackColor = System.Drawing.Color.Bisque;
            this.bumpalarmpicpanel.Controls.Add(this.bumpalarmpictureBox);
            this.bumpalarmpicpanel.Location = new System.Drawing.Point(7, 141);
            this.bumpalarmpicpanel.Name = "bumpalarmpicpanel";
            this.bumpalarmpicpanel.Size = new System.Drawing.Size(349, 65);
            this.bumpalarmpicpanel.TabIndex = 15;
            // 
            // bumpalarmpictureBox
            // 
            this.bumpalarmpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalarmpictureBox.Image")));
            this.bumpalarmpictureBox.Location = new System.Drawing.Point(7, 6);
            this.bumpalarmpictureBox.Name = "bumpalarmpictureBox";
            this.bumpalarmpictureBox.Size = new System.Drawing.Size(53, 53);
            this.bumpalarmpictureBox.TabIndex = 0;
            this.bumpalarmpictureBox.TabStop = false;
            // 
            // bumprecordStartlabel
            // 
            this.bumprecordStartlabel.AutoSize = true;
            this.bumprecordStartlabel.Location = new System.Drawing.Point(11, 69);
            this.bumprecordStartlabel.Name = "bumprecordStartlabel";
            this.bumprecordStartlabel.Size = new System.Drawing.Size(70, 13);
            this.bumprecordStartlabel.TabIndex = 5;
            this.bumprecordStartlabel.Text = "Record Start:";
            // 
            // bumptemperaturepanel
            // 
            this.bumptemperaturepanel.Controls.Add(this.bumptemperaturebar1panel);
            this.bumptemperaturepanel.Controls.Add(this.bumptemperaturelabel);
            this.bumptemperaturepanel.Controls.Add(this.bumptemperaturebar2panel);
            this.bumptemperaturepanel.Controls.Add(this.bumpalm1panel);
            this.bumptemperaturepanel.Controls.Add(this.bumpalm2panel);
            this.bumptemperaturepanel.Controls.Add(this.bumpsampleslabel);
            this.bumptemperaturepanel.Controls.Add(this.bumpsamplesVallabel);
            this.bumptemperaturepanel.Location = new System.Drawing.Point(3, 277);
            this.bumptemperaturepanel.Name = "bumptemperaturepanel";
            this.bumptemperaturepanel.Size = new System.Drawing.Size(357, 133);
            this.bumptemperaturepanel.TabIndex = 24;
            // 
            // bumptemperaturebar1panel
            // 
            this.bumptemperaturebar1panel.BackColor = System.Drawing.Color.Black;
            this.bumptemperaturebar1panel.Location = new System.Drawing.Point(3, 11);
            this.bumptemperaturebar1panel.Name = "bumptemperaturebar1panel";
            this.bumptemperaturebar1panel.Size = new System.Drawing.Size(120, 2);
            this.bumptemperaturebar1panel.TabIndex = 21;
            // 
            // bumptemperaturelabel
            // 
            this.bumptemperaturelabel.AutoSize = true;
            this.bumptemperaturelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumptemperaturelabel.Location = new System.Drawing.Point(129, 5);
            this.bumptemperaturelabel.Name = "bumptemperaturelabel";
            this.bumptemperaturelabel.Size = new System.Drawing.Size(100, 13);
            this.bumptemperaturelabel.TabIndex = 23;
            this.bumptemperaturelabel.Text = "TEMPERATURE";
            // 
            // bumptemperaturebar2panel
            // 
            this.bumptemperaturebar2panel.BackColor = System.Drawing.Color.Black;
            this.bumptemperaturebar2panel.Location = new System.Drawing.Point(235, 11);
            this.bumptemperaturebar2panel.Name = "bumptemperaturebar2panel";
            this.bumptemperaturebar2panel.Size = new System.Drawing.Size(120, 2);
            this.bumptemperaturebar2panel.TabIndex = 22;
            // 
            // bumpalm1panel
            // 
            this.bumpalm1panel.BackColor = System.Drawing.Color.Bisque;
            this.bumpalm1panel.Controls.Add(this.bumpalm1Valuelabel);
            this.bumpalm1panel.Controls.Add(this.bumpalm1HiLopanel);
            this.bumpalm1panel.Controls.Add(this.bumpalm1label);
            this.bumpalm1panel.Controls.Add(this.bumpalm1OffpictureBox);
            this.bumpalm1panel.Controls.Add(this.bumpalm1OnpictureBox);
            this.bumpalm1panel.Location = new System.Drawing.Point(2, 139);
            this.bumpalm1panel.Name = "bumpalm1panel";
            this.bumpalm1panel.Size = new System.Drawing.Size(353, 45);
            this.bumpalm1panel.TabIndex = 16;
            // 
            // bumpalm1Valuelabel
            // 
            this.bumpalm1Valuelabel.AutoSize = true;
            this.bumpalm1Valuelabel.Location = new System.Drawing.Point(270, 16);
            this.bumpalm1Valuelabel.Name = "bumpalm1Valuelabel";
            this.bumpalm1Valuelabel.Size = new System.Drawing.Size(29, 13);
            this.bumpalm1Valuelabel.TabIndex = 4;
            this.bumpalm1Valuelabel.Text = "alm1";
            // 
            // bumpalm1HiLopanel
            // 
            this.bumpalm1HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.bumpalm1HiLopanel.Controls.Add(this.bumpalm1LoBtn);
            this.bumpalm1HiLopanel.Controls.Add(this.bumpalm1HiBtn);
            this.bumpalm1HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.bumpalm1HiLopanel.Name = "bumpalm1HiLopanel";
            this.bumpalm1HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.bumpalm1HiLopanel.TabIndex = 3;
            // 
            // bumpalm1LoBtn
            // 
            this.bumpalm1LoBtn.AutoSize = true;
            this.bumpalm1LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1LoBtn.Image")));
            this.bumpalm1LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bumpalm1LoBtn.Location = new System.Drawing.Point(70, 3);
            this.bumpalm1LoBtn.Name = "bumpalm1LoBtn";
            this.bumpalm1LoBtn.Size = new System.Drawing.Size(46, 32);
            this.bumpalm1LoBtn.TabIndex = 5;
            this.bumpalm1LoBtn.TabStop = true;
            this.bumpalm1LoBtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm1HiBtn
            // 
            this.bumpalm1HiBtn.AutoSize = true;
            this.bumpalm1HiBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpalm1HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1HiBtn.Image")));
            this.bumpalm1HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.bumpalm1HiBtn.Location = new System.Drawing.Point(3, 3);
            this.bumpalm1HiBtn.Name = "bumpalm1HiBtn";
            this.bumpalm1HiBtn.Size = new System.Drawing.Size(46, 32);
            this.bumpalm1HiBtn.TabIndex = 4;
            this.bumpalm1HiBtn.TabStop = true;
            this.bumpalm1HiBtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm1label
            // 
            this.bumpalm1label.AutoSize = true;
            this.bumpalm1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpalm1label.ForeColor = System.Drawing.Color.Red;
            this.bumpalm1label.Location = new System.Drawing.Point(12, 8);
            this.bumpalm1label.Name = "bumpalm1label";
            this.bumpalm1label.Size = new System.Drawing.Size(21, 24);
            this.bumpalm1label.TabIndex = 0;
            this.bumpalm1label.Text = "1";
            // 
            // bumpalm1OffpictureBox
            // 
            this.bumpalm1OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1OffpictureBox.Image")));
            this.bumpalm1OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.bumpalm1OffpictureBox.Name = "bumpalm1OffpictureBox";
            this.bumpalm1OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.bumpalm1OffpictureBox.TabIndex = 2;
            this.bumpalm1OffpictureBox.TabStop = false;
            this.bumpalm1OffpictureBox.Visible = false;
            // 
            // bumpalm1OnpictureBox
            // 
            this.bumpalm1OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.bumpalm1OnpictureBox.Name = "bumpalm1OnpictureBox";
            this.bumpalm1OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.bumpalm1OnpictureBox.TabIndex = 1;
            this.bumpalm1OnpictureBox.TabStop = false;
            this.bumpalm1OnpictureBox.Visible = false;
            // 
            // bumpalm2panel
            // 
            this.bumpalm2panel.BackColor = System.Drawing.Color.Bisque;
            this.bumpalm2panel.Controls.Add(this.bumpalm2Valuelabel);
            this.bumpalm2panel.Controls.Add(this.bumpalm2HiLopanel);
            this.bumpalm2panel.Controls.Add(this.bumpalm2label);
            this.bumpalm2panel.Controls.Add(this.bumpalm2OnpictureBox);
            this.bumpalm2panel.Controls.Add(this.bumpalm2OffpictureBox);
            this.bumpalm2panel.Location = new System.Drawing.Point(2, 186);
            this.bumpalm2panel.Name = "bumpalm2panel";
            this.bumpalm2panel.Size = new System.Drawing.Size(353, 45);
            this.bumpalm2panel.TabIndex = 17;
            // 
            // bumpalm2Valuelabel
            // 
            this.bumpalm2Valuelabel.AutoSize = true;
            this.bumpalm2Valuelabel.Location = new System.Drawing.Point(270, 16);
            this.bumpalm2Valuelabel.Name = "bumpalm2Valuelabel";
            this.bumpalm2Valuelabel.Size = new System.Drawing.Size(29, 13);
            this.bumpalm2Valuelabel.TabIndex = 4;
            this.bumpalm2Valuelabel.Text = "alm2";
            // 
            // bumpalm2HiLopanel
            // 
            this.bumpalm2HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.bumpalm2HiLopanel.Controls.Add(this.bumpalm2LoBtn);
            this.bumpalm2HiLopanel.Controls.Add(this.bumpalm2HiBtn);
            this.bumpalm2HiLopanel.Location = new System.Drawing.Point(129, 5);
            this.bumpalm2HiLopanel.Name = "bumpalm2HiLopanel";
            this.bumpalm2HiLopanel.Size = new System.Drawing.Size(119, 36);
            this.bumpalm2HiLopanel.TabIndex = 3;
            // 
            // bumpalm2LoBtn
            // 
            this.bumpalm2LoBtn.AutoSize = true;
            this.bumpalm2LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2LoBtn.Image")));
            this.bumpalm2LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bumpalm2LoBtn.Location = new System.Drawing.Point(70, 3);
            this.bumpalm2LoBtn.Name = "bumpalm2LoBtn";
            this.bumpalm2LoBtn.Size = new System.Drawing.Size(46, 32);
            this.bumpalm2LoBtn.TabIndex = 5;
            this.bumpalm2LoBtn.TabStop = true;
            this.bumpalm2LoBtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm2HiBtn
            // 
            this.bumpalm2HiBtn.AutoSize = true;
            this.bumpalm2HiBtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2HiBtn.Image")));
            this.bumpalm2HiBtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.bumpalm2HiBtn.Location = new System.Drawing.Point(1, 1);
            this.bumpalm2HiBtn.Name = "bumpalm2HiBtn";
            this.bumpalm2HiBtn.Size = new System.Drawing.Size(46, 32);
            this.bumpalm2HiBtn.TabIndex = 4;
            this.bumpalm2HiBtn.TabStop = true;
            this.bumpalm2HiBtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm2label
            // 
            this.bumpalm2label.AutoSize = true;
            this.bumpalm2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpalm2label.ForeColor = System.Drawing.Color.Red;
            this.bumpalm2label.Location = new System.Drawing.Point(12, 8);
            this.bumpalm2label.Name = "bumpalm2label";
            this.bumpalm2label.Size = new System.Drawing.Size(21, 24);
            this.bumpalm2label.TabIndex = 0;
            this.bumpalm2label.Text = "2";
            // 
            // bumpalm2OnpictureBox
            // 
            this.bumpalm2OnpictureBox.Location = new System.Drawing.Point(47, 5);
            this.bumpalm2OnpictureBox.Name = "bumpalm2OnpictureBox";
            this.bumpalm2OnpictureBox.Size = new System.Drawing.Size(35, 33);
            this.bumpalm2OnpictureBox.TabIndex = 1;
            this.bumpalm2OnpictureBox.TabStop = false;
            this.bumpalm2OnpictureBox.Visible = false;
            // 
            // bumpalm2OffpictureBox
            // 
            this.bumpalm2OffpictureBox.ErrorImage = null;
            this.bumpalm2OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2OffpictureBox.Image")));
            this.bumpalm2OffpictureBox.Location = new System.Drawing.Point(47, 5);
            this.bumpalm2OffpictureBox.Name = "bumpalm2OffpictureBox";
            this.bumpalm2OffpictureBox.Size = new System.Drawing.Size(35, 33);
            this.bumpalm2OffpictureBox.TabIndex = 2;
            this.bumpalm2OffpictureBox.TabStop = false;
            this.bumpalm2OffpictureBox.Visible = false;
            // 
            // bumpsampleslabel
            // 
            this.bumpsampleslabel.AutoSize = true;
            this.bumpsampleslabel.Location = new System.Drawing.Point(11, 55);
            this.bumpsampleslabel.Name = "bumpsampleslabel";
            this.bumpsampleslabel.Size = new System.Drawing.Size(50, 13);
            this.bumpsampleslabel.TabIndex = 9;
            this.bumpsampleslabel.Text = "Samples:";
            // 
            // bumpsamplesVallabel
            // 
            this.bumpsamplesVallabel.AutoSize = true;
            this.bumpsamplesVallabel.Location = new System.Drawing.Point(93, 55);
            this.bumpsamplesVallabel.Name = "bumpsamplesVallabel";
            this.bumpsamplesVallabel.Size = new System.Drawing.Size(47, 13);
            this.bumpsamplesVallabel.TabIndex = 10;
            this.bumpsamplesVallabel.Text = "Samples";
            // 
            // bumploggerTypeLabel
            // 
            this.bumploggerTypeLabel.AutoSize = true;
            this.bumploggerTypeLabel.Location = new System.Drawing.Point(11, 8);
            this.bumploggerTypeLabel.Name = "bumploggerTypeLabel";
            this.bumploggerTypeLabel.Size = new System.Drawing.Size(72, 13);
            this.bumploggerTypeLabel.TabIndex = 0;
            this.bumploggerTypeLabel.Text = "Loggery Type";
            // 
            // bumpunitTaglabel
            // 
            this.bumpunitTaglabel.AutoSize = true;
            this.bumpunitTaglabel.Location = new System.Drawing.Point(11, 33);
            this.bumpunitTaglabel.Name = "bumpunitTaglabel";
            this.bumpunitTaglabel.Size = new System.Drawing.Size(51, 13);
            this.bumpunitTaglabel.TabIndex = 1;
            this.bumpunitTaglabel.Text = "Unit Tag:";
            // 
            // bumpunitTagValuelabel
            // 
            this.bumpunitTagValuelabel.AutoSize = true;
            this.bumpunitTagValuelabel.Location = new System.Drawing.Point(93, 33);
            this.bumpunitTagValuelabel.Name = "bumpunitTagValuelabel";
            this.bumpunitTagValuelabel.Size = new System.Drawing.Size(48, 13);
            this.bumpunitTagValuelabel.TabIndex = 2;
            this.bumpunitTagValuelabel.Text = "Unit Tag";
            // 
            // bumpserNumlabel
            // 
            this.bumpserNumlabel.AutoSize = true;
            this.bumpserNumlabel.Location = new System.Drawing.Point(11, 51);
            this.bumpserNumlabel.Name = "bumpserNumlabel";
            this.bumpserNumlabel.Size = new System.Drawing.Size(76, 13);
            this.bumpserNumlabel.TabIndex = 3;
            this.bumpserNumlabel.Text = "Serial Number:";
            // 
            // bumpserValValuelabel
            // 
            this.bumpserValValuelabel.AutoSize = true;
            this.bumpserValValuelabel.Location = new System.Drawing.Point(93, 51);
            this.bumpserValValuelabel.Name = "bumpserValValuelabel";
            this.bumpserValValuelabel.Size = new System.Drawing.Size(46, 13);
            this.bumpserValValuelabel.TabIndex = 4;
            this.bumpserValValuelabel.Text = "Ser num";
            // 
            // bumprecordStatusVallabel
            // 
            this.bumprecordStatusVallabel.AutoSize = true;
            this.bumprecordStatusVallabel.Location = new System.Drawing.Point(93, 105);
            this.bumprecordStatusVallabel.Name = "bumprecordStatusVallabel";
            this.bumprecordStatusVallabel.Size = new System.Drawing.Size(75, 13);
            this.bumprecordStatusVallabel.TabIndex = 14;
            this.bumprecordStatusVallabel.Text = "Record Status";
            // 
            // bumprecordStatuslabel
            // 
            this.bumprecordStatuslabel.AutoSize = true;
            this.bumprecordStatuslabel.Location = new System.Drawing.Point(11, 105);
            this.bumprecordStatuslabel.Name = "bumprecordStatuslabel";
            this.bumprecordStatuslabel.Size = new System.Drawing.Size(78, 13);
            this.bumprecordStatuslabel.TabIndex = 13;
            this.bumprecordStatuslabel.Text = "Record Status:";
            // 
            // bumpbatteryVallabel
            // 
            this.bumpbatteryVallabel.AutoSize = true;
            this.bumpbatteryVallabel.Location = new System.Drawing.Point(93, 123);
            this.bumpbatteryVallabel.Name = "bumpbatteryVallabel";
            this.bumpbatteryVallabel.Size = new System.Drawing.Size(40, 13);
            this.bumpbatteryVallabel.TabIndex = 12;
            this.bumpbatteryVallabel.Text = "Battery";
            // 
            // bumpbatterylabel
            // 
            this.bumpbatterylabel.AutoSize = true;
            this.bumpbatterylabel.Location = new System.Drawing.Point(11, 123);
            this.bumpbatterylabel.Name = "bumpbatterylabel";
            this.bumpbatterylabel.Size = new System.Drawing.Size(43, 13);
            this.bumpbatterylabel.TabIndex = 11;
            this.bumpbatterylabel.Text = "Battery:";
            // 
            // QuickCfgViewForm
            // 
            this.AccessibleName = "";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 443);
            this.Controls.Add(this.bumppanel);
            this.Controls.Add(this.tempHumloggerpanel);
            this.Controls.Add(this.printbtn);
            this.Controls.Add(this.closebtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuickCfgViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Quick View";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuickCfgViewForm_FormClosing);
            this.Load += new System.EventHandler(this.QuickCfgViewForm_Load);
            this.alarmpicpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmpictureBox)).EndInit();
            this.alm1panel.ResumeLayout(false);
            this.alm1panel.PerformLayout();
            this.alm1HiLopanel.ResumeLayout(false);
            this.alm1HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OffpictureBox)).EndInit();
            this.alm2panel.ResumeLayout(false);
            this.alm2panel.PerformLayout();
            this.alm2HiLopanel.ResumeLayout(false);
            this.alm2HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OffpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OnpictureBox)).EndInit();
            this.alm3panel.ResumeLayout(false);
            this.alm3panel.PerformLayout();
            this.alm3HiLopanel.ResumeLayout(false);
            this.alm3HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OffpictureBox)).EndInit();
            this.alm4panel.ResumeLayout(false);
            this.alm4panel.PerformLayout();
            this.alm4HiLopanel.ResumeLayout(false);
            this.alm4HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OffpictureBox)).EndInit();
            this.tempHumloggerpanel.ResumeLayout(false);
            this.tempHumloggerpanel.PerformLayout();
            this.bumppanel.ResumeLayout(false);
            this.bumppanel.PerformLayout();
            this.bumpeventpanel.ResumeLayout(false);
            this.bumpeventpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpimpactpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpeventpictureBox)).EndInit();
            this.bumpalarmpicpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bumpalarmpictureBox)).EndInit();
            this.bumptemperaturepanel.ResumeLayout(false);
            this.bumptemperaturepanel.PerformLayout();
            this.bumpalm1panel.ResumeLayout(false);
            this.bumpalm1panel.PerformLayout();
            this.bumpalm1HiLopanel.ResumeLayout(false);
            this.bumpalm1HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1OffpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1OnpictureBox)).EndInit();
            this.bumpalm2panel.ResumeLayout(false);
            this.bumpalm2panel.PerformLayout();
            this.bumpalm2HiLopanel.ResumeLayout(false);
            this.bumpalm2HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2OnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2OffpictureBox)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label loggerTypeLabel;
        private System.Windows.Forms.Label unitTaglabel;
        private System.Windows.Forms.Label unitTagValuelabel;
        private System.Windows.Forms.Label serNumlabel;
        private System.Windows.Forms.Label serValValuelabel;
        private System.Windows.Forms.Label recordStartlabel;
        private System.Windows.Forms.Label recordStartVallabel;
        private System.Windows.Forms.Label recordEndlabel;
        private System.Windows.Forms.Label recordEndVallabel;
        private System.Windows.Forms.Label sampleslabel;
        private System.Windows.Forms.Label samplesVallabel;
        private System.Windows.Forms.Label batterylabel;
        private System.Windows.Forms.Label batteryVallabel;
        private System.Windows.Forms.Label recordStatuslabel;
        private System.Windows.Forms.Label recordStatusVallabel;
        private System.Windows.Forms.Panel alarmpicpanel;
        private System.Windows.Forms.PictureBox alarmpictureBox;
        private System.Windows.Forms.Panel alm1panel;
        private System.Windows.Forms.Label alm1label;
        private System.Windows.Forms.Panel alm1HiLopanel;
        private System.Windows.Forms.RadioButton alm1HiBtn;
        private System.Windows.Forms.PictureBox alm1OffpictureBox;
        private System.Windows.Forms.PictureBox alm1OnpictureBox;
        private System.Windows.Forms.Label alm1Valuelabel;
        private System.Windows.Forms.RadioButton alm1LoBtn;
        private System.Windows.Forms.Panel alm2panel;
        private System.Windows.Forms.Label alm2Valuelabel;
        private System.Windows.Forms.Panel alm2HiLopanel;
        private System.Windows.Forms.RadioButton alm2LoBtn;
        private System.Windows.Forms.RadioButton alm2HiBtn;
        private System.Windows.Forms.PictureBox alm2OffpictureBox;
        private System.Windows.Forms.PictureBox alm2OnpictureBox;
        private System.Windows.Forms.Label alm2label;
        private System.Windows.Forms.Panel alm3panel;
        private System.Windows.Forms.Label alm3Valuelabel;
        private System.Windows.Forms.Panel alm3HiLopanel;
        private System.Windows.Forms.RadioButton alm3LoBtn;
        private System.Windows.Forms.RadioButton alm3HiBtn;
        private System.Windows.Forms.PictureBox alm3OffpictureBox;
        private System.Windows.Forms.PictureBox alm3OnpictureBox;
        private System.Windows.Forms.Label alm3label;
        private System.Windows.Forms.Panel alm4panel;
        private System.Windows.Forms.Label alm4valuelabel;
        private System.Windows.Forms.Panel alm4HiLopanel;
        private System.Windows.Forms.RadioButton alm4LoBtn;
        private System.Windows.Forms.RadioButton alm4HiBtn;
        private System.Windows.Forms.PictureBox alm4OffpictureBox;
        private System.Windows.Forms.PictureBox alm4OnpictureBox;
        private System.Windows.Forms.Label alm4label;
        public System.Windows.Forms.Button closebtn;
        private System.Windows.Forms.Timer closetimer;
        public System.Windows.Forms.Button printbtn;
        private System.Drawing.Printing.PrintDocument dialogprintDocument;
        public System.Windows.Forms.Panel tempHumloggerpanel;
        public System.Windows.Forms.Panel bumppanel;
        private System.Windows.Forms.Label bumprecordEndlabel;
        private System.Windows.Forms.Label bumploggerTypeLabel;
        private System.Windows.Forms.Label bumpunitTaglabel;
        private System.Windows.Forms.Label bumpunitTagValuelabel;
        private System.Windows.Forms.Label bumpserNumlabel;
        private System.Windows.Forms.Panel bumpalm2panel;
        private System.Windows.Forms.Label bumpalm2Valuelabel;
        private System.Windows.Forms.Panel bumpalm2HiLopanel;
        private System.Windows.Forms.RadioButton bumpalm2LoBtn;
        private System.Windows.Forms.RadioButton bumpalm2HiBtn;
        private System.Windows.Forms.Label bumpalm2label;
        private System.Windows.Forms.PictureBox bumpalm2OffpictureBox;
        private System.Windows.Forms.PictureBox bumpalm2OnpictureBox;
        private System.Windows.Forms.Label bumpserValValuelabel;
        private System.Windows.Forms.Panel bumpalm1panel;
        private System.Windows.Forms.Label bumpalm1Valuelabel;
        private System.Windows.Forms.Panel bumpalm1HiLopanel;
        private System.Windows.Forms.RadioButton bumpalm1LoBtn;
        private System.Windows.Forms.RadioButton bumpalm1HiBtn;
        private System.Windows.Forms.PictureBox bumpalm1OnpictureBox;
        private System.Windows.Forms.Label bumpalm1label;
        private System.Windows.Forms.PictureBox bumpalm1OffpictureBox;
        private System.Windows.Forms.Label bumprecordStartlabel;
        private System.Windows.Forms.Panel bumpalarmpicpanel;
        private System.Windows.Forms.PictureBox bumpalarmpictureBox;
        private System.Windows.Forms.Label bumprecordStartVallabel;
        private System.Windows.Forms.Label bumprecordStatusVallabel;
        private System.Windows.Forms.Label bumprecordEndVallabel;
        private System.Windows.Forms.Label bumprecordStatuslabel;
        private System.Windows.Forms.Label bumpsampleslabel;
        private System.Windows.Forms.Label bumpbatteryVallabel;
        private System.Windows.Forms.Label bumpsamplesVallabel;
        private System.Windows.Forms.Label bumpbatterylabel;
        private System.Windows.Forms.Label bumptemperaturelabel;
        private System.Windows.Forms.Panel bumptemperaturebar2panel;
        private System.Windows.Forms.Panel bumptemperaturebar1panel;
        private System.Windows.Forms.Panel bumptemperaturepanel;
        public System.Windows.Forms.Label bumpeventsvallabel;
        private System.Windows.Forms.Panel bumpeventpanel;
        private System.Windows.Forms.PictureBox bumpimpactpictureBox;
        private System.Windows.Forms.PictureBox bumpeventpictureBox;
    }
}
