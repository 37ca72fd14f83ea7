/*
 * Drives the bump and shock logger settings on the main form, and also holds the form's
 * write-to-device, update-check and serial-port helpers. The record-rate, mode, sample-rate and
 * duration controls keep each other in step: the sample-rate list is rebuilt from the record rate,
 * and the events-that-fit label is recomputed when mode, rate or duration change. Alarm thresholds
 * and tilt angles are converted between the raw numbers in m_RFID_App_Cfg.logger_alarm and display
 * values, passing through the shared GlobeBytes buffer. Writing a default or file image fills
 * m_FileData and m_DataTotalBytes, then calls Get_MCU_rev, sends the "010d" select message and
 * only then enables rfidwritetimer with m_WriteWholeMem set. GetTemporaryConfig and IsConfigOK
 * read a configuration back and compare it byte by byte. The static serial helpers find FTDI
 * ports, open the shared s_ComPort and pass incoming bytes one at a time to BuildPacket.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Media;
using System.Text;
using FTD2XX_NET;
using Microsoft.Win32;
using System.IO.Ports;
using DCConfig;
using RFIDApp;

namespace RFIDApp
{
	public partial class MainForm : Form
	{
        /// <summary>
        /// Rebuilds the sample-rate choices from the record-rate index and the instant button. In
        /// instant mode the list holds only the chosen record-rate text and is disabled. Otherwise
        /// the number of SampleRateArray entries offered, starting at index 1, grows with the
        /// record-rate index: index 1 gives one, 2 gives two, 3 or 4 give three, and any higher
        /// index gives four. Entry 0 of SampleRateArray is never offered in this branch.
        /// </summary>
        private void AdjustBumpSampleRateBox()
        {
            try
            {
                // Clearing the items also clears the selection, so the later SelectedIndex == -1
                // test is true whenever items were added, and the first offered rate becomes
                // selected.
                bumpsampleratecomboBox.Items.Clear();
                if (bumpinstantbtn.Checked == true)
                {
                    // With no record rate chosen (-1) the disabled list stays empty.
                    if (bumpRecordRatecomboBox.SelectedIndex != -1)
                    {
                        bumpsampleratecomboBox.Items.Add((string)bumpRecordRatecomboBox.SelectedItem);
                        bumpsampleratecomboBox.SelectedIndex = 0;
                    }

                    bumpsampleratelabel.Enabled = false;
                    bumpsampleratecomboBox.Enabled = false;
                }
                else
                {
                    //Limit sample rate at high record rates
                    if (bumpRecordRatecomboBox.SelectedIndex == 0)
                    {
                        // Record-rate index 0 forces instant mode instead of offering rates, and
                        // nothing is added, so the list stays empty and the selection step below
                        // is skipped.
                        bumpinstantbtn.Checked = true;
                        bumpsampleratelabel.Enabled = false;
                        bumpsampleratecomboBox.Enabled = false;
                    }
                    else if (bumpRecordRatecomboBox.SelectedIndex == 1)	//Record rate 1
                    {
                        // Record-rate index 1 allows only SampleRateArray[1].
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[1]);
                        bumpsampleratelabel.Enabled = true;
                        bumpsampleratecomboBox.Enabled = true;
                    }
                    else if (bumpRecordRatecomboBox.SelectedIndex == 2)	//Record rate 3
                    {
                        // Record-rate index 2 allows the first two non-zero entries.
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[1]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[2]);
                        bumpsampleratelabel.Enabled = true;
                        bumpsampleratecomboBox.Enabled = true;
                    }
                    else if (bumpRecordRatecomboBox.SelectedIndex == 3 || bumpRecordRatecomboBox.SelectedIndex == 4)	//Record rate 2,5
                    {
                        // Record-rate indexes 3 and 4 share the same three choices.
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[1]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[2]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[3]);
                        bumpsampleratelabel.Enabled = true;
                        bumpsampleratecomboBox.Enabled = true;
                    }
                    else		//Record rate 10,20
                    {
                        // Any record-rate index of 5 or more gets all four entries,
                        // SampleRateArray[1] to [4].
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[1]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[2]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[3]);
                        bumpsampleratecomboBox.Items.Add(SampleRateArray[4]);
                        bumpsampleratelabel.Enabled = true;
                        bumpsampleratecomboBox.Enabled = true;
                    }

                    // The selection only lands on index 0 when nothing is selected yet; after the
                    // Clear above that is always the case.
                    if (bumpsampleratecomboBox.Items.Count > 0)
                    {
                        if (bumpsampleratecomboBox.SelectedIndex == -1)
                        {
                            bumpsampleratecomboBox.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch { }
        }

        private void bumpRecordRatecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A new record rate can shrink or grow the allowed sample rates, so the list is
            // rebuilt.
            AdjustBumpSampleRateBox();
        }

        private void bumpadvancedcheckBox_CheckedChanged(object sender, EventArgs e)
		{
            // Only visibility is toggled here; whether the sample-rate controls are enabled is
            // still decided by AdjustBumpSampleRateBox.
            bumpsampleratelabel.Visible = bumpadvancedcheckBox.Checked;
            bumpsampleratecomboBox.Visible = bumpadvancedcheckBox.Checked;
            bumpdatetypepanel.Visible = bumpadvancedcheckBox.Checked;
		}

        private void bumpinstantbtn_CheckedChanged(object sender, EventArgs e)
        {
            // Switching between instant and averaged recording changes whether a sample-rate list
            // applies at all, so the list is rebuilt.
            AdjustBumpSampleRateBox();
        }

        //set the absolute threshold based on temperature typed by user
        private double GetThresholdFromLogger(bool absolute)
        {
            // Rebuilds the raw threshold from alarm bytes as a little-endian UInt32, the byte
            // order of Windows on x86 and x64. For the shock logger alm2Val to alm4Val form a
            // 24-bit value; for the bump logger alm3Val and alm4Val form a 16-bit value. For
            // example, alm3Val 0x10 and alm4Val 0x02 give 0x0210 = 528. Any other device name
            // leaves GlobeBytes holding whatever it held before.
            uint threshVal = 0;
            double absoluteAlertPoint = 0.0;
            //for bump logger, the logger unit keep smaller value, while for shock logger, we need to multi 1000 for this val.
            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                GlobeBytes[0] = m_RFID_App_Cfg.logger_alarm.alm2Val;
                GlobeBytes[1] = m_RFID_App_Cfg.logger_alarm.alm3Val;
                GlobeBytes[2] = m_RFID_App_Cfg.logger_alarm.alm4Val;
                GlobeBytes[3] = 0;
            }
            else if (m_DeviceName == CRFB8KLOGGERNAME)
            {
                GlobeBytes[0] = m_RFID_App_Cfg.logger_alarm.alm3Val;
                GlobeBytes[1] = m_RFID_App_Cfg.logger_alarm.alm4Val;
                GlobeBytes[2] = 0; 
                GlobeBytes[3] = 0; 
            }
            threshVal = BitConverter.ToUInt32(GlobeBytes, 0);

            // Absolute thresholds stay in raw units. Otherwise the value is divided by VECTOR,
            // which reverses the multiply in GetThresholdToLogger.
            if (absolute)
            {
                absoluteAlertPoint = threshVal;
            }
            else
            {
                absoluteAlertPoint = threshVal / VECTOR;//to ease CEK calculation
            }

            // The shock logger stores a value 1000 times larger than the bump logger, so it is
            // scaled down here.
            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                absoluteAlertPoint = absoluteAlertPoint / 1000;
            }

            //we need to get real threshold value, but not caculated by device sensitirt.
            double range = 0;
            // The step size comes from the selected range text. A missing or unlisted range leaves
            // range at 0.
            string rangeStr = (string)bumpselectrangecomboBox.SelectedItem;
            if (rangeStr == "2 G")
            {
                range = PREDEFINED_2G;
            }
            else if (rangeStr == "4 G")
            {
                range = PREDEFINED_4G;
            }
            else if (rangeStr == "8 G")
            {
                range = PREDEFINED_8G;
            }
            else if (rangeStr == "16 G")
            {
                range = PREDEFINED_16G;
            }
            else if (rangeStr == "100 G")
            {
                range = (double)PREDEFINED_100G;
            }
            else if (rangeStr == "200 G")
            {
                range = (double)PREDEFINED_200G;
            }
            else if (rangeStr == "400 G")
            {
                range = (double)PREDEFINED_400G;
            }
            // Adding half a step and truncating to a whole number of steps rounds to the nearest
            // multiple of range. With a range of 2 and a value of 5.3: tmp = 6.3, (int)3.15 = 3,
            // so the result is 6. A value of 4.9 gives tmp 5.9, which truncates to 2 steps, so 4.
            double tmp = (absoluteAlertPoint + range / 2);
            if (tmp % range != 0)
            {
                absoluteAlertPoint = (int)(tmp / range) * range;
            }

            return absoluteAlertPoint;
        }

        private double GetThresholdByAngleFromLogger()
        {
            double alarmAngle;

            // The tilt threshold is always a 16-bit value in alm3Val (low byte) and alm4Val (high
            // byte), whatever the device name.
            GlobeBytes[0] = m_RFID_App_Cfg.logger_alarm.alm3Val;
            GlobeBytes[1] = m_RFID_App_Cfg.logger_alarm.alm4Val;
            GlobeBytes[2] = 0;
            GlobeBytes[3] = 0;
            
            double threshVal = BitConverter.ToUInt32(GlobeBytes, 0);
            // Removes the calibration gain and divides by m_BumpTiltAngleConstant, giving the sine
            // of the angle rounded to three decimals. This is the inverse of GetTiltAngleToLogger.
            double num1 = Math.Round(threshVal/(1+m_BumpTiltAngleCalibration)/m_BumpTiltAngleConstant,3);
            // 57.29577951308232 is 180/π, so this converts radians to degrees. Adding 2.5 and
            // truncating after dividing by 5 rounds to the nearest 5°: 33° gives 35.5 / 5 = 7.1,
            // truncated to 7, so 35°. A sine outside [-1, 1] makes Math.Asin return NaN, and NaN
            // is then returned.
            double num2 = Math.Asin(num1)*57.29577951308232 + 2.5;
            double num3 = num2/5;
            double num4 = Math.Truncate(num3);
            alarmAngle = num4 * 5;
            return alarmAngle;
        }

        //convert CEK to LSB for configuration
        private uint GetThresholdToLogger(double thresholdFromCtl, bool absolute)
        {
            // Inverse of GetThresholdFromLogger's scaling: absolute values pass through, and
            // relative values are multiplied by VECTOR.
            double val;

            if (absolute)
            {
                val = thresholdFromCtl;
            }
            else
            {
                val = thresholdFromCtl * VECTOR;//to ease CEK calculation
            }

            // The cast to uint drops the fraction, so 12.7 becomes 12.
            return (uint)(val);
        }

        private uint GetTiltAngleToLogger(double angleFromCtl)
        {
            // Converts degrees to radians, takes the sine, scales it by m_BumpTiltAngleConstant
            // and then applies the calibration gain as num1 * (1 + calibration). For 30°, sin =
            // 0.5, so the stored value is the truncated 0.5 * constant * (1 + calibration).
            angleFromCtl = (3.1415926535897931 * angleFromCtl) / (double)180;
            double num1 = m_BumpTiltAngleConstant*Math.Sin(angleFromCtl);
            return (uint)(num1 + num1 * m_BumpTiltAngleCalibration);
        }

        private void bumploggertabControl_Selecting(object sender, TabControlCancelEventArgs e)
        {
            try
            {
                // The alarms page can only be opened while temperature recording is checked; every
                // other page, and every page when recording is on, is allowed.
                if (bumprecordTempcheckBox.Checked == false)
                {
                    if (e.TabPage == bumpalarmstabPage)
                    {
                        e.Cancel = true;//stop the user selecting this page, when record temp is not checked
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
            catch { }
        }

        private UInt16 GetBumpRecordRateFromCtrl()
        {
            UInt16 recRateConfigVal = 0;

            try
            {
                // RecordRateValArray is indexed in the same order as the combo box items. With no
                // selection the result is 0, and an index past the array's end is swallowed, which
                // also leaves 0.
                int index = bumpRecordRatecomboBox.SelectedIndex;
                //can't make spechial charaters to an valid character
                if (index != -1)
                {
                    //Record rate value matches the index of record rate box
                    recRateConfigVal = RecordRateValArray[index];
                }
            }
            catch { }

            return recRateConfigVal;
        }

        private byte GetShockEventDurationFromCtrl()
        {
            byte durationConfigVal = 0;
            UInt16 durationVal = 0;

            try
            {
                // Parses the selected duration text. In event or tilt mode the parsed value is
                // then replaced by 300 before dividing by m_ShockDurationBase. The quotient is
                // truncated into a byte: with a base of 10, 300 becomes 30. The parse runs first,
                // so a null or non-numeric selection ends in the catch and returns 0 even in event
                // or tilt mode.
                durationVal = UInt16.Parse((string)shockloggereventdurationcomboBox.SelectedItem);
                if (bumpeventbtn.Checked == true || bumptiltbtn.Checked == true) durationVal = 300; //in events mode and tilt mode,, the default value of duration will be the 30ms;

                durationConfigVal = (byte)(durationVal / m_ShockDurationBase);
            }
            catch { }

            return durationConfigVal;
        }

        private byte GetBumpSampleRateFromCtrl()
        {
            byte sampleRateConfigVal = 0;
            try
            {
                int i;
                string item;
                // SampleRateArray and SampleRateValArray are parallel arrays: the config byte is
                // the one at the same index as the exactly matching text. No selection or no match
                // returns 0.
                item = (string)bumpsampleratecomboBox.SelectedItem;
                if (item != null)
                {
                    for (i = 0; i < SampleRateArray.Length; i++)
                    {
                        if (item == SampleRateArray[i])//can't make spechial charaters to an valid character
                        {
                            sampleRateConfigVal = SampleRateValArray[i];
                            break;
                        }
                    }
                }
            }
            catch { }

            return sampleRateConfigVal;
        }

        private void UpdateBumpAlamCtrls(double alm1, double alm2)
        {
            // Celsius values show one decimal and Fahrenheit values show whole degrees. Any other
            // m_Degree value leaves both text boxes unchanged.
            if (m_Degree == DEGREEC)
            {
                bumpalm1valuetextBox.Text = alm1.ToString("F1");
                bumpalm2valuetextBox.Text = alm2.ToString("F1");
            }
            else if (m_Degree == DEGREEF)
            {
                bumpalm1valuetextBox.Text = alm1.ToString("F0");
                bumpalm2valuetextBox.Text = alm2.ToString("F0");
            }
        }

        private void bumpalm1onpictureBox_Click(object sender, EventArgs e)
        {
            // One handler serves all four alarm pictures, and AccessibleName tells them apart.
            // Clicking the "off" picture shows the "on" picture and checks the hidden checkbox,
            // and clicking "on" does the reverse. The checkboxes hold the state, and the pictures
            // only show it.
            PictureBox pic = (PictureBox)sender;
            if (pic.AccessibleName == "alm1off")
            {
                bumpalm1offpictureBox.Visible = false;
                bumpalm1onpictureBox.Visible = true;
                bumpalm1oncheckBox.Checked = true;
            }
            if (pic.AccessibleName == "alm1on")
            {
                bumpalm1offpictureBox.Visible = true;
                bumpalm1onpictureBox.Visible = false;
                bumpalm1oncheckBox.Checked = false;
            }

            if (pic.AccessibleName == "alm2off")
            {
                bumpalm2offpictureBox.Visible = false;
                bumpalm2onpictureBox.Visible = true;
                bumpalm2oncheckBox.Checked = true;
            }
            if (pic.AccessibleName == "alm2on")
            {
                bumpalm2offpictureBox.Visible = true;
                bumpalm2onpictureBox.Visible = false;
                bumpalm2oncheckBox.Checked = false;
            }
        }

        private void bumploggertabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Checks run only when the general page becomes selected. If validation or the
                // setpoint check fails, the alarms page is reselected. That reselection raises
                // this event again, but with the alarms page selected, so the checks do not run
                // again and no loop occurs.
                if (bumploggertabControl.SelectedTab == bumpgeneraltabPage)
                {
                    if (!IsAllValueValid(true))
                    {
                        bumploggertabControl.SelectedTab = bumpalarmstabPage;
                        return;
                    }

                    if (!CheckAlarmSetpoint(true))
                    {
                        bumploggertabControl.SelectedTab = bumpalarmstabPage;
                        return;
                    }
                }
            }
            catch { }
        }

        private void bumptitlbtn_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void bumpAbsolutebtn_CheckedChanged(object sender, EventArgs e)
        {
            // Axis triggers can only be chosen in absolute mode. Leaving absolute mode forces all
            // three axes on, so a relative threshold always watches X, Y and Z.
            bumpTriggerXcheckBox.Enabled = bumpAbsolutebtn.Checked;
            bumpTriggerYcheckBox.Enabled = bumpAbsolutebtn.Checked;
            bumpTriggerZcheckBox.Enabled = bumpAbsolutebtn.Checked;
            if (bumpAbsolutebtn.Checked == false)
            {
                bumpTriggerXcheckBox.Checked = true;
                bumpTriggerYcheckBox.Checked = true;
                bumpTriggerZcheckBox.Checked = true;
            }
        }

        private void bumpthresholdnumericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Only the Return key triggers the snap to a whole multiple of the range.
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    // The limits are saved and widened first. Reading Value then parses the typed
                    // text without clamping it, and the rounded value can be assigned without
                    // going out of range. Restoring the saved limits afterwards brings Value back
                    // inside them.
                    decimal num_min = bumpthresholdnumericUpDown.Minimum;
                    decimal num_max = bumpthresholdnumericUpDown.Maximum;
                    bumpthresholdnumericUpDown.Maximum = 999999;
                    bumpthresholdnumericUpDown.Minimum = -999999;

                    //check if the value is accurate use "Return" press down
                    decimal val = bumpthresholdnumericUpDown.Value;
                    decimal range = 0;
                    string chanel = (string)bumpselectrangecomboBox.SelectedItem;
                    if (chanel == "2 G")
                    {
                        range = (decimal)PREDEFINED_2G;
                    }
                    else if (chanel == "4 G")
                    {
                        range = (decimal)PREDEFINED_4G;
                    }
                    else if (chanel == "8 G")
                    {
                        range = (decimal)PREDEFINED_8G;
                    }
                    else if (chanel == "16 G")
                    {
                        range = (decimal)PREDEFINED_16G;
                    }
                    else if (chanel == "100 G")
                    {
                        range = PREDEFINED_100G;
                    }
                    else if (chanel == "200 G")
                    {
                        range = PREDEFINED_200G;
                    }
                    else if (chanel == "400 G")
                    {
                        range = PREDEFINED_400G;
                    }
                    // Unlike GetThresholdFromLogger, which rounds to the nearest step, this
                    // truncates toward zero to a whole step: with a range of 2, a typed 7 becomes
                    // 3 * 2 = 6.
                    if ((val % range) != 0)
                    {
                        int newVal = (int)(val / range);
                        bumpthresholdnumericUpDown.Value = newVal * range;//value must multi with range
                    }

                    bumpthresholdnumericUpDown.Maximum = num_max;
                    bumpthresholdnumericUpDown.Minimum = num_min;
                }
            }
            catch { }
        }

        private void bumpwaveformbtn_CheckedChanged(object sender, EventArgs e)
        {
            int eventNum = 0;
            bool bTilT = false;
            bool bwave = false;
            bool bFast = false;
            string duration_str = "";

            // Shared by the waveform, event and tilt radio buttons, so it runs once for the button
            // being unchecked and once for the one being checked. The range box is re-enabled on
            // every call, which undoes tilt mode's lock when another mode is chosen.
            RadioButton radioBtn = ((RadioButton)(sender));
            bumpselectrangecomboBox.Enabled = true;
            if ((radioBtn.Name == "bumpwaveformbtn") || (radioBtn.Name == "bumpeventbtn"))
            {
                // The duration panel is shown only in waveform mode; event and tilt use the fixed
                // 300 that GetShockEventDurationFromCtrl applies.
                shockloggereventdurationpanel.Visible = bumpwaveformbtn.Checked;
                bumptiltanglepanel.Visible = false;
            }
            else if (radioBtn.Name == "bumptiltbtn")
            {
                // Tilt mode hides the impact settings and pins the range to its first entry.
                // Setting SelectedIndex runs before Enabled = false so the lock holds the minimum
                // range.
                bumpImpactgroupBox.Visible = !bumptiltbtn.Checked;
                bumptiltanglepanel.Visible = true;
                if (radioBtn.Checked == true)
                {
                    bumpselectrangecomboBox.SelectedIndex = 0;//default as minimum in range box
                    bumpselectrangecomboBox.Enabled = false;//can't change in tilt mode
                }
            }

            if (radioBtn.Checked == true)
            {
                // Only the newly checked button recomputes, and nothing is recomputed while
                // m_ShowConfig is set.
                if (m_ShowConfig) return;

                bTilT = bumptiltbtn.Checked;
                bwave = bumpwaveformbtn.Checked;
                bFast = shorckfastsampleratebtn.Checked;
                duration_str = (string)shockloggereventdurationcomboBox.SelectedItem;
                // The events-that-fit count depends on tilt/waveform mode, fast or slow sampling,
                // and the selected duration.
                eventNum = GetNumberOfEventsForWholeMemory(bTilT, bwave, bFast, duration_str);
                shorcknumofeventsvallabel.Text = eventNum.ToString();
            }
        }
        private void shorckslowsampleratebtn_CheckedChanged(object sender, EventArgs e)
        {
            if (m_ShowConfig) return;

            // Runs for both sample-rate buttons; only the one becoming checked recomputes the
            // event count, so a switch updates the label once.
            RadioButton radiobtn = (RadioButton)sender;
            int eventNum = 0;
            bool bTilT = false;
            bool bwave = false;
            bool bFast = false;
            string duration_str = "";

            if (radiobtn.Checked == true)
            {
                bTilT = bumptiltbtn.Checked;
                bwave = bumpwaveformbtn.Checked;
                bFast = shorckfastsampleratebtn.Checked;
                duration_str = (string)shockloggereventdurationcomboBox.SelectedItem;
                eventNum = GetNumberOfEventsForWholeMemory(bTilT, bwave, bFast, duration_str);
                shorcknumofeventsvallabel.Text = eventNum.ToString();
            }

        }

        private void shockloggereventdurationcomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_ShowConfig) return;

            // A new event duration changes how many events fit in memory, so the label is
            // recomputed with the current mode and sample-rate buttons.
            int eventNum = 0;
            bool bTilT = false;
            bool bwave = false;
            bool bFast = false;
            string duration_str = "";

            bTilT = bumptiltbtn.Checked;
            bwave = bumpwaveformbtn.Checked;
            bFast = shorckfastsampleratebtn.Checked;
            duration_str = (string)shockloggereventdurationcomboBox.SelectedItem;
            eventNum = GetNumberOfEventsForWholeMemory(bTilT, bwave, bFast, duration_str);
            shorcknumofeventsvallabel.Text = eventNum.ToString();
        }

        //after send a Write Configuration command to logger, should use this function
        //to read the logger config out for double checked.
        public byte[] GetTemporaryConfig()
        {
            byte[] rfidDatas;
            int ret;

            // The reader is reselected with "010d" before reading, since after a configuration
            // write only the select command is accepted. A non-zero SendSelectMsg result means
            // failure, and null is returned without reading.
            Get_MCU_rev();
            //after sending "Write Configuration" command, we can't read configurations with any command except select command
            string sendMsg = "010d";

            ret = SendSelectMsg(sendMsg);
            if (ret != 0)
            {
                MessageBox.Show("can not config CR95HR. Stop reading");
                return null;
            }

            ReadRFIDConfig(out rfidDatas);

            // The read-back bytes are decoded into m_RFID_App_Cfg_Temporary, so m_RFID_App_Cfg
            // stays as sent. The raw bytes are returned for a byte-wise comparison in IsConfigOK.
            DecodeTemporaryRFIDConfig(rfidDatas);

            return rfidDatas;
        }

        private void DecodeTemporaryRFIDConfig(byte[] RFIDDatas)
        {
            string deviceLoggerString = "";

            try
            {
                // The buffer is pinned so its address stays fixed while PtrToStructure reads the
                // APPL_CFG layout from it. The copy size comes from
                // Marshal.SizeOf(m_RFID_App_Cfg). The handle is freed once the struct has been
                // produced.
                GCHandle gHandle = GCHandle.Alloc(RFIDDatas, GCHandleType.Pinned);
                Marshal.Copy(RFIDDatas, 0, gHandle.AddrOfPinnedObject(), Marshal.SizeOf(m_RFID_App_Cfg));
                m_RFID_App_Cfg_Temporary = (DCConfig.RFIDData.APPL_CFG)Marshal.PtrToStructure(gHandle.AddrOfPinnedObject(),
                                    typeof(DCConfig.RFIDData.APPL_CFG));
                gHandle.Free();

                // The logger-type bytes are decoded with enc and tested by substring in a fixed
                // order. The first match wins, so the order matters if one type string contains
                // another. No match leaves m_Temporary_DeviceName as it was.
                deviceLoggerString = enc.GetString(m_RFID_App_Cfg_Temporary.loggerID_info.logrType);
                if (deviceLoggerString.Contains(CRFT8KLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFT8KLOGGERNAME;
                }
                else if (deviceLoggerString.Contains(CRFL8KLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFL8KLOGGERNAME;
                }
                else if (deviceLoggerString.Contains(CRFH8KLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFH8KLOGGERNAME;
                }
                else if (deviceLoggerString.Contains(CRFJ8KLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFJ8KLOGGERNAME;
                }
                else if (deviceLoggerString.Contains(CRFB8KLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFB8KLOGGERNAME;
                }
                else if (deviceLoggerString.Contains(CRFB8KSHOCKLOGGERSTRING))
                {
                    m_Temporary_DeviceName = CRFB8KSHOCKLOGGERNAME;
                }
            }
            catch { }
        }

        bool IsConfigOK(DCConfig.RFIDData.APPL_CFG reReadConfig, DCConfig.RFIDData.APPL_CFG sendingCfg, byte[] reReadBytes, byte[] sendingBytes)
        {
            bool bResult = true;
            try
            {
                // Compares the two images byte by byte over reReadBytes.Length, skipping offsets
                // 32, 33, 35, 45 to 48 and 57. A null array, or a sendingBytes shorter than
                // reReadBytes, throws inside the try and yields false.
                for (int i = 0; i < reReadBytes.Length; i++)
                {
                    if (i == 32 || i == 33 || i == 35 || i == 45 || i == 46 || i == 47 || i == 48 || i == 57)//buffer, HW, shock, temphumi range
                    {
                        continue;
                    }
                    if (reReadBytes[i] != sendingBytes[i])
                    {
                        bResult = false;
                        break;
                    }
                }
            }
            catch
            {
                bResult = false;
            }
            return bResult;
        }

        private void writeDefaultCfgBtn_Click(object sender, EventArgs e)
        {
            int ret = 0;
            int i = 0;
            byte[] cfgByteAll = new byte[RESERVEDCFGSIZE];
            string fileName = "";
            // The unit-time timer is switched off for the write, and this method never re-enables
            // it.
            updateUnitTimetimer.Enabled = false;
            Thread.Sleep(5);

            string loggerTypeStr = (string)availableLoggerTypecomboBox.SelectedItem;
            if (loggerTypeStr == null)
            {
                MessageBox.Show("Please selecte a logger type first.");
                return;
            }
            string strTitle = "Warning";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            if (MessageBox.Show("Are you sure that you want to send the default " + loggerTypeStr + " configuration to the logger?", strTitle, buttons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No)
            {
                return;
            }


            // Each entry in the logger-type box maps to one file in the DefaultConfig folder under
            // the application's startup path.
            if (loggerTypeStr == Default_Temp_Hum_Logger_STR)
            {
                fileName = Default_Temp_Hum_Logger_FILE;
            }
            else if (loggerTypeStr == Default_Temp_Logger_STR)
            {
                fileName = Default_Temp_Logger_FILE;
            }
            else if (loggerTypeStr == Default_Temp_NAKED_Logger_STR)
            {
                fileName = Default_Temp_NAKED_Logger_FILE;
            }
            else if (loggerTypeStr == Default_BUMP_Logger_STR)
            {
                fileName = Default_BUMP_Logger_FILE;
            }
            else if (loggerTypeStr == Default_SHOCK_Logger_STR)
            {
                fileName = Default_SHOCK_Logger_FILE;
            }
            FileStream fs = new FileStream(Application.StartupPath + @"\DefaultConfig\" + fileName,
                    FileMode.Open, FileAccess.Read, FileShare.None);
            byte[] defaultDatas = new byte[fs.Length];
            fs.Read(defaultDatas, 0, defaultDatas.Length);
            // The file bytes are decoded first so the serial number below can be patched into
            // m_RFID_App_Cfg before it is serialized again.
            DecodeRFIDConfig(defaultDatas);
            fs.Close();
            fs.Dispose();

            //Customer can defines the warehouse info with their own setting
            string warehouseKeyInfo = unknowDeviceSerialNumtextBox.Text;//SN is warehouse info;
            // The text is stored big-endian in the first two serial bytes: 1234 = 0x04D2 gives
            // serialNum[0] = 0x04 and serialNum[1] = 0xD2. Text that is not a number, or is over
            // 65535, makes UInt16.Parse throw here.
            if (warehouseKeyInfo != "")
            {
                UInt16 warehouseVal = UInt16.Parse(warehouseKeyInfo);
                m_RFID_App_Cfg.loggerID_info.serialNum[1] = (byte)warehouseVal;
                m_RFID_App_Cfg.loggerID_info.serialNum[0] = (byte)(warehouseVal >> 8);
            }

            // The serialized structure goes at the start of a RESERVEDCFGSIZE buffer, and any
            // bytes past the structure are set to 0xFF.
            byte[] cfgByteTemp = StructureToByteArray(m_RFID_App_Cfg);
            Array.Copy(cfgByteTemp, 0, cfgByteAll, 0, cfgByteTemp.Length);
            if (cfgByteTemp.Length < RESERVEDCFGSIZE)
            {
                for (i = cfgByteTemp.Length; i < RESERVEDCFGSIZE; i++)//initial all other bytes value as 255
                {
                    cfgByteAll[i] = 0xFF;
                }
            }

            // m_FileData and m_DataTotalBytes are the shared outgoing image, also filled by
            // copyImageToDeviceBtn_Click.
            Array.Copy(cfgByteAll, 0, m_FileData, 0, cfgByteAll.Length);
            m_DataTotalBytes = (Int16)cfgByteAll.Length;


            Get_MCU_rev();
            //after sending "Write Configuration" command, we can't read configurations with any command except select command
            string sendMsg = "010d";

            // The same select must succeed before the write timer starts; on failure nothing is
            // sent and the timer stays off.
            ret = SendSelectMsg(sendMsg);
            if (ret != 0)
            {
                MessageBox.Show("can not config CR95HR. Stop writing");
                return;
            }

            // Only this default-config path sets m_SendCfgToDeviceBtnClicked; the raw image path
            // below sets m_WriteWholeMem alone.
            m_SendCfgToDeviceBtnClicked = true;
            m_WriteWholeMem = true;
            rfidwritetimer.Enabled = true;
        }

        private void allowserialEditcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The border shows whether the serial number can be edited; both states keep a white
            // background.
            if (allowserialEditcheckBox.Checked)
            {
                serialnumtextBox.ReadOnly = false;
                serialnumtextBox.BorderStyle = BorderStyle.Fixed3D;
                serialnumtextBox.BackColor = Color.White;
            }
            else
            {
                serialnumtextBox.ReadOnly = true;
                serialnumtextBox.BorderStyle = BorderStyle.None;
                serialnumtextBox.BackColor = Color.White;
            }
        }

        private void copyImageToDeviceBtn_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg1 = new OpenFileDialog();
            string fileTemp1 = "";

            fdlg1.Title = "Open Memory File";
            fdlg1.Filter = "Binary Files (*.bin;*.dat)|*.bin;*.dat";
            fdlg1.InitialDirectory = m_FilePath;
            if (fdlg1.ShowDialog() == DialogResult.OK)
            {
                int ret;
                fileTemp1 = fdlg1.FileName;
                // Remembers the folder so the next dialog opens there. The path must contain a
                // directory separator for Substring to work.
                m_FilePath = fileTemp1.Substring(0, fileTemp1.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                try
                {
                    // Reads at most m_FileData.Length bytes, while m_DataTotalBytes takes the
                    // file's full length cast to Int16. Open or read errors are shown and end the
                    // method before the reader is selected.
                    FileStream fs = new FileStream(fileTemp1, FileMode.Open, FileAccess.Read, FileShare.None);
                    fs.Read(m_FileData, 0, m_FileData.Length);
                    m_DataTotalBytes = (Int16)fs.Length;
                    fs.Close();
                    fs.Dispose();
                    fs = null;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // Same select-then-timer sequence as writeDefaultCfgBtn_Click, but the file bytes
                // are sent exactly as read, with no decoding or padding.
                Get_MCU_rev();
                //after sending "Write Configuration" command, we can't read configurations with any command except select command
                string sendMsg = "010d";

                ret = SendSelectMsg(sendMsg);
                if (ret != 0)
                {
                    MessageBox.Show("can not config CR95HR. Stop writing");
                    return;
                }

                m_WriteWholeMem = true;
                rfidwritetimer.Enabled = true;
            }
            fdlg1.Dispose();
            fdlg1 = null;
        }

        private void bumpallowserialEditcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Read-only mode drops the border and uses a beige background so the locked state is
            // visible.
            if (bumpallowserialEditcheckBox.Checked)
            {
                bumpserialnumtextBox.ReadOnly = false;
                bumpserialnumtextBox.BorderStyle = BorderStyle.Fixed3D;
                bumpserialnumtextBox.BackColor = Color.White;
            }
            else
            {
                bumpserialnumtextBox.ReadOnly = true;
                bumpserialnumtextBox.BorderStyle = BorderStyle.None;
                bumpserialnumtextBox.BackColor = Color.Beige;
            }
        }

        private void fieldOnBtn_Click(object sender, EventArgs e)
        {
            // The continuous-read button is enabled before the select is attempted, so it stays
            // enabled even when the field cannot be activated.
            continueReadMemBtn.Enabled = true;

            Get_MCU_rev();
            //after sending "Write Configuration" command, we can't read configurations with any command except select command
            string sendMsg = "010d";
            if (SendSelectMsg(sendMsg) != 0)
            {
                MessageBox.Show("Can not activate the RF field");
                return;
            }
        }

        private void fieldOffBtn_Click(object sender, EventArgs e)
        {
            // Polling is stopped before the field is switched off, so no read tick runs against a
            // dead field.
            continueReadMemorytimer.Enabled = false;
            if (SwitchOffRFField() != 0)
            {
                MessageBox.Show("failed to switch off the RF field");
            }
        }

        private void continueReadMemBtn_Click(object sender, EventArgs e)
        {
            // The button stays disabled while polling; only fieldOnBtn_Click enables it again.
            continueReadMemBtn.Enabled = false;
            continueReadMemorytimer.Enabled = true;
        }

        private void continueReadMemorytimer_Tick(object sender, EventArgs e)
        {
            // The timer is paused during the blocking read so ticks cannot pile up behind it. The
            // returned bytes are not used here.
            continueReadMemorytimer.Enabled = false;
            byte[] RFIDDatas;
            ReadRFIDConfig(out RFIDDatas);
            continueReadMemorytimer.Enabled = true;
        }

        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The update script depends on s_ProductLabel. Other labels start no update but
                // still reset m_UpdateDateTime, which NeedUpdate measures from.
                if (s_ProductLabel == (int)ProductLabels.Monarch)
                {
                    WebUpdate(m_MonarchFileServer + m_MonarchScript);
                }
                else if (s_ProductLabel == (int)ProductLabels.Omega)
                {
                    WebUpdate(m_OmegaFileServer + m_OmegaScript);
                }

                m_UpdateDateTime = DateTime.Now;
            }
            catch
            {

            }
        }

        public void CheckSoftwareUpdateWizard()
        {
            string DisplayName;
            bool install = false;
            try
            {
                // Looks through the machine-wide uninstall entries for one whose DisplayName
                // contains the wizard's name. If none is found, the installer is started with
                // "/S". Any registry or start failure is swallowed.
                string displayNameKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
                RegistryKey key = Registry.LocalMachine.OpenSubKey(displayNameKey);
                if (key != null)
                {
                    foreach (String keyName in key.GetSubKeyNames())
                    {
                        RegistryKey subkey = key.OpenSubKey(keyName);
                        DisplayName = subkey.GetValue("DisplayName") as string;
                        if (DisplayName != null && DisplayName.Contains("Software Update Wizard (Redist)"))
                        {
                            install = true;
                            break;
                        }
                    }
                }
                if (!install)
                {
                    Process.Start("wuwinstaller.exe", "/S");
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Check if it's the time to scan updates
        /// </summary>
        /// <returns></returns>
        public bool NeedUpdate()
        {
            // DAILY compares calendar dates only, so a check at 23:50 followed by one at 00:10
            // counts as due. WEEKLY needs 7 full days and MONTHLY 29 full days since
            // m_UpdateDateTime. NEVER, and any unlisted setting, returns false.
            bool ret = false;
            DateTime currentUpdateTime = DateTime.Now;
            TimeSpan timeSpan = new TimeSpan();
            if (m_CheckUpdate == (int)CHECKUPDATE.NEVER)
            {
                ret = false;
            }
            else if (m_CheckUpdate == (int)CHECKUPDATE.DAILY)
            {
                if (DateTime.Compare(currentUpdateTime.Date, m_UpdateDateTime.Date) > 0)
                {
                    ret = true;
                }
            }
            else if (m_CheckUpdate == (int)CHECKUPDATE.WEEKLY)
            {
                timeSpan = currentUpdateTime - m_UpdateDateTime;
                if (timeSpan.TotalDays >= 7)
                {
                    ret = true;
                }
            }
            else if (m_CheckUpdate == (int)CHECKUPDATE.MONTHLY)
            {
                timeSpan = currentUpdateTime - m_UpdateDateTime;
                if (timeSpan.TotalDays >= 29)//let's say a month is 29 days due to it depends on leap years
                {
                    ret = true;
                }
            }

            return ret;
        }

        private void autoUpdatetimer_Tick_1(object sender, EventArgs e)
        {
            // The timer is disabled on its first tick and not re-enabled here, so each enable
            // gives at most one automatic check. Unlike the menu item, it uses the start scripts.
            autoUpdatetimer.Enabled = false;
            try
            {
                if (!NeedUpdate())
                {
                    return;
                }

                if (s_ProductLabel == (int)ProductLabels.Monarch)
                {
                    WebUpdate(m_MonarchFileServer + m_MonarchStartScript);
                }
                else if (s_ProductLabel == (int)ProductLabels.Omega)
                {
                    WebUpdate(m_OmegaFileServer + m_OmegaStartScript);
                }
                m_UpdateDateTime = DateTime.Now;
            }
            catch
            {

            }
        }

        public static void GetComPortsForFTDI(System.Collections.ArrayList comPortList)
        {
            try
            {
                // Lists the attached FTDI devices and opens each by serial number to read its
                // description, cut at the first NUL. Only devices whose description equals
                // RFID_PRODUCTSTR are reopened by location ID to get their COM port name. Each new
                // name is added as a SerialPort_S tagged with FTDIid.
                FTDI myFtdiDevice = new FTDI();
                uint numOfDevices = 0;
                myFtdiDevice.GetNumberOfDevices(ref numOfDevices);

                if (numOfDevices <= 0)
                {
                    return;
                }
                FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[numOfDevices];
                if (myFtdiDevice.GetDeviceList(ftdiDeviceList) != FTDI.FT_STATUS.FT_OK)
                {
                    return;
                }

                for (int i = 0; i < ftdiDeviceList.Length; i++)
                {
                    // Closing at the top of every pass releases any handle left open by the
                    // previous device before the next open.
                    myFtdiDevice.Close();
                    if (ftdiDeviceList[i] != null)
                    {
                        myFtdiDevice.OpenBySerialNumber(ftdiDeviceList[i].SerialNumber);

                        string s;
                        myFtdiDevice.GetDescription(out s);
                        myFtdiDevice.Close();

                        int index = s.IndexOf('\0');
                        if (index != -1)
                            s = s.Substring(0, index);

                        if (s == RFID_PRODUCTSTR)
                        {
                            FTDI.FT_DEVICE_INFO_NODE devInfoNode = ftdiDeviceList[i];
                            if (myFtdiDevice.OpenByLocation(devInfoNode.LocId) == FTDI.FT_STATUS.FT_OK)
                            {
                                try
                                {
                                    string comPortName;
                                    myFtdiDevice.GetCOMPort(out comPortName);
                                    if (comPortName != null && comPortName.Length > 0)
                                    {
                                        // A port already in the list is not added twice, so
                                        // repeated scans keep one entry per port.
                                        if (!PortExist(comPortList, comPortName))
                                        {
                                            SerialPort_S serialPort_S = new SerialPort_S();
                                            serialPort_S.portName = comPortName;
                                            serialPort_S.hardwareID = FTDIid;
                                            comPortList.Add(serialPort_S);
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                myFtdiDevice.Close();
                            }
                        }
                    }
                }
                myFtdiDevice.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "   GetComPortsForFTDI: " + e.StackTrace);
            }
        }

        public static bool PortExist(System.Collections.ArrayList list, string portName)
        {
            // Linear search by portName. An entry that is not a SerialPort_S makes the cast throw,
            // and the result is false.
            bool result = false;
            try
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (((SerialPort_S)list[i]).portName == portName)
                    {
                        result = true;
                        break;
                    }

                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        public static bool ConnectAVirtualSerialPort(string port, bool showMsg)
        {
            bool bAbort = false;

            // Stores the port in s_PortName and tries up to 10 opens, 20 ms apart, at 115200 baud,
            // 8 data bits, no parity, 1 stop bit, with DTR on. An already open s_ComPort returns
            // true at once, whatever its name. An empty port name skips the loop and returns
            // false.
            s_PortName = port;

            int retry = 10;
            while (s_PortName != string.Empty)
            {
                try
                {
                    if (s_ComPort == null)
                    {
                        s_ComPort = new SerialPort();
                    }
                    if (s_ComPort.IsOpen)
                    {
                        return true;
                    }
                    s_ComPort.PortName = s_PortName;
                    s_ComPort.BaudRate = 115200;
                    s_ComPort.Parity = Parity.None;
                    s_ComPort.DataBits = 8;
                    s_ComPort.StopBits = StopBits.One;

                    s_ComPort.DtrEnable = true;
                    // Removing the handler before adding it keeps exactly one subscription when
                    // this is called again on the same port object.
                    s_ComPort.DataReceived -= new SerialDataReceivedEventHandler(s_ComPort_DataReceived);
                    s_ComPort.DataReceived += new SerialDataReceivedEventHandler(s_ComPort_DataReceived);
                    s_ComPort.Open();
                    // After opening, a held CTS line gives RTS off and a return of false, and a
                    // missing CTS gives RTS on and a return of true.
                    if (s_ComPort.CtsHolding)
                    {
                        s_ComPort.RtsEnable = false;
                        bAbort = false;
                    }
                    else
                    {
                        s_ComPort.RtsEnable = true;
                        bAbort = true;
                    }
                }
                catch
                {
                    // Each failed attempt decrements retry. On the tenth failure s_PortName is
                    // cleared and false is returned.
                    retry--;
                    if (retry > 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    s_PortName = string.Empty;
                    bAbort = false;
                }

                break;
            }

            return bAbort;
        }//end ConnectAVirtualSerialPort

        static void s_ComPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int i = 0;
            int count = 0;
            try
            {
                // SerialPort raises DataReceived on a worker thread, so this runs off the UI
                // thread, and the message box here blocks only this handler.
                count = s_ComPort.BytesToRead;
                if (count > 0)
                {
                    // More pending bytes than MAX_INBUF are drained into INBuffer in two reads and
                    // dropped without parsing.
                    if (count > MAX_INBUF)
                    {

                        MessageBox.Show(LangCVT[266]);
                        s_ComPort.Read(INBuffer, 0, MAX_INBUF);
                        s_ComPort.Read(INBuffer, 0, s_ComPort.BytesToRead);
                        return;
                    }

                    // Each byte goes to BuildPacket in arrival order, whether a packet arrives in
                    // one event or is split across several.
                    s_ComPort.Read(INBuffer, 0, count);
                    i = 0;
                    while (i < count)
                    {
                        BuildPacket(INBuffer[i]);
                        i++;
                    }
                }
            }
            catch
            {
            }
        }

        public static void CloseComPort()
        {
            try
            {
                // Closes, unsubscribes, disposes and nulls the port so the next
                // ConnectAVirtualSerialPort call creates a new SerialPort. A port object that
                // exists but is not open is left as it is.
                if (s_ComPort != null && s_ComPort.IsOpen)
                {
                    s_ComPort.Close();
                    s_ComPort.DataReceived -= new SerialDataReceivedEventHandler(s_ComPort_DataReceived);
                    s_ComPort.Dispose();
                    s_ComPort = null;
                }
            }
            catch
            {
            }
        }
    }//end MainForm : Form
}
