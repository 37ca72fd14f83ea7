using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FTD2XX_NET;
using System.Linq;
using DCConfig;
using SourceGrid2;
using System.Resources;
using SourceLibrary;

namespace RFIDApp
{
    public partial class MainForm : Form
    {     
        private void UpdateBumpConfig(bool sendToDevice)
        {
            int index;
            string str = "";
            byte tem = 0;
            double timetem = 0;
            uint timeUint = 0;

            m_RFID_App_Cfg.LoggerCheckByte1 = 0xAA;
            m_RFID_App_Cfg.LoggerCheckByte2 = 0x55;

            if (sendToDevice)
            {
                if (bumpallowserialEditcheckBox.Checked)
                {
                    // Serial numnber
                    str = bumpserialnumtextBox.Text;
                    ushort s = UInt16.Parse(str);
                    m_RFID_App_Cfg.loggerID_info.serialNum[1] = (byte)(s);
                    m_RFID_App_Cfg.loggerID_info.serialNum[0] = (byte)(s >> 8);
                }
                else
                {
                    for (index = 0; index < m_RFID_App_Cfg.loggerID_info.serialNum.Length; index++)
                    {
                        m_RFID_App_Cfg.loggerID_info.serialNum[index] = m_RFID_App_Cfg_Temporary.loggerID_info.serialNum[index];
                    }
                }
            }

            // Unit Tag
            str = bumpunittagtextBox.Text;
            for (index = str.Length; index < m_RFID_App_Cfg.loggerID_info.unitTag.Length; index++)
            {
                str = str + " ";
            }
            m_RFID_App_Cfg.loggerID_info.unitTag = enc.GetBytes(str);
            m_RFID_App_Cfg.loggerID_info.unitTag[19] = 0;

            if (sendToDevice)
            {
                // Logger Status
                m_RFID_App_Cfg.logger_status.logrStatus = 0x00;
            }

            tem = (byte)0;
            if (bumprecordnowbtn.Checked)
            {
                tem = (byte)0;
            }
            else if (bumprecordlaterbtn.Checked)
            {
                tem = (byte)1;
            }
            else if (bumprecordonbuttonbtn.Checked)
            {
                tem = (byte)2;
            }

            if (bumpaveragebtn.Checked)
            {
                tem |= (byte)(0x01 << 4);
            }
            else if (bumpminbtn.Checked)
            {
                tem |= (byte)(0x00 << 4);
            }
            else if (bumpmaxbtn.Checked)
            {
                tem |= (byte)(0x01 << 3);
            }
            else if (bumpinstantbtn.Checked)
            {
                tem |= (byte)(3 << 3);
            }

            tem |= (byte)(0x00 << 2);

            m_RFID_App_Cfg.logger_status.logrSetup = tem;

            // Record Delay Time
            m_RFID_App_Cfg.logger_time.delayTime = (ushort)(bumpdelayHournumericUpDown.Value * 60 + bumpdelayminutesnumericUpDown.Value);

            if (sendToDevice)
            {
                m_RFID_App_Cfg.logger_time.elapseTime = (UInt32)0;
            }

            // Time Zone and UnitTime       
            TimeZoneInfo.ClearCachedData();
            if (bumpuseloggertzcheckBox.Checked)
            {
                TimeZoneInformation item = (TimeZoneInformation)bumptimezonecomboBox.SelectedItem;
                m_RFID_App_Cfg.logger_time.timeZone = ConvertToLoggerTimeZone((Int32)item.StandardBias);
            }
            else
            {
                m_RFID_App_Cfg.logger_time.timeZone = ConvertToLoggerTimeZone((Int32)(TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes));
            }
            DateTime dt = DateTime.UtcNow;
            long therticks = dt.Ticks / (1000 * 10000);
            long lo;
            lo = DTTime.Ticks;
            lo /= TimeSpan.TicksPerSecond;
            long utcbasetime;
            utcbasetime = therticks - lo;
            m_RFID_App_Cfg.logger_time.baseTime = (uint)utcbasetime;

            if (sendToDevice)
            {
                m_RFID_App_Cfg.logger_time.logger_batteryVal = 0;
                m_RFID_App_Cfg.NumOfSamples = 0;
                m_RFID_App_Cfg.NumOfEvents = 0;
                m_RFID_App_Cfg.chan1Calibration = 0;
                m_RFID_App_Cfg.chan2Calibration = 0;
            }           

            // Remote setup flag
            tem = 0x00;
            if (bumprecordTempcheckBox.Checked)
            {
                tem |= 0x01;
            }

            if (bumpVectorbtn.Checked)
            {
                tem |= 0x80;
            }
            if (bumptiltbtn.Checked)
            {
                tem |= 0x40;
            }
            if (bumpwaveformbtn.Checked)
            {
                tem |= 0x20;
            }
            if (shorckfastsampleratebtn.Checked)
            {
                tem |= 0x10;
            }

            if (bumpeventbtn.Checked || bumptiltbtn.Checked)
            {
                tem |= 0x10; // BIT 4
            }
           
            m_RFID_App_Cfg.remode_mode = tem;

            //  Selected Threshold Range
            str = ((string)bumpselectrangecomboBox.SelectedItem);
            if (str == "2 G")
            {
                tem = (byte)0;
            }
            else if (str == "4 G")
            {
                tem = (byte)(0x01 << 6);
            }
            else if (str == "8 G")
            {
                tem = (byte)(0x02 << 6);
            }
            else if (str == "16 G")
            {
                tem = (byte)(0x03 << 6);
            }
            else if (str == "100 G")
            {
                tem = (byte)0;
            }
            else if (str == "200 G")
            {
                tem = (byte)(1 << 6);
            }
            else if (str == "400 G")
            {
                tem = (byte)(3 << 6);
            }

            m_RFID_App_Cfg.logger_alarm.alarmSetup = tem;

            // Threshold
            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME || (m_DeviceName == CRFB8KLOGGERNAME && !bumptiltbtn.Checked))
            {
                timetem = (double)bumpthresholdnumericUpDown.Value;
                if (bumpthresholdglabel.Text == "G")
                {
                    timetem *= 1000;
                }
                timeUint = GetThresholdToLogger(timetem, bumpAbsolutebtn.Checked);
            }
            else
            {
                str = (string)bumptiltanglescomboBox.SelectedItem;
                if (str != null)
                {
                    try
                    {
                        str = str.Substring(0, str.IndexOf('°'));
                        timetem = Double.Parse(str);
                        timeUint = GetTiltAngleToLogger(timetem);
                    }
                    catch
                    {
                        timeUint = 0;
                    }
                }
                else
                {
                    timeUint = 0;
                }
            }

            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                m_RFID_App_Cfg.logger_alarm.alm2Val = (byte)(timeUint);
                m_RFID_App_Cfg.logger_alarm.alm3Val = (byte)(timeUint >> 8);
                m_RFID_App_Cfg.logger_alarm.alm4Val = (byte)(timeUint >> 16);
            }
            else if (m_DeviceName == CRFB8KLOGGERNAME)
            {
                m_RFID_App_Cfg.logger_alarm.alm3Val = (byte)(timeUint);
                m_RFID_App_Cfg.logger_alarm.alm4Val = (byte)(timeUint >> 8);
            }

