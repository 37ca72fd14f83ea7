/*
 * Partial MainForm code that reads a data logger's configuration, either from the RFID reader or
 * from a saved binary file, and opens QuickCfgViewForm with a record start and end time. For the
 * two bump logger names, those times come from 24-bit event counters read next to m_BumpEventFlag
 * bytes, scaled by two, added to a base time built from m_RFID_App_Cfg, and offset from DTTime.
 * GetNumberOfBytesBeforeLastEvent and GetEndBlocks find the last event record, and IsStream can
 * extend the end time by the event duration. These steps read m_DeviceName and m_RFID_App_Cfg only
 * after DecodeRFIDConfig has run on the bytes. The static GlobeBytes array is a shared scratch
 * buffer for these decodes and for DecodeUshort. The rest of the file covers control visibility by
 * device, shared click and key handlers for the alarm controls, channel visibility on the plot,
 * and helpers that format and parse dates and times with m_DateFormat, m_HourFormat and
 * DefaultCulture.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using FTD2XX_NET;
using Iocomp.Classes;

namespace RFIDApp
{
    //需要参考的DLL文件：Iocomp.Instrumentation.WF2005.Plot.dll；Iocomp.Instrumentation.WF2005.Common.dll；SourceGrid2.dll
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets the alarm unit labels and panels for the current m_DeviceName and m_Degree, then
        /// the serial-number edit state and battery label visibility. If m_Degree is neither
        /// DEGREEC nor DEGREEF, the unit labels keep their old text. The bump logger branch sets
        /// only its two unit labels and leaves chansgroupBox and the bar panels as they were.
        /// fromDevice controls the battery labels on both the RFID and bump pages, so labels from
        /// an earlier device read are hidden again after a file load.
        /// </summary>
        private void UpdateSomeCtrls(bool fromDevice)
        {
            // The T and L logger names have a single channel, so both alarm pairs show the
            // temperature unit and the channel group and bars are hidden.
            if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
            {
                chansgroupBox.Visible = false;
                if (m_Degree == DEGREEC)
                {
                    alm1unitlable.Text = "°C";
                    alm2unitlable.Text = "°C";
                    alm3unitlable.Text = "°C";
                    alm4unitlable.Text = "°C";
                }
                else if (m_Degree == DEGREEF)
                {
                    alm1unitlable.Text = "°F";
                    alm2unitlable.Text = "°F";
                    alm3unitlable.Text = "°F";
                    alm4unitlable.Text = "°F";
                }

                temperaturebar1panel.Visible = false;
                temperaturelabel.Visible = false;
                temperaturebar2panel.Visible = false;

                humiditybar1panel.Visible = false;
                humiditylabel.Visible = false;
                humiditybar2panel.Visible = false;
            }
            else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                chansgroupBox.Visible = true;
                if (m_Degree == DEGREEC)
                {
                    alm1unitlable.Text = "°C";
                    alm2unitlable.Text = "°C";
                    alm3unitlable.Text = "%RH";
                    alm4unitlable.Text = "%RH";
                }
                else if (m_Degree == DEGREEF)
                {
                    alm1unitlable.Text = "°F";
                    alm2unitlable.Text = "°F";
                    alm3unitlable.Text = "%RH";
                    alm4unitlable.Text = "%RH";
                }
                temperaturebar1panel.Visible = true;
                temperaturelabel.Visible = true;
                temperaturebar2panel.Visible = true;

                humiditybar1panel.Visible = true;
                humiditylabel.Visible = true;
                humiditybar2panel.Visible = true;
            }

            else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                if (m_Degree == DEGREEC)
                {
                    bumpalm1unitlabel.Text = "°C";
                    bumpalm2unitlabel.Text = "°C";
                }
                else if (m_Degree == DEGREEF)
                {
                    bumpalm1unitlabel.Text = "°F";
                    bumpalm2unitlabel.Text = "°F";
                }
            }

            // The check box decides whether the serial number can be typed in. The 3D border shows
            // the box as editable and no border shows it as a plain label.
            if (allowserialEditcheckBox.Checked == true)
            {
                serialnumtextBox.ReadOnly = false;
                serialnumtextBox.BorderStyle = BorderStyle.Fixed3D;
                serialnumtextBox.BackColor = Color.White; ;
            }
            else
            {
                serialnumtextBox.ReadOnly = true;
                serialnumtextBox.BorderStyle = BorderStyle.None;
                serialnumtextBox.BackColor = Color.White;
            }

            if (bumpallowserialEditcheckBox.Checked == true)
            {
                bumpserialnumtextBox.ReadOnly = false;
                bumpserialnumtextBox.BorderStyle = BorderStyle.Fixed3D;
                bumpserialnumtextBox.BackColor = Color.White; ;
            }
            else
            {
                bumpserialnumtextBox.ReadOnly = true;
                bumpserialnumtextBox.BorderStyle = BorderStyle.None;
                bumpserialnumtextBox.BackColor = Color.Beige;
            }
            
            // Battery values are shown only when the data came from a device read.
            batterylabel.Visible = fromDevice;
            batteryvallabel.Visible = fromDevice;
            batterylevlabel.Visible = fromDevice;

            bumpbatterylabel1.Visible = fromDevice;
            bumpbatteryvallabel.Visible = fromDevice;
            bumpbatterylevlabel.Visible = fromDevice;

        }

        /// <summary>
        /// Picks which configuration tab control is shown when the device setup tab is selected,
        /// and stops the continuous memory read timer when any other application tab is selected.
        /// </summary>
        private void applicationtabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Pending window messages are processed before the tab choice is made.
            Application.DoEvents();
            if (applicationtabControl.SelectedTab == devicesetuptabPage)
            {
                // An empty m_DeviceName means no configuration has been decoded yet, so only the
                // unknown-device tabs are shown.
                if (m_DeviceName == "")
                {
                    rfidconfigtabControl.Visible = false;
                    bumploggertabControl.Visible = false;
                    unknownDevicetabControl.Visible = true;
                }
                else
                {
                    // Bump and shock loggers get their own tab control. Every other named device
                    // uses the RFID configuration tabs.
                    if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        rfidconfigtabControl.Visible = false;
                        bumploggertabControl.Visible = true;
                        unknownDevicetabControl.Visible = false;
                    }
                    else
                    {
                        rfidconfigtabControl.Visible = true;
                        bumploggertabControl.Visible = false;
                        unknownDevicetabControl.Visible = false;
                    }
                }
            }
            else
            {
                continueReadMemorytimer.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the configuration over RFID and opens the quick view. Any communication choice
        /// other than RFID does nothing beyond closing the form and stopping the battery timer. For
        /// non-bump devices, start and end both stay at DTTime. A failed select or configuration
        /// read shows a message and returns.
        /// </summary>
        private void quickReadbtn_Click(object sender, EventArgs e)
        {
            byte[] sixteenBytes;
            ArrayList blocks = new ArrayList();
            byte[] TwentyFourBytes;
            // start and end default to DTTime. They keep that value whenever the matching event
            // flag is not found.
            DateTime start = DTTime;
            DateTime end = DTTime;
            int timezone = 0;
            uint baseTime = 0;
            uint elapsedTime = 0;
            uint eventElapseTime = 0;
            // This handler stops the battery wait timer, which otherwise stops itself on its next
            // tick.
            waitForBatterytimer.Enabled = false;
            try
            {
                // Closes every open form whose title equals this text before a new view is opened.
                CloseOpenedForm(LangCVT[9]);
                if (m_CommunicationChoice == (int)CommunicationChoice.RFID)
                {
                    Get_MCU_rev();
                    string uidStr = "010d";
                    if (SendSelectMsg(uidStr) != (int)CR95_ERROR_CODE.CR95_NO_ERROR)//CR95HR=010d;logger=6610
                    {
                        MessageBox.Show("can not config CR95HR. Stop reading");
                        return;
                    }

                    if (ReadRFIDConfig(out sixteenBytes) != 0)
                    {
                        MessageBox.Show("Reading configuration failed.");
                        return;
                    }

                    // DecodeRFIDConfig must run here because the device name, time fields, event
                    // count and mode bits used below are all read from the state it fills.
                    DecodeRFIDConfig(sixteenBytes);
                    Thread.Sleep(5);

                    if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        // The time zone value is converted to a bias and multiplied by 60 before
                        // being added to second counts. The logger's elapsed time is stored in
                        // two-second units, so it is doubled.
                        timezone = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                        elapsedTime = m_RFID_App_Cfg.logger_time.elapseTime * 2;

                        uint basew = m_RFID_App_Cfg.logger_time.baseTime;
                        ushort bootw = 0;
                        // Worked example: basew 100000, bias -300 and elapseTime 50 give 100000 +
                        // (uint)(-18000) + 100. In unchecked uint arithmetic the wrapped negative
                        // term cancels, so the result is 82100, as long as the true total is not
                        // negative.
                        baseTime = basew + (uint)(timezone*60) + elapsedTime + (uint)(bootw*2);

                        // Block 16 holds the first event record. Its first byte is compared with
                        // m_BumpEventFlag and the next three bytes hold the event's elapsed count.
                        blocks.Add((short)16);
                        ReadBlocks(blocks, out TwentyFourBytes);
                        if (TwentyFourBytes[0] == m_BumpEventFlag)
                        {
                            // Bytes 1 to 3 go into the low three bytes of GlobeBytes and byte 3 is
                            // cleared, so ToUInt32 reads a 24-bit count on a little-endian host.
                            // For example, 0x10 0x00 0x00 gives 16, which becomes 32 seconds after
                            // doubling, plus baseTime.
                            GlobeBytes[0] = TwentyFourBytes[1];
                            GlobeBytes[1] = TwentyFourBytes[2];
                            GlobeBytes[2] = TwentyFourBytes[3];
                            GlobeBytes[3] = 0;
                            eventElapseTime = BitConverter.ToUInt32(GlobeBytes, 0) * 2;
                            eventElapseTime = eventElapseTime + baseTime;
                            start = DTTime.AddSeconds((double)eventElapseTime);
                        }

                        // With zero or one event there is no separate last record, so the view
                        // spans a single instant unless stream mode adds the duration below.
                        if (m_RFID_App_Cfg.NumOfEvents == 0 || m_RFID_App_Cfg.NumOfEvents == 1)
                        {
                            end = start;
                        }
                        else
                        {
                            // The last event can straddle a 4-byte block boundary, so one or two
                            // blocks are read. The scan below starts at the record's offset within
                            // the first block.
                            GetEndBlocks(out blocks);

                            ReadBlocks(blocks, out TwentyFourBytes);

                            // Example: an offset of 70 bytes gives blocks 17 and 18, and the scan
                            // starts at index 70 % 4 = 2. The first flag byte at or after that
                            // index is used, even if it is not at the exact computed offset.
                            for (int i = GetNumberOfBytesBeforeLastEvent() % 4; i < TwentyFourBytes.Length; i++)
                            {
                                if (TwentyFourBytes[i] == m_BumpEventFlag)
                                {
                                    // If the flag is too close to the end of the buffer, reading
                                    // i+1 to i+3 throws. The loop then stops and end keeps its
                                    // earlier value.
                                    try
                                    {
                                        GlobeBytes[0] = TwentyFourBytes[i + 1];
                                        GlobeBytes[1] = TwentyFourBytes[i + 2];
                                        GlobeBytes[2] = TwentyFourBytes[i + 3];
                                        GlobeBytes[3] = 0;
                                        eventElapseTime = BitConverter.ToUInt32(GlobeBytes, 0) * 2;
                                        eventElapseTime = eventElapseTime + baseTime;
                                        end = DTTime.AddSeconds((double)eventElapseTime);
                                        break;
                                    }
                                    catch
                                    {
                                        break;
                                    }
                                }
                            }
                        }

                        //for stream Mode, show the data base on the event duration
                        if (IsStream() == true)
                        {
                            // int.Parse throws on a non-numeric duration. The outer catch then
                            // reports it. The duration is treated as milliseconds and added to the
                            // end time.
                            int duration = int.Parse(GetEventDurationFromConfig());
                            end = end.AddMilliseconds(duration);
                        }

                    }

                    // The view gets the start and end values as fields before Show, and it is
                    // shown modeless.
                    QuickCfgViewForm cfgView = new QuickCfgViewForm();
                    cfgView.m_RecordStartDT = start;
                    cfgView.m_RecordEndDT = end;
                    cfgView.Show();
                    // ResetToReady runs after the view opens, or when an exception occurs. Any
                    // earlier return skips it.
                    ResetToReady();
                }
            }
            catch (Exception ex)
            {
                // The exception message is shown and the device state is reset, so a failure part
                // way through still leaves the reader ready.
                MessageBox.Show("Quick read failed. " + ex.Message);
                ResetToReady();
            }
        }

        //get the number of bytes before the last event sample (for quick read function)
        private int GetNumberOfBytesBeforeLastEvent()
        {
            ushort numberOfEvents = m_RFID_App_Cfg.NumOfEvents;
            int numberBefore = 0;
            double factor = 1;
            // The duration is parsed even when it is not used, so a non-numeric value throws in
            // non-stream mode too.
            int duration = int.Parse(GetEventDurationFromConfig());
            bool bStream = false;
            bool bTilt = false;
            bool bRate = false;

            // This stream and tilt test is the same as the one in IsStream: on the CRFB8K logger a
            // set tilt bit turns stream mode off, and on the shock logger only the stream bit
            // counts.
            if (m_DeviceName == CRFB8KLOGGERNAME)
            {
                if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                    bStream = true;
                else
                    bStream = false;

                if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & (1)) == 1)
                    bTilt = true;
                else
                    bTilt = false;

                if (bTilt == true)
                    bStream = false;
            }
            else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                    bStream = true;
                else
                    bStream = false;
            }

            // The sample-rate bit is read for any device, but it only matters once stream mode is
            // on.
            if (((m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & (1)) == 1)
                bRate = true;
            else
                bRate = false;

            // In stream mode each record is 4 header bytes plus 6 bytes for each sample in the
            // event. The sample count is the duration divided by a rate divisor and truncated. The
            // fast rate uses a different divisor per device, and the slow rate uses
            // m_Bump400HZDivisor for both. Example: if duration / factor is 100.7, the record is 4
            // + 6 * 100 = 604 bytes.
            if (bStream)
            {
                if (bRate)
                {
                    if (m_DeviceName == CRFB8KLOGGERNAME)
                    {
                        factor = m_Bump1250HZDivisor;
                        numberBefore = 4 + 6 * (int)((double)duration / factor);
                    }
                    else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        factor = m_Bump1000HZDivisor;
                        numberBefore = 4 + 6 * (int)((double)duration / factor);
                    }
                }
                else
                {
                    factor = m_Bump400HZDivisor;
                    numberBefore = 4 + 6 * (int)((double)duration / factor);
                }
            }
            else
            {
                // Non-stream records have a fixed size of 10 bytes.
                numberBefore = 10;
            }
            return numberBefore * (int)(numberOfEvents - 1) + RESERVEDCFGSIZE;
        }

        //get the end block nnumbers for conctructing the 24 bytes of raw binary data (for quick read)
        private void GetEndBlocks(out ArrayList blocks)
        {
            blocks = new ArrayList();
            int numberBefore;
            short blockNumber = 0;
            numberBefore = GetNumberOfBytesBeforeLastEvent();
            if (numberBefore % 4 == 0)
            {
                blockNumber = (short)(numberBefore / 4);
                blocks.Add(blockNumber);
                return;
            }
            else
            {
                blockNumber = (short)(numberBefore / 4);
                blocks.Add(blockNumber);
                blocks.Add((short)(blockNumber + 1));
                return;
            }
        }

        /// <summary>
        /// Does the same as quickReadbtn_Click for a saved .bin or .dat file: the whole file is
        /// decoded as configuration, and event records are read from the file bytes by offset. The
        /// file path never calls ResetToReady. Cancelling the dialog leaves m_OpenedFileName
        /// cleared and opens nothing.
        /// </summary>
        private void quickReadFilebtn_Click(object sender, EventArgs e)
        {
            DateTime start = DTTime;
            DateTime end = DTTime;
            int timezone = 0;
            uint baseTime = 0;
            uint elapsedTime = 0;
            // ind is 0 for the first event, which is read at RESERVEDCFGSIZE. It is later reused
            // as the absolute offset of the last event.
            int ind = 0;
            uint eventElapseTime = 0;
            try
            {
                CloseOpenedForm(LangCVT[9]);
                string inputFilePath = "";
                m_OpenedFileName = "";
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Quick Open File";
                openFileDialog.Filter = "Binary Files (*.bin;*.dat)|*.bin;*.dat";
                openFileDialog.InitialDirectory = m_FilePath;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    inputFilePath = openFileDialog.FileName;
                    // This keeps the folder so that the next dialog opens where the last file was.
                    // It assumes a directory separator is present in the path.
                    m_FilePath = inputFilePath.Substring(0, inputFilePath.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    // FileShare.None fails the open if another process holds the file. The catch
                    // below then shows why.
                    FileStream openFilestream = new FileStream(inputFilePath, FileMode.Open, FileAccess.Read, FileShare.None);
                    // The whole file is loaded into memory and passed to DecodeRFIDConfig, which
                    // runs before any field of m_RFID_App_Cfg below is read.
                    byte[] m_FileData = new byte[openFilestream.Length];
                    openFilestream.Read(m_FileData, 0, m_FileData.Length);
                    openFilestream.Close();
                    openFilestream.Dispose();
                    DecodeRFIDConfig(m_FileData);
                    if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        timezone = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                        elapsedTime = m_RFID_App_Cfg.logger_time.elapseTime * 2;
                        uint basew = (uint)m_RFID_App_Cfg.logger_time.baseTime;
                        // Same base time sum as the device path. The trailing zero term has no
                        // effect.
                        baseTime = basew + (uint)(timezone * 60) + elapsedTime + (uint)(0 * 2);

                        // The first event record starts right after the reserved configuration
                        // area. Its flag is checked before the 24-bit counter in the next three
                        // bytes is decoded.
                        if (m_FileData[RESERVEDCFGSIZE + ind] == m_BumpEventFlag)
                        {
                            GlobeBytes[0] = m_FileData[RESERVEDCFGSIZE + ind + 1];
                            GlobeBytes[1] = m_FileData[RESERVEDCFGSIZE + ind + 2];
                            GlobeBytes[2] = m_FileData[RESERVEDCFGSIZE + ind + 3];
                            GlobeBytes[3] = 0;
                            eventElapseTime = BitConverter.ToUInt32(GlobeBytes, 0) * 2;
                            eventElapseTime = eventElapseTime + baseTime;
                            start = DTTime.AddSeconds((double)eventElapseTime);
                        }

                        if (m_RFID_App_Cfg.NumOfEvents == 0 || m_RFID_App_Cfg.NumOfEvents == 1)
                        {
                            end = start;
                        }
                        else
                        {
                            // Unlike the device path, only the exact computed offset is checked.
                            // There is no forward scan, so end stays unchanged if that byte is not
                            // the flag.
                            ind = GetNumberOfBytesBeforeLastEvent();
                            // A file shorter than this offset throws here. The outer catch then
                            // shows why instead of the view.
                            if (m_FileData[ind] == m_BumpEventFlag)
                            {
                                // If the flag is one of the last three bytes of the file, the
                                // index read throws. The empty catch then keeps the earlier end
                                // value.
                                try
                                {
                                    GlobeBytes[0] = m_FileData[ind + 1];
                                    GlobeBytes[1] = m_FileData[ind + 2];
                                    GlobeBytes[2] = m_FileData[ind + 3];
                                    GlobeBytes[3] = 0;
                                    eventElapseTime = BitConverter.ToUInt32(GlobeBytes, 0) * 2;
                                    eventElapseTime = eventElapseTime + baseTime;
                                    end = DTTime.AddSeconds((double)eventElapseTime);
                                }
                                catch
                                {
                                }
                            }
                        }

                        //for stream mode, show the data base on the event duration
                        if (IsStream() == true)
                        {
                            // As in the device path, stream mode adds the configured duration in
                            // milliseconds to end.
                            int duration = int.Parse(GetEventDurationFromConfig());
                            end = end.AddMilliseconds(duration);
                        }
                    }

                    QuickCfgViewForm cfgView = new QuickCfgViewForm();
                    cfgView.m_RecordStartDT = start;
                    cfgView.m_RecordEndDT = end;
                    cfgView.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Quick read failed. " + ex.Message);
            }
        }


        /// <summary>
        /// Closes and disposes every open form titled name. The index is not advanced after a close
        /// because closing removes the form from Application.OpenForms and the following forms move
        /// down one place. An index of i++ in that case would skip the next form.
        /// </summary>
        private void CloseOpenedForm(string name)
        {
            FormCollection fc = Application.OpenForms;
            int i = 0;
            while (i < fc.Count)
            {
                Form frm = fc[i];

                if (frm.Text == name)
                {
                    frm.Close();
                    frm.Dispose();
                }
                else
                {
                    i++;
                }
            }
        }

        /// <summary>
        /// One click handler serves all eight alarm picture boxes and tells them apart by
        /// AccessibleName. Clicking an "off" image shows the "on" image and checks the matching
        /// check box, and the reverse for "on". The check box holds the state that other code
        /// reads. Any other AccessibleName changes nothing.
        /// </summary>
        private void alm1OffpictureBox_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            if (pb.AccessibleName == "alm1off")
            {
                alm1OffpictureBox.Visible = false;
                alm1OnpictureBox.Visible = true;
                alm1OncheckBox.Checked = true;
            }
            if (pb.AccessibleName == "alm1on")
            {
                alm1OffpictureBox.Visible = true;
                alm1OnpictureBox.Visible = false;
                alm1OncheckBox.Checked = false;
            }

            if (pb.AccessibleName == "alm2off")
            {
                alm2OffpictureBox.Visible = false;
                alm2OnpictureBox.Visible = true;
                alm2OnCheckbox.Checked = true;
            }
            if (pb.AccessibleName == "alm2on")
            {
                alm2OffpictureBox.Visible = true;
                alm2OnpictureBox.Visible = false;
                alm2OnCheckbox.Checked = false;
            }

            if (pb.AccessibleName == "alm3off")
            {
                alm3OffpictureBox.Visible = false;
                alm3OnpictureBox.Visible = true;
                alm3OncheckBox.Checked = true;
            }
            if (pb.AccessibleName == "alm3on")
            {
                alm3OffpictureBox.Visible = true;
                alm3OnpictureBox.Visible = false;
                alm3OncheckBox.Checked = false;
            }

            if (pb.AccessibleName == "alm4off")
            {
                alm4OffpictureBox.Visible = false;
                alm4OnpictureBox.Visible = true;
                alm4OncheckBox.Checked = true;
            }
            if (pb.AccessibleName == "alm4on")
            {
                alm4OffpictureBox.Visible = true;
                alm4OnpictureBox.Visible = false;
                alm4OncheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Compares with exact double equality, with no tolerance, so values that differ only by
        /// rounding, such as 0.1 + 0.2 and 0.3, count as different.
        /// </summary>
        private bool AreValuesSame(double newValue, double oldValue)
        {
            return (newValue == oldValue);
        }

        /// <summary>
        /// One KeyPress filter serves the four alarm value boxes. It looks up the box's unit label
        /// by AccessibleName. A box with an unknown name gets an empty unit and follows the
        /// non-Fahrenheit rules.
        /// </summary>
        private void alm1valuebox_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string name = ((TextBox)sender).AccessibleName;
                string tunit = "";
                if (name == "Alm1Value")
                    tunit = alm1unitlable.Text;
                else if (name == "Alm2Value")
                    tunit = alm2unitlable.Text;
                else if (name == "Alm3Value")
                    tunit = alm3unitlable.Text;
                else if (name == "Alm4Value")
                    tunit = alm4unitlable.Text;
                // Fahrenheit values take whole numbers only, so a decimal point is always
                // rejected.
                if (tunit == "°F")
                {
                    if (e.KeyChar == '.')
                    {
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    if (e.KeyChar == '.')
                    {
                        // Split on '.' gives two or more parts once a point is present, so a
                        // second point is blocked. For example, "12.5" splits into 2 parts. The
                        // return skips the digit check below, so an allowed point is accepted.
                        if (((TextBox)sender).Text.Trim().Split('.').Length >= 2)
                            e.Handled = true;
                        return;
                    }
                }
                if (e.KeyChar == '-')
                {
                    // A minus sign is accepted only while the trimmed text is empty or one
                    // character long. For example, it is blocked in "12". The caret position is
                    // not checked.
                    if (((TextBox)sender).Text.Trim().Length > 1)
                        e.Handled = true;
                    return;
                }
                // Keeps digits and backspace (character code 8). char.IsNumber also accepts other
                // Unicode numeric characters, so parsing of the text elsewhere has to handle them.
                if (!char.IsNumber(e.KeyChar) && 8 != (int)e.KeyChar)
                    e.Handled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows or hides each channel's bar, label and alarm panels. Channel 1 controls
        /// temperature and alarms 1 and 2, channel 2 controls humidity and alarms 3 and 4.
        /// Single-channel T and L loggers are skipped so that their hidden bars stay hidden.
        /// </summary>
        private void AlarmCtrlsVisible(bool chan1Enabled, bool chan2Enabled)
        {
            if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                return;

            temperaturebar1panel.Visible = chan1Enabled;
            temperaturelabel.Visible = chan1Enabled;
            temperaturebar2panel.Visible = chan1Enabled;

            alm1panel.Visible = chan1Enabled;
            alm2panel.Visible = chan1Enabled;

            humiditybar1panel.Visible = chan2Enabled;
            humiditylabel.Visible = chan2Enabled;
            humiditybar2panel.Visible = chan2Enabled;

            alm3panel.Visible = chan2Enabled;
            alm4panel.Visible = chan2Enabled;
        }

        /// <summary>
        /// The time zone combo box can be changed only while the logger time zone check box is
        /// checked.
        /// </summary>
        private void useLoggerTZcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (useLoggerTZcheckBox.Checked)
                {
                    timezonecomboBox.Enabled = true;
                }
                else
                {
                    timezonecomboBox.Enabled = false;
                }        
            }
            catch
            {
            }
        }

        /// <summary>
        /// Leaving the device test tab stops the continuous memory read. Moving to the general tab
        /// first checks the alarm values and setpoints, and sends the user back to the alarm tab if
        /// either check fails. Setting SelectedTab from inside the handler raises this event again
        /// for the alarm tab. Exceptions are ignored.
        /// </summary>
        private void rfidconfigtabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (rfidconfigtabControl.SelectedTab != devicetesttabPage)
                {
                    continueReadMemorytimer.Enabled = false;
                }

                if (rfidconfigtabControl.SelectedTab == generaltabPage)
                {
                    if (!IsAllValueValid(true))
                    {
                        rfidconfigtabControl.SelectedTab = alarmtabPage;
                        return;
                    }

                    if (!CheckAlarmSetpoint(true))
                    {
                        rfidconfigtabControl.SelectedTab = alarmtabPage;
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The sample rate and data type controls show only in advanced mode. Their values are not
        /// reset when they are hidden.
        /// </summary>
        private void advancecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            sampleRatelabel.Visible = advancecheckBox.Checked;
            sampleratecomboBox.Visible = advancecheckBox.Checked;
            datatypepanel.Visible = advancecheckBox.Checked;
        }

        /// <summary>
        /// Formats a date with the static m_DateFormat and DefaultCulture, so the output does not
        /// depend on the thread culture.
        /// </summary>
        public static string ReturnCorrectDateFormat(DateTime dt)
        {
            return dt.ToString(m_DateFormat, DefaultCulture);
        }

        /// <summary>
        /// Time text for plot and grid labels. Milliseconds are added only for bump or shock
        /// loggers when every stream channel is in use (m_TotalChans equals m_TotalStreamChannels)
        /// and showMillisecond is true. In 12-hour mode a fixed pattern is used in place of
        /// m_HourFormat. For example, with an English culture, 14:05:09.005 becomes "02:05:09.005
        /// PM".
        /// </summary>
        public static string ReturnCorrectHourFormat(DateTime dt, bool showMillisecond)
        {
            string hourS = "";
            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME || m_DeviceName == CRFB8KLOGGERNAME)
            {
                if (m_TotalChans == m_TotalStreamChannels)
                {
                    if (showMillisecond == true)
                    {
                        if (m_HourFormat == Hour24Format)
                        {
                            // In 24-hour mode the milliseconds are appended as three digits, so 5
                            // ms shows as ".005".
                            hourS = dt.ToString(m_HourFormat, DefaultCulture) + "." + dt.Millisecond.ToString("d3");
                        }
                        else
                        {
                            hourS = dt.ToString("hh:mm:ss.fff tt", DefaultCulture);
                        }
                    }
                    else
                    {
                        if (m_HourFormat == Hour24Format)
                        {
                            hourS = dt.ToString(m_HourFormat, DefaultCulture);
                        }
                        else
                        {
                            hourS = dt.ToString("hh:mm:ss tt", DefaultCulture);
                        }
                    }
                }
                else
                {
                    hourS = dt.ToString(m_HourFormat, DefaultCulture);
                }
            }
            else
            {
                hourS = dt.ToString(m_HourFormat, DefaultCulture);
            }
            return hourS;
        }

        /// <summary>
        /// Time text for a grid row in full-channel stream mode. An empty row gets the full time
        /// without milliseconds, and any other row gets only the three-digit milliseconds, such as
        /// "005". For other devices or channel counts the result is an empty string.
        /// </summary>
        public static string ReturnCorrectHourFormatForCorrectRow(DateTime dt, bool emptyRow)
        {
            string hourS = "";

            if (m_DeviceName == CRFB8KSHOCKLOGGERNAME || m_DeviceName == CRFB8KLOGGERNAME)
            {
                if (m_TotalChans == m_TotalStreamChannels)
                {
                    if (emptyRow == true)
                    {
                        if (m_HourFormat == Hour24Format)
                        {
                            hourS = dt.ToString(m_HourFormat, DefaultCulture);
                        }
                        else
                        {
                            hourS = dt.ToString("hh:mm:ss tt", DefaultCulture);
                        }
                    }
                    else
                    {
                        hourS = dt.Millisecond.ToString("d3");
                    }
                }
            }
            return hourS;
        }

        /// <summary>
        /// Splits a date in MM/DD or DD/MM order on its first and last '/', and takes four
        /// characters after the last '/' as the year. For example, "3/9/" followed by a four-digit
        /// year gives mon 3 and day 9 in MM/DD order. Any other m_DateFormat, or a failed parse,
        /// leaves the fields still unset at zero, though fields parsed before the failure keep
        /// their values.
        /// </summary>
        public static void GetCorrectDateFormat(string dateS, out int mon, out int day, out int year)
        {
            mon = 0;
            day = 0;
            year = 0;
            try
            {

                if (m_DateFormat == MMDDFormat)
                {
                    mon = int.Parse(dateS.Substring(0, dateS.IndexOf('/')));
                    day = int.Parse(dateS.Substring(dateS.IndexOf('/') + 1, dateS.LastIndexOf('/') - dateS.IndexOf('/') - 1));
                    year = int.Parse(dateS.Substring(dateS.LastIndexOf('/') + 1, 4));
                    return;
                }
                else if (m_DateFormat == DDMMFormat)
                {
                    day = int.Parse(dateS.Substring(0, dateS.IndexOf('/')));
                    mon = int.Parse(dateS.Substring(dateS.IndexOf('/') + 1, dateS.LastIndexOf('/') - dateS.IndexOf('/') - 1));
                    year = int.Parse(dateS.Substring(dateS.LastIndexOf('/') + 1, 4));
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Parses hour, minute and second from the text after the first space, or from the whole
        /// string if there is no space. Fractional seconds are cut at the last '.'. A failed parse
        /// leaves the remaining fields at zero. A null dateS throws to the caller because the first
        /// Substring call is outside the try.
        /// </summary>
        public static void GetCorrectTimeFormat(string dateS, out int hour, out int minute, out int second)
        {
            string secondS = dateS.Substring(dateS.IndexOf(' ') + 1);
            hour = 0;
            minute = 0;
            second = 0;
            string[] dateSs = null;
            // The unstripped text is kept because cutting at '.' also removes a trailing AM or PM
            // marker. The AM/PM test below still needs that marker.
            string dateSorig = secondS;
            try
            {
                if (secondS.Contains("."))
                {
                    secondS = secondS.Substring(0, secondS.LastIndexOf('.'));
                }

                dateSs = secondS.Split(':');
                if (m_HourFormat == Hour24Format)
                {
                    hour = int.Parse(dateSs[0]);
                    minute = int.Parse(dateSs[1]);
                    second = int.Parse(dateSs[2]);
                }
                else if (m_HourFormat == Hour12Format)
                {
                    //hh:mm .ffffff AM
                    //02:30 PM
                    if (dateSorig.Contains("AM"))
                    {
                        // 12 AM maps to hour 0. If neither AM nor PM is found, hour stays 0 while
                        // minutes and seconds are still parsed.
                        hour = int.Parse(dateSs[0]);
                        if (hour == 12)
                            hour = 0;
                    }
                    else if (dateSorig.Contains("PM"))
                    {
                        // PM adds 12 to hours below 12, so 1 PM becomes 13 and 12 PM stays 12.
                        hour = int.Parse(dateSs[0]);
                        if (hour < 12)
                            hour = hour + 12;
                    }
                    // Without fractional seconds the last part still holds the marker, as in "15
                    // PM" from "02:30:15 PM". It is cut at the space so that int.Parse gets "15".
                    int sec = dateSs[dateSs.Length - 1].IndexOf(' ');
                    if (sec >= 0)
                        dateSs[dateSs.Length - 1] = dateSs[dateSs.Length - 1].Substring(0, sec);
                    minute = int.Parse(dateSs[1]);
                    second = int.Parse(dateSs[2]);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// One CheckedChanged handler serves the channel, alarm box and dew point check boxes. The
        /// visible flags in m_ChannelsStruct and m_DewPointChannelsStruct store 0 for shown and 1
        /// for hidden. Errors, such as a name without a digit in the fifth character, are ignored.
        /// </summary>
        private void chan1checkBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                int i;
                int index = 0;
                bool bStream = false;
                bool bTilt = false;
                bool visible = ((CheckBox)sender).Checked;
                if (((CheckBox)sender).AccessibleName == "Alarm Box")
                {
                    // Alarm pens and markers are indexed together, so m_ChannelAlarmMarker must be
                    // at least as long as m_ChannelAlarmPen.
                    for (i = 0; i < m_ChannelAlarmPen.Length; i++)
                    {
                        m_ChannelAlarmPen[i].Visible = visible;
                        m_ChannelAlarmMarker[i].Visible = visible;
                    }
                    return;
                }
                else if (((CheckBox)sender).AccessibleName == "Dew Point")//dew point channel visible or not
                {
                    // A dew point channel with no data is left as it is, and its flag is not
                    // updated.
                    if (s_CdlPlot.Channels[m_DewPtChannelIndex].Count <= 0)
                    {
                        return;
                    }
                    ((PlotObject)s_CdlPlot.Channels[m_DewPtChannelIndex]).Visible = visible;
                    ((PlotObject)s_CdlPlot.YAxes[m_DewPtChannelIndex]).Visible = visible;
                    if (((PlotObject)s_CdlPlot.Channels[m_DewPtChannelIndex]).Visible == true)
                        m_DewPointChannelsStruct.visible = 0;
                    else
                        m_DewPointChannelsStruct.visible = 1;
                    return;
                }

                int channelSlot = 0;
                // The channel number is the fifth character of the control's Name, minus one. For
                // example, "chan2checkBox" gives index 1.
                index = System.Convert.ToInt32(((CheckBox)sender).Name.Substring(4, 1)) - 1;
                channelSlot = index;
                // A single-channel plot has only channel 0, but channelSlot keeps the check box's
                // own slot so that the right m_ChannelsStruct entry is updated.
                if (m_TotalChans == 1)
                    index = 0;
                if (index >= s_CdlPlot.Channels.Count)
                    return;

                if (s_CdlPlot.Channels[index].Count <= 0)
                {
                    return;
                }

                ((PlotObject)s_CdlPlot.Channels[index]).Visible = visible;
                if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                        bStream = true;
                    else
                        bStream = false;

                    if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & (1)) == 1)
                        bTilt = true;
                    else
                        bTilt = false;

                    if (bTilt == true)
                        bStream = false;
                }
                else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                        bStream = true;
                    else
                        bStream = false;
                }

                // In stream mode only the channel is toggled and its Y axis stays visible.
                // Elsewhere the axis follows the channel.
                if (bStream == false)
                    ((PlotObject)s_CdlPlot.YAxes[index]).Visible = visible;
                    
                if (((PlotObject)s_CdlPlot.Channels[index]).Visible == true)
                    m_ChannelsStruct[channelSlot].visible = 0;
                else
                    m_ChannelsStruct[channelSlot].visible = 1;


                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // When all three channel boxes are checked on a bump logger, the data trace
                    // button is checked. Unchecking a channel does not clear that button here.
                    if (m_ChanCheckBoxes[0].Checked == true && m_ChanCheckBoxes[1].Checked == true && m_ChanCheckBoxes[2].Checked == true)
                    {
                        m_DataTraceBtn.Checked = true;
                    }
                }
            }
            catch
            {
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutDialog about = new AboutDialog();
            about.ShowDialog();
        }

        private void helpFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the PDF manual from the application's startup folder. A missing file or
                // viewer shows a message.
                System.Diagnostics.Process.Start(Application.StartupPath + "\\Software User manual.pdf");
            }
            catch
            {
                MessageBox.Show("Can not view the manual.");
            }
        }

        /// <summary>
        /// Reads two bytes as a UInt16 by copying them into the high half of the shared GlobeBytes
        /// buffer. On a little-endian host buf[startPos] is the low byte, so 0x34, 0x12 gives
        /// 0x1234 (4660). Bytes 2 and 3 of GlobeBytes are overwritten, so callers must not hold
        /// values there across this call.
        /// </summary>
        public static UInt16 DecodeUshort(byte[] buf, int startPos)
        {
            GlobeBytes[2] = buf[startPos];
            GlobeBytes[3] = buf[startPos + 1];
            return BitConverter.ToUInt16(GlobeBytes, 2);
        }

        private void waitForBatterytimer_Tick(object sender, EventArgs e)
        {
            // The timer acts as a one-shot: it disables itself on its first tick.
            waitForBatterytimer.Enabled = false;
        }

        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGraph();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error in printing. " + ex.Message);
            }
        }

        /// <summary>
        /// Returns true only for the two bump logger names. The CRFB8K logger needs the stream bit
        /// set and the tilt bit clear, and the shock logger needs only the stream bit.
        /// </summary>
        public bool IsStream()
        {
            bool bStream = false;
            bool bTilt = false;
            if (m_DeviceName == CRFB8KLOGGERNAME)
            {
                if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                    bStream = true;
                else
                    bStream = false;

                if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & (1)) == 1)
                    bTilt = true;
                else
                    bTilt = false;

                if (bTilt == true)
                    bStream = false;
            }
            else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
            {
                if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & (1)) == 1)
                    bStream = true;
                else
                    bStream = false;
            }
            return bStream;
        }

        /// <summary>
        /// Selects the first combo item whose StandardBias equals the converted logger time zone.
        /// If no item matches, the selection is left unchanged. Items that are not
        /// TimeZoneInformation throw, and the error is ignored.
        /// </summary>
        public void UpdateTimeZoneCtl(SByte timezone, ComboBox ctl)
        {
            try
            {
                int a;
                int b = ConvertTimeZoneFromLoggerToBias(timezone);
                for (a = 0; a < ctl.Items.Count; a++)
                {
                    if (((TimeZoneInformation)ctl.Items[a]).StandardBias == b)
                    {

                        ctl.SelectedIndex = a;
                        break;
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Returns DTTime plus baseTime, the time zone bias times 60, elapsedTime*2, and
        /// (numOfSamples - 1)*recordRate*2, all in seconds. This is the time of sample number
        /// numOfSamples, counting from one. Example: baseTime 1000, bias 0, elapsedTime 5, 3
        /// samples and recordRate 30 give 1000 + 10 + 120 = 1130 seconds. Any exception returns
        /// DTTime itself.
        /// </summary>
        public DateTime GetUnitTime(SByte timezone, uint baseTime, uint elapsedTime, UInt16 numOfSamples, UInt16 recordRate)
        {
            DateTime utime = DTTime;
            try
            {
                int tz = ConvertTimeZoneFromLoggerToBias(timezone);
                // uint plus int is done in long arithmetic here, so a negative bias does not wrap.
                // With numOfSamples 0 the last term becomes negative, which moves the time back.
                double basew = (double)(baseTime + tz * 60);
                basew = basew + elapsedTime * 2;
                basew = basew + (numOfSamples - 1) * recordRate * 2;
                utime = DTTime.AddSeconds(basew);
            }
            catch
            {
            }
            return utime;
        }

    }
}
