/*
 * Sets the layout of the alarm rows, the test tab and the graph tab; alarm picture clicks and
 * value-box keypresses go to shared alarm-one handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Resources;
using FTD2XX_NET;
using SourceGrid2;
using System.Runtime.CompilerServices;
using Iocomp.Classes;

namespace RFIDApp {
    public partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Images load from the form's resource file, using keys made from each control's name.
        /// </summary>
        private void InitializeComponentPart2() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.alm4LoBtn.Size = new System.Drawing.Size(49, 32);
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
            this.alm4HiBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm4HiBtn.Name = "alm4HiBtn";
            this.alm4HiBtn.Size = new System.Drawing.Size(49, 32);
            this.alm4HiBtn.TabIndex = 4;
            this.alm4HiBtn.TabStop = true;
            this.alm4HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm4label
            // 
            this.alm4label.AutoSize = true;
            this.alm4label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm4label.ForeColor = System.Drawing.Color.Red;
            this.alm4label.Location = new System.Drawing.Point(16, 10);
            this.alm4label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm4label.Name = "alm4label";
            this.alm4label.Size = new System.Drawing.Size(27, 29);
            this.alm4label.TabIndex = 0;
            this.alm4label.Text = "4";
            // 
            // alm4OffpictureBox
            // 
            this.alm4OffpictureBox.AccessibleName = "alm4off";
            this.alm4OffpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm4OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm4OffpictureBox.Image")));
            this.alm4OffpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm4OffpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm4OffpictureBox.Name = "alm4OffpictureBox";
            this.alm4OffpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm4OffpictureBox.TabIndex = 2;
            this.alm4OffpictureBox.TabStop = false;
            this.alm4OffpictureBox.Visible = false;
            this.alm4OffpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm4OnpictureBox
            // 
            this.alm4OnpictureBox.AccessibleName = "alm4on";
            this.alm4OnpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm4OnpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm4OnpictureBox.Image")));
            this.alm4OnpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm4OnpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm4OnpictureBox.Name = "alm4OnpictureBox";
            this.alm4OnpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm4OnpictureBox.TabIndex = 1;
            this.alm4OnpictureBox.TabStop = false;
            this.alm4OnpictureBox.Visible = false;
            this.alm4OnpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm3panel
            // 
            this.alm3panel.BackColor = System.Drawing.Color.Bisque;
            this.alm3panel.Controls.Add(this.alm3OncheckBox);
            this.alm3panel.Controls.Add(this.alm3valuebox);
            this.alm3panel.Controls.Add(this.alm3unitlable);
            this.alm3panel.Controls.Add(this.alm3HiLopanel);
            this.alm3panel.Controls.Add(this.alm3label);
            this.alm3panel.Controls.Add(this.alm3OffpictureBox);
            this.alm3panel.Controls.Add(this.alm3OnpictureBox);
            this.alm3panel.Location = new System.Drawing.Point(7, 239);
            this.alm3panel.Margin = new System.Windows.Forms.Padding(4);
            this.alm3panel.Name = "alm3panel";
            this.alm3panel.Size = new System.Drawing.Size(1031, 55);
            this.alm3panel.TabIndex = 20;
            // 
            // alm3OncheckBox
            // 
            this.alm3OncheckBox.AutoSize = true;
            this.alm3OncheckBox.Location = new System.Drawing.Point(135, 21);
            this.alm3OncheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm3OncheckBox.Name = "alm3OncheckBox";
            this.alm3OncheckBox.Size = new System.Drawing.Size(88, 21);
            this.alm3OncheckBox.TabIndex = 15;
            this.alm3OncheckBox.Text = "Alm 3 On";
            this.alm3OncheckBox.UseVisualStyleBackColor = true;
            this.alm3OncheckBox.Visible = false;
            // 
            // alm3valuebox
            // 
            this.alm3valuebox.AccessibleName = "Alm3Value";
            this.alm3valuebox.Location = new System.Drawing.Point(696, 18);
            this.alm3valuebox.Margin = new System.Windows.Forms.Padding(4);
            this.alm3valuebox.Name = "alm3valuebox";
            this.alm3valuebox.Size = new System.Drawing.Size(63, 22);
            this.alm3valuebox.TabIndex = 14;
            this.alm3valuebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alm1valuebox_KeyPress);
            // 
            // alm3unitlable
            // 
            this.alm3unitlable.AutoSize = true;
            this.alm3unitlable.Location = new System.Drawing.Point(764, 23);
            this.alm3unitlable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm3unitlable.Name = "alm3unitlable";
            this.alm3unitlable.Size = new System.Drawing.Size(38, 17);
            this.alm3unitlable.TabIndex = 4;
            this.alm3unitlable.Text = "alm3";
            // 
            // alm3HiLopanel
            // 
            this.alm3HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm3HiLopanel.Controls.Add(this.alm3LoBtn);
            this.alm3HiLopanel.Controls.Add(this.alm3HiBtn);
            this.alm3HiLopanel.Location = new System.Drawing.Point(331, 5);
            this.alm3HiLopanel.Margin = new System.Windows.Forms.Padding(4);
            this.alm3HiLopanel.Name = "alm3HiLopanel";
            this.alm3HiLopanel.Size = new System.Drawing.Size(159, 44);
            this.alm3HiLopanel.TabIndex = 3;
            // 
            // alm3LoBtn
            // 
            this.alm3LoBtn.AutoSize = true;
            this.alm3LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm3LoBtn.Image")));
            this.alm3LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm3LoBtn.Location = new System.Drawing.Point(93, 4);
            this.alm3LoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm3LoBtn.Name = "alm3LoBtn";
            this.alm3LoBtn.Size = new System.Drawing.Size(49, 32);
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
            this.alm3HiBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm3HiBtn.Name = "alm3HiBtn";
            this.alm3HiBtn.Size = new System.Drawing.Size(49, 32);
            this.alm3HiBtn.TabIndex = 4;
            this.alm3HiBtn.TabStop = true;
            this.alm3HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm3label
            // 
            this.alm3label.AutoSize = true;
            this.alm3label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm3label.ForeColor = System.Drawing.Color.Red;
            this.alm3label.Location = new System.Drawing.Point(16, 10);
            this.alm3label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm3label.Name = "alm3label";
            this.alm3label.Size = new System.Drawing.Size(27, 29);
            this.alm3label.TabIndex = 0;
            this.alm3label.Text = "3";
            // 
            // alm3OffpictureBox
            // 
            this.alm3OffpictureBox.AccessibleName = "alm3off";
            this.alm3OffpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm3OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm3OffpictureBox.Image")));
            this.alm3OffpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm3OffpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm3OffpictureBox.Name = "alm3OffpictureBox";
            this.alm3OffpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm3OffpictureBox.TabIndex = 2;
            this.alm3OffpictureBox.TabStop = false;
            this.alm3OffpictureBox.Visible = false;
            this.alm3OffpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm3OnpictureBox
            // 
            this.alm3OnpictureBox.AccessibleName = "alm3on";
            this.alm3OnpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm3OnpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm3OnpictureBox.Image")));
            this.alm3OnpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm3OnpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm3OnpictureBox.Name = "alm3OnpictureBox";
            this.alm3OnpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm3OnpictureBox.TabIndex = 1;
            this.alm3OnpictureBox.TabStop = false;
            this.alm3OnpictureBox.Visible = false;
            this.alm3OnpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm2panel
            // 
            this.alm2panel.BackColor = System.Drawing.Color.Bisque;
            this.alm2panel.Controls.Add(this.alm2OnCheckbox);
            this.alm2panel.Controls.Add(this.alm2valuebox);
            this.alm2panel.Controls.Add(this.alm2unitlable);
            this.alm2panel.Controls.Add(this.alm2HiLopanel);
            this.alm2panel.Controls.Add(this.alm2label);
            this.alm2panel.Controls.Add(this.alm2OnpictureBox);
            this.alm2panel.Controls.Add(this.alm2OffpictureBox);
            this.alm2panel.Location = new System.Drawing.Point(7, 166);
            this.alm2panel.Margin = new System.Windows.Forms.Padding(4);
            this.alm2panel.Name = "alm2panel";
            this.alm2panel.Size = new System.Drawing.Size(1031, 55);
            this.alm2panel.TabIndex = 19;
            // 
            // alm2OnCheckbox
            // 
            this.alm2OnCheckbox.AutoSize = true;
            this.alm2OnCheckbox.Location = new System.Drawing.Point(135, 21);
            this.alm2OnCheckbox.Margin = new System.Windows.Forms.Padding(4);
            this.alm2OnCheckbox.Name = "alm2OnCheckbox";
            this.alm2OnCheckbox.Size = new System.Drawing.Size(88, 21);
            this.alm2OnCheckbox.TabIndex = 14;
            this.alm2OnCheckbox.Text = "Alm 2 On";
            this.alm2OnCheckbox.UseVisualStyleBackColor = true;
            this.alm2OnCheckbox.Visible = false;
            // 
            // alm2valuebox
            // 
            this.alm2valuebox.AccessibleName = "Alm2Value";
            this.alm2valuebox.Location = new System.Drawing.Point(696, 18);
            this.alm2valuebox.Margin = new System.Windows.Forms.Padding(4);
            this.alm2valuebox.Name = "alm2valuebox";
            this.alm2valuebox.Size = new System.Drawing.Size(63, 22);
            this.alm2valuebox.TabIndex = 13;
            this.alm2valuebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alm1valuebox_KeyPress);
            // 
            // alm2unitlable
            // 
            this.alm2unitlable.AutoSize = true;
            this.alm2unitlable.Location = new System.Drawing.Point(764, 22);
            this.alm2unitlable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm2unitlable.Name = "alm2unitlable";
            this.alm2unitlable.Size = new System.Drawing.Size(38, 17);
            this.alm2unitlable.TabIndex = 4;
            this.alm2unitlable.Text = "alm2";
            // 
            // alm2HiLopanel
            // 
            this.alm2HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm2HiLopanel.Controls.Add(this.alm2LoBtn);
            this.alm2HiLopanel.Controls.Add(this.alm2HiBtn);
            this.alm2HiLopanel.Location = new System.Drawing.Point(331, 6);
            this.alm2HiLopanel.Margin = new System.Windows.Forms.Padding(4);
            this.alm2HiLopanel.Name = "alm2HiLopanel";
            this.alm2HiLopanel.Size = new System.Drawing.Size(159, 44);
            this.alm2HiLopanel.TabIndex = 3;
            // 
            // alm2LoBtn
            // 
            this.alm2LoBtn.AutoSize = true;
            this.alm2LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm2LoBtn.Image")));
            this.alm2LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm2LoBtn.Location = new System.Drawing.Point(93, 4);
            this.alm2LoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm2LoBtn.Name = "alm2LoBtn";
            this.alm2LoBtn.Size = new System.Drawing.Size(49, 32);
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
            this.alm2HiBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm2HiBtn.Name = "alm2HiBtn";
            this.alm2HiBtn.Size = new System.Drawing.Size(49, 32);
            this.alm2HiBtn.TabIndex = 4;
            this.alm2HiBtn.TabStop = true;
            this.alm2HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm2label
            // 
            this.alm2label.AutoSize = true;
            this.alm2label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm2label.ForeColor = System.Drawing.Color.Red;
            this.alm2label.Location = new System.Drawing.Point(16, 10);
            this.alm2label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm2label.Name = "alm2label";
            this.alm2label.Size = new System.Drawing.Size(27, 29);
            this.alm2label.TabIndex = 0;
            this.alm2label.Text = "2";
            // 
            // alm2OnpictureBox
            // 
            this.alm2OnpictureBox.AccessibleName = "alm2on";
            this.alm2OnpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm2OnpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm2OnpictureBox.Image")));
            this.alm2OnpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm2OnpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm2OnpictureBox.Name = "alm2OnpictureBox";
            this.alm2OnpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm2OnpictureBox.TabIndex = 1;
            this.alm2OnpictureBox.TabStop = false;
            this.alm2OnpictureBox.Visible = false;
            this.alm2OnpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm2OffpictureBox
            // 
            this.alm2OffpictureBox.AccessibleName = "alm2off";
            this.alm2OffpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm2OffpictureBox.ErrorImage = null;
            this.alm2OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm2OffpictureBox.Image")));
            this.alm2OffpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm2OffpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm2OffpictureBox.Name = "alm2OffpictureBox";
            this.alm2OffpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm2OffpictureBox.TabIndex = 2;
            this.alm2OffpictureBox.TabStop = false;
            this.alm2OffpictureBox.Visible = false;
            this.alm2OffpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm1panel
            // 
            this.alm1panel.BackColor = System.Drawing.Color.Bisque;
            this.alm1panel.Controls.Add(this.alm1OncheckBox);
            this.alm1panel.Controls.Add(this.alm1valuebox);
            this.alm1panel.Controls.Add(this.alm1unitlable);
            this.alm1panel.Controls.Add(this.alm1HiLopanel);
            this.alm1panel.Controls.Add(this.alm1label);
            this.alm1panel.Controls.Add(this.alm1OffpictureBox);
            this.alm1panel.Controls.Add(this.alm1OnpictureBox);
            this.alm1panel.Location = new System.Drawing.Point(7, 108);
            this.alm1panel.Margin = new System.Windows.Forms.Padding(4);
            this.alm1panel.Name = "alm1panel";
            this.alm1panel.Size = new System.Drawing.Size(1031, 55);
            this.alm1panel.TabIndex = 18;
            // 
            // alm1OncheckBox
            // 
            this.alm1OncheckBox.AutoSize = true;
            this.alm1OncheckBox.Location = new System.Drawing.Point(136, 10);
            this.alm1OncheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm1OncheckBox.Name = "alm1OncheckBox";
            this.alm1OncheckBox.Size = new System.Drawing.Size(88, 21);
            this.alm1OncheckBox.TabIndex = 13;
            this.alm1OncheckBox.Text = "Alm 1 On";
            this.alm1OncheckBox.UseVisualStyleBackColor = true;
            this.alm1OncheckBox.Visible = false;
            // 
            // alm1valuebox
            // 
            this.alm1valuebox.AccessibleName = "Alm1Value";
            this.alm1valuebox.Location = new System.Drawing.Point(696, 16);
            this.alm1valuebox.Margin = new System.Windows.Forms.Padding(4);
            this.alm1valuebox.Name = "alm1valuebox";
            this.alm1valuebox.Size = new System.Drawing.Size(63, 22);
            this.alm1valuebox.TabIndex = 12;
            this.alm1valuebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alm1valuebox_KeyPress);
            // 
            // alm1unitlable
            // 
            this.alm1unitlable.AutoSize = true;
            this.alm1unitlable.Location = new System.Drawing.Point(764, 22);
            this.alm1unitlable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm1unitlable.Name = "alm1unitlable";
            this.alm1unitlable.Size = new System.Drawing.Size(38, 17);
            this.alm1unitlable.TabIndex = 4;
            this.alm1unitlable.Text = "alm1";
            // 
            // alm1HiLopanel
            // 
            this.alm1HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm1HiLopanel.Controls.Add(this.alm1LoBtn);
            this.alm1HiLopanel.Controls.Add(this.alm1HiBtn);
            this.alm1HiLopanel.Location = new System.Drawing.Point(331, 6);
            this.alm1HiLopanel.Margin = new System.Windows.Forms.Padding(4);
            this.alm1HiLopanel.Name = "alm1HiLopanel";
            this.alm1HiLopanel.Size = new System.Drawing.Size(159, 44);
            this.alm1HiLopanel.TabIndex = 3;
            // 
            // alm1LoBtn
            // 
            this.alm1LoBtn.AutoSize = true;
            this.alm1LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm1LoBtn.Image")));
            this.alm1LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm1LoBtn.Location = new System.Drawing.Point(93, 4);
            this.alm1LoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm1LoBtn.Name = "alm1LoBtn";
            this.alm1LoBtn.Size = new System.Drawing.Size(49, 32);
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
            this.alm1HiBtn.Location = new System.Drawing.Point(4, 4);
            this.alm1HiBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm1HiBtn.Name = "alm1HiBtn";
            this.alm1HiBtn.Size = new System.Drawing.Size(49, 32);
            this.alm1HiBtn.TabIndex = 4;
            this.alm1HiBtn.TabStop = true;
            this.alm1HiBtn.UseVisualStyleBackColor = true;
            // 
            // alm1label
            // 
            this.alm1label.AutoSize = true;
            this.alm1label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alm1label.ForeColor = System.Drawing.Color.Red;
            this.alm1label.Location = new System.Drawing.Point(16, 10);
            this.alm1label.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm1label.Name = "alm1label";
            this.alm1label.Size = new System.Drawing.Size(27, 29);
            this.alm1label.TabIndex = 0;
            this.alm1label.Text = "1";
            // 
            // alm1OffpictureBox
            // 
            this.alm1OffpictureBox.AccessibleName = "alm1off";
            this.alm1OffpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm1OffpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm1OffpictureBox.Image")));
            this.alm1OffpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm1OffpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm1OffpictureBox.Name = "alm1OffpictureBox";
            this.alm1OffpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm1OffpictureBox.TabIndex = 2;
            this.alm1OffpictureBox.TabStop = false;
            this.alm1OffpictureBox.Visible = false;
            this.alm1OffpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alm1OnpictureBox
            // 
            this.alm1OnpictureBox.AccessibleName = "alm1on";
            this.alm1OnpictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.alm1OnpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alm1OnpictureBox.Image")));
            this.alm1OnpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alm1OnpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm1OnpictureBox.Name = "alm1OnpictureBox";
            this.alm1OnpictureBox.Size = new System.Drawing.Size(45, 40);
            this.alm1OnpictureBox.TabIndex = 1;
            this.alm1OnpictureBox.TabStop = false;
            this.alm1OnpictureBox.Visible = false;
            this.alm1OnpictureBox.Click += new System.EventHandler(this.alm1OffpictureBox_Click);
            // 
            // alarmpicpanel
            // 
            this.alarmpicpanel.BackColor = System.Drawing.Color.Bisque;
            this.alarmpicpanel.Controls.Add(this.alarmpictureBox);
            this.alarmpicpanel.Location = new System.Drawing.Point(7, 7);
            this.alarmpicpanel.Margin = new System.Windows.Forms.Padding(4);
            this.alarmpicpanel.Name = "alarmpicpanel";
            this.alarmpicpanel.Size = new System.Drawing.Size(1031, 80);
            this.alarmpicpanel.TabIndex = 16;
            // 
            // alarmpictureBox
            // 
            this.alarmpictureBox.Image = ((System.Drawing.Image)(resources.GetObject("alarmpictureBox.Image")));
            this.alarmpictureBox.Location = new System.Drawing.Point(63, 6);
            this.alarmpictureBox.Margin = new System.Windows.Forms.Padding(4);
            this.alarmpictureBox.Name = "alarmpictureBox";
            this.alarmpictureBox.Size = new System.Drawing.Size(71, 65);
            this.alarmpictureBox.TabIndex = 0;
            this.alarmpictureBox.TabStop = false;
            // 
            // humiditybar2panel
            // 
            this.humiditybar2panel.BackColor = System.Drawing.Color.Black;
            this.humiditybar2panel.Location = new System.Drawing.Point(600, 230);
            this.humiditybar2panel.Margin = new System.Windows.Forms.Padding(4);
            this.humiditybar2panel.Name = "humiditybar2panel";
            this.humiditybar2panel.Size = new System.Drawing.Size(427, 2);
            this.humiditybar2panel.TabIndex = 9;
            // 
            // humiditylabel
            // 
            this.humiditylabel.AutoSize = true;
            this.humiditylabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.humiditylabel.Location = new System.Drawing.Point(453, 223);
            this.humiditylabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.humiditylabel.Name = "humiditylabel";
            this.humiditylabel.Size = new System.Drawing.Size(81, 17);
            this.humiditylabel.TabIndex = 8;
            this.humiditylabel.Text = "HUMIDITY";
            // 
            // humiditybar1panel
            // 
            this.humiditybar1panel.BackColor = System.Drawing.Color.Black;
            this.humiditybar1panel.Location = new System.Drawing.Point(13, 230);
            this.humiditybar1panel.Margin = new System.Windows.Forms.Padding(4);
            this.humiditybar1panel.Name = "humiditybar1panel";
            this.humiditybar1panel.Size = new System.Drawing.Size(427, 2);
            this.humiditybar1panel.TabIndex = 7;
            // 
            // temperaturebar2panel
            // 
            this.temperaturebar2panel.BackColor = System.Drawing.Color.Black;
            this.temperaturebar2panel.Location = new System.Drawing.Point(600, 98);
            this.temperaturebar2panel.Margin = new System.Windows.Forms.Padding(4);
            this.temperaturebar2panel.Name = "temperaturebar2panel";
            this.temperaturebar2panel.Size = new System.Drawing.Size(427, 2);
            this.temperaturebar2panel.TabIndex = 6;
            // 
            // temperaturelabel
            // 
            this.temperaturelabel.AutoSize = true;
            this.temperaturelabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.temperaturelabel.Location = new System.Drawing.Point(453, 91);
            this.temperaturelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.temperaturelabel.Name = "temperaturelabel";
            this.temperaturelabel.Size = new System.Drawing.Size(123, 17);
            this.temperaturelabel.TabIndex = 5;
            this.temperaturelabel.Text = "TEMPERATURE";
            // 
            // temperaturebar1panel
            // 
            this.temperaturebar1panel.BackColor = System.Drawing.Color.Black;
            this.temperaturebar1panel.Location = new System.Drawing.Point(11, 98);
            this.temperaturebar1panel.Margin = new System.Windows.Forms.Padding(4);
            this.temperaturebar1panel.Name = "temperaturebar1panel";
            this.temperaturebar1panel.Size = new System.Drawing.Size(427, 2);
            this.temperaturebar1panel.TabIndex = 4;
            // 
            // devicetesttabPage
            // 
            this.devicetesttabPage.Controls.Add(this.continueReadMemBtn);
            this.devicetesttabPage.Controls.Add(this.fieldOffBtn);
            this.devicetesttabPage.Controls.Add(this.fieldOnBtn);
            this.devicetesttabPage.Controls.Add(this.copyImageToDeviceBtn);
            this.devicetesttabPage.Controls.Add(this.showVersionsBtn);
            this.devicetesttabPage.Controls.Add(this.replytextBox);
            this.devicetesttabPage.Controls.Add(this.quickreadingcheckBox);
            this.devicetesttabPage.Controls.Add(this.allowserialEditcheckBox);
            this.devicetesttabPage.Controls.Add(this.newcfglabel);
            this.devicetesttabPage.Controls.Add(this.sendrcvbox);
            this.devicetesttabPage.Controls.Add(this.smtcheckBox);
            this.devicetesttabPage.Controls.Add(this.chan2Callabel);
            this.devicetesttabPage.Controls.Add(this.hideCalcheckBox);
            this.devicetesttabPage.Controls.Add(this.calfactorlabel);
            this.devicetesttabPage.Location = new System.Drawing.Point(4, 25);
            this.devicetesttabPage.Margin = new System.Windows.Forms.Padding(4);
            this.devicetesttabPage.Name = "devicetesttabPage";
            this.devicetesttabPage.Size = new System.Drawing.Size(1049, 361);
            this.devicetesttabPage.TabIndex = 2;
            this.devicetesttabPage.Text = "Test";
            this.devicetesttabPage.UseVisualStyleBackColor = true;
            // 
            // continueReadMemBtn
            // 
            this.continueReadMemBtn.Enabled = false;
            this.continueReadMemBtn.Location = new System.Drawing.Point(159, 209);
            this.continueReadMemBtn.Margin = new System.Windows.Forms.Padding(4);
            this.continueReadMemBtn.Name = "continueReadMemBtn";
            this.continueReadMemBtn.Size = new System.Drawing.Size(189, 28);
            this.continueReadMemBtn.TabIndex = 32;
            this.continueReadMemBtn.Text = "Continue Read Memory ";
            this.continueReadMemBtn.UseVisualStyleBackColor = true;
            this.continueReadMemBtn.Click += new System.EventHandler(this.continueReadMemBtn_Click);
            // 
            // fieldOffBtn
            // 
            this.fieldOffBtn.Location = new System.Drawing.Point(48, 244);
            this.fieldOffBtn.Margin = new System.Windows.Forms.Padding(4);
            this.fieldOffBtn.Name = "fieldOffBtn";
            this.fieldOffBtn.Size = new System.Drawing.Size(100, 28);
            this.fieldOffBtn.TabIndex = 31;
            this.fieldOffBtn.Text = "Field Off";
            this.fieldOffBtn.UseVisualStyleBackColor = true;
            this.fieldOffBtn.Click += new System.EventHandler(this.fieldOffBtn_Click);
            // 
            // fieldOnBtn
            // 
            this.fieldOnBtn.Location = new System.Drawing.Point(49, 209);
            this.fieldOnBtn.Margin = new System.Windows.Forms.Padding(4);
            this.fieldOnBtn.Name = "fieldOnBtn";
            this.fieldOnBtn.Size = new System.Drawing.Size(100, 28);
            this.fieldOnBtn.TabIndex = 30;
            this.fieldOnBtn.Text = "Field On";
            this.fieldOnBtn.UseVisualStyleBackColor = true;
            this.fieldOnBtn.Click += new System.EventHandler(this.fieldOnBtn_Click);
            // 
            // copyImageToDeviceBtn
            // 
            this.copyImageToDeviceBtn.Location = new System.Drawing.Point(568, 133);
            this.copyImageToDeviceBtn.Margin = new System.Windows.Forms.Padding(4);
            this.copyImageToDeviceBtn.Name = "copyImageToDeviceBtn";
            this.copyImageToDeviceBtn.Size = new System.Drawing.Size(220, 28);
            this.copyImageToDeviceBtn.TabIndex = 29;
            this.copyImageToDeviceBtn.Text = "Copy Image To Device";
            this.copyImageToDeviceBtn.UseVisualStyleBackColor = true;
            this.copyImageToDeviceBtn.Click += new System.EventHandler(this.copyImageToDeviceBtn_Click);
            // 
            // quickreadingcheckBox
            // 
            this.quickreadingcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quickreadingcheckBox.AutoSize = true;
            this.quickreadingcheckBox.Location = new System.Drawing.Point(60, 110);
            this.quickreadingcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.quickreadingcheckBox.Name = "quickreadingcheckBox";
            this.quickreadingcheckBox.Size = new System.Drawing.Size(108, 21);
            this.quickreadingcheckBox.TabIndex = 4;
            this.quickreadingcheckBox.Text = "Show Config";
            this.quickreadingcheckBox.UseVisualStyleBackColor = true;
            this.quickreadingcheckBox.Visible = false;
            this.quickreadingcheckBox.CheckedChanged += new System.EventHandler(this.quickreadingcheckBox_CheckedChanged);
            // 
            // allowserialEditcheckBox
            // 
            this.allowserialEditcheckBox.AutoSize = true;
            this.allowserialEditcheckBox.Location = new System.Drawing.Point(177, 54);
            this.allowserialEditcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.allowserialEditcheckBox.Name = "allowserialEditcheckBox";
            this.allowserialEditcheckBox.Size = new System.Drawing.Size(156, 21);
            this.allowserialEditcheckBox.TabIndex = 28;
            this.allowserialEditcheckBox.Text = "Allow Serial No. Edit";
            this.allowserialEditcheckBox.UseVisualStyleBackColor = true;
            this.allowserialEditcheckBox.CheckedChanged += new System.EventHandler(this.allowserialEditcheckBox_CheckedChanged);
            // 
            // newcfglabel
            // 
            this.newcfglabel.AutoSize = true;
            this.newcfglabel.Location = new System.Drawing.Point(63, 26);
            this.newcfglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.newcfglabel.Name = "newcfglabel";
            this.newcfglabel.Size = new System.Drawing.Size(131, 17);
            this.newcfglabel.TabIndex = 8;
            this.newcfglabel.Text = "New Config Loaded";
            // 
            // smtcheckBox
            // 
            this.smtcheckBox.AutoSize = true;
            this.smtcheckBox.Location = new System.Drawing.Point(67, 57);
            this.smtcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.smtcheckBox.Name = "smtcheckBox";
            this.smtcheckBox.Size = new System.Drawing.Size(59, 21);
            this.smtcheckBox.TabIndex = 19;
            this.smtcheckBox.Text = "SMT";
            this.smtcheckBox.UseVisualStyleBackColor = true;
            // 
            // chan2Callabel
            // 
            this.chan2Callabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chan2Callabel.AutoSize = true;
            this.chan2Callabel.Location = new System.Drawing.Point(551, 87);
            this.chan2Callabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.chan2Callabel.Name = "chan2Callabel";
            this.chan2Callabel.Size = new System.Drawing.Size(172, 17);
            this.chan2Callabel.TabIndex = 27;
            this.chan2Callabel.Text = "Chan 2 Calibration Factor:";
            // 
            // hideCalcheckBox
            // 
            this.hideCalcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.hideCalcheckBox.AutoSize = true;
            this.hideCalcheckBox.Checked = true;
            this.hideCalcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.hideCalcheckBox.Location = new System.Drawing.Point(60, 87);
            this.hideCalcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.hideCalcheckBox.Name = "hideCalcheckBox";
            this.hideCalcheckBox.Size = new System.Drawing.Size(134, 21);
            this.hideCalcheckBox.TabIndex = 22;
            this.hideCalcheckBox.Text = "Hide Calibration ";
            this.hideCalcheckBox.UseVisualStyleBackColor = true;
            this.hideCalcheckBox.CheckedChanged += new System.EventHandler(this.hideCalcheckBox_CheckedChanged);
            // 
            // calfactorlabel
            // 
            this.calfactorlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.calfactorlabel.AutoSize = true;
            this.calfactorlabel.Location = new System.Drawing.Point(264, 87);
            this.calfactorlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.calfactorlabel.Name = "calfactorlabel";
            this.calfactorlabel.Size = new System.Drawing.Size(172, 17);
            this.calfactorlabel.TabIndex = 24;
            this.calfactorlabel.Text = "Chan 1 Calibration Factor:";
            // 
            // readcfgfromPCbtn
            // 
            this.readcfgfromPCbtn.Location = new System.Drawing.Point(8, 23);
            this.readcfgfromPCbtn.Margin = new System.Windows.Forms.Padding(4);
            this.readcfgfromPCbtn.Name = "readcfgfromPCbtn";
            this.readcfgfromPCbtn.Size = new System.Drawing.Size(140, 28);
            this.readcfgfromPCbtn.TabIndex = 15;
            this.readcfgfromPCbtn.Text = "Load Config";
            this.readcfgfromPCbtn.UseVisualStyleBackColor = true;
            this.readcfgfromPCbtn.Click += new System.EventHandler(this.readcfgfromPCbtn_Click);
            // 
            // savecfgToPCbtn
            // 
            this.savecfgToPCbtn.Location = new System.Drawing.Point(156, 23);
            this.savecfgToPCbtn.Margin = new System.Windows.Forms.Padding(4);
            this.savecfgToPCbtn.Name = "savecfgToPCbtn";
            this.savecfgToPCbtn.Size = new System.Drawing.Size(140, 28);
            this.savecfgToPCbtn.TabIndex = 16;
            this.savecfgToPCbtn.Text = "Save Config";
            this.savecfgToPCbtn.UseVisualStyleBackColor = true;
            this.savecfgToPCbtn.Click += new System.EventHandler(this.savecfgToPCbtn_Click);
            // 
            // applicationtabControl
            // 
            this.applicationtabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.applicationtabControl.Controls.Add(this.graphtabPage);
            this.applicationtabControl.Controls.Add(this.datatabletabPage);
            this.applicationtabControl.Controls.Add(this.devicesetuptabPage);
            this.applicationtabControl.Controls.Add(this.testtabPage);
            this.applicationtabControl.Location = new System.Drawing.Point(16, 73);
            this.applicationtabControl.Margin = new System.Windows.Forms.Padding(4);
            this.applicationtabControl.Name = "applicationtabControl";
            this.applicationtabControl.SelectedIndex = 0;
            this.applicationtabControl.Size = new System.Drawing.Size(1107, 542);
            this.applicationtabControl.TabIndex = 20;
            this.applicationtabControl.SelectedIndexChanged += new System.EventHandler(this.applicationtabControl_SelectedIndexChanged);
            // 
            // graphtabPage
            // 
            this.graphtabPage.Controls.Add(this.bumpstreambtnpanel);
            this.graphtabPage.Controls.Add(this.vectortracepanel);
            this.graphtabPage.Controls.Add(this.datatracepanel);
            this.graphtabPage.Controls.Add(this.plotbuttonspanel);
            this.graphtabPage.Controls.Add(this.dataplot);
            this.graphtabPage.Location = new System.Drawing.Point(4, 25);
            this.graphtabPage.Margin = new System.Windows.Forms.Padding(4);
            this.graphtabPage.Name = "graphtabPage";
            this.graphtabPage.Padding = new System.Windows.Forms.Padding(4);
            this.graphtabPage.Size = new System.Drawing.Size(1099, 513);
            this.graphtabPage.TabIndex = 0;
            this.graphtabPage.Text = "Graph";
            this.graphtabPage.UseVisualStyleBackColor = true;
            // 
            // bumpstreambtnpanel
            // 
            this.bumpstreambtnpanel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.bumpstreambtnpanel.Controls.Add(this.bumpstreameventnumlabel);
            this.bumpstreambtnpanel.Controls.Add(this.bumpdatetimelable);
            this.bumpstreambtnpanel.Controls.Add(this.bumpstreamnextbtn);
            this.bumpstreambtnpanel.Controls.Add(this.bumpstreamprevbtn);
            this.bumpstreambtnpanel.Controls.Add(this.bumpstreamnextlabel);
            this.bumpstreambtnpanel.Controls.Add(this.bumpstreamprevlabel);
            this.bumpstreambtnpanel.Location = new System.Drawing.Point(457, 478);
            this.bumpstreambtnpanel.Margin = new System.Windows.Forms.Padding(4);
            this.bumpstreambtnpanel.Name = "bumpstreambtnpanel";
            this.bumpstreambtnpanel.Size = new System.Drawing.Size(423, 30);
            this.bumpstreambtnpanel.TabIndex = 60;
            // 
            // bumpstreameventnumlabel
            // 
            this.bumpstreameventnumlabel.AutoSize = true;
            this.bumpstreameventnumlabel.Location = new System.Drawing.Point(363, 6);
            this.bumpstreameventnumlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpstreameventnumlabel.Name = "bumpstreameventnumlabel";
            this.bumpstreameventnumlabel.Size = new System.Drawing.Size(44, 17);
            this.bumpstreameventnumlabel.TabIndex = 6;
            this.bumpstreameventnumlabel.Text = "1 of 3";
            // 
            // bumpdatetimelable
            // 
            this.bumpdatetimelable.AutoSize = true;
            this.bumpdatetimelable.Location = new System.Drawing.Point(5, 9);
            this.bumpdatetimelable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpdatetimelable.Name = "bumpdatetimelable";
            this.bumpdatetimelable.Size = new System.Drawing.Size(168, 17);
            this.bumpdatetimelable.TabIndex = 5;
            this.bumpdatetimelable.Text = "01/23/2015 00:00:00:000";
            // 
            // bumpstreamnextbtn
            // 
            this.bumpstreamnextbtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpstreamnextbtn.Image")));
            this.bumpstreamnextbtn.Location = new System.Drawing.Point(272, 0);
            this.bumpstreamnextbtn.Margin = new System.Windows.Forms.Padding(4);
            this.bumpstreamnextbtn.Name = "bumpstreamnextbtn";
            this.bumpstreamnextbtn.Size = new System.Drawing.Size(36, 28);
            this.bumpstreamnextbtn.TabIndex = 3;
            this.bumpstreamnextbtn.UseVisualStyleBackColor = true;
            this.bumpstreamnextbtn.Click += new System.EventHandler(this.bumpstreamnextbtn_Click);
            // 
            // bumpstreamprevbtn
            // 
            this.bumpstreamprevbtn.Image = ((System.Drawing.Image)(resources.GetObject("bumpstreamprevbtn.Image")));
            this.bumpstreamprevbtn.Location = new System.Drawing.Point(237, 0);
            this.bumpstreamprevbtn.Margin = new System.Windows.Forms.Padding(4);
            this.bumpstreamprevbtn.Name = "bumpstreamprevbtn";
            this.bumpstreamprevbtn.Size = new System.Drawing.Size(36, 28);
            this.bumpstreamprevbtn.TabIndex = 2;
            this.bumpstreamprevbtn.UseVisualStyleBackColor = true;
            this.bumpstreamprevbtn.Click += new System.EventHandler(this.bumpstreamprevbtn_Click);
            // 
            // bumpstreamnextlabel
            // 
            this.bumpstreamnextlabel.AutoSize = true;
            this.bumpstreamnextlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpstreamnextlabel.Location = new System.Drawing.Point(304, 7);
            this.bumpstreamnextlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpstreamnextlabel.Name = "bumpstreamnextlabel";
            this.bumpstreamnextlabel.Size = new System.Drawing.Size(49, 17);
            this.bumpstreamnextlabel.TabIndex = 1;
            this.bumpstreamnextlabel.Text = "NEXT";
            // 
            // bumpstreamprevlabel
            // 
            this.bumpstreamprevlabel.AutoSize = true;
            this.bumpstreamprevlabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bumpstreamprevlabel.Location = new System.Drawing.Point(188, 9);
            this.bumpstreamprevlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.bumpstreamprevlabel.Name = "bumpstreamprevlabel";
            this.bumpstreamprevlabel.Size = new System.Drawing.Size(49, 17);
            this.bumpstreamprevlabel.TabIndex = 0;
            this.bumpstreamprevlabel.Text = "PREV";
            // 
            // vectortracepanel
            // 
            this.vectortracepanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.vectortracepanel.Controls.Add(this.vectortracebtn);
            this.vectortracepanel.Location = new System.Drawing.Point(367, 480);
            this.vectortracepanel.Margin = new System.Windows.Forms.Padding(4);
            this.vectortracepanel.Name = "vectortracepanel";
            this.vectortracepanel.Size = new System.Drawing.Size(91, 26);
            this.vectortracepanel.TabIndex = 59;
            // 
            // vectortracebtn
            // 
            this.vectortracebtn.AutoSize = true;
            this.vectortracebtn.Location = new System.Drawing.Point(4, 2);
            this.vectortracebtn.Margin = new System.Windows.Forms.Padding(4);
            this.vectortracebtn.Name = "vectortracebtn";
            this.vectortracebtn.Size = new System.Drawing.Size(70, 21);
            this.vectortracebtn.TabIndex = 60;
            this.vectortracebtn.TabStop = true;
            this.vectortracebtn.Text = "Vector";
            this.vectortracebtn.UseVisualStyleBackColor = true;
            this.vectortracebtn.CheckedChanged += new System.EventHandler(this.vectortracebtn_CheckedChanged);
            // 
            // datatracepanel
            // 
            this.datatracepanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.datatracepanel.Controls.Add(this.datatracebtn);
            this.datatracepanel.Controls.Add(this.chan1checkBox);
            this.datatracepanel.Controls.Add(this.chan2checkBox);
            this.datatracepanel.Controls.Add(this.chan3checkBox);
            this.datatracepanel.Controls.Add(this.dewpointcheckBox);
            this.datatracepanel.Location = new System.Drawing.Point(0, 480);
            this.datatracepanel.Margin = new System.Windows.Forms.Padding(4);
            this.datatracepanel.Name = "datatracepanel";
            this.datatracepanel.Size = new System.Drawing.Size(367, 30);
            this.datatracepanel.TabIndex = 58;
            // 
            // datatracebtn
            // 
            this.datatracebtn.AutoSize = true;
            this.datatracebtn.Location = new System.Drawing.Point(4, 5);
            this.datatracebtn.Margin = new System.Windows.Forms.Padding(4);
            this.datatracebtn.Name = "datatracebtn";
            this.datatracebtn.Size = new System.Drawing.Size(17, 16);
            this.datatracebtn.TabIndex = 59;
            this.datatracebtn.TabStop = true;
            this.datatracebtn.UseVisualStyleBackColor = true;
            this.datatracebtn.CheckedChanged += new System.EventHandler(this.datatracebtn_CheckedChanged);
            // 
            // chan1checkBox
            // 
            this.chan1checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chan1checkBox.AutoSize = true;
            this.chan1checkBox.Enabled = false;
            this.chan1checkBox.Location = new System.Drawing.Point(27, 5);
            this.chan1checkBox.Margin = new System.Windows.Forms.Padding(4);
            this.chan1checkBox.Name = "chan1checkBox";
            this.chan1checkBox.Size = new System.Drawing.Size(75, 21);
            this.chan1checkBox.TabIndex = 53;
            this.chan1checkBox.Text = "Chan 1";
            this.chan1checkBox.UseVisualStyleBackColor = true;
            this.chan1checkBox.CheckedChanged += new System.EventHandler(this.chan1checkBox_CheckedChanged);
            // 
            // chan2checkBox
            // 
            this.chan2checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chan2checkBox.AutoSize = true;
            this.chan2checkBox.Enabled = false;
            this.chan2checkBox.Location = new System.Drawing.Point(132, 5);
            this.chan2checkBox.Margin = new System.Windows.Forms.Padding(4);
            this.chan2checkBox.Name = "chan2checkBox";
            this.chan2checkBox.Size = new System.Drawing.Size(75, 21);
            this.chan2checkBox.TabIndex = 54;
            this.chan2checkBox.Text = "Chan 2";
            this.chan2checkBox.UseVisualStyleBackColor = true;
            this.chan2checkBox.CheckedChanged += new System.EventHandler(this.chan1checkBox_CheckedChanged);
            // 
            // chan3checkBox
            // 
            this.chan3checkBox.AccessibleName = "";
            this.chan3checkBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chan3checkBox.AutoSize = true;
            this.chan3checkBox.Enabled = false;
            this.chan3checkBox.Location = new System.Drawing.Point(245, 4);
            this.chan3checkBox.Margin = new System.Windows.Forms.Padding(4);
            this.chan3checkBox.Name = "chan3checkBox";
            this.chan3checkBox.Size = new System.Drawing.Size(75, 21);
            this.chan3checkBox.TabIndex = 56;
            this.chan3checkBox.Text = "Chan 3";
            this.chan3checkBox.UseVisualStyleBackColor = true;
            this.chan3checkBox.CheckedChanged += new System.EventHandler(this.chan1checkBox_CheckedChanged);
            // 
            // dewpointcheckBox
            // 
            this.dewpointcheckBox.AccessibleName = "Dew Point";
            this.dewpointcheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dewpointcheckBox.AutoSize = true;
            this.dewpointcheckBox.Enabled = false;
            this.dewpointcheckBox.Location = new System.Drawing.Point(245, 5);
            this.dewpointcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.dewpointcheckBox.Name = "dewpointcheckBox";
            this.dewpointcheckBox.Size = new System.Drawing.Size(93, 21);
            this.dewpointcheckBox.TabIndex = 57;
            this.dewpointcheckBox.Text = "Dew Point";
            this.dewpointcheckBox.UseVisualStyleBackColor = true;
            this.dewpointcheckBox.CheckedChanged += new System.EventHandler(this.chan1checkBox_CheckedChanged);
            // 
            // plotbuttonspanel
            // 
            this.plotbuttonspanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.plotbuttonspanel.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.plotbuttonspanel.Controls.Add(this.deviceDeslabel);
            this.plotbuttonspanel.Controls.Add(this.originalscalebtn);
            this.plotbuttonspanel.Controls.Add(this.unittagvallabel);
            this.plotbuttonspanel.Controls.Add(this.unitlabel);
            this.plotbuttonspanel.Controls.Add(this.serialNolabel);
            this.plotbuttonspanel.Controls.Add(this.seriallabel);
            this.plotbuttonspanel.Controls.Add(this.devicenamelabel);
            this.plotbuttonspanel.Controls.Add(this.devicelabel);
            this.plotbuttonspanel.Controls.Add(this.clearbtn);
            this.plotbuttonspanel.Controls.Add(this.toendbtn);
            this.plotbuttonspanel.Controls.Add(this.tobeginningbtn);
            this.plotbuttonspanel.Controls.Add(this.cursorbtn);
            this.plotbuttonspanel.Controls.Add(this.zoomfitbtn);
            this.plotbuttonspanel.Controls.Add(this.zoomboxbtn);
            this.plotbuttonspanel.Controls.Add(this.zoomoutbtn);
            this.plotbuttonspanel.Controls.Add(this.zoominbtn);
            this.plotbuttonspanel.Controls.Add(this.scrollbtn);
            this.plotbuttonspanel.Controls.Add(this.penbtn);
            this.plotbuttonspanel.Location = new System.Drawing.Point(4, 4);
            this.plotbuttonspanel.Margin = new System.Windows.Forms.Padding(4);
            this.plotbuttonspanel.Name = "plotbuttonspanel";
            this.plotbuttonspanel.Size = new System.Drawing.Size(1108, 42);
            this.plotbuttonspanel.TabIndex = 3;
            // 
            // deviceDeslabel
            // 
            this.deviceDeslabel.AutoSize = true;
            this.deviceDeslabel.Location = new System.Drawing.Point(553, 21);
            this.deviceDeslabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.deviceDeslabel.Name = "deviceDeslabel";
            this.deviceDeslabel.Size = new System.Drawing.Size(126, 17);
            this.deviceDeslabel.TabIndex = 61;
            this.deviceDeslabel.Text = "Device Description";
            this.deviceDeslabel.Visible = false;
            // 
            // originalscalebtn
            // 
            this.originalscalebtn.BackColor = System.Drawing.Color.LightGray;
            this.originalscalebtn.Image = ((System.Drawing.Image)(resources.GetObject("originalscalebtn.Image")));
            this.originalscalebtn.Location = new System.Drawing.Point(408, 0);
            this.originalscalebtn.Margin = new System.Windows.Forms.Padding(4);
            this.originalscalebtn.Name = "originalscalebtn";
            this.originalscalebtn.Size = new System.Drawing.Size(45, 42);
            this.originalscalebtn.TabIndex = 60;
            this.originalscalebtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.originalscalebtn, "Original Scale");
            this.originalscalebtn.UseVisualStyleBackColor = false;
            this.originalscalebtn.Click += new System.EventHandler(this.originalscalebtn_Click);
            // 
            // unittagvallabel
            // 
            this.unittagvallabel.AutoSize = true;
            this.unittagvallabel.Location = new System.Drawing.Point(907, 2);
            this.unittagvallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unittagvallabel.Name = "unittagvallabel";
            this.unittagvallabel.Size = new System.Drawing.Size(36, 17);
            this.unittagvallabel.TabIndex = 59;
            this.unittagvallabel.Text = "tagg";
            this.unittagvallabel.Visible = false;
            // 
            // unitlabel
            // 
            this.unitlabel.AutoSize = true;
            this.unitlabel.Location = new System.Drawing.Point(836, 2);
            this.unitlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unitlabel.Name = "unitlabel";
            this.unitlabel.Size = new System.Drawing.Size(66, 17);
            this.unitlabel.TabIndex = 58;
            this.unitlabel.Text = "Unit Tag:";
            this.unitlabel.Visible = false;
            // 
            // serialNolabel
            // 
            this.serialNolabel.AutoSize = true;
            this.serialNolabel.Location = new System.Drawing.Point(747, 2);
            this.serialNolabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.serialNolabel.Name = "serialNolabel";
            this.serialNolabel.Size = new System.Drawing.Size(24, 17);
            this.serialNolabel.TabIndex = 57;
            this.serialNolabel.Text = "11";
            this.serialNolabel.Visible = false;
            // 
            // seriallabel
            // 
            this.seriallabel.AutoSize = true;
            this.seriallabel.Location = new System.Drawing.Point(676, 2);
            this.seriallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.seriallabel.Name = "seriallabel";
            this.seriallabel.Size = new System.Drawing.Size(70, 17);
            this.seriallabel.TabIndex = 56;
            this.seriallabel.Text = "Serial No:";
            this.seriallabel.Visible = false;
            // 
            // devicenamelabel
            // 
            this.devicenamelabel.AutoSize = true;
            this.devicenamelabel.Location = new System.Drawing.Point(565, 2);
            this.devicenamelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.devicenamelabel.Name = "devicenamelabel";
            this.devicenamelabel.Size = new System.Drawing.Size(43, 17);
            this.devicenamelabel.TabIndex = 55;
            this.devicenamelabel.Text = "name";
            this.devicenamelabel.Visible = false;
            // 
            // devicelabel
            // 
            this.devicelabel.AutoSize = true;
            this.devicelabel.Location = new System.Drawing.Point(507, 2);
            this.devicelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.devicelabel.Name = "devicelabel";
            this.devicelabel.Size = new System.Drawing.Size(55, 17);
            this.devicelabel.TabIndex = 54;
            this.devicelabel.Text = "Device:";
            this.devicelabel.Visible = false;
            // 
            // clearbtn
            // 
            this.clearbtn.BackColor = System.Drawing.Color.LightGray;
            this.clearbtn.Image = ((System.Drawing.Image)(resources.GetObject("clearbtn.Image")));
            this.clearbtn.Location = new System.Drawing.Point(453, 0);
            this.clearbtn.Margin = new System.Windows.Forms.Padding(4);
            this.clearbtn.Name = "clearbtn";
            this.clearbtn.Size = new System.Drawing.Size(45, 42);
            this.clearbtn.TabIndex = 53;
            this.clearbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.clearbtn, "Clear");
            this.clearbtn.UseVisualStyleBackColor = false;
            this.clearbtn.Click += new System.EventHandler(this.clearbtn_Click);
            // 
            // toendbtn
            // 
            this.toendbtn.BackColor = System.Drawing.Color.LightGray;
            this.toendbtn.Image = ((System.Drawing.Image)(resources.GetObject("toendbtn.Image")));
            this.toendbtn.Location = new System.Drawing.Point(363, 0);
            this.toendbtn.Margin = new System.Windows.Forms.Padding(4);
            this.toendbtn.Name = "toendbtn";
            this.toendbtn.Size = new System.Drawing.Size(45, 42);
            this.toendbtn.TabIndex = 52;
            this.toendbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.toendbtn, "To The End");
            this.toendbtn.UseVisualStyleBackColor = false;
            this.toendbtn.Click += new System.EventHandler(this.toendbtn_Click);
            // 
            // tobeginningbtn
            // 
            this.tobeginningbtn.BackColor = System.Drawing.Color.LightGray;
            this.tobeginningbtn.Image = ((System.Drawing.Image)(resources.GetObject("tobeginningbtn.Image")));
            this.tobeginningbtn.Location = new System.Drawing.Point(317, 0);
            this.tobeginningbtn.Margin = new System.Windows.Forms.Padding(4);
            this.tobeginningbtn.Name = "tobeginningbtn";
            this.tobeginningbtn.Size = new System.Drawing.Size(45, 42);
            this.tobeginningbtn.TabIndex = 51;
            this.tobeginningbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.tobeginningbtn, "To The Beginning");
            this.tobeginningbtn.UseVisualStyleBackColor = false;
            this.tobeginningbtn.Click += new System.EventHandler(this.tobeginningbtn_Click);
            // 
            // cursorbtn
            // 
            this.cursorbtn.BackColor = System.Drawing.Color.LightGray;
            this.cursorbtn.Image = ((System.Drawing.Image)(resources.GetObject("cursorbtn.Image")));
            this.cursorbtn.Location = new System.Drawing.Point(272, 0);
            this.cursorbtn.Margin = new System.Windows.Forms.Padding(4);
            this.cursorbtn.Name = "cursorbtn";
            this.cursorbtn.Size = new System.Drawing.Size(45, 42);
            this.cursorbtn.TabIndex = 50;
            this.cursorbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.cursorbtn, "Cursor");
            this.cursorbtn.UseVisualStyleBackColor = false;
            this.cursorbtn.Click += new System.EventHandler(this.cursorbtn_Click);
            // 
            // zoomfitbtn
            // 
            this.zoomfitbtn.BackColor = System.Drawing.Color.LightGray;
            this.zoomfitbtn.Image = ((System.Drawing.Image)(resources.GetObject("zoomfitbtn.Image")));
            this.zoomfitbtn.Location = new System.Drawing.Point(227, 0);
            this.zoomfitbtn.Margin = new System.Windows.Forms.Padding(4);
            this.zoomfitbtn.Name = "zoomfitbtn";
            this.zoomfitbtn.Size = new System.Drawing.Size(45, 42);
            this.zoomfitbtn.TabIndex = 47;
            this.zoomfitbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.zoomfitbtn, "Zoom X-Axis To Fit");
            this.zoomfitbtn.UseVisualStyleBackColor = false;
            this.zoomfitbtn.Click += new System.EventHandler(this.zoomfitbtn_Click);
            // 
            // zoomboxbtn
            // 
            this.zoomboxbtn.BackColor = System.Drawing.Color.LightGray;
            this.zoomboxbtn.Image = ((System.Drawing.Image)(resources.GetObject("zoomboxbtn.Image")));
            this.zoomboxbtn.Location = new System.Drawing.Point(181, 0);
            this.zoomboxbtn.Margin = new System.Windows.Forms.Padding(4);
            this.zoomboxbtn.Name = "zoomboxbtn";
            this.zoomboxbtn.Size = new System.Drawing.Size(45, 42);
            this.zoomboxbtn.TabIndex = 46;
            this.zoomboxbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.zoomboxbtn, "Zoom Box");
            this.zoomboxbtn.UseVisualStyleBackColor = false;
            this.zoomboxbtn.Click += new System.EventHandler(this.zoomboxbtn_Click);
            // 
            // zoomoutbtn
            // 
            this.zoomoutbtn.Image = ((System.Drawing.Image)(resources.GetObject("zoomoutbtn.Image")));
            this.zoomoutbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zoomoutbtn.Location = new System.Drawing.Point(136, 0);
            this.zoomoutbtn.Margin = new System.Windows.Forms.Padding(4);
            this.zoomoutbtn.Name = "zoomoutbtn";
            this.zoomoutbtn.Size = new System.Drawing.Size(45, 42);
            this.zoomoutbtn.TabIndex = 3;
            this.zoomoutbtn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.apptoolTip.SetToolTip(this.zoomoutbtn, "Zoom Out");
            this.zoomoutbtn.UseVisualStyleBackColor = true;
            this.zoomoutbtn.Click += new System.EventHandler(this.zoomoutbtn_Click);
            // 
            // zoominbtn
            // 
            this.zoominbtn.Image = ((System.Drawing.Image)(resources.GetObject("zoominbtn.Image")));
            this.zoominbtn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.zoominbtn.Location = new System.Drawing.Point(91, 0);
            this.zoominbtn.Margin = new System.Windows.Forms.Padding(4);
            this.zoominbtn.Name = "zoominbtn";
            this.zoominbtn.Size = new System.Drawing.Size(45, 42);
            this.zoominbtn.TabIndex = 2;
            this.apptoolTip.SetToolTip(this.zoominbtn, "Zoom In");
            this.zoominbtn.UseVisualStyleBackColor = true;
            this.zoominbtn.Click += new System.EventHandler(this.zoominbtn_Click);
            // 
            // scrollbtn
            // 
            this.scrollbtn.Image = ((System.Drawing.Image)(resources.GetObject("scrollbtn.Image")));
            this.scrollbtn.Location = new System.Drawing.Point(45, 0);
            this.scrollbtn.Margin = new System.Windows.Forms.Padding(4);
            this.scrollbtn.Name = "scrollbtn";
            this.scrollbtn.Size = new System.Drawing.Size(45, 42);
            this.scrollbtn.TabIndex = 1;
            this.apptoolTip.SetToolTip(this.scrollbtn, "Expand-Compress");
            this.scrollbtn.UseVisualStyleBackColor = true;
            this.scrollbtn.Click += new System.EventHandler(this.scrollbtn_Click);
            // 
            // penbtn
            // 
            this.penbtn.Image = ((System.Drawing.Image)(resources.GetObject("penbtn.Image")));
            this.penbtn.Location = new System.Drawing.Point(0, 0);
            this.penbtn.Margin = new System.Windows.Forms.Padding(4);
            this.penbtn.Name = "penbtn";
            this.penbtn.Size = new System.Drawing.Size(45, 42);
            this.penbtn.TabIndex = 0;
            this.apptoolTip.SetToolTip(this.penbtn, "Pan");
            this.penbtn.UseVisualStyleBackColor = true;
            this.penbtn.Click += new System.EventHandler(this.penbtn_Click);
            // 
            // dataplot
            // 
            this.dataplot.LoadingBegin();
            this.dataplot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataplot.ContextMenuStrip = this.plotContextmenustrip;
            this.dataplot.DefaultGridLineColor = System.Drawing.Color.RosyBrown;
            this.dataplot.Location = new System.Drawing.Point(4, 52);
            this.dataplot.Margin = new System.Windows.Forms.Padding(4);
            this.dataplot.Name = "dataplot";
            this.dataplot.Size = new System.Drawing.Size(1108, 421);
            this.dataplot.TabIndex = 2;
            this.dataplot.UpdateFrameRate = 50;
            this.dataplot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dataplot_MouseMove);
            this.dataplot.LoadingEnd();
            // 
            // datatabletabPage
            // 
            this.datatabletabPage.Controls.Add(this.bumptableMinimumDataBox);
            this.datatabletabPage.Controls.Add(this.dataprintexportpanel);
            this.datatabletabPage.Controls.Add(this.mktbtn);
            this.datatabletabPage.Controls.Add(this.mkttextBox);
            this.datatabletabPage.Controls.Add(this.datatablepagesummarytextBox);
            this.datatabletabPage.Location = new System.Drawing.Point(4, 25);
            this.datatabletabPage.Margin = new System.Windows.Forms.Padding(4);
            this.datatabletabPage.Name = "datatabletabPage";
            this.datatabletabPage.Size = new System.Drawing.Size(1099, 513);
            this.datatabletabPage.TabIndex = 3;
            this.datatabletabPage.Text = "Data Table";
            this.datatabletabPage.UseVisualStyleBackColor = true;
            // 
            // bumptableMinimumDataBox
            // 
            this.bumptableMinimumDataBox.AutoSize = true;
            this.bumptableMinimumDataBox.Location = new System.Drawing.Point(4, 4);
            this.bumptableMinimumDataBox.Margin = new System.Windows.Forms.Padding(4);
            this.bumptableMinimumDataBox.Name = "bumptableMinimumDataBox";
            this.bumptableMinimumDataBox.Size = new System.Drawing.Size(119, 21);
            this.bumptableMinimumDataBox.TabIndex = 35;
            this.bumptableMinimumDataBox.Text = "Minimum Data";
            this.bumptableMinimumDataBox.UseVisualStyleBackColor = true;
            this.bumptableMinimumDataBox.Visible = false;
            this.bumptableMinimumDataBox.CheckedChanged += new System.EventHandler(this.bumptableMinimumDataBox_CheckedChanged);
            // 
            // dataprintexportpanel
            // 
            this.dataprintexportpanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dataprintexportpanel.BackColor = System.Drawing.Color.Honeydew;
        }
    }
}