            // Record Rate
            m_RFID_App_Cfg.logger_time.recordRate = GetBumpRecordRateFromCtrl();

            // Shock Event Duration value
            m_RFID_App_Cfg.chan2Calibration = GetShockEventDurationFromCtrl();

            // Sample Rate
            if(bumpinstantbtn.Checked)
            {
                m_RFID_App_Cfg.logger_time.sampleRate = 0;                
            }
            else
            {
                m_RFID_App_Cfg.logger_time.sampleRate = GetBumpSampleRateFromCtrl();
            }
            
            // Alarm Setup
            tem = 0x00;
            if (bumpalm1oncheckBox.Checked)
            {
                tem = 0x01;
            }
            if (bumpalm2oncheckBox.Checked)
            {
                tem |= (byte)(0x01 << 1);
            }
            if (bumpalm1hibtn.Checked)
            {
                tem |= (byte)(0x01 << 4);
            }
            if (bumpalm2hibtn.Checked)
            {
                tem |= (byte)(0x01 << 5);
            }

            m_RFID_App_Cfg.logger_alarm.alarmSetup |= tem;

            tem = 0x00;
            if (bumpTriggerXcheckBox.Checked)
            {
                tem |= (byte)(0x01 << 3);
            }
            if (bumpTriggerYcheckBox.Checked)
            {
                tem |= (byte)(0x01 << 5);
            }
            if (bumpTriggerZcheckBox.Checked)
            {
                tem |= (byte)(0x01 << 7);
            }
            m_RFID_App_Cfg.logger_alarm.alarmStatus = tem;

