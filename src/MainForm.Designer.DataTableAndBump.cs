/*
 * Lays out the data-table summary panel and the device setup and bump logger tabs, wiring their
 * control events.
 */
namespace RFIDApp
{
    using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.Resources ;
	using System.Windows.Forms;

	public partial class MainForm : System.Windows.Forms.Form
    {
		private void InitializeComponentPart3() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RFIDApp.MainForm));
			//
			// dataprintexportpanel
			//
			this.dataprintexportpanel.Controls.Add(this.includeDTcheckBox);
			this.dataprintexportpanel.Controls.Add(this.datatableSummaryExportBtn);
			this.dataprintexportpanel.Controls.Add(this.printDataTableSummaryBtn);
			this.dataprintexportpanel.Location = new System.Drawing.Point(807, 427);
			this.dataprintexportpanel.Margin = new System.Windows.Forms.Padding(4);
			this.dataprintexportpanel.Name = "dataprintexportpanel";
			this.dataprintexportpanel.Size = new System.Drawing.Size(284, 66);
			this.dataprintexportpanel.TabIndex = 34;
			//
			// includeDTcheckBox
			//
			this.includeDTcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.includeDTcheckBox.AutoSize = true;
			this.includeDTcheckBox.Location = new System.Drawing.Point(70, 4);
			this.includeDTcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.includeDTcheckBox.Name = "includeDTcheckBox";
			this.includeDTcheckBox.Size = new System.Drawing.Size(149, 21);
			this.includeDTcheckBox.TabIndex = 3;
			this.includeDTcheckBox.Text = "Include Data Table";
			this.includeDTcheckBox.UseVisualStyleBackColor = true;
			//
			// datatableSummaryExportBtn
			//
			this.datatableSummaryExportBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.datatableSummaryExportBtn.Location = new System.Drawing.Point(27, 32);
			this.datatableSummaryExportBtn.Margin = new System.Windows.Forms.Padding(4);
			this.datatableSummaryExportBtn.Name = "datatableSummaryExportBtn";
			this.datatableSummaryExportBtn.Size = new System.Drawing.Size(100, 28);
			this.datatableSummaryExportBtn.TabIndex = 1;
			this.datatableSummaryExportBtn.Text = "Export";
			this.datatableSummaryExportBtn.UseVisualStyleBackColor = true;
			this.datatableSummaryExportBtn.Click += new System.EventHandler(this.datatableSummaryExportBtn_Click);
			//
			// printDataTableSummaryBtn
			//
			this.printDataTableSummaryBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.printDataTableSummaryBtn.Location = new System.Drawing.Point(177, 32);
			this.printDataTableSummaryBtn.Margin = new System.Windows.Forms.Padding(4);
			this.printDataTableSummaryBtn.Name = "printDataTableSummaryBtn";
			this.printDataTableSummaryBtn.Size = new System.Drawing.Size(100, 28);
			this.printDataTableSummaryBtn.TabIndex = 2;
			this.printDataTableSummaryBtn.Text = "Print";
			this.printDataTableSummaryBtn.UseVisualStyleBackColor = true;
			this.printDataTableSummaryBtn.Click += new System.EventHandler(this.printDataTableSummaryBtn_Click);
			//
			// mktbtn
			//
			this.mktbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mktbtn.Enabled = false;
			this.mktbtn.Location = new System.Drawing.Point(959, 394);
			this.mktbtn.Margin = new System.Windows.Forms.Padding(4);
			this.mktbtn.Name = "mktbtn";
			this.mktbtn.Size = new System.Drawing.Size(67, 28);
			this.mktbtn.TabIndex = 33;
			this.mktbtn.Text = "MKT";
			this.mktbtn.UseVisualStyleBackColor = true;
			this.mktbtn.Click += new System.EventHandler(this.mktbtn_Click);
			//
			// mkttextBox
			//
			this.mkttextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.mkttextBox.Enabled = false;
			this.mkttextBox.Location = new System.Drawing.Point(833, 395);
			this.mkttextBox.Margin = new System.Windows.Forms.Padding(4);
			this.mkttextBox.Name = "mkttextBox";
			this.mkttextBox.Size = new System.Drawing.Size(116, 22);
			this.mkttextBox.TabIndex = 32;
			//
			// datatablepagesummarytextBox
			//
			this.datatablepagesummarytextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.datatablepagesummarytextBox.BackColor = System.Drawing.Color.Honeydew;
			this.datatablepagesummarytextBox.Font = new System.Drawing.Font("Courier New", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.datatablepagesummarytextBox.Location = new System.Drawing.Point(807, 4);
			this.datatablepagesummarytextBox.Margin = new System.Windows.Forms.Padding(4);
			this.datatablepagesummarytextBox.Multiline = true;
			this.datatablepagesummarytextBox.Name = "datatablepagesummarytextBox";
			this.datatablepagesummarytextBox.ReadOnly = true;
			this.datatablepagesummarytextBox.Size = new System.Drawing.Size(283, 382);
			this.datatablepagesummarytextBox.TabIndex = 0;
			//
			// devicesetuptabPage
			//
			this.devicesetuptabPage.Controls.Add(this.pcCfggroupBox);
			this.devicesetuptabPage.Controls.Add(this.deviceCfggroupBox);
			this.devicesetuptabPage.Controls.Add(this.rfidconfigtabControl);
			this.devicesetuptabPage.Controls.Add(this.bumploggertabControl);
			this.devicesetuptabPage.Controls.Add(this.unknownDevicetabControl);
			this.devicesetuptabPage.Location = new System.Drawing.Point(4, 25);
			this.devicesetuptabPage.Margin = new System.Windows.Forms.Padding(4);
			this.devicesetuptabPage.Name = "devicesetuptabPage";
			this.devicesetuptabPage.Padding = new System.Windows.Forms.Padding(4);
			this.devicesetuptabPage.Size = new System.Drawing.Size(1099, 513);
			this.devicesetuptabPage.TabIndex = 1;
			this.devicesetuptabPage.Text = "Device Setup";
			this.devicesetuptabPage.UseVisualStyleBackColor = true;
			//
			// pcCfggroupBox
			//
			this.pcCfggroupBox.Controls.Add(this.readcfgfromPCbtn);
			this.pcCfggroupBox.Controls.Add(this.savecfgToPCbtn);
			this.pcCfggroupBox.Location = new System.Drawing.Point(339, 405);
			this.pcCfggroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.pcCfggroupBox.Name = "pcCfggroupBox";
			this.pcCfggroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.pcCfggroupBox.Size = new System.Drawing.Size(308, 57);
			this.pcCfggroupBox.TabIndex = 24;
			this.pcCfggroupBox.TabStop = false;
			this.pcCfggroupBox.Text = "PC";
			//
			// deviceCfggroupBox
			//
			this.deviceCfggroupBox.Controls.Add(this.readconfigbtn);
			this.deviceCfggroupBox.Controls.Add(this.sendConfigbtn);
			this.deviceCfggroupBox.Location = new System.Drawing.Point(13, 405);
			this.deviceCfggroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.deviceCfggroupBox.Name = "deviceCfggroupBox";
			this.deviceCfggroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.deviceCfggroupBox.Size = new System.Drawing.Size(308, 57);
			this.deviceCfggroupBox.TabIndex = 23;
			this.deviceCfggroupBox.TabStop = false;
			this.deviceCfggroupBox.Text = "Device";
			//
			// readconfigbtn
			//
			this.readconfigbtn.Location = new System.Drawing.Point(8, 23);
			this.readconfigbtn.Margin = new System.Windows.Forms.Padding(4);
			this.readconfigbtn.Name = "readconfigbtn";
			this.readconfigbtn.Size = new System.Drawing.Size(140, 28);
			this.readconfigbtn.TabIndex = 19;
			this.readconfigbtn.Text = "Read Config";
			this.readconfigbtn.UseVisualStyleBackColor = true;
			this.readconfigbtn.Click += new System.EventHandler(this.readconfigbtn_Click);
			//
			// sendConfigbtn
			//
			this.sendConfigbtn.Location = new System.Drawing.Point(156, 23);
			this.sendConfigbtn.Margin = new System.Windows.Forms.Padding(4);
			this.sendConfigbtn.Name = "sendConfigbtn";
			this.sendConfigbtn.Size = new System.Drawing.Size(140, 28);
			this.sendConfigbtn.TabIndex = 22;
			this.sendConfigbtn.Text = "Send Config";
			this.sendConfigbtn.UseVisualStyleBackColor = true;
			this.sendConfigbtn.Click += new System.EventHandler(this.sendConfigbtn_Click);
			//
			// bumploggertabControl
			//
			this.bumploggertabControl.Controls.Add(this.bumpgeneraltabPage);
			this.bumploggertabControl.Controls.Add(this.bumpalarmstabPage);
			this.bumploggertabControl.Controls.Add(this.bumpdevicetesttabPage);
			this.bumploggertabControl.Location = new System.Drawing.Point(8, 7);
			this.bumploggertabControl.Margin = new System.Windows.Forms.Padding(4);
			this.bumploggertabControl.Name = "bumploggertabControl";
			this.bumploggertabControl.SelectedIndex = 0;
			this.bumploggertabControl.Size = new System.Drawing.Size(1057, 390);
			this.bumploggertabControl.TabIndex = 25;
			this.bumploggertabControl.SelectedIndexChanged += new System.EventHandler(this.bumploggertabControl_SelectedIndexChanged);
			this.bumploggertabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.bumploggertabControl_Selecting);
			//
			// bumpgeneraltabPage
			//
			this.bumpgeneraltabPage.BackColor = System.Drawing.Color.Beige;
			this.bumpgeneraltabPage.Controls.Add(this.bumprecordgroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpsensitivitygroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpImpactgroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumptempratepanel);
			this.bumpgeneraltabPage.Controls.Add(this.bumpDeviceDescriptionlabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumpdevicetypelabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumptimegroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpstatusgroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpbatterylevlabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumpbatteryvallabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumpbatterylabel1);
			this.bumpgeneraltabPage.Controls.Add(this.bumpserialnumtextBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpunittagtextBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumptaglabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumpchannelsgroupBox);
			this.bumpgeneraltabPage.Controls.Add(this.bumpseriallabel);
			this.bumpgeneraltabPage.Controls.Add(this.bumploggertypelabel);
			this.bumpgeneraltabPage.Location = new System.Drawing.Point(4, 25);
			this.bumpgeneraltabPage.Margin = new System.Windows.Forms.Padding(4);
			this.bumpgeneraltabPage.Name = "bumpgeneraltabPage";
			this.bumpgeneraltabPage.Padding = new System.Windows.Forms.Padding(4);
			this.bumpgeneraltabPage.Size = new System.Drawing.Size(1049, 361);
			this.bumpgeneraltabPage.TabIndex = 0;
			this.bumpgeneraltabPage.Text = "General";
			//
			// bumprecordgroupBox
			//
			this.bumprecordgroupBox.Controls.Add(this.bumptiltanglepanel);
			this.bumprecordgroupBox.Controls.Add(this.bumpwaveformbtn);
			this.bumprecordgroupBox.Controls.Add(this.bumptiltbtn);
			this.bumprecordgroupBox.Controls.Add(this.bumpeventbtn);
			this.bumprecordgroupBox.Controls.Add(this.shockloggereventdurationpanel);
			this.bumprecordgroupBox.Location = new System.Drawing.Point(407, 165);
			this.bumprecordgroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordgroupBox.Name = "bumprecordgroupBox";
			this.bumprecordgroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumprecordgroupBox.Size = new System.Drawing.Size(624, 121);
			this.bumprecordgroupBox.TabIndex = 29;
			this.bumprecordgroupBox.TabStop = false;
			this.bumprecordgroupBox.Text = "Record Mode";
			//
			// bumptiltanglepanel
			//
			this.bumptiltanglepanel.Controls.Add(this.bumptiltanglescomboBox);
			this.bumptiltanglepanel.Controls.Add(this.bumptiltanglelabel);
			this.bumptiltanglepanel.Location = new System.Drawing.Point(8, 82);
			this.bumptiltanglepanel.Margin = new System.Windows.Forms.Padding(4);
			this.bumptiltanglepanel.Name = "bumptiltanglepanel";
			this.bumptiltanglepanel.Size = new System.Drawing.Size(177, 34);
			this.bumptiltanglepanel.TabIndex = 31;
			//
			// bumptiltanglescomboBox
			//
			this.bumptiltanglescomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bumptiltanglescomboBox.DropDownWidth = 50;
			this.bumptiltanglescomboBox.FormattingEnabled = true;
			this.bumptiltanglescomboBox.Items.AddRange(new object[] {
			"40°",
			"85°"});
			this.bumptiltanglescomboBox.Location = new System.Drawing.Point(109, 2);
			this.bumptiltanglescomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumptiltanglescomboBox.Name = "bumptiltanglescomboBox";
			this.bumptiltanglescomboBox.Size = new System.Drawing.Size(63, 24);
			this.bumptiltanglescomboBox.TabIndex = 25;
			//
			// bumptiltanglelabel
			//
			this.bumptiltanglelabel.AutoSize = true;
			this.bumptiltanglelabel.Location = new System.Drawing.Point(4, 7);
			this.bumptiltanglelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumptiltanglelabel.Name = "bumptiltanglelabel";
			this.bumptiltanglelabel.Size = new System.Drawing.Size(98, 17);
			this.bumptiltanglelabel.TabIndex = 24;
			this.bumptiltanglelabel.Text = "Trigger Angle:";
			//
			// bumpwaveformbtn
			//
			this.bumpwaveformbtn.AutoSize = true;
			this.bumpwaveformbtn.Location = new System.Drawing.Point(8, 62);
			this.bumpwaveformbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpwaveformbtn.Name = "bumpwaveformbtn";
			this.bumpwaveformbtn.Size = new System.Drawing.Size(93, 21);
			this.bumpwaveformbtn.TabIndex = 30;
			this.bumpwaveformbtn.TabStop = true;
			this.bumpwaveformbtn.Text = "Waveform";
			this.bumpwaveformbtn.UseVisualStyleBackColor = true;
			this.bumpwaveformbtn.CheckedChanged += new System.EventHandler(this.bumpwaveformbtn_CheckedChanged);
			//
			// bumptiltbtn
			//
			this.bumptiltbtn.AutoSize = true;
			this.bumptiltbtn.Location = new System.Drawing.Point(8, 39);
			this.bumptiltbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumptiltbtn.Name = "bumptiltbtn";
			this.bumptiltbtn.Size = new System.Drawing.Size(48, 21);
			this.bumptiltbtn.TabIndex = 29;
			this.bumptiltbtn.TabStop = true;
			this.bumptiltbtn.Text = "Tilt";
			this.bumptiltbtn.UseVisualStyleBackColor = true;
			this.bumptiltbtn.CheckedChanged += new System.EventHandler(this.bumpwaveformbtn_CheckedChanged);
			//
			// bumpeventbtn
			//
			this.bumpeventbtn.AutoSize = true;
			this.bumpeventbtn.Location = new System.Drawing.Point(8, 17);
			this.bumpeventbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpeventbtn.Name = "bumpeventbtn";
			this.bumpeventbtn.Size = new System.Drawing.Size(65, 21);
			this.bumpeventbtn.TabIndex = 28;
			this.bumpeventbtn.TabStop = true;
			this.bumpeventbtn.Text = "Event";
			this.bumpeventbtn.UseVisualStyleBackColor = true;
			this.bumpeventbtn.CheckedChanged += new System.EventHandler(this.bumpwaveformbtn_CheckedChanged);
			//
			// shockloggereventdurationpanel
			//
			this.shockloggereventdurationpanel.Controls.Add(this.shorckfastsampleratebtn);
			this.shockloggereventdurationpanel.Controls.Add(this.shorckslowsampleratebtn);
			this.shockloggereventdurationpanel.Controls.Add(this.shorcksampleratelabel);
			this.shockloggereventdurationpanel.Controls.Add(this.shorcknumofeventsvallabel);
			this.shockloggereventdurationpanel.Controls.Add(this.shorcknumofeventlabel);
			this.shockloggereventdurationpanel.Controls.Add(this.shockloggereventunitlabel);
			this.shockloggereventdurationpanel.Controls.Add(this.shockloggereventdurationlabel);
			this.shockloggereventdurationpanel.Controls.Add(this.shockloggereventdurationcomboBox);
			this.shockloggereventdurationpanel.Location = new System.Drawing.Point(195, 54);
			this.shockloggereventdurationpanel.Margin = new System.Windows.Forms.Padding(4);
			this.shockloggereventdurationpanel.Name = "shockloggereventdurationpanel";
			this.shockloggereventdurationpanel.Size = new System.Drawing.Size(429, 59);
			this.shockloggereventdurationpanel.TabIndex = 27;
			//
			// shorckfastsampleratebtn
			//
			this.shorckfastsampleratebtn.AccessibleName = "1000";
			this.shorckfastsampleratebtn.AutoSize = true;
			this.shorckfastsampleratebtn.Location = new System.Drawing.Point(205, 7);
			this.shorckfastsampleratebtn.Margin = new System.Windows.Forms.Padding(4);
			this.shorckfastsampleratebtn.Name = "shorckfastsampleratebtn";
			this.shorckfastsampleratebtn.Size = new System.Drawing.Size(78, 21);
			this.shorckfastsampleratebtn.TabIndex = 32;
			this.shorckfastsampleratebtn.TabStop = true;
			this.shorckfastsampleratebtn.Text = "1000Hz";
			this.shorckfastsampleratebtn.UseVisualStyleBackColor = true;
			this.shorckfastsampleratebtn.CheckedChanged += new System.EventHandler(this.shorckslowsampleratebtn_CheckedChanged);
			//
			// shorckslowsampleratebtn
			//
			this.shorckslowsampleratebtn.AccessibleName = "512";
			this.shorckslowsampleratebtn.AutoSize = true;
			this.shorckslowsampleratebtn.Location = new System.Drawing.Point(115, 7);
			this.shorckslowsampleratebtn.Margin = new System.Windows.Forms.Padding(4);
			this.shorckslowsampleratebtn.Name = "shorckslowsampleratebtn";
			this.shorckslowsampleratebtn.Size = new System.Drawing.Size(70, 21);
			this.shorckslowsampleratebtn.TabIndex = 31;
			this.shorckslowsampleratebtn.TabStop = true;
			this.shorckslowsampleratebtn.Text = "400Hz";
			this.shorckslowsampleratebtn.UseVisualStyleBackColor = true;
			this.shorckslowsampleratebtn.CheckedChanged += new System.EventHandler(this.shorckslowsampleratebtn_CheckedChanged);
			//
			// shorcksampleratelabel
			//
			this.shorcksampleratelabel.AutoSize = true;
			this.shorcksampleratelabel.Location = new System.Drawing.Point(4, 10);
			this.shorcksampleratelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.shorcksampleratelabel.Name = "shorcksampleratelabel";
			this.shorcksampleratelabel.Size = new System.Drawing.Size(88, 17);
			this.shorcksampleratelabel.TabIndex = 28;
			this.shorcksampleratelabel.Text = "Sample rate:";
			//
			// shorcknumofeventsvallabel
			//
			this.shorcknumofeventsvallabel.AutoSize = true;
			this.shorcknumofeventsvallabel.Location = new System.Drawing.Point(371, 38);
			this.shorcknumofeventsvallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.shorcknumofeventsvallabel.Name = "shorcknumofeventsvallabel";
			this.shorcknumofeventsvallabel.Size = new System.Drawing.Size(16, 17);
			this.shorcknumofeventsvallabel.TabIndex = 27;
			this.shorcknumofeventsvallabel.Text = "8";
			//
			// shorcknumofeventlabel
			//
			this.shorcknumofeventlabel.AutoSize = true;
			this.shorcknumofeventlabel.Location = new System.Drawing.Point(267, 38);
			this.shorcknumofeventlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.shorcknumofeventlabel.Name = "shorcknumofeventlabel";
			this.shorcknumofeventlabel.Size = new System.Drawing.Size(97, 17);
			this.shorcknumofeventlabel.TabIndex = 26;
			this.shorcknumofeventlabel.Text = "No. of Events:";
			//
			// shockloggereventunitlabel
			//
			this.shockloggereventunitlabel.AutoSize = true;
			this.shockloggereventunitlabel.Location = new System.Drawing.Point(169, 38);
			this.shockloggereventunitlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.shockloggereventunitlabel.Name = "shockloggereventunitlabel";
			this.shockloggereventunitlabel.Size = new System.Drawing.Size(41, 17);
			this.shockloggereventunitlabel.TabIndex = 25;
			this.shockloggereventunitlabel.Text = "msec";
			//
			// shockloggereventdurationlabel
			//
			this.shockloggereventdurationlabel.AutoSize = true;
			this.shockloggereventdurationlabel.Location = new System.Drawing.Point(4, 38);
			this.shockloggereventdurationlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.shockloggereventdurationlabel.Name = "shockloggereventdurationlabel";
			this.shockloggereventdurationlabel.Size = new System.Drawing.Size(66, 17);
			this.shockloggereventdurationlabel.TabIndex = 23;
			this.shockloggereventdurationlabel.Text = "Duration:";
			//
			// shockloggereventdurationcomboBox
			//
			this.shockloggereventdurationcomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.shockloggereventdurationcomboBox.DropDownWidth = 50;
			this.shockloggereventdurationcomboBox.FormattingEnabled = true;
			this.shockloggereventdurationcomboBox.Items.AddRange(new object[] {
			"25",
			"50",
			"75",
			"100",
			"200",
			"300",
			"400",
			"500",
			"1000"});
			this.shockloggereventdurationcomboBox.Location = new System.Drawing.Point(79, 32);
			this.shockloggereventdurationcomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.shockloggereventdurationcomboBox.Name = "shockloggereventdurationcomboBox";
			this.shockloggereventdurationcomboBox.Size = new System.Drawing.Size(88, 24);
			this.shockloggereventdurationcomboBox.TabIndex = 24;
			this.shockloggereventdurationcomboBox.SelectedIndexChanged += new System.EventHandler(this.shockloggereventdurationcomboBox_SelectedIndexChanged);
			//
			// bumpsensitivitygroupBox
			//
			this.bumpsensitivitygroupBox.Controls.Add(this.bumpselectrangelabel);
			this.bumpsensitivitygroupBox.Controls.Add(this.bumpselectrangecomboBox);
			this.bumpsensitivitygroupBox.Location = new System.Drawing.Point(407, 111);
			this.bumpsensitivitygroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpsensitivitygroupBox.Name = "bumpsensitivitygroupBox";
			this.bumpsensitivitygroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumpsensitivitygroupBox.Size = new System.Drawing.Size(624, 54);
			this.bumpsensitivitygroupBox.TabIndex = 30;
			this.bumpsensitivitygroupBox.TabStop = false;
			this.bumpsensitivitygroupBox.Text = "Sensitivity";
			//
			// bumpselectrangelabel
			//
			this.bumpselectrangelabel.AutoSize = true;
			this.bumpselectrangelabel.Location = new System.Drawing.Point(8, 25);
			this.bumpselectrangelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpselectrangelabel.Name = "bumpselectrangelabel";
			this.bumpselectrangelabel.Size = new System.Drawing.Size(97, 17);
			this.bumpselectrangelabel.TabIndex = 22;
			this.bumpselectrangelabel.Text = "Select Range:";
			//
			// bumpselectrangecomboBox
			//
			this.bumpselectrangecomboBox.DropDownWidth = 350;
			this.bumpselectrangecomboBox.FormattingEnabled = true;
			this.bumpselectrangecomboBox.Items.AddRange(new object[] {
			"2 G",
			"4 G",
			"8 G",
			"16 G"});
			this.bumpselectrangecomboBox.Location = new System.Drawing.Point(112, 22);
			this.bumpselectrangecomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpselectrangecomboBox.Name = "bumpselectrangecomboBox";
			this.bumpselectrangecomboBox.Size = new System.Drawing.Size(76, 24);
			this.bumpselectrangecomboBox.TabIndex = 23;
			this.bumpselectrangecomboBox.SelectedIndexChanged += new System.EventHandler(this.bumpselectrangecomboBox_SelectedIndexChanged);
			//
			// bumpImpactgroupBox
			//
			this.bumpImpactgroupBox.Controls.Add(this.bumpTriggerZcheckBox);
			this.bumpImpactgroupBox.Controls.Add(this.bumpTriggerYcheckBox);
			this.bumpImpactgroupBox.Controls.Add(this.bumpTriggerXcheckBox);
			this.bumpImpactgroupBox.Controls.Add(this.bumptriggersourcelabel);
			this.bumpImpactgroupBox.Controls.Add(this.bumpVectorbtn);
			this.bumpImpactgroupBox.Controls.Add(this.bumpAbsolutebtn);
			this.bumpImpactgroupBox.Controls.Add(this.bumpthresholdglabel);
			this.bumpImpactgroupBox.Controls.Add(this.bumpthresholdnumericUpDown);
			this.bumpImpactgroupBox.Controls.Add(this.bumpthresholdlabel);
			this.bumpImpactgroupBox.Location = new System.Drawing.Point(407, 283);
			this.bumpImpactgroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpImpactgroupBox.Name = "bumpImpactgroupBox";
			this.bumpImpactgroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumpImpactgroupBox.Size = new System.Drawing.Size(627, 71);
			this.bumpImpactgroupBox.TabIndex = 24;
			this.bumpImpactgroupBox.TabStop = false;
			this.bumpImpactgroupBox.Text = "Impact Trigger";
			//
			// bumpTriggerZcheckBox
			//
			this.bumpTriggerZcheckBox.AutoSize = true;
			this.bumpTriggerZcheckBox.Location = new System.Drawing.Point(283, 21);
			this.bumpTriggerZcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpTriggerZcheckBox.Name = "bumpTriggerZcheckBox";
			this.bumpTriggerZcheckBox.Size = new System.Drawing.Size(39, 21);
			this.bumpTriggerZcheckBox.TabIndex = 34;
			this.bumpTriggerZcheckBox.Text = "Z";
			this.bumpTriggerZcheckBox.UseVisualStyleBackColor = true;
			//
			// bumpTriggerYcheckBox
			//
			this.bumpTriggerYcheckBox.AutoSize = true;
			this.bumpTriggerYcheckBox.Location = new System.Drawing.Point(225, 21);
			this.bumpTriggerYcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpTriggerYcheckBox.Name = "bumpTriggerYcheckBox";
			this.bumpTriggerYcheckBox.Size = new System.Drawing.Size(39, 21);
			this.bumpTriggerYcheckBox.TabIndex = 33;
			this.bumpTriggerYcheckBox.Text = "Y";
			this.bumpTriggerYcheckBox.UseVisualStyleBackColor = true;
			//
			// bumpTriggerXcheckBox
			//
			this.bumpTriggerXcheckBox.AutoSize = true;
			this.bumpTriggerXcheckBox.Location = new System.Drawing.Point(168, 21);
			this.bumpTriggerXcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpTriggerXcheckBox.Name = "bumpTriggerXcheckBox";
			this.bumpTriggerXcheckBox.Size = new System.Drawing.Size(39, 21);
			this.bumpTriggerXcheckBox.TabIndex = 32;
			this.bumpTriggerXcheckBox.Text = "X";
			this.bumpTriggerXcheckBox.UseVisualStyleBackColor = true;
			//
			// bumptriggersourcelabel
			//
			this.bumptriggersourcelabel.AutoSize = true;
			this.bumptriggersourcelabel.Location = new System.Drawing.Point(8, 23);
			this.bumptriggersourcelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumptriggersourcelabel.Name = "bumptriggersourcelabel";
			this.bumptriggersourcelabel.Size = new System.Drawing.Size(57, 17);
			this.bumptriggersourcelabel.TabIndex = 31;
			this.bumptriggersourcelabel.Text = "Source:";
			//
			// bumpVectorbtn
			//
			this.bumpVectorbtn.AutoSize = true;
			this.bumpVectorbtn.Location = new System.Drawing.Point(360, 18);
			this.bumpVectorbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpVectorbtn.Name = "bumpVectorbtn";
			this.bumpVectorbtn.Size = new System.Drawing.Size(129, 21);
			this.bumpVectorbtn.TabIndex = 28;
			this.bumpVectorbtn.TabStop = true;
			this.bumpVectorbtn.Text = "Absolute Vector";
			this.bumpVectorbtn.UseVisualStyleBackColor = true;
			//
			// bumpAbsolutebtn
			//
			this.bumpAbsolutebtn.AutoSize = true;
			this.bumpAbsolutebtn.Location = new System.Drawing.Point(83, 21);
			this.bumpAbsolutebtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpAbsolutebtn.Name = "bumpAbsolutebtn";
			this.bumpAbsolutebtn.Size = new System.Drawing.Size(59, 21);
			this.bumpAbsolutebtn.TabIndex = 27;
			this.bumpAbsolutebtn.TabStop = true;
			this.bumpAbsolutebtn.Text = "AXIS";
			this.bumpAbsolutebtn.UseVisualStyleBackColor = true;
			this.bumpAbsolutebtn.CheckedChanged += new System.EventHandler(this.bumpAbsolutebtn_CheckedChanged);
			//
			// bumpthresholdglabel
			//
			this.bumpthresholdglabel.AutoSize = true;
			this.bumpthresholdglabel.Location = new System.Drawing.Point(172, 52);
			this.bumpthresholdglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpthresholdglabel.Name = "bumpthresholdglabel";
			this.bumpthresholdglabel.Size = new System.Drawing.Size(19, 17);
			this.bumpthresholdglabel.TabIndex = 26;
			this.bumpthresholdglabel.Text = "G";
			//
			// bumpthresholdnumericUpDown
			//
			this.bumpthresholdnumericUpDown.Location = new System.Drawing.Point(89, 47);
			this.bumpthresholdnumericUpDown.Margin = new System.Windows.Forms.Padding(4);
			this.bumpthresholdnumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.bumpthresholdnumericUpDown.Name = "bumpthresholdnumericUpDown";
			this.bumpthresholdnumericUpDown.Size = new System.Drawing.Size(83, 22);
			this.bumpthresholdnumericUpDown.TabIndex = 25;
			this.bumpthresholdnumericUpDown.KeyUp += new System.Windows.Forms.KeyEventHandler(this.bumpthresholdnumericUpDown_KeyUp);
			//
			// bumpthresholdlabel
			//
			this.bumpthresholdlabel.AutoSize = true;
			this.bumpthresholdlabel.Location = new System.Drawing.Point(7, 50);
			this.bumpthresholdlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpthresholdlabel.Name = "bumpthresholdlabel";
			this.bumpthresholdlabel.Size = new System.Drawing.Size(76, 17);
			this.bumpthresholdlabel.TabIndex = 24;
			this.bumpthresholdlabel.Text = "Threshold:";
			//
			// bumptempratepanel
			//
			this.bumptempratepanel.Controls.Add(this.bumprecordRatelabel);
			this.bumptempratepanel.Controls.Add(this.bumpadvancedcheckBox);
			this.bumptempratepanel.Controls.Add(this.bumpRecordRatecomboBox);
			this.bumptempratepanel.Location = new System.Drawing.Point(192, 249);
			this.bumptempratepanel.Margin = new System.Windows.Forms.Padding(4);
			this.bumptempratepanel.Name = "bumptempratepanel";
			this.bumptempratepanel.Size = new System.Drawing.Size(228, 52);
			this.bumptempratepanel.TabIndex = 28;
			this.bumptempratepanel.Visible = false;
			//
			// bumprecordRatelabel
			//
			this.bumprecordRatelabel.AutoSize = true;
			this.bumprecordRatelabel.Location = new System.Drawing.Point(4, 7);
			this.bumprecordRatelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumprecordRatelabel.Name = "bumprecordRatelabel";
			this.bumprecordRatelabel.Size = new System.Drawing.Size(92, 17);
			this.bumprecordRatelabel.TabIndex = 2;
			this.bumprecordRatelabel.Text = "Record Rate:";
			//
			// bumpadvancedcheckBox
			//
			this.bumpadvancedcheckBox.AutoSize = true;
			this.bumpadvancedcheckBox.Location = new System.Drawing.Point(8, 27);
			this.bumpadvancedcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpadvancedcheckBox.Name = "bumpadvancedcheckBox";
			this.bumpadvancedcheckBox.Size = new System.Drawing.Size(93, 21);
			this.bumpadvancedcheckBox.TabIndex = 26;
			this.bumpadvancedcheckBox.Text = "Advanced";
			this.bumpadvancedcheckBox.UseVisualStyleBackColor = true;
			this.bumpadvancedcheckBox.Visible = false;
			this.bumpadvancedcheckBox.CheckedChanged += new System.EventHandler(this.bumpadvancedcheckBox_CheckedChanged);
			//
			// bumpRecordRatecomboBox
			//
			this.bumpRecordRatecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bumpRecordRatecomboBox.DropDownWidth = 50;
			this.bumpRecordRatecomboBox.FormattingEnabled = true;
			this.bumpRecordRatecomboBox.Items.AddRange(new object[] {
			"10 sec",
			"30 sec",
			"1 min",
			"2 min",
			"5 min",
			"10 min",
			"15 min",
			"20 min",
			"30 min",
			"45 min",
			"60 min"});
			this.bumpRecordRatecomboBox.Location = new System.Drawing.Point(112, 1);
			this.bumpRecordRatecomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpRecordRatecomboBox.Name = "bumpRecordRatecomboBox";
			this.bumpRecordRatecomboBox.Size = new System.Drawing.Size(88, 24);
			this.bumpRecordRatecomboBox.TabIndex = 22;
			this.bumpRecordRatecomboBox.SelectedIndexChanged += new System.EventHandler(this.bumpRecordRatecomboBox_SelectedIndexChanged);
			//
			// bumpDeviceDescriptionlabel
			//
			this.bumpDeviceDescriptionlabel.AutoSize = true;
			this.bumpDeviceDescriptionlabel.Location = new System.Drawing.Point(109, 46);
			this.bumpDeviceDescriptionlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpDeviceDescriptionlabel.Name = "bumpDeviceDescriptionlabel";
			this.bumpDeviceDescriptionlabel.Size = new System.Drawing.Size(126, 17);
			this.bumpDeviceDescriptionlabel.TabIndex = 26;
			this.bumpDeviceDescriptionlabel.Text = "Device Description";
			//
			// bumpdevicetypelabel
			//
			this.bumpdevicetypelabel.AutoSize = true;
			this.bumpdevicetypelabel.Location = new System.Drawing.Point(8, 14);
			this.bumpdevicetypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpdevicetypelabel.Name = "bumpdevicetypelabel";
			this.bumpdevicetypelabel.Size = new System.Drawing.Size(91, 17);
			this.bumpdevicetypelabel.TabIndex = 25;
			this.bumpdevicetypelabel.Text = "Device Type:";
			//
			// bumptimegroupBox
			//
			this.bumptimegroupBox.Controls.Add(this.bumpunittimetextBox);
			this.bumptimegroupBox.Controls.Add(this.bumptimezonecomboBox);
			this.bumptimegroupBox.Controls.Add(this.bumpunitimelabel);
			this.bumptimegroupBox.Controls.Add(this.bumptimezonelabel);
			this.bumptimegroupBox.Controls.Add(this.bumpcovertimearrowtextBox);
			this.bumptimegroupBox.Controls.Add(this.bumpuseloggertzcheckBox);
			this.bumptimegroupBox.Controls.Add(this.bumpunittimedateTimePicker);
			this.bumptimegroupBox.Controls.Add(this.bumptimelabel);
			this.bumptimegroupBox.Location = new System.Drawing.Point(535, 0);
			this.bumptimegroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumptimegroupBox.Name = "bumptimegroupBox";
			this.bumptimegroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumptimegroupBox.Size = new System.Drawing.Size(504, 111);
			this.bumptimegroupBox.TabIndex = 23;
			this.bumptimegroupBox.TabStop = false;
			//
			// bumpunittimetextBox
			//
			this.bumpunittimetextBox.BackColor = System.Drawing.SystemColors.Window;
			this.bumpunittimetextBox.Location = new System.Drawing.Point(148, 78);
			this.bumpunittimetextBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpunittimetextBox.Name = "bumpunittimetextBox";
			this.bumpunittimetextBox.ReadOnly = true;
			this.bumpunittimetextBox.Size = new System.Drawing.Size(176, 22);
			this.bumpunittimetextBox.TabIndex = 33;
			this.bumpunittimetextBox.Visible = false;
			//
			// bumptimezonecomboBox
			//
			this.bumptimezonecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bumptimezonecomboBox.DropDownWidth = 300;
			this.bumptimezonecomboBox.FormattingEnabled = true;
			this.bumptimezonecomboBox.Location = new System.Drawing.Point(93, 48);
			this.bumptimezonecomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumptimezonecomboBox.Name = "bumptimezonecomboBox";
			this.bumptimezonecomboBox.Size = new System.Drawing.Size(320, 24);
			this.bumptimezonecomboBox.TabIndex = 29;
			//
			// bumpunitimelabel
			//
			this.bumpunitimelabel.AutoSize = true;
			this.bumpunitimelabel.Location = new System.Drawing.Point(4, 85);
			this.bumpunitimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpunitimelabel.Name = "bumpunitimelabel";
			this.bumpunitimelabel.Size = new System.Drawing.Size(125, 17);
			this.bumpunitimelabel.TabIndex = 32;
			this.bumpunitimelabel.Text = "Last Sample Time:";
			this.bumpunitimelabel.Visible = false;
			//
			// bumptimezonelabel
			//
			this.bumptimezonelabel.AutoSize = true;
			this.bumptimezonelabel.Location = new System.Drawing.Point(4, 50);
			this.bumptimezonelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumptimezonelabel.Name = "bumptimezonelabel";
			this.bumptimezonelabel.Size = new System.Drawing.Size(80, 17);
			this.bumptimezonelabel.TabIndex = 28;
			this.bumptimezonelabel.Text = "Time Zone:";
			//
			// bumpcovertimearrowtextBox
			//
			this.bumpcovertimearrowtextBox.BackColor = System.Drawing.Color.White;
			this.bumpcovertimearrowtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.bumpcovertimearrowtextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bumpcovertimearrowtextBox.Location = new System.Drawing.Point(231, 21);
			this.bumpcovertimearrowtextBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpcovertimearrowtextBox.Name = "bumpcovertimearrowtextBox";
			this.bumpcovertimearrowtextBox.Size = new System.Drawing.Size(23, 17);
			this.bumpcovertimearrowtextBox.TabIndex = 27;
			//
			// bumpuseloggertzcheckBox
			//
			this.bumpuseloggertzcheckBox.AutoSize = true;
			this.bumpuseloggertzcheckBox.Location = new System.Drawing.Point(271, 17);
			this.bumpuseloggertzcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpuseloggertzcheckBox.Name = "bumpuseloggertzcheckBox";
			this.bumpuseloggertzcheckBox.Size = new System.Drawing.Size(224, 21);
			this.bumpuseloggertzcheckBox.TabIndex = 26;
			this.bumpuseloggertzcheckBox.Text = "Use Logger Time Zone Setting";
			this.bumpuseloggertzcheckBox.UseVisualStyleBackColor = true;
			this.bumpuseloggertzcheckBox.CheckedChanged += new System.EventHandler(this.bumpuseloggertzcheckBox_CheckedChanged);
			//
			// bumpunittimedateTimePicker
			//
			this.bumpunittimedateTimePicker.CustomFormat = "MM/dd/yyyy HH:mm:ss";
			this.bumpunittimedateTimePicker.Enabled = false;
			this.bumpunittimedateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.bumpunittimedateTimePicker.Location = new System.Drawing.Point(69, 17);
			this.bumpunittimedateTimePicker.Margin = new System.Windows.Forms.Padding(4);
			this.bumpunittimedateTimePicker.Name = "bumpunittimedateTimePicker";
			this.bumpunittimedateTimePicker.ShowUpDown = true;
			this.bumpunittimedateTimePicker.Size = new System.Drawing.Size(185, 22);
			this.bumpunittimedateTimePicker.TabIndex = 17;
			//
			// bumptimelabel
			//
			this.bumptimelabel.AutoSize = true;
			this.bumptimelabel.Location = new System.Drawing.Point(4, 18);
			this.bumptimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumptimelabel.Name = "bumptimelabel";
			this.bumptimelabel.Size = new System.Drawing.Size(43, 17);
			this.bumptimelabel.TabIndex = 14;
			this.bumptimelabel.Text = "Time:";
			//
			// bumpstatusgroupBox
			//
			this.bumpstatusgroupBox.Controls.Add(this.bumpdelayminuteslabel);
			this.bumpstatusgroupBox.Controls.Add(this.bumprecordpanel);
			this.bumpstatusgroupBox.Controls.Add(this.bumpdelayminutesnumericUpDown);
			this.bumpstatusgroupBox.Controls.Add(this.bumpdelayHournumericUpDown);
			this.bumpstatusgroupBox.Controls.Add(this.bumpdelayhourlabel);
			this.bumpstatusgroupBox.Controls.Add(this.bumpdelaytimelabel);
			this.bumpstatusgroupBox.Location = new System.Drawing.Point(11, 111);
			this.bumpstatusgroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpstatusgroupBox.Name = "bumpstatusgroupBox";
			this.bumpstatusgroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumpstatusgroupBox.Size = new System.Drawing.Size(331, 135);
			this.bumpstatusgroupBox.TabIndex = 22;
			this.bumpstatusgroupBox.TabStop = false;
			this.bumpstatusgroupBox.Text = "Start Recording";
			//
			// bumpdelayminuteslabel
			//
			this.bumpdelayminuteslabel.AutoSize = true;
			this.bumpdelayminuteslabel.Location = new System.Drawing.Point(236, 108);
			this.bumpdelayminuteslabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpdelayminuteslabel.Name = "bumpdelayminuteslabel";
			this.bumpdelayminuteslabel.Size = new System.Drawing.Size(57, 17);
			this.bumpdelayminuteslabel.TabIndex = 18;
			this.bumpdelayminuteslabel.Text = "minutes";
			//
			// bumprecordpanel
			//
			this.bumprecordpanel.Controls.Add(this.bumprecordnowbtn);
			this.bumprecordpanel.Controls.Add(this.bumprecordonbuttonbtn);
			this.bumprecordpanel.Controls.Add(this.bumprecordlaterbtn);
			this.bumprecordpanel.Location = new System.Drawing.Point(5, 18);
			this.bumprecordpanel.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordpanel.Name = "bumprecordpanel";
			this.bumprecordpanel.Size = new System.Drawing.Size(167, 86);
			this.bumprecordpanel.TabIndex = 9;
			//
			// bumprecordnowbtn
			//
			this.bumprecordnowbtn.AutoSize = true;
			this.bumprecordnowbtn.Location = new System.Drawing.Point(8, 7);
			this.bumprecordnowbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordnowbtn.Name = "bumprecordnowbtn";
			this.bumprecordnowbtn.Size = new System.Drawing.Size(126, 21);
			this.bumprecordnowbtn.TabIndex = 5;
			this.bumprecordnowbtn.TabStop = true;
			this.bumprecordnowbtn.Text = "On Send (Now)";
			this.bumprecordnowbtn.UseVisualStyleBackColor = true;
			//
			// bumprecordonbuttonbtn
			//
			this.bumprecordonbuttonbtn.AutoSize = true;
			this.bumprecordonbuttonbtn.Location = new System.Drawing.Point(8, 36);
			this.bumprecordonbuttonbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordonbuttonbtn.Name = "bumprecordonbuttonbtn";
			this.bumprecordonbuttonbtn.Size = new System.Drawing.Size(110, 21);
			this.bumprecordonbuttonbtn.TabIndex = 7;
			this.bumprecordonbuttonbtn.TabStop = true;
			this.bumprecordonbuttonbtn.Text = "Button Press";
			this.bumprecordonbuttonbtn.UseVisualStyleBackColor = true;
			//
			// bumprecordlaterbtn
			//
			this.bumprecordlaterbtn.AutoSize = true;
			this.bumprecordlaterbtn.Location = new System.Drawing.Point(8, 64);
			this.bumprecordlaterbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordlaterbtn.Name = "bumprecordlaterbtn";
			this.bumprecordlaterbtn.Size = new System.Drawing.Size(62, 21);
			this.bumprecordlaterbtn.TabIndex = 6;
			this.bumprecordlaterbtn.TabStop = true;
			this.bumprecordlaterbtn.Text = "Later";
			this.bumprecordlaterbtn.UseVisualStyleBackColor = true;
			this.bumprecordlaterbtn.CheckedChanged += new System.EventHandler(this.bumprecordlaterbtn_CheckedChanged);
			//
			// bumpdelayminutesnumericUpDown
			//
			this.bumpdelayminutesnumericUpDown.Location = new System.Drawing.Point(175, 106);
			this.bumpdelayminutesnumericUpDown.Margin = new System.Windows.Forms.Padding(4);
			this.bumpdelayminutesnumericUpDown.Maximum = new decimal(new int[] {
			59,
			0,
			0,
			0});
			this.bumpdelayminutesnumericUpDown.Name = "bumpdelayminutesnumericUpDown";
			this.bumpdelayminutesnumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.bumpdelayminutesnumericUpDown.TabIndex = 17;
			this.bumpdelayminutesnumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// bumpdelayHournumericUpDown
			//
			this.bumpdelayHournumericUpDown.Location = new System.Drawing.Point(85, 106);
			this.bumpdelayHournumericUpDown.Margin = new System.Windows.Forms.Padding(4);
			this.bumpdelayHournumericUpDown.Maximum = new decimal(new int[] {
			999,
			0,
			0,
			0});
			this.bumpdelayHournumericUpDown.Name = "bumpdelayHournumericUpDown";
			this.bumpdelayHournumericUpDown.Size = new System.Drawing.Size(60, 22);
			this.bumpdelayHournumericUpDown.TabIndex = 15;
			this.bumpdelayHournumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			// bumpdelayhourlabel
			//
			this.bumpdelayhourlabel.AutoSize = true;
			this.bumpdelayhourlabel.Location = new System.Drawing.Point(147, 108);
			this.bumpdelayhourlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpdelayhourlabel.Name = "bumpdelayhourlabel";
			this.bumpdelayhourlabel.Size = new System.Drawing.Size(28, 17);
			this.bumpdelayhourlabel.TabIndex = 16;
			this.bumpdelayhourlabel.Text = "hrs";
			//
			// bumpdelaytimelabel
			//
			this.bumpdelaytimelabel.AutoSize = true;
			this.bumpdelaytimelabel.Location = new System.Drawing.Point(5, 108);
			this.bumpdelaytimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpdelaytimelabel.Name = "bumpdelaytimelabel";
			this.bumpdelaytimelabel.Size = new System.Drawing.Size(83, 17);
			this.bumpdelaytimelabel.TabIndex = 14;
			this.bumpdelaytimelabel.Text = "Delay Time:";
			//
			// bumpbatterylevlabel
			//
			this.bumpbatterylevlabel.AutoSize = true;
			this.bumpbatterylevlabel.Location = new System.Drawing.Point(447, 14);
			this.bumpbatterylevlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpbatterylevlabel.Name = "bumpbatterylevlabel";
			this.bumpbatterylevlabel.Size = new System.Drawing.Size(28, 17);
			this.bumpbatterylevlabel.TabIndex = 21;
			this.bumpbatterylevlabel.Text = "OK";
			//
			// bumpbatteryvallabel
			//
			this.bumpbatteryvallabel.AutoSize = true;
			this.bumpbatteryvallabel.Location = new System.Drawing.Point(399, 14);
			this.bumpbatteryvallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpbatteryvallabel.Name = "bumpbatteryvallabel";
			this.bumpbatteryvallabel.Size = new System.Drawing.Size(16, 17);
			this.bumpbatteryvallabel.TabIndex = 20;
			this.bumpbatteryvallabel.Text = "0";
			//
			// bumpbatterylabel1
			//
			this.bumpbatterylabel1.AutoSize = true;
			this.bumpbatterylabel1.Location = new System.Drawing.Point(321, 14);
			this.bumpbatterylabel1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpbatterylabel1.Name = "bumpbatterylabel1";
			this.bumpbatterylabel1.Size = new System.Drawing.Size(57, 17);
			this.bumpbatterylabel1.TabIndex = 19;
			this.bumpbatterylabel1.Text = "Battery:";
			//
			// bumpserialnumtextBox
			//
			this.bumpserialnumtextBox.BackColor = System.Drawing.SystemColors.Window;
			this.bumpserialnumtextBox.Location = new System.Drawing.Point(387, 87);
			this.bumpserialnumtextBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpserialnumtextBox.MaxLength = 9;
			this.bumpserialnumtextBox.Name = "bumpserialnumtextBox";
			this.bumpserialnumtextBox.ReadOnly = true;
			this.bumpserialnumtextBox.Size = new System.Drawing.Size(133, 22);
			this.bumpserialnumtextBox.TabIndex = 16;
			//
			// bumpunittagtextBox
			//
			this.bumpunittagtextBox.Location = new System.Drawing.Point(93, 85);
			this.bumpunittagtextBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpunittagtextBox.MaxLength = 19;
			this.bumpunittagtextBox.Name = "bumpunittagtextBox";
			this.bumpunittagtextBox.Size = new System.Drawing.Size(167, 22);
			this.bumpunittagtextBox.TabIndex = 15;
			//
			// bumptaglabel
			//
			this.bumptaglabel.AutoSize = true;
			this.bumptaglabel.Location = new System.Drawing.Point(8, 89);
			this.bumptaglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumptaglabel.Name = "bumptaglabel";
			this.bumptaglabel.Size = new System.Drawing.Size(66, 17);
			this.bumptaglabel.TabIndex = 14;
			this.bumptaglabel.Text = "Unit Tag:";
			//
			// bumpchannelsgroupBox
			//
			this.bumpchannelsgroupBox.Controls.Add(this.bumprecordTempcheckBox);
			this.bumpchannelsgroupBox.Controls.Add(this.bumpdatetypepanel);
			this.bumpchannelsgroupBox.Controls.Add(this.bumpsampleratelabel);
			this.bumpchannelsgroupBox.Controls.Add(this.bumpsampleratecomboBox);
			this.bumpchannelsgroupBox.Location = new System.Drawing.Point(11, 290);
			this.bumpchannelsgroupBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpchannelsgroupBox.Name = "bumpchannelsgroupBox";
			this.bumpchannelsgroupBox.Padding = new System.Windows.Forms.Padding(4);
			this.bumpchannelsgroupBox.Size = new System.Drawing.Size(337, 57);
			this.bumpchannelsgroupBox.TabIndex = 18;
			this.bumpchannelsgroupBox.TabStop = false;
			this.bumpchannelsgroupBox.Text = "Channels";
			this.bumpchannelsgroupBox.Visible = false;
			//
			// bumprecordTempcheckBox
			//
			this.bumprecordTempcheckBox.AutoSize = true;
			this.bumprecordTempcheckBox.Location = new System.Drawing.Point(12, 23);
			this.bumprecordTempcheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumprecordTempcheckBox.Name = "bumprecordTempcheckBox";
			this.bumprecordTempcheckBox.Size = new System.Drawing.Size(162, 21);
			this.bumprecordTempcheckBox.TabIndex = 0;
			this.bumprecordTempcheckBox.Text = "Record Temperature";
			this.bumprecordTempcheckBox.UseVisualStyleBackColor = true;
			this.bumprecordTempcheckBox.CheckedChanged += new System.EventHandler(this.bumprecordTempcheckBox_CheckedChanged);
			//
			// bumpdatetypepanel
			//
			this.bumpdatetypepanel.Controls.Add(this.bumpinstantbtn);
			this.bumpdatetypepanel.Controls.Add(this.bumpmaxbtn);
			this.bumpdatetypepanel.Controls.Add(this.bumpminbtn);
			this.bumpdatetypepanel.Controls.Add(this.bumpaveragebtn);
			this.bumpdatetypepanel.Controls.Add(this.bumpdatatypelabel);
			this.bumpdatetypepanel.Location = new System.Drawing.Point(5, 16);
			this.bumpdatetypepanel.Margin = new System.Windows.Forms.Padding(4);
			this.bumpdatetypepanel.Name = "bumpdatetypepanel";
			this.bumpdatetypepanel.Size = new System.Drawing.Size(408, 34);
			this.bumpdatetypepanel.TabIndex = 13;
			//
			// bumpinstantbtn
			//
			this.bumpinstantbtn.AutoSize = true;
			this.bumpinstantbtn.Location = new System.Drawing.Point(87, 10);
			this.bumpinstantbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpinstantbtn.Name = "bumpinstantbtn";
			this.bumpinstantbtn.Size = new System.Drawing.Size(118, 21);
			this.bumpinstantbtn.TabIndex = 13;
			this.bumpinstantbtn.TabStop = true;
			this.bumpinstantbtn.Text = "Instantaneous";
			this.bumpinstantbtn.UseVisualStyleBackColor = true;
			this.bumpinstantbtn.CheckedChanged += new System.EventHandler(this.bumpinstantbtn_CheckedChanged);
			//
			// bumpmaxbtn
			//
			this.bumpmaxbtn.AutoSize = true;
			this.bumpmaxbtn.Location = new System.Drawing.Point(405, 10);
			this.bumpmaxbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpmaxbtn.Name = "bumpmaxbtn";
			this.bumpmaxbtn.Size = new System.Drawing.Size(54, 21);
			this.bumpmaxbtn.TabIndex = 12;
			this.bumpmaxbtn.TabStop = true;
			this.bumpmaxbtn.Text = "Max";
			this.bumpmaxbtn.UseVisualStyleBackColor = true;
			//
			// bumpminbtn
			//
			this.bumpminbtn.AutoSize = true;
			this.bumpminbtn.Location = new System.Drawing.Point(329, 10);
			this.bumpminbtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpminbtn.Name = "bumpminbtn";
			this.bumpminbtn.Size = new System.Drawing.Size(51, 21);
			this.bumpminbtn.TabIndex = 11;
			this.bumpminbtn.TabStop = true;
			this.bumpminbtn.Text = "Min";
			this.bumpminbtn.UseVisualStyleBackColor = true;
			//
			// bumpaveragebtn
			//
			this.bumpaveragebtn.AutoSize = true;
			this.bumpaveragebtn.Location = new System.Drawing.Point(219, 10);
			this.bumpaveragebtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpaveragebtn.Name = "bumpaveragebtn";
			this.bumpaveragebtn.Size = new System.Drawing.Size(82, 21);
			this.bumpaveragebtn.TabIndex = 10;
			this.bumpaveragebtn.TabStop = true;
			this.bumpaveragebtn.Text = "Average";
			this.bumpaveragebtn.UseVisualStyleBackColor = true;
			//
			// bumpdatatypelabel
			//
			this.bumpdatatypelabel.AutoSize = true;
			this.bumpdatatypelabel.Location = new System.Drawing.Point(3, 12);
			this.bumpdatatypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpdatatypelabel.Name = "bumpdatatypelabel";
			this.bumpdatatypelabel.Size = new System.Drawing.Size(78, 17);
			this.bumpdatatypelabel.TabIndex = 9;
			this.bumpdatatypelabel.Text = "Data Type:";
			//
			// bumpsampleratelabel
			//
			this.bumpsampleratelabel.AutoSize = true;
			this.bumpsampleratelabel.Location = new System.Drawing.Point(1, -4);
			this.bumpsampleratelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpsampleratelabel.Name = "bumpsampleratelabel";
			this.bumpsampleratelabel.Size = new System.Drawing.Size(100, 17);
			this.bumpsampleratelabel.TabIndex = 19;
			this.bumpsampleratelabel.Text = "Samples Rate:";
			//
			// bumpsampleratecomboBox
			//
			this.bumpsampleratecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bumpsampleratecomboBox.DropDownWidth = 50;
			this.bumpsampleratecomboBox.FormattingEnabled = true;
			this.bumpsampleratecomboBox.Location = new System.Drawing.Point(108, -10);
			this.bumpsampleratecomboBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpsampleratecomboBox.Name = "bumpsampleratecomboBox";
			this.bumpsampleratecomboBox.Size = new System.Drawing.Size(12, 24);
			this.bumpsampleratecomboBox.TabIndex = 20;
			//
			// bumpseriallabel
			//
			this.bumpseriallabel.AutoSize = true;
			this.bumpseriallabel.Location = new System.Drawing.Point(269, 89);
			this.bumpseriallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpseriallabel.Name = "bumpseriallabel";
			this.bumpseriallabel.Size = new System.Drawing.Size(100, 17);
			this.bumpseriallabel.TabIndex = 13;
			this.bumpseriallabel.Text = "Serial number:";
			//
			// bumploggertypelabel
			//
			this.bumploggertypelabel.AutoSize = true;
			this.bumploggertypelabel.Location = new System.Drawing.Point(109, 14);
			this.bumploggertypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumploggertypelabel.Name = "bumploggertypelabel";
			this.bumploggertypelabel.Size = new System.Drawing.Size(79, 17);
			this.bumploggertypelabel.TabIndex = 12;
			this.bumploggertypelabel.Text = "logger type";
			//
			// bumpalarmstabPage
			//
			this.bumpalarmstabPage.Controls.Add(this.bumpalm2panel);
			this.bumpalarmstabPage.Controls.Add(this.bumpalm1panel);
			this.bumpalarmstabPage.Controls.Add(this.bumptemperaturelabel);
			this.bumpalarmstabPage.Controls.Add(this.bumptemperaturebar2panel);
			this.bumpalarmstabPage.Controls.Add(this.bumptemperaturebar1panel);
			this.bumpalarmstabPage.Controls.Add(this.bumpalarmpicpanel);
			this.bumpalarmstabPage.Location = new System.Drawing.Point(4, 25);
			this.bumpalarmstabPage.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalarmstabPage.Name = "bumpalarmstabPage";
			this.bumpalarmstabPage.Size = new System.Drawing.Size(1049, 361);
			this.bumpalarmstabPage.TabIndex = 1;
			this.bumpalarmstabPage.Text = "Alarms";
			this.bumpalarmstabPage.UseVisualStyleBackColor = true;
			//
			// bumpalm2panel
			//
			this.bumpalm2panel.BackColor = System.Drawing.Color.Bisque;
			this.bumpalm2panel.Controls.Add(this.bumpalm2oncheckBox);
			this.bumpalm2panel.Controls.Add(this.bumpalm2valuetextBox);
			this.bumpalm2panel.Controls.Add(this.bumpalm2unitlabel);
			this.bumpalm2panel.Controls.Add(this.bumpalm2HiLopanel);
			this.bumpalm2panel.Controls.Add(this.bumpalm2label);
			this.bumpalm2panel.Controls.Add(this.bumpalm2offpictureBox);
			this.bumpalm2panel.Controls.Add(this.bumpalm2onpictureBox);
			this.bumpalm2panel.Location = new System.Drawing.Point(7, 174);
			this.bumpalm2panel.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2panel.Name = "bumpalm2panel";
			this.bumpalm2panel.Size = new System.Drawing.Size(1031, 55);
			this.bumpalm2panel.TabIndex = 22;
			//
			// bumpalm2oncheckBox
			//
			this.bumpalm2oncheckBox.AutoSize = true;
			this.bumpalm2oncheckBox.Location = new System.Drawing.Point(135, 21);
			this.bumpalm2oncheckBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2oncheckBox.Name = "bumpalm2oncheckBox";
			this.bumpalm2oncheckBox.Size = new System.Drawing.Size(88, 21);
			this.bumpalm2oncheckBox.TabIndex = 14;
			this.bumpalm2oncheckBox.Text = "Alm 2 On";
			this.bumpalm2oncheckBox.UseVisualStyleBackColor = true;
			this.bumpalm2oncheckBox.Visible = false;
			//
			// bumpalm2valuetextBox
			//
			this.bumpalm2valuetextBox.AccessibleName = "Alm2Value";
			this.bumpalm2valuetextBox.Location = new System.Drawing.Point(696, 18);
			this.bumpalm2valuetextBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2valuetextBox.Name = "bumpalm2valuetextBox";
			this.bumpalm2valuetextBox.Size = new System.Drawing.Size(63, 22);
			this.bumpalm2valuetextBox.TabIndex = 13;
			//
			// bumpalm2unitlabel
			//
			this.bumpalm2unitlabel.AutoSize = true;
			this.bumpalm2unitlabel.Location = new System.Drawing.Point(764, 22);
			this.bumpalm2unitlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpalm2unitlabel.Name = "bumpalm2unitlabel";
			this.bumpalm2unitlabel.Size = new System.Drawing.Size(38, 17);
			this.bumpalm2unitlabel.TabIndex = 4;
			this.bumpalm2unitlabel.Text = "alm2";
			//
			// bumpalm2HiLopanel
			//
			this.bumpalm2HiLopanel.BackColor = System.Drawing.Color.Lavender;
			this.bumpalm2HiLopanel.Controls.Add(this.bumpalm2lobtn);
			this.bumpalm2HiLopanel.Controls.Add(this.bumpalm2hibtn);
			this.bumpalm2HiLopanel.Location = new System.Drawing.Point(331, 6);
			this.bumpalm2HiLopanel.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2HiLopanel.Name = "bumpalm2HiLopanel";
			this.bumpalm2HiLopanel.Size = new System.Drawing.Size(159, 44);
			this.bumpalm2HiLopanel.TabIndex = 3;
			//
			// bumpalm2lobtn
			//
			this.bumpalm2lobtn.AutoSize = true;
			this.bumpalm2lobtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2lobtn.Image")));
			this.bumpalm2lobtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
			this.bumpalm2lobtn.Location = new System.Drawing.Point(93, 4);
			this.bumpalm2lobtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2lobtn.Name = "bumpalm2lobtn";
			this.bumpalm2lobtn.Size = new System.Drawing.Size(49, 32);
			this.bumpalm2lobtn.TabIndex = 5;
			this.bumpalm2lobtn.TabStop = true;
			this.bumpalm2lobtn.UseVisualStyleBackColor = true;
			//
			// bumpalm2hibtn
			//
			this.bumpalm2hibtn.AutoSize = true;
			this.bumpalm2hibtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2hibtn.Image")));
			this.bumpalm2hibtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
			this.bumpalm2hibtn.Location = new System.Drawing.Point(1, 1);
			this.bumpalm2hibtn.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2hibtn.Name = "bumpalm2hibtn";
			this.bumpalm2hibtn.Size = new System.Drawing.Size(49, 32);
			this.bumpalm2hibtn.TabIndex = 4;
			this.bumpalm2hibtn.TabStop = true;
			this.bumpalm2hibtn.UseVisualStyleBackColor = true;
			//
			// bumpalm2label
			//
			this.bumpalm2label.AutoSize = true;
			this.bumpalm2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.bumpalm2label.ForeColor = System.Drawing.Color.Red;
			this.bumpalm2label.Location = new System.Drawing.Point(16, 10);
			this.bumpalm2label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.bumpalm2label.Name = "bumpalm2label";
			this.bumpalm2label.Size = new System.Drawing.Size(27, 29);
			this.bumpalm2label.TabIndex = 0;
			this.bumpalm2label.Text = "2";
			//
			// bumpalm2offpictureBox
			//
			this.bumpalm2offpictureBox.AccessibleName = "alm2off";
			this.bumpalm2offpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.bumpalm2offpictureBox.ErrorImage = null;
			this.bumpalm2offpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2offpictureBox.Image")));
			this.bumpalm2offpictureBox.Location = new System.Drawing.Point(63, 6);
			this.bumpalm2offpictureBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2offpictureBox.Name = "bumpalm2offpictureBox";
			this.bumpalm2offpictureBox.Size = new System.Drawing.Size(45, 40);
			this.bumpalm2offpictureBox.TabIndex = 2;
			this.bumpalm2offpictureBox.TabStop = false;
			this.bumpalm2offpictureBox.Visible = false;
			this.bumpalm2offpictureBox.Click += new System.EventHandler(this.bumpalm1onpictureBox_Click);
			//
			// bumpalm2onpictureBox
			//
			this.bumpalm2onpictureBox.AccessibleName = "alm2on";
			this.bumpalm2onpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.bumpalm2onpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm2onpictureBox.Image")));
			this.bumpalm2onpictureBox.Location = new System.Drawing.Point(63, 6);
			this.bumpalm2onpictureBox.Margin = new System.Windows.Forms.Padding(4);
			this.bumpalm2onpictureBox.Name = "bumpalm2onpictureBox";
			this.bumpalm2onpictureBox.Size = new System.Drawing.Size(45, 40);
			this.bumpalm2onpictureBox.TabIndex = 1;
			this.bumpalm2onpictureBox.TabStop = false;
		}
	}
}
