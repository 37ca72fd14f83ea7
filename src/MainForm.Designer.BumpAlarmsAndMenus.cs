/*
 * Configures the bump logger's alarm 1 row, test and unknown-device tabs, menus, toolbar buttons,
 * timers and print handlers, then resumes layout and ends initialization for the form's
 * containers; toolbar buttons reuse the Open and Upload menu click handlers.
 */
namespace RFIDApp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;
    using FTD2XX_NET;

    public partial class MainForm : Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.bumpalm2onpictureBox.Visible = false;
            this.bumpalm2onpictureBox.Click += new System.EventHandler(this.bumpalm1onpictureBox_Click);
            //
            // bumpalm1panel
            //
            this.bumpalm1panel.BackColor = System.Drawing.Color.Bisque;
            this.bumpalm1panel.Controls.Add(this.bumpalm1oncheckBox);
            this.bumpalm1panel.Controls.Add(this.bumpalm1valuetextBox);
            this.bumpalm1panel.Controls.Add(this.bumpalm1unitlabel);
            this.bumpalm1panel.Controls.Add(this.bumpalm1HiLopanel);
            this.bumpalm1panel.Controls.Add(this.bumpalm1label);
            this.bumpalm1panel.Controls.Add(this.bumpalm1onpictureBox);
            this.bumpalm1panel.Controls.Add(this.bumpalm1offpictureBox);
            this.bumpalm1panel.Location = new System.Drawing.Point(7, 116);
            this.bumpalm1panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1panel.Name = "bumpalm1panel";
            this.bumpalm1panel.Size = new System.Drawing.Size(1031, 55);
            this.bumpalm1panel.TabIndex = 21;
            // 
            // bumpalm1oncheckBox
            // 
            this.bumpalm1oncheckBox.AutoSize = true;
            this.bumpalm1oncheckBox.Location = new System.Drawing.Point(136, 10);
            this.bumpalm1oncheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1oncheckBox.Name = "bumpalm1oncheckBox";
            this.bumpalm1oncheckBox.Size = new System.Drawing.Size(88, 21);
            this.bumpalm1oncheckBox.TabIndex = 13;
            this.bumpalm1oncheckBox.Text = "Alm 1 On";
            this.bumpalm1oncheckBox.UseVisualStyleBackColor = true;
            this.bumpalm1oncheckBox.Visible = false;
            // 
            // bumpalm1valuetextBox
            // 
            this.bumpalm1valuetextBox.AccessibleName = "Alm1Value";
            this.bumpalm1valuetextBox.Location = new System.Drawing.Point(696, 16);
            this.bumpalm1valuetextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1valuetextBox.Name = "bumpalm1valuetextBox";
            this.bumpalm1valuetextBox.Size = new System.Drawing.Size(63, 22);
            this.bumpalm1valuetextBox.TabIndex = 12;
            // 
            // bumpalm1unitlabel
            // 
            this.bumpalm1unitlabel.AutoSize = true;
            this.bumpalm1unitlabel.Location = new System.Drawing.Point(764, 22);
            this.bumpalm1unitlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpalm1unitlabel.Name = "bumpalm1unitlabel";
            this.bumpalm1unitlabel.Size = new System.Drawing.Size(38, 17);
            this.bumpalm1unitlabel.TabIndex = 4;
            this.bumpalm1unitlabel.Text = "alm1";
            // 
            // bumpalm1HiLopanel
            // 
            this.bumpalm1HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.bumpalm1HiLopanel.Controls.Add(this.bumpalm1lobtn);
            this.bumpalm1HiLopanel.Controls.Add(this.bumpalm1hibtn);
            this.bumpalm1HiLopanel.Location = new System.Drawing.Point(331, 6);
            this.bumpalm1HiLopanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1HiLopanel.Name = "bumpalm1HiLopanel";
            this.bumpalm1HiLopanel.Size = new System.Drawing.Size(159, 44);
            this.bumpalm1HiLopanel.TabIndex = 3;
            // 
            // bumpalm1lobtn
            // 
            this.bumpalm1lobtn.AutoSize = true;
            this.bumpalm1lobtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1lobtn.Image")));
            this.bumpalm1lobtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.bumpalm1lobtn.Location = new System.Drawing.Point(93, 4);
            this.bumpalm1lobtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1lobtn.Name = "bumpalm1lobtn";
            this.bumpalm1lobtn.Size = new System.Drawing.Size(49, 32);
            this.bumpalm1lobtn.TabIndex = 5;
            this.bumpalm1lobtn.TabStop = true;
            this.bumpalm1lobtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm1hibtn
            // 
            this.bumpalm1hibtn.AutoSize = true;
            this.bumpalm1hibtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpalm1hibtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1hibtn.Image")));
            this.bumpalm1hibtn.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.bumpalm1hibtn.Location = new System.Drawing.Point(4, 4);
            this.bumpalm1hibtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1hibtn.Name = "bumpalm1hibtn";
            this.bumpalm1hibtn.Size = new System.Drawing.Size(49, 32);
            this.bumpalm1hibtn.TabIndex = 4;
            this.bumpalm1hibtn.TabStop = true;
            this.bumpalm1hibtn.UseVisualStyleBackColor = true;
            // 
            // bumpalm1label
            // 
            this.bumpalm1label.AutoSize = true;
            this.bumpalm1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpalm1label.ForeColor = System.Drawing.Color.Red;
            this.bumpalm1label.Location = new System.Drawing.Point(16, 10);
            this.bumpalm1label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpalm1label.Name = "bumpalm1label";
            this.bumpalm1label.Size = new System.Drawing.Size(27, 29);
            this.bumpalm1label.TabIndex = 0;
            this.bumpalm1label.Text = "1";
            // 
            // bumpalm1onpictureBox
            // 
            this.bumpalm1onpictureBox.AccessibleName = "alm1on";
            this.bumpalm1onpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bumpalm1onpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1onpictureBox.Image")));
            this.bumpalm1onpictureBox.Location = new System.Drawing.Point(63, 6);
            this.bumpalm1onpictureBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1onpictureBox.Name = "bumpalm1onpictureBox";
            this.bumpalm1onpictureBox.Size = new System.Drawing.Size(45, 40);
            this.bumpalm1onpictureBox.TabIndex = 1;
            this.bumpalm1onpictureBox.TabStop = false;
            this.bumpalm1onpictureBox.Visible = false;
            this.bumpalm1onpictureBox.Click += new System.EventHandler(this.bumpalm1onpictureBox_Click);
            // 
            // bumpalm1offpictureBox
            // 
            this.bumpalm1offpictureBox.AccessibleName = "alm1off";
            this.bumpalm1offpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.bumpalm1offpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalm1offpictureBox.Image")));
            this.bumpalm1offpictureBox.Location = new System.Drawing.Point(63, 6);
            this.bumpalm1offpictureBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalm1offpictureBox.Name = "bumpalm1offpictureBox";
            this.bumpalm1offpictureBox.Size = new System.Drawing.Size(45, 40);
            this.bumpalm1offpictureBox.TabIndex = 2;
            this.bumpalm1offpictureBox.TabStop = false;
            this.bumpalm1offpictureBox.Visible = false;
            this.bumpalm1offpictureBox.Click += new System.EventHandler(this.bumpalm1onpictureBox_Click);
            // 
            // bumptemperaturelabel
            // 
            this.bumptemperaturelabel.AutoSize = true;
            this.bumptemperaturelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumptemperaturelabel.Location = new System.Drawing.Point(453, 98);
            this.bumptemperaturelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumptemperaturelabel.Name = "bumptemperaturelabel";
            this.bumptemperaturelabel.Size = new System.Drawing.Size(123, 17);
            this.bumptemperaturelabel.TabIndex = 20;
            this.bumptemperaturelabel.Text = "TEMPERATURE";
            // 
            // bumptemperaturebar2panel
            // 
            this.bumptemperaturebar2panel.BackColor = System.Drawing.Color.Black;
            this.bumptemperaturebar2panel.Location = new System.Drawing.Point(607, 105);
            this.bumptemperaturebar2panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumptemperaturebar2panel.Name = "bumptemperaturebar2panel";
            this.bumptemperaturebar2panel.Size = new System.Drawing.Size(427, 2);
            this.bumptemperaturebar2panel.TabIndex = 19;
            // 
            // bumptemperaturebar1panel
            // 
            this.bumptemperaturebar1panel.BackColor = System.Drawing.Color.Black;
            this.bumptemperaturebar1panel.Location = new System.Drawing.Point(8, 105);
            this.bumptemperaturebar1panel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumptemperaturebar1panel.Name = "bumptemperaturebar1panel";
            this.bumptemperaturebar1panel.Size = new System.Drawing.Size(427, 2);
            this.bumptemperaturebar1panel.TabIndex = 18;
            // 
            // bumpalarmpicpanel
            // 
            this.bumpalarmpicpanel.BackColor = System.Drawing.Color.Bisque;
            this.bumpalarmpicpanel.Controls.Add(this.bumpalarmpictureBox);
            this.bumpalarmpicpanel.Location = new System.Drawing.Point(7, 11);
            this.bumpalarmpicpanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalarmpicpanel.Name = "bumpalarmpicpanel";
            this.bumpalarmpicpanel.Size = new System.Drawing.Size(1031, 80);
            this.bumpalarmpicpanel.TabIndex = 17;
            // 
            // bumpalarmpictureBox
            // 
            this.bumpalarmpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("bumpalarmpictureBox.Image")));
            this.bumpalarmpictureBox.Location = new System.Drawing.Point(63, 6);
            this.bumpalarmpictureBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpalarmpictureBox.Name = "bumpalarmpictureBox";
            this.bumpalarmpictureBox.Size = new System.Drawing.Size(71, 65);
            this.bumpalarmpictureBox.TabIndex = 0;
            this.bumpalarmpictureBox.TabStop = false;
            // 
            // bumpdevicetesttabPage
            // 
            this.bumpdevicetesttabPage.Controls.Add(this.bumpcopyimagetodevicebtn);
            this.bumpdevicetesttabPage.Controls.Add(this.bumpallowserialEditcheckBox);
            this.bumpdevicetesttabPage.Location = new System.Drawing.Point(4, 25);
            this.bumpdevicetesttabPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpdevicetesttabPage.Name = "bumpdevicetesttabPage";
            this.bumpdevicetesttabPage.Size = new System.Drawing.Size(1049, 361);
            this.bumpdevicetesttabPage.TabIndex = 2;
            this.bumpdevicetesttabPage.Text = "Test";
            this.bumpdevicetesttabPage.UseVisualStyleBackColor = true;
            // 
            // bumpcopyimagetodevicebtn
            // 
            this.bumpcopyimagetodevicebtn.Location = new System.Drawing.Point(359, 41);
            this.bumpcopyimagetodevicebtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpcopyimagetodevicebtn.Name = "bumpcopyimagetodevicebtn";
            this.bumpcopyimagetodevicebtn.Size = new System.Drawing.Size(220, 28);
            this.bumpcopyimagetodevicebtn.TabIndex = 30;
            this.bumpcopyimagetodevicebtn.Text = "Copy Image To Device";
            this.bumpcopyimagetodevicebtn.UseVisualStyleBackColor = true;
            this.bumpcopyimagetodevicebtn.Click += new System.EventHandler(this.copyImageToDeviceBtn_Click);
            // 
            // bumpallowserialEditcheckBox
            // 
            this.bumpallowserialEditcheckBox.AutoSize = true;
            this.bumpallowserialEditcheckBox.Location = new System.Drawing.Point(79, 46);
            this.bumpallowserialEditcheckBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.bumpallowserialEditcheckBox.Name = "bumpallowserialEditcheckBox";
            this.bumpallowserialEditcheckBox.Size = new System.Drawing.Size(156, 21);
            this.bumpallowserialEditcheckBox.TabIndex = 29;
            this.bumpallowserialEditcheckBox.Text = "Allow Serial No. Edit";
            this.bumpallowserialEditcheckBox.UseVisualStyleBackColor = true;
            this.bumpallowserialEditcheckBox.CheckedChanged += new System.EventHandler(this.bumpallowserialEditcheckBox_CheckedChanged);
            // 
            // unknownDevicetabControl
            // 
            this.unknownDevicetabControl.Controls.Add(this.unknowDeviceGeneraltabPage);
            this.unknownDevicetabControl.Location = new System.Drawing.Point(8, 7);
            this.unknownDevicetabControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unknownDevicetabControl.Name = "unknownDevicetabControl";
            this.unknownDevicetabControl.SelectedIndex = 0;
            this.unknownDevicetabControl.Size = new System.Drawing.Size(1061, 390);
            this.unknownDevicetabControl.TabIndex = 33;
            // 
            // unknowDeviceGeneraltabPage
            // 
            this.unknowDeviceGeneraltabPage.Controls.Add(this.defaultCfggroupBox);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDevicebattervallabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceDeslabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknownDevicetypelabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceBattertflaglabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDevicebatterylabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceSerialNumtextBox);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceUnitTagtextBox);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceUnitTaglabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceSerialNumlabel);
            this.unknowDeviceGeneraltabPage.Controls.Add(this.unknowDeviceTypeValuelabel);
            this.unknowDeviceGeneraltabPage.Location = new System.Drawing.Point(4, 25);
            this.unknowDeviceGeneraltabPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unknowDeviceGeneraltabPage.Name = "unknowDeviceGeneraltabPage";
            this.unknowDeviceGeneraltabPage.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unknowDeviceGeneraltabPage.Size = new System.Drawing.Size(1053, 361);
            this.unknowDeviceGeneraltabPage.TabIndex = 0;
            this.unknowDeviceGeneraltabPage.Text = "General";
            this.unknowDeviceGeneraltabPage.UseVisualStyleBackColor = true;
            // 
            // defaultCfggroupBox
            // 
            this.defaultCfggroupBox.BackColor = System.Drawing.Color.Linen;
            this.defaultCfggroupBox.Controls.Add(this.writeDefaultCfgBtn);
            this.defaultCfggroupBox.Controls.Add(this.availableLoggerTypecomboBox);
            this.defaultCfggroupBox.Location = new System.Drawing.Point(19, 89);
            this.defaultCfggroupBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.defaultCfggroupBox.Name = "defaultCfggroupBox";
            this.defaultCfggroupBox.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.defaultCfggroupBox.Size = new System.Drawing.Size(471, 70);
            this.defaultCfggroupBox.TabIndex = 25;
            this.defaultCfggroupBox.TabStop = false;
            this.defaultCfggroupBox.Text = "Write Default Configuration";
            // 
            // writeDefaultCfgBtn
            // 
            this.writeDefaultCfgBtn.Location = new System.Drawing.Point(288, 26);
            this.writeDefaultCfgBtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.writeDefaultCfgBtn.Name = "writeDefaultCfgBtn";
            this.writeDefaultCfgBtn.Size = new System.Drawing.Size(175, 28);
            this.writeDefaultCfgBtn.TabIndex = 1;
            this.writeDefaultCfgBtn.Text = "Default Configuration";
            this.writeDefaultCfgBtn.UseVisualStyleBackColor = true;
            this.writeDefaultCfgBtn.Click += new System.EventHandler(this.writeDefaultCfgBtn_Click);
            // 
            // availableLoggerTypecomboBox
            // 
            this.availableLoggerTypecomboBox.FormattingEnabled = true;
            this.availableLoggerTypecomboBox.Items.AddRange(new object[] {
            "Temperature/Humidity Logger",
            "Temperature Logger",
            "Temperature Naked Logger",
            "Bump Logger",
            "Shock Logger"});
            this.availableLoggerTypecomboBox.Location = new System.Drawing.Point(8, 28);
            this.availableLoggerTypecomboBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.availableLoggerTypecomboBox.Name = "availableLoggerTypecomboBox";
            this.availableLoggerTypecomboBox.Size = new System.Drawing.Size(265, 24);
            this.availableLoggerTypecomboBox.TabIndex = 0;
            // 
            // unknowDevicebattervallabel
            // 
            this.unknowDevicebattervallabel.AutoSize = true;
            this.unknowDevicebattervallabel.Location = new System.Drawing.Point(868, 22);
            this.unknowDevicebattervallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDevicebattervallabel.Name = "unknowDevicebattervallabel";
            this.unknowDevicebattervallabel.Size = new System.Drawing.Size(16, 17);
            this.unknowDevicebattervallabel.TabIndex = 24;
            this.unknowDevicebattervallabel.Text = "0";
            // 
            // unknowDeviceDeslabel
            // 
            this.unknowDeviceDeslabel.AutoSize = true;
            this.unknowDeviceDeslabel.Location = new System.Drawing.Point(125, 54);
            this.unknowDeviceDeslabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDeviceDeslabel.Name = "unknowDeviceDeslabel";
            this.unknowDeviceDeslabel.Size = new System.Drawing.Size(130, 17);
            this.unknowDeviceDeslabel.TabIndex = 23;
            this.unknowDeviceDeslabel.Text = "Device Descritption";
            // 
            // unknownDevicetypelabel
            // 
            this.unknownDevicetypelabel.AutoSize = true;
            this.unknownDevicetypelabel.Location = new System.Drawing.Point(13, 23);
            this.unknownDevicetypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknownDevicetypelabel.Name = "unknownDevicetypelabel";
            this.unknownDevicetypelabel.Size = new System.Drawing.Size(91, 17);
            this.unknownDevicetypelabel.TabIndex = 22;
            this.unknownDevicetypelabel.Text = "Device Type:";
            // 
            // unknowDeviceBattertflaglabel
            // 
            this.unknowDeviceBattertflaglabel.AutoSize = true;
            this.unknowDeviceBattertflaglabel.Location = new System.Drawing.Point(928, 22);
            this.unknowDeviceBattertflaglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDeviceBattertflaglabel.Name = "unknowDeviceBattertflaglabel";
            this.unknowDeviceBattertflaglabel.Size = new System.Drawing.Size(28, 17);
            this.unknowDeviceBattertflaglabel.TabIndex = 21;
            this.unknowDeviceBattertflaglabel.Text = "OK";
            // 
            // unknowDevicebatterylabel
            // 
            this.unknowDevicebatterylabel.AutoSize = true;
            this.unknowDevicebatterylabel.Location = new System.Drawing.Point(807, 22);
            this.unknowDevicebatterylabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDevicebatterylabel.Name = "unknowDevicebatterylabel";
            this.unknowDevicebatterylabel.Size = new System.Drawing.Size(57, 17);
            this.unknowDevicebatterylabel.TabIndex = 20;
            this.unknowDevicebatterylabel.Text = "Battery:";
            // 
            // unknowDeviceSerialNumtextBox
            // 
            this.unknowDeviceSerialNumtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.unknowDeviceSerialNumtextBox.Location = new System.Drawing.Point(633, 53);
            this.unknowDeviceSerialNumtextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unknowDeviceSerialNumtextBox.MaxLength = 9;
            this.unknowDeviceSerialNumtextBox.Name = "unknowDeviceSerialNumtextBox";
            this.unknowDeviceSerialNumtextBox.ReadOnly = true;
            this.unknowDeviceSerialNumtextBox.Size = new System.Drawing.Size(132, 22);
            this.unknowDeviceSerialNumtextBox.TabIndex = 19;
            // 
            // unknowDeviceUnitTagtextBox
            // 
            this.unknowDeviceUnitTagtextBox.Location = new System.Drawing.Point(609, 18);
            this.unknowDeviceUnitTagtextBox.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.unknowDeviceUnitTagtextBox.MaxLength = 19;
            this.unknowDeviceUnitTagtextBox.Name = "unknowDeviceUnitTagtextBox";
            this.unknowDeviceUnitTagtextBox.Size = new System.Drawing.Size(175, 22);
            this.unknowDeviceUnitTagtextBox.TabIndex = 18;
            // 
            // unknowDeviceUnitTaglabel
            // 
            this.unknowDeviceUnitTaglabel.AutoSize = true;
            this.unknowDeviceUnitTaglabel.Location = new System.Drawing.Point(533, 22);
            this.unknowDeviceUnitTaglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDeviceUnitTaglabel.Name = "unknowDeviceUnitTaglabel";
            this.unknowDeviceUnitTaglabel.Size = new System.Drawing.Size(66, 17);
            this.unknowDeviceUnitTaglabel.TabIndex = 17;
            this.unknowDeviceUnitTaglabel.Text = "Unit Tag:";
            // 
            // unknowDeviceSerialNumlabel
            // 
            this.unknowDeviceSerialNumlabel.AutoSize = true;
            this.unknowDeviceSerialNumlabel.Location = new System.Drawing.Point(533, 54);
            this.unknowDeviceSerialNumlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDeviceSerialNumlabel.Name = "unknowDeviceSerialNumlabel";
            this.unknowDeviceSerialNumlabel.Size = new System.Drawing.Size(100, 17);
            this.unknowDeviceSerialNumlabel.TabIndex = 16;
            this.unknowDeviceSerialNumlabel.Text = "Serial number:";
            // 
            // unknowDeviceTypeValuelabel
            // 
            this.unknowDeviceTypeValuelabel.AutoSize = true;
            this.unknowDeviceTypeValuelabel.Location = new System.Drawing.Point(125, 22);
            this.unknowDeviceTypeValuelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unknowDeviceTypeValuelabel.Name = "unknowDeviceTypeValuelabel";
            this.unknowDeviceTypeValuelabel.Size = new System.Drawing.Size(79, 17);
            this.unknowDeviceTypeValuelabel.TabIndex = 15;
            this.unknowDeviceTypeValuelabel.Text = "logger type";
            // 
            // testtabPage
            // 
            this.testtabPage.Location = new System.Drawing.Point(4, 25);
            this.testtabPage.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.testtabPage.Name = "testtabPage";
            this.testtabPage.Size = new System.Drawing.Size(1099, 513);
            this.testtabPage.TabIndex = 2;
            this.testtabPage.Text = "Test";
            this.testtabPage.UseVisualStyleBackColor = true;
            // 
            // helpmenuStrip
            // 
            this.helpmenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.helpmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.preferencesToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.helpmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.helpmenuStrip.Name = "helpmenuStrip";
            this.helpmenuStrip.Size = new System.Drawing.Size(1119, 30);
            this.helpmenuStrip.TabIndex = 21;
            this.helpmenuStrip.Text = "Help";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.viewSummaryToolStripMenuItem,
            this.printSummaryToolStripMenuItem,
            this.clearToolStripMenuItem,
            this.printToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(46, 26);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exportToolStripMenuItem
            // 
            this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
            this.exportToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.exportToolStripMenuItem.Text = "Export";
            this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
            // 
            // viewSummaryToolStripMenuItem
            // 
            this.viewSummaryToolStripMenuItem.Name = "viewSummaryToolStripMenuItem";
            this.viewSummaryToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.viewSummaryToolStripMenuItem.Text = "View Summary";
            this.viewSummaryToolStripMenuItem.Click += new System.EventHandler(this.viewSummaryToolStripMenuItem_Click);
            // 
            // printSummaryToolStripMenuItem
            // 
            this.printSummaryToolStripMenuItem.Name = "printSummaryToolStripMenuItem";
            this.printSummaryToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.printSummaryToolStripMenuItem.Text = "Print Summary";
            this.printSummaryToolStripMenuItem.Click += new System.EventHandler(this.printSummaryToolStripMenuItem_Click);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.printToolStripMenuItem.Text = "Print Graph";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(190, 26);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uploadDeviceDataToolStripMenuItem,
            this.readImageFromDeviceToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Size = new System.Drawing.Size(68, 26);
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // uploadDeviceDataToolStripMenuItem
            // 
            this.uploadDeviceDataToolStripMenuItem.Name = "uploadDeviceDataToolStripMenuItem";
            this.uploadDeviceDataToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.uploadDeviceDataToolStripMenuItem.Text = "Upload Device Data";
            this.uploadDeviceDataToolStripMenuItem.Click += new System.EventHandler(this.uploadDeviceDataToolStripMenuItem_Click);
            // 
            // readImageFromDeviceToolStripMenuItem
            // 
            this.readImageFromDeviceToolStripMenuItem.Name = "readImageFromDeviceToolStripMenuItem";
            this.readImageFromDeviceToolStripMenuItem.Size = new System.Drawing.Size(257, 26);
            this.readImageFromDeviceToolStripMenuItem.Text = "Read Image from Device";
            this.readImageFromDeviceToolStripMenuItem.Click += new System.EventHandler(this.readImageFromDeviceToolStripMenuItem_Click);
            // 
            // preferencesToolStripMenuItem
            // 
            this.preferencesToolStripMenuItem.Name = "preferencesToolStripMenuItem";
            this.preferencesToolStripMenuItem.Size = new System.Drawing.Size(99, 26);
            this.preferencesToolStripMenuItem.Text = "Preferences";
            this.preferencesToolStripMenuItem.Click += new System.EventHandler(this.preferencesToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpFileToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(55, 26);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpFileToolStripMenuItem
            // 
            this.helpFileToolStripMenuItem.Name = "helpFileToolStripMenuItem";
            this.helpFileToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.helpFileToolStripMenuItem.Text = "Manual";
            this.helpFileToolStripMenuItem.Click += new System.EventHandler(this.helpFileToolStripMenuItem_Click);
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.checkForUpdatesToolStripMenuItem.Text = "Check for Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(213, 26);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // loadfilebtn
            // 
            this.loadfilebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.loadfilebtn.Image = ((System.Drawing.Image)(resources.GetObject("loadfilebtn.Image")));
            this.loadfilebtn.Location = new System.Drawing.Point(881, 33);
            this.loadfilebtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.loadfilebtn.Name = "loadfilebtn";
            this.loadfilebtn.Size = new System.Drawing.Size(77, 48);
            this.loadfilebtn.TabIndex = 31;
            this.apptoolTip.SetToolTip(this.loadfilebtn, "Load Data from File");
            this.loadfilebtn.UseVisualStyleBackColor = true;
            this.loadfilebtn.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // readmemorybtn
            // 
            this.readmemorybtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.readmemorybtn.Image = ((System.Drawing.Image)(resources.GetObject("readmemorybtn.Image")));
            this.readmemorybtn.Location = new System.Drawing.Point(1036, 33);
            this.readmemorybtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.readmemorybtn.Name = "readmemorybtn";
            this.readmemorybtn.Size = new System.Drawing.Size(77, 48);
            this.readmemorybtn.TabIndex = 29;
            this.apptoolTip.SetToolTip(this.readmemorybtn, "Load Data from Logger");
            this.readmemorybtn.UseVisualStyleBackColor = true;
            this.readmemorybtn.Click += new System.EventHandler(this.uploadDeviceDataToolStripMenuItem_Click);
            // 
            // quickReadFilebtn
            // 
            this.quickReadFilebtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.quickReadFilebtn.Image = ((System.Drawing.Image)(resources.GetObject("quickReadFilebtn.Image")));
            this.quickReadFilebtn.Location = new System.Drawing.Point(804, 33);
            this.quickReadFilebtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.quickReadFilebtn.Name = "quickReadFilebtn";
            this.quickReadFilebtn.Size = new System.Drawing.Size(77, 48);
            this.quickReadFilebtn.TabIndex = 30;
            this.apptoolTip.SetToolTip(this.quickReadFilebtn, "Quick Summary from File");
            this.quickReadFilebtn.UseVisualStyleBackColor = true;
            this.quickReadFilebtn.Click += new System.EventHandler(this.quickReadFilebtn_Click);
            // 
            // quickReadbtn
            // 
            this.quickReadbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.quickReadbtn.Image = ((System.Drawing.Image)(resources.GetObject("quickReadbtn.Image")));
            this.quickReadbtn.Location = new System.Drawing.Point(959, 33);
            this.quickReadbtn.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.quickReadbtn.Name = "quickReadbtn";
            this.quickReadbtn.Size = new System.Drawing.Size(77, 48);
            this.quickReadbtn.TabIndex = 28;
            this.apptoolTip.SetToolTip(this.quickReadbtn, "Quick Summary from Logger");
            this.quickReadbtn.UseVisualStyleBackColor = true;
            this.quickReadbtn.Click += new System.EventHandler(this.quickReadbtn_Click);
            // 
            // updateUnitTimetimer
            // 
            this.updateUnitTimetimer.Interval = 1000;
            this.updateUnitTimetimer.Tick += new System.EventHandler(this.updateUnitTimetimer_Tick);
            // 
            // summaryprintDocument
            // 
            this.summaryprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.summaryprintDocument_PrintPage);
            // 
            // filelabel
            // 
            this.filelabel.AutoSize = true;
            this.filelabel.Location = new System.Drawing.Point(817, 7);
            this.filelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.filelabel.Name = "filelabel";
            this.filelabel.Size = new System.Drawing.Size(34, 17);
            this.filelabel.TabIndex = 25;
            this.filelabel.Text = "File:";
            this.filelabel.Visible = false;
            // 
            // filenamelabel
            // 
            this.filenamelabel.AutoSize = true;
            this.filenamelabel.Location = new System.Drawing.Point(851, 7);
            this.filenamelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.filenamelabel.Name = "filenamelabel";
            this.filenamelabel.Size = new System.Drawing.Size(78, 17);
            this.filenamelabel.TabIndex = 26;
            this.filenamelabel.Text = "datafile.dat";
            this.filenamelabel.Visible = false;
            // 
            // dataTableSummaryprintDocument
            // 
            this.dataTableSummaryprintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.dataTableSummaryprintDocument_PrintPage);
            // 
            // autoUpdatetimer
            // 
            this.autoUpdatetimer.Interval = 150;
            this.autoUpdatetimer.Tick += new System.EventHandler(this.autoUpdatetimer_Tick_1);
            // 
            // waitForBatterytimer
            // 
            this.waitForBatterytimer.Interval = 3000;
            this.waitForBatterytimer.Tick += new System.EventHandler(this.waitForBatterytimer_Tick);
            // 
            // continueReadMemorytimer
            // 
            this.continueReadMemorytimer.Interval = 2000;
            this.continueReadMemorytimer.Tick += new System.EventHandler(this.continueReadMemorytimer_Tick);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1119, 679);
            this.Controls.Add(this.loadfilebtn);
            this.Controls.Add(this.readmemorybtn);
            this.Controls.Add(this.quickReadFilebtn);
            this.Controls.Add(this.filenamelabel);
            this.Controls.Add(this.filelabel);
            this.Controls.Add(this.quickReadbtn);
            this.Controls.Add(this.showprogressBar);
            this.Controls.Add(this.applicationtabControl);
            this.Controls.Add(this.helpmenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.helpmenuStrip;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "MainForm";
            this.Text = "RFID Logger Software";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.plotContextmenustrip.ResumeLayout(false);
            this.rfidconfigtabControl.ResumeLayout(false);
            this.generaltabPage.ResumeLayout(false);
            this.generaltabPage.PerformLayout();
            this.chansgroupBox.ResumeLayout(false);
            this.chansgroupBox.PerformLayout();
            this.loggertimegroupBox.ResumeLayout(false);
            this.loggertimegroupBox.PerformLayout();
            this.loggertzgroupBox.ResumeLayout(false);
            this.loggertzgroupBox.PerformLayout();
            this.recordRategroupBox.ResumeLayout(false);
            this.recordRategroupBox.PerformLayout();
            this.datatypepanel.ResumeLayout(false);
            this.datatypepanel.PerformLayout();
            this.statusgroupBox.ResumeLayout(false);
            this.statusgroupBox.PerformLayout();
            this.recordpanel.ResumeLayout(false);
            this.recordpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayminutesnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayHournumericUpDown)).EndInit();
            this.alarmtabPage.ResumeLayout(false);
            this.alarmtabPage.PerformLayout();
            this.alm4panel.ResumeLayout(false);
            this.alm4panel.PerformLayout();
            this.alm4HiLopanel.ResumeLayout(false);
            this.alm4HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OffpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OnpictureBox)).EndInit();
            this.alm3panel.ResumeLayout(false);
            this.alm3panel.PerformLayout();
            this.alm3HiLopanel.ResumeLayout(false);
            this.alm3HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OffpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OnpictureBox)).EndInit();
            this.alm2panel.ResumeLayout(false);
            this.alm2panel.PerformLayout();
            this.alm2HiLopanel.ResumeLayout(false);
            this.alm2HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OnpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OffpictureBox)).EndInit();
            this.alm1panel.ResumeLayout(false);
            this.alm1panel.PerformLayout();
            this.alm1HiLopanel.ResumeLayout(false);
            this.alm1HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OffpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OnpictureBox)).EndInit();
            this.alarmpicpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alarmpictureBox)).EndInit();
            this.devicetesttabPage.ResumeLayout(false);
            this.devicetesttabPage.PerformLayout();
            this.applicationtabControl.ResumeLayout(false);
            this.graphtabPage.ResumeLayout(false);
            this.bumpstreambtnpanel.ResumeLayout(false);
            this.bumpstreambtnpanel.PerformLayout();
            this.vectortracepanel.ResumeLayout(false);
            this.vectortracepanel.PerformLayout();
            this.datatracepanel.ResumeLayout(false);
            this.datatracepanel.PerformLayout();
            this.plotbuttonspanel.ResumeLayout(false);
            this.plotbuttonspanel.PerformLayout();
            this.datatabletabPage.ResumeLayout(false);
            this.datatabletabPage.PerformLayout();
            this.dataprintexportpanel.ResumeLayout(false);
            this.dataprintexportpanel.PerformLayout();
            this.devicesetuptabPage.ResumeLayout(false);
            this.pcCfggroupBox.ResumeLayout(false);
            this.deviceCfggroupBox.ResumeLayout(false);
            this.bumploggertabControl.ResumeLayout(false);
            this.bumpgeneraltabPage.ResumeLayout(false);
            this.bumpgeneraltabPage.PerformLayout();
            this.bumprecordgroupBox.ResumeLayout(false);
            this.bumprecordgroupBox.PerformLayout();
            this.bumptiltanglepanel.ResumeLayout(false);
            this.bumptiltanglepanel.PerformLayout();
            this.shockloggereventdurationpanel.ResumeLayout(false);
            this.shockloggereventdurationpanel.PerformLayout();
            this.bumpsensitivitygroupBox.ResumeLayout(false);
            this.bumpsensitivitygroupBox.PerformLayout();
            this.bumpImpactgroupBox.ResumeLayout(false);
            this.bumpImpactgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpthresholdnumericUpDown)).EndInit();
            this.bumptempratepanel.ResumeLayout(false);
            this.bumptempratepanel.PerformLayout();
            this.bumptimegroupBox.ResumeLayout(false);
            this.bumptimegroupBox.PerformLayout();
            this.bumpstatusgroupBox.ResumeLayout(false);
            this.bumpstatusgroupBox.PerformLayout();
            this.bumprecordpanel.ResumeLayout(false);
            this.bumprecordpanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpdelayminutesnumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpdelayHournumericUpDown)).EndInit();
            this.bumpchannelsgroupBox.ResumeLayout(false);
            this.bumpchannelsgroupBox.PerformLayout();
            this.bumpdatetypepanel.ResumeLayout(false);
            this.bumpdatetypepanel.PerformLayout();
            this.bumpalarmstabPage.ResumeLayout(false);
            this.bumpalarmstabPage.PerformLayout();
            this.bumpalm2panel.ResumeLayout(false);
            this.bumpalm2panel.PerformLayout();
            this.bumpalm2HiLopanel.ResumeLayout(false);
            this.bumpalm2HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2offpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2onpictureBox)).EndInit();
            this.bumpalm1panel.ResumeLayout(false);
            this.bumpalm1panel.PerformLayout();
            this.bumpalm1HiLopanel.ResumeLayout(false);
            this.bumpalm1HiLopanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1onpictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1offpictureBox)).EndInit();
            this.bumpalarmpicpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bumpalarmpictureBox)).EndInit();
            this.bumpdevicetesttabPage.ResumeLayout(false);
            this.bumpdevicetesttabPage.PerformLayout();
            this.unknownDevicetabControl.ResumeLayout(false);
            this.unknowDeviceGeneraltabPage.ResumeLayout(false);
            this.unknowDeviceGeneraltabPage.PerformLayout();
            this.defaultCfggroupBox.ResumeLayout(false);
            this.helpmenuStrip.ResumeLayout(false);
            this.helpmenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