            // Update Time Zone 
            if (!bumpuseloggertzcheckBox.Checked)
            {
                UpdateTimeZoneCtl(m_RFID_App_Cfg.logger_time.timeZone, bumptimezonecomboBox);
            }

            DateTime tem_0 = GetUnitTime(m_RFID_App_Cfg.logger_time.timeZone, m_RFID_App_Cfg.logger_time.baseTime, m_RFID_App_Cfg.logger_time.elapseTime,
                    m_RFID_App_Cfg.NumOfSamples, m_RFID_App_Cfg.logger_time.recordRate);
            bumpunittimedateTimePicker.Value = tem_0;
        }

        private void ShowRFIDLoggerConfig(bool fromDevice)
        {
            try
            {
                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    rfidconfigtabControl.Visible = false;
                    bumploggertabControl.Visible = true;
                    unknownDevicetabControl.Visible = false;
                    bumploggertabControl.TabPages.Remove(bumpalarmstabPage);
                    ShowBumpConfig(fromDevice);
                }else if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME ||
                     m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    rfidconfigtabControl.Visible = true;
                    bumploggertabControl.Visible = false;
                    unknownDevicetabControl.Visible = false;
                    ShowRFIDTempHumConfig(fromDevice);
                }
                else
                {
                    rfidconfigtabControl.Visible = false;
                    bumploggertabControl.Visible = false;
                    unknownDevicetabControl.Visible = true;
                    bumploggertabControl.TabPages.Remove(bumpalarmstabPage);
                    ShowUnknownDeviceConfig(fromDevice);
                }
            }
            catch
            {
#if DEBUG
                throw;
#endif
            }
            
        }

        private void ShowRFIDTempHumConfig(bool fromDevice)
        {
            int i;

            string str = "";
            float s1;
            ushort serialNum;

            UpdateSomeCtrls(fromDevice);

            loggertypelabel.Text = "";
            str = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
            if (str.StartsWith("C")) // 2011-4-26
            {
                loggertypelabel.Text = "CDL-";
            }
            loggertypelabel.Text += str.Substring(1);
            loggertypelabel.Text += " " + ((float)(m_RFID_App_Cfg.loggerID_info.FWRevision / 100.0)).ToString("F2");

            deviceDescriptionlabel.Text = m_DeviceDescription;

            if (str.Contains(m_RFTLogger))
            {
                str = m_RFTLogger;
                this.recordonbuttonbtn.Visible = true;
            }
            else if (str.Contains(m_RFHLogger))
            {
                str = m_RFHLogger;
                this.recordonbuttonbtn.Visible = true;
            }
            else if (str.Contains(m_RFJLogger))
            {
                str = m_RFJLogger;
                this.recordonbuttonbtn.Visible = true;
            }
            else if (str.Contains(m_RFLLogger))
            {
                str = m_RFLLogger;
                this.recordonbuttonbtn.Visible = false;
            }

            str = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
            str = str.Trim();
            unittagtextBox.Text = str;

            GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
            GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
            GlobeBytes[2] = 0;
            GlobeBytes[3] = 0;
            serialNum = BitConverter.ToUInt16(GlobeBytes, 0);
            serialnumtextBox.Text = serialNum.ToString();

            byte tem = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << (8 - 2));
            tem = (byte)(tem >> (8 - 2));
            if (tem == 0)
            {
                recordnowbtn.Checked = true;
            }
            else if (tem == 1)
            {
                recordlaterbtn.Checked = true;
            }
            else if (tem == 2)
            {
                recordonbuttonbtn.Checked = true;
            }

            TimeDelayCtlVisible(recordlaterbtn.Checked);

            tem = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << (8 - 2 - 3));
            tem = (byte)(tem >> (8 - 2));
            if (tem == 0)
            {
                minbtn.Checked = true;
            }
            else if (tem == 1)
            {
                maxbtn.Checked = true;
            }
            else if (tem == 2)
            {
                averagebtn.Checked = true;
            }
            else if (tem == 3)
            {
                nonebtn.Checked = true;
            }

            alm1OncheckBox.Checked = false;
            alm2OnCheckbox.Checked = false;
            alm3OncheckBox.Checked = false;
            alm4OncheckBox.Checked = false;

            if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> 0) & 0x01) == 0x01)
            {
                alm1OnpictureBox.Visible = true;
                alm1OffpictureBox.Visible = false;
                alm1OncheckBox.Checked = true;
            }
            else
            {
                alm1OnpictureBox.Visible = false;
                alm1OffpictureBox.Visible = true;
                alm1OncheckBox.Checked = false;
            }

            if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> 1) & 0x01) == 0x01)
            {
                alm2OnpictureBox.Visible = true;
                alm2OffpictureBox.Visible = false;
                alm2OnCheckbox.Checked = true;
            }
            else
            {
                alm2OnpictureBox.Visible = false;
                alm2OffpictureBox.Visible = true;
                alm2OnCheckbox.Checked = false;
            }

            if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> 2) & 0x01) == 0x01)
            {
                alm3OnpictureBox.Visible = true;
                alm3OffpictureBox.Visible = false;
                alm3OncheckBox.Checked = true;
            }
            else
            {
                alm3OnpictureBox.Visible = false;
                alm3OffpictureBox.Visible = true;
                alm3OncheckBox.Checked = false;
            }

            if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> 3) & 0x01) == 0x01)
            {
                alm4OnpictureBox.Visible = true;
                alm4OffpictureBox.Visible = false;
                alm4OncheckBox.Checked = true;
            }
            else
            {
                alm4OnpictureBox.Visible = false;
                alm4OffpictureBox.Visible = true;
                alm4OncheckBox.Checked = false;
            }

            tem = (byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 4);
            if ((tem & 0x01) != 0x00)
            {
                alm1HiBtn.Checked = true;
            }
            else
            {
                alm1LoBtn.Checked = true;
            }

            if (((tem >> 1) & 0x01) != 0x00)
            {
                alm2HiBtn.Checked = true;
            }
            else
            {
                alm2LoBtn.Checked = true;
            }

            if (((tem >> 2) & 0x01) != 0x00)
            {
                alm3HiBtn.Checked = true;
            }
            else
            {
                alm3LoBtn.Checked = true;
            }

            if (((tem >> 3) & 0x01) != 0x00)
            {
                alm4HiBtn.Checked = true;
            }
            else
            {
                alm4LoBtn.Checked = true;
            }
            

            double temp = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm1Val);
            if (m_TestUseCalibratoin)
            {
                temp = temp + ((sbyte)(m_RFID_App_Cfg.chan1Calibration) / 2.0);
            }
            if (temp < MINTEMPERATUREDEGC || temp > MAXTEMPERATUREDEGC)
            {
                temp = MINTEMPERATUREDEGC;
            }
            double tempn = CelsiusToFarenheit(temp);
            m_LoggerAlarmValues[0].readingValueInC = temp;
            m_LoggerAlarmValues[0].readingValueInF = tempn;
            if (m_Degree == DEGREEF)
            {
                temp = tempn;
            }

            // Show it in Setup Page
            if (m_Degree == DEGREEF)
            {
                alm1valuebox.Text = temp.ToString("F0");
            }
            else
            {
                alm1valuebox.Text = temp.ToString("F1");
            }

            m_AlmValues[0].useRealValue = false;
            m_AlmValues[0].displayValue = temp;
            m_AlmValues[0].realValue = temp;

            // Alarm Value 2
            temp = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm2Val);
            if (m_TestUseCalibratoin)
            {
                temp = temp + ((sbyte)(m_RFID_App_Cfg.chan1Calibration) / 2.0);
            }
            if (temp < MINTEMPERATUREDEGC || temp > MAXTEMPERATUREDEGC)
            {
                temp = MINTEMPERATUREDEGC;
            }
            tempn = CelsiusToFarenheit(temp);
            m_LoggerAlarmValues[1].readingValueInC = temp;
            m_LoggerAlarmValues[1].readingValueInF = tempn;
            if (m_Degree == DEGREEF)
            {
                temp = tempn;
            }

            // Show it in Setup Page
            if (m_Degree == DEGREEF)
            {
                alm2valuebox.Text = temp.ToString("F0");
            }
            else
            {
                alm2valuebox.Text = temp.ToString("F1");
            }

            m_AlmValues[1].useRealValue = false;
            m_AlmValues[1].displayValue = temp;
            m_AlmValues[1].realValue = temp;

            if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
            {
                // Alarm Value 3
                temp = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm3Val);
                if (m_TestUseCalibratoin)
                {
                    temp = temp + ((sbyte)(m_RFID_App_Cfg.chan1Calibration) / 2.0);
                }
                if (temp < MINTEMPERATUREDEGC || temp > MAXTEMPERATUREDEGC)
                {
                    temp = MINTEMPERATUREDEGC;
                }
                tempn = CelsiusToFarenheit(temp);
                m_LoggerAlarmValues[2].readingValueInC = temp;
                m_LoggerAlarmValues[2].readingValueInF = tempn;
                if (m_Degree == DEGREEF)
                {
                    temp = tempn;
                }

                // Show it in Setup Page
                if (m_Degree == DEGREEF)
                {
                    alm3valuebox.Text = temp.ToString("F0");
                }
                else
                {
                    alm3valuebox.Text = temp.ToString("F1");
                }

                m_AlmValues[2].useRealValue = false;
                m_AlmValues[2].displayValue = temp;
                m_AlmValues[2].realValue = temp;

                // Alarm Value 4
                temp = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm4Val);
                if (m_TestUseCalibratoin)
                {
                    temp = temp + ((sbyte)(m_RFID_App_Cfg.chan1Calibration) / 2.0);
                }
                if (temp < MINTEMPERATUREDEGC || temp > MAXTEMPERATUREDEGC)
                {
                    temp = MINTEMPERATUREDEGC;
                }
                tempn = CelsiusToFarenheit(temp);
                m_LoggerAlarmValues[3].readingValueInC = temp;
                m_LoggerAlarmValues[3].readingValueInF = tempn;
                if (m_Degree == DEGREEF)
                {
                    temp = tempn;
                }

                // Show it in Setup Page
                if (m_Degree == DEGREEF)
                {
                    alm4valuebox.Text = temp.ToString("F0");
                }
                else
                {
                    alm4valuebox.Text = temp.ToString("F1");
                }

                m_AlmValues[3].useRealValue = false;
                m_AlmValues[3].displayValue = temp;
                m_AlmValues[3].realValue = temp;
            }
            else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                // Alarm Value 3
                temp = CalculateHumidityFromData(m_RFID_App_Cfg.logger_alarm.alm3Val);
                if (m_TestUseCalibratoin)
                {
                    temp = temp + ((sbyte)(m_RFID_App_Cfg.chan2Calibration) / 2.0);
                }
                if (temp < MINHUMIDITY || temp > MAXHUMIDITY)
                {
                    temp = MINHUMIDITY;
                }
                alm3valuebox.Text = temp.ToString();

                m_AlmValues[2].useRealValue = false;
                m_AlmValues[2].displayValue = temp;
                m_AlmValues[2].realValue = temp;

                // Alarm Value 4
                temp = CalculateHumidityFromData(m_RFID_App_Cfg.logger_alarm.alm4Val);
                if (m_TestUseCalibratoin)
                {
                    temp = temp + ((sbyte)(m_RFID_App_Cfg.chan2Calibration) / 2.0);
                }
                if (temp < MINHUMIDITY || temp > MAXHUMIDITY)
                {
                    temp = MINHUMIDITY;
                }
                alm4valuebox.Text = temp.ToString();

                m_AlmValues[3].useRealValue = false;
                m_AlmValues[3].displayValue = temp;
                m_AlmValues[3].realValue = temp;
            }

            // Record Delay Time
            try
            {
                delayHournumericUpDown.Value = m_RFID_App_Cfg.logger_time.delayTime / 60;
            }
            catch
            {
                delayHournumericUpDown.Value = 0;
            }
            try
            {
                delayminutesnumericUpDown.Value = m_RFID_App_Cfg.logger_time.delayTime % 60;
            }
            catch
            {
                delayminutesnumericUpDown.Value = 0;
            }

            // Record Rate
            recordRatecomboBox.SelectedItem = GetRecordRateFromConfig();
            //// Sample Rate
            if (!nonebtn.Checked)
            {
                sampleratecomboBox.SelectedItem = GetSampleRateFromConfig();
            }

            if (sampleratecomboBox.SelectedItem == recordRatecomboBox.SelectedItem)
            {
                advancecheckBox.Checked = false;
            }
            else
            {
                advancecheckBox.Checked = true;
            }

            // Update Time Zone String
            timezonecomboBox.Items.Clear();

            // 2013-1-31
            timezonecomboBox.Items.AddRange(TimeZoneInformation.TimeZonesList());
            double timeZoneBias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
            useLoggerTZcheckBox.Checked = true;            
            for(i = 0; i < timezonecomboBox.Items.Count; i++)
            {                        
                if(((TimeZoneInformation)timezonecomboBox.Items[i]).StandardBias == timeZoneBias)
                {
                    timezonecomboBox.SelectedIndex = i;
                    break;
                }
            }
            
            if (m_RFID_App_Cfg.NumOfSamples == 0)
            {
                unittimetextBox.Text = "---";
                m_DeviceConfigTime = DateTime.Now;
            }
            else
            {
                // Update UnitTime
                double startTime;
                timeZoneBias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                startTime = (double)m_RFID_App_Cfg.logger_time.baseTime + timeZoneBias * 60;
                // 2011-1-18
                startTime += m_RFID_App_Cfg.logger_time.elapseTime * 2;
                startTime += (m_RFID_App_Cfg.NumOfSamples - 1) * m_RFID_App_Cfg.logger_time.recordRate * 2;
                // 2012-11-13, Changed back to same Format as Downloaded
                m_DeviceConfigTime = DTTime.AddSeconds(startTime);
                unittimetextBox.Text = m_DeviceConfigTime.Month.ToString("D2") + "/" + m_DeviceConfigTime.Day.ToString("D2") + "/" + m_DeviceConfigTime.Year.ToString() + " " + m_DeviceConfigTime.Hour.ToString("D2") + ":" +
                    m_DeviceConfigTime.Minute.ToString("D2") + ":" + m_DeviceConfigTime.Second.ToString("D2");                
            }
            unittimedateTimePicker.Value = m_DeviceConfigTime;
            updateUnitTimetimer.Enabled = true;

            // Battery        
            s1 = (float)(m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
            batteryvallabel.Text = s1.ToString("F2") + "v";
            if (s1 > m_BatteryGood)
            {                
                batterylevlabel.Text = LangCVT[88];                
            }
            else if (s1 >= m_BatteryLow && s1 <= m_BatteryGood)
            {                
                batterylevlabel.Text = LangCVT[102];                
            }
            else
            {                
                batterylevlabel.Text = LangCVT[103];                
            }

            // Get Channel Enable Status            
            if (((m_RFID_App_Cfg.remode_mode >> 0) & 0x01) == 0x01)
            {
                chan1enablecheckBox.Checked = true;
            }
            else
            {
                chan1enablecheckBox.Checked = false;
            }
            if (((m_RFID_App_Cfg.remode_mode >> 1) & 0x01) == 0x01)
            {
                chan2enablecheckBox.Checked = true;
            }
            else
            {
                chan2enablecheckBox.Checked = false;
            }
            AlarmCtrlsVisible(chan1enablecheckBox.Checked, chan2enablecheckBox.Checked);

            // Show Calbration Factor            

            calfactorlabel.Text = "";
            if(m_RFID_App_Cfg.chan1Calibration == 0)
            {
                calfactorlabel.Text += "Chan 1 Calibration Factor: No Cal";
            }
            else
            {
                calfactorlabel.Text += "Chan 1 Calibration Factor: " + ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0).ToString("F1");
            }

            chan2Callabel.Text = "";
            if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {                
                if (m_RFID_App_Cfg.chan2Calibration == 0)
                {
                    chan2Callabel.Text += "Chan 2 Calibration Factor: No Cal";
                }
                else
                {
                    chan2Callabel.Text += "Chan 2 Calibration Factor: " + ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0).ToString("F1");
                }
            }

            sampleRatelabel.Visible = advancecheckBox.Checked;
            sampleratecomboBox.Visible = advancecheckBox.Checked;
            datatypepanel.Visible = advancecheckBox.Checked;
        }
    }
}
