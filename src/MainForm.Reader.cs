/*
RFID App
*/
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Threading ;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using System.IO.Ports;
using System.Net;
using FTD2XX_NET;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using System.Text;

namespace RFIDApp
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
        #region Chart Utilities
        /// <summary>
        /// Applies a stored channel description to the plot's trace and Y axis. Only traceType 0
        /// changes visibility, markers, line style and colour. Grid-line visibility and colour are
        /// applied for every traceType. The method is static, so it works through the static plot
        /// and checkbox fields. The empty catch swallows any exception, such as an out-of-range
        /// chanNum, and every property after the failing step keeps its previous setting.
        /// </summary>
        public static void SetupDewPointChanProperty(int chanNum, ChannelsPropertyStruct chanStructure, int traceType)
        {
            try
            {
                if (traceType == 0) //main trace
                {
                    // The flag is inverted. A stored visible value of 0 shows the trace, its Y
                    // axis and the dew-point checkbox, and any other value hides all three, which
                    // keeps the checkbox in step with the trace.
                    if (chanStructure.visible == 0)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Visible = true;
                        s_CdlPlot.YAxes[chanNum].Visible = true;
                        m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Checked = true;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Visible = false;
                        s_CdlPlot.YAxes[chanNum].Visible = false;
                        m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Checked = false;
                    }

                    // Any marker type other than Diamond, Circle or Square falls to the last
                    // branch, which hides the markers and sets their style to None.
                    if (chanStructure.markerType == MarkerType.Diamond)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Diamond;
                    }
                    else if (chanStructure.markerType == MarkerType.Circle)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Circle;
                    }
                    else if (chanStructure.markerType == MarkerType.Square)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Square;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = false;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.None;
                    }

                    s_CdlPlot.Channels.Trace[chanNum].Markers.Size = chanStructure.markerSize;
                    s_CdlPlot.Channels.Trace[chanNum].Trace.Thickness = chanStructure.lineThickness;
                    // Only Solid and Dot are matched; every other LineType value is drawn as Dash.
                    if (chanStructure.lineType == LineType.Solid)
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = Iocomp.Types.PlotPenStyle.Solid;
                    else if (chanStructure.lineType == LineType.Dot)
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dot;
                    else
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dash;

                    s_CdlPlot.Channels.Trace[chanNum].Trace.Thickness = chanStructure.lineThickness;
                    s_CdlPlot.Channels.Trace[chanNum].Color = chanStructure.chanColor;
                }
                // Grid lines use the same inverted convention as the visible flag: 0 means shown.
                if (chanStructure.gridlineVisble == 0)
                    s_CdlPlot.YAxes[chanNum].GridLines.Visible = true;
                else
                    s_CdlPlot.YAxes[chanNum].GridLines.Visible = false;
                s_CdlPlot.YAxes[chanNum].GridLines.Color = chanStructure.gridlineColor;
            }
            catch
            {
            }
        }
        #endregion

        #region RFID App Support Function
        /// <summary>
        /// Resets the cached configuration to a blank state, with new sub-structures and
        /// zero-filled byte arrays sized from MAXLIMIT. The arrays must exist before code such as
        /// UpdateRFIDTempHumConfig indexes into serialNum and unitTag.
        /// </summary>
        public void InitializeRFIDAppConfig()
        {
            int i;
            m_RFID_App_Cfg.loggerID_info = new DCConfig.RFIDData.LOGGERID_INFO();
            m_RFID_App_Cfg.loggerID_info.logrType = new byte[MAXLIMIT.MODLESZ];
            for (i = 0; i < MAXLIMIT.MODLESZ; i++)
                m_RFID_App_Cfg.loggerID_info.logrType[i] = 0x00;

            // Making the array one byte longer than UNITTAGSZ leaves room for a terminating zero
            // byte after the tag text.
            m_RFID_App_Cfg.loggerID_info.unitTag = new byte[MAXLIMIT.UNITTAGSZ + 1];
            for (i = 0; i < MAXLIMIT.UNITTAGSZ + 1; i++)
                m_RFID_App_Cfg.loggerID_info.unitTag[i] = 0x00;

            m_RFID_App_Cfg.loggerID_info.serialNum = new byte[MAXLIMIT.SERIALSZ];
            for (i = 0; i < MAXLIMIT.SERIALSZ; i++)
                m_RFID_App_Cfg.loggerID_info.serialNum[i] = 0x00;
            m_RFID_App_Cfg.loggerID_info.FWRevision = 0x00;


            m_RFID_App_Cfg.logger_status = new DCConfig.RFIDData.LOGGER_STATUS();
            m_RFID_App_Cfg.logger_status.logrStatus = 0x00;
            m_RFID_App_Cfg.logger_status.logrSetup = 0x00;


            m_RFID_App_Cfg.logger_alarm = new DCConfig.RFIDData.LOGGER_ALARM();
            m_RFID_App_Cfg.logger_alarm.alarmSetup = 0x00;
            m_RFID_App_Cfg.logger_alarm.alarmStatus = 0x00;
            m_RFID_App_Cfg.logger_alarm.alm1Val = 0x00;
            m_RFID_App_Cfg.logger_alarm.alm2Val = 0x00;
            m_RFID_App_Cfg.logger_alarm.alm3Val = 0x00;
            m_RFID_App_Cfg.logger_alarm.alm4Val = 0x00;

            m_RFID_App_Cfg.logger_time = new DCConfig.RFIDData.LOGGER_TIME();
            m_RFID_App_Cfg.logger_time.delayTime = 0x00;
            m_RFID_App_Cfg.logger_time.recordRate = 0x00;
            m_RFID_App_Cfg.logger_time.sampleRate = 0x00;
            m_RFID_App_Cfg.logger_time.logger_batteryVal = 0x00;
            m_RFID_App_Cfg.logger_time.elapseTime = 0x00;
            m_RFID_App_Cfg.logger_time.baseTime = 0x00;
            m_RFID_App_Cfg.logger_time.timeZone = 0x00;

            m_RFID_App_Cfg.NumOfSamples = 0x00;
            m_RFID_App_Cfg.remode_mode = 0x00;
            m_RFID_App_Cfg.NumOfEvents = 0x00;
        }
        /// <summary>
        /// Maps the native connect call's status to a bool: 0 means connected, and any other status
        /// means not connected.
        /// </summary>
        public bool IsCR95HRConnected()
        {
            bool done = false;

            if (CR95HFDLL_USBconnect() == 0)
            {
                done = true;
            }
            else
            {
                done = false;
            }

            return done;
        }
        /// <summary>
        /// Uses the same mapping for the handle check: a status of 0 is reported as a valid handle.
        /// </summary>
        public bool IsCR95HRHandleValid()
        {
            bool done = false;

            if (CR95HFDLL_USBhandlecheck() == 0)
            {
                done = true;
            }
            else
            {
                done = false;
            }

            return done;
        }

        #endregion

        #region RFID App Command Implementation
        /// <summary>
        /// Reads the logger configuration and shows it. The unit-time polling timer is stopped
        /// first, with a short pause, so it does not fire during the read. The read is refused with
        /// a message while the battery-wait timer is running.
        /// </summary>
        void readconfigbtn_Click(object sender, System.EventArgs e)
        {
            updateUnitTimetimer.Enabled = false;
            System.Threading.Thread.Sleep(5);

            if (waitForBatterytimer.Enabled)
            {
                MessageBox.Show(LangCVT[164]+".");
                return;
            }

            // Choice 1 uses the native reader calls in this order: report the MCU revision, send
            // the select string, read and decode the configuration, then reset the reader to
            // ready. Any other choice uses SendGetApplicationCfgCmd and DecodeReceiveBuffer, with
            // 20 ms pauses between the steps.
            if (m_CommunicationChoice == 1)
            {
                Get_MCU_rev();
                string command = "010d";
                // A non-zero status from the select returns before any read, so ResetToReady is
                // not reached on that path.
                if (SendSelectMsg(command) != 0)
                {
                    MessageBox.Show("can not config CR95HR. Stop reading");
                    return;
                }

                // Get Response
                SendAndRecieve();

                ResetToReady();                
            }
            else
            {
                // Get Response
                SendGetApplicationCfgCmd();
                System.Threading.Thread.Sleep(20);

                //Send the Data to the device
                DecodeReceiveBuffer(2);
                System.Threading.Thread.Sleep(20);
                ShowRFIDLoggerConfig(true);
                
            }
        }
        /// <summary>
        /// Fills a 30-byte buffer with the DLL revision text and overwrites the reply box with it.
        /// It returns the native status, where 0 means success.
        /// </summary>
        public int Get_Dll_rev()
        {
            byte[] revBuffer = new byte[30];
            int done = CR95HFDll_GetDLLrev(revBuffer);
            string strResult = enc.GetString(revBuffer);
            if (done == 0)
            {
                replytextBox.Text = "DLL version " + strResult;
                return done;
            }
            else
            {
                replytextBox.Text = "Error : no communication with MCU\n\n\r";
                return done;
            }            
        }
        
        /// <summary>
        /// Works like Get_Dll_rev but appends to the reply box with +=, so the MCU revision follows
        /// whatever text is already shown there.
        /// </summary>
        public int Get_MCU_rev()
        {
            byte[] revBuffer = new byte[30];
            int done = CR95HFDLL_getMCUrev(revBuffer);
            string strResult = enc.GetString(revBuffer);
            if (done == 0)
            {
                replytextBox.Text += ".   MCU version " + strResult;
                return done;
            }
            else
            {
                replytextBox.Text += ".   Error : no communication with MCU\n\n\r";
                return done;
            }           

        }

        /// <summary>
        /// Tries the first request and expects a 19-byte reply. Only if that request still fails
        /// after the retries inside CF95HFSendAndReceive is the second request sent, expecting 16
        /// bytes. Returns 0 if either request succeeds, otherwise -1 from the last attempt.
        /// </summary>
        public int Get_System_Infor()
        {
            string strRequest = "0A2B";
            byte[] strAnswer = new byte[21];

            const byte CHIPINFO_REPLY_LEN = 19;
            string strRequest_ST = "022B";
            byte[] strAnswer_ST = new byte[18];
            const byte CHIPINFO_STREPLY_LEN = 16;

            int done = CF95HFSendAndReceive(strRequest, CHIPINFO_REPLY_LEN, out strAnswer);
            if (done == 0)
            {
                string infor = enc.GetString(strAnswer);
            }
            else
            {
                done = CF95HFSendAndReceive(strRequest_ST, CHIPINFO_STREPLY_LEN, out strAnswer_ST);
                if (done == 0)
                {
                    string infor = enc.GetString(strAnswer_ST);
                }
            }

            return done;
        }
        
        /// <summary>
        /// Sends an IRQ pulse and shows the native reply text. The text is cut at the first NUL so
        /// that the unused tail of the 30-byte buffer is not displayed.
        /// </summary>
        public int SendIRQPulse()
        {
            byte[] buffer = new byte[30];
            int done = CR95HFDll_SendIRQPulse(buffer);
            string Message = enc.GetString(buffer);
            int index = Message.IndexOf('\0');
            if (index != -1)
            {
                Message = Message.Substring(0, index);
            }
            if (done == 0)
            {
                sendrcvbox.Text = "Send IRQ pulse successfully " + Message;
                return done;
            }
            else
            {
                sendrcvbox.Text = "No answer of sending IRQ command from DEMO-CR95HF-A";
                return done;
            }

        }

        /// <summary>
        /// Passes the select string to the native call and shows its numeric status in the
        /// send/receive box. The 50-byte reply buffer is not read after the call.
        /// </summary>
        public int SendSelectMsg(string selectMsg)
        {
            byte[] replyBuffer = new byte[50];
            int done = CR95HFDll_Select(selectMsg, replyBuffer);
            sendrcvbox.Text = done.ToString();
            return done;
        }
        
        /// <summary>
        /// Turns the RF field off and returns the native status without examining the reply buffer.
        /// </summary>
        public int SwitchOffRFField()
        {
            byte[] replyBuffer = new byte[50];
            int done = CR95HFDll_FieldOff(replyBuffer);

            return done;
        }

        /// <summary>
        /// Performs one configuration read through ReadRFIDConfig, decodes it into m_RFID_App_Cfg
        /// and refreshes the form. The cached alarm readings are zeroed first because
        /// UpdateRFIDTempHumConfig compares them against the alarm boxes when the display is in
        /// Fahrenheit.
        /// </summary>
        public int SendAndRecieve()
        {

            //First clean up the cached alarm reading values
            int i;
            for (i = 0; i < m_LoggerAlarmValues.Length; i++)
            {
                m_LoggerAlarmValues[i].readingValueInC = 0;
                m_LoggerAlarmValues[i].readingValueInF = 0;
            }


            byte[] buffer;
            int done = ReadRFIDConfig(out buffer);
            // Decoding and display run before the status is checked, so they use whatever buffer
            // ReadRFIDConfig returned even when it reports failure.
            DecodeRFIDConfig(buffer);
            ShowRFIDLoggerConfig(true);
            if (done == 0)
            {
                sendrcvbox.Text = "reading ok";
                return done;
            }
            else
            {
                sendrcvbox.Text = "No answer of from the send and request command.";
                return done;
            }
        }

        /// <summary>
        /// Sends one request and retries until the reply carries the expected data length. A
        /// non-zero native status and a length mismatch both count against the same error counter,
        /// with 100 ms between tries, so the fifth failure of either kind returns -1. Success
        /// returns 0 and leaves the reply text in strAnswer.
        /// </summary>
        public int CF95HFSendAndReceive(string strRequest, byte expectReplyLength, out byte[] strAnswer)
        {
            int error = 0;
            int done = 0;

            // The reply is hex text: two leading characters, two holding the data length, then two
            // per data byte. An expected length of 19 therefore needs (19 + 2) * 2 = 42 bytes.
            strAnswer = new byte[(expectReplyLength + 2) * 2];
            
            while (true)
            {            
                int doneCR95HR = CR95HFDll_SendReceive(strRequest, strAnswer);
                // The length is read even when the call failed, but it is only used on the success
                // branch.
                byte dataLength = GetReceivedDataLength(strAnswer);
                //Chekc if successful.
                if (doneCR95HR != 0)
                {
                    error++;
                    if (error >= 5)
                    {
                        return done = -1;
                    }

                    Thread.Sleep(100);
                }
                else
                {
                    if (dataLength == expectReplyLength)
                    {
                        break;
                    }
                    else
                    {
                        error++;
                        if (error >= 5)
                        {
                            return done = -1;
                        }

                        Thread.Sleep(100);
                    }
                }
            }

            return done;
        }

        /// <summary>
        /// Converts upper-case ASCII hex text to bytes, two characters per byte. Subtracting 48
        /// maps '0'..'9' to 0..9, and subtracting 55 maps 'A'..'F' to 10..15; for example, "1A"
        /// becomes (1 &lt;&lt; 4) + 10 = 26. The source length must be even because source[i + 1]
        /// is read for every pair.
        /// </summary>
        public void ConvertByteArray(byte[] source, out byte[] destination)
        {
            int i;
            int j = 0;
            byte temp, temp1;

            destination = new byte[source.Length / 2];

            for (i = 0; i < source.Length; i = i + 2)
            {
                if (source[i] <= '9')
                {
                    temp = (Byte)(source[i] - 48);
                }
                else
                {
                    temp = (Byte)(source[i] - 55);
                }

                if (source[i + 1] <= '9')
                {
                    temp1 = (Byte)(source[i + 1] - 48);
                }
                else
                {
                    temp1 = (Byte)(source[i + 1] - 55);
                }

                destination[j] = (Byte)(((temp << 4)) + (temp1));
                j++;
            }
        }
        /// <summary>
        /// Decodes the hex pair at characters 2 and 3 of a reply into the data length, using the
        /// same digit rules as ConvertByteArray, so "13" gives 19. The buffer must have at least
        /// four entries.
        /// </summary>
        public byte GetReceivedDataLength(byte[] source)
        {
            byte temp, temp1;

            if (source[2] <= '9')
            {
                temp = (Byte)(source[2] - 48);
            }
            else
            {
                temp = (Byte)(source[2] - 55);
            }

            if (source[3] <= '9')
            {
                temp1 = (Byte)(source[3] - 48);
            }
            else
            {
                temp1 = (Byte)(source[3] - 55);
            }
            return (Byte)(((temp << 4)) + (temp1));
        }
        /// <summary>
        /// Writes m_FileData to the tag in four-byte blocks when the timer fires, then refreshes
        /// the cached configuration and, when flagged, verifies it. The timer turns itself off on
        /// entry, so each enabling produces one write pass. The polling timer stays off until the
        /// pass ends and is re-enabled only on the verification-failure and success paths.
        /// </summary>
        void rfidwritetimer_Tick(object sender, System.EventArgs e)
        {
            string strRequest = "0A2100002D3D4D5D";
            byte CHIPPROG_REPLYLEN = 4;
            byte[] strAnswer = new byte[12];

            // totalUsedBytes counts four-byte blocks, not bytes: 256 data bytes give 64 blocks.
            // m_FileData must hold at least totalUsedBytes * 4 bytes for the copies below.
            short i, totalUsedBytes = (short)(m_DataTotalBytes / 4), segment = 0;
            string prefixStrRequest = "0A21";
            string strAddress = "", strContent = "";
            byte[] bitmap = new byte[4];

            int retry = 3;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                //Stop polling timer
                updateUnitTimetimer.Enabled = false;
                rfidwritetimer.Enabled = false;

#region rfidwrite init display
                // The progress bar appears only when more than the reserved configuration area is
                // written. Its maximum is one past the block count, so it shows full only after
                // the loop ends.
                if (m_DataTotalBytes > RESERVEDCFGSIZE)
                    showprogressBar.Visible = true;
                else
                    showprogressBar.Visible = false;

                showprogressBar.Minimum = 0;
                showprogressBar.Maximum = totalUsedBytes + 1;
                showprogressBar.Value = 0;
#endregion

                //Let start writing one by one
                for (i = 0; i < totalUsedBytes; i++)
                {
                    retry = 3;

                    // On a little-endian host, NetworkToHostOrder on a short swaps its two bytes,
                    // so the block address is sent low byte first. Block 1 becomes 0x0100 and is
                    // sent as "0100", and block 18 is sent as "1200".
                    segment = System.Net.IPAddress.NetworkToHostOrder(i);
                    strAddress = segment.ToString("X4");

                    System.Array.Copy(m_FileData, i * 4, bitmap, 0, 4);
                    // BitConverter.ToString gives "AA-BB-CC-DD". Removing the dashes leaves eight
                    // hex characters, which follow the prefix and the address in the write
                    // request.
                    strContent = BitConverter.ToString(bitmap);
                    strContent = strContent.Replace("-", "");
                    strRequest = prefixStrRequest + strAddress + strContent;

                    // Each block gets up to four calls of CF95HFSendAndReceive as retry counts 3,
                    // 2, 1, 0, and each call itself tries up to five times. If every call fails,
                    // the pass ends with a message, a default cursor and the polling timer still
                    // off.
                    while (true)
                    {
                        if (CF95HFSendAndReceive(strRequest, CHIPPROG_REPLYLEN, out strAnswer) == 0)
                            break;

                        if (retry <= 0)
                        {
                            MessageBox.Show("Write failed.");
                            this.Cursor = Cursors.Default;
                            return;
                        }

                        retry--;
                        Thread.Sleep(5);
                    }

                    // DoEvents lets the progress bar repaint during the loop on the UI thread. It
                    // also lets other queued UI events run before the next block is written.
                    showprogressBar.Value = i;
                    Thread.Sleep(1);
                    Application.DoEvents();
                }
                showprogressBar.Value = showprogressBar.Maximum;
                showprogressBar.Visible = false;

                // The written image is decoded back into m_RFID_App_Cfg so the in-memory
                // configuration matches the bytes just written.
                DecodeRFIDConfig(m_FileData);

                if (m_SendCfgToDeviceBtnClicked)
                {
                    ResendLoggerStatus(true, false);
                }

                //Check resut
                if (m_NeedRecheckConfig)
                {
                    // The flag is cleared before the check so that later passes skip verification
                    // until UpdateRFIDAppCfg sets it again. IsConfigOK receives the temporary and
                    // current configurations together with the temporary image and the written
                    // data. On failure, the reader is reset and polling resumes.
                    m_NeedRecheckConfig = false;
                    byte[] tempconfig = GetTemporaryConfig();
                    if (!IsConfigOK(m_RFID_App_Cfg_Temporary, m_RFID_App_Cfg, tempconfig, m_FileData))
                    {
                        MessageBox.Show("Fail to write config - try again.");
                        ResetToReady();
                        this.Cursor = Cursors.Default;
                        updateUnitTimetimer.Enabled = true;
                        return;
                    }
                }

                showprogressBar.Value = showprogressBar.Maximum;

                ResetToReady();

                // ShowRFIDLoggerConfig runs only after a whole-memory write, and clearing the flag
                // stops the next pass from redisplaying.
                if (m_WriteWholeMem)
                {
                        ShowRFIDLoggerConfig(true);
                        m_WriteWholeMem = false;
                }
                this.Cursor = Cursors.Default;

                updateUnitTimetimer.Enabled = true;
                // After a send-to-device pass, the battery-wait timer starts and the button flag
                // is cleared. While that timer runs, readconfigbtn_Click refuses to read.
                if (m_SendCfgToDeviceBtnClicked)
                {
                    waitForBatterytimer.Enabled = true;
                    m_SendCfgToDeviceBtnClicked = false;
                }

                //Back to the first tag
                rfidconfigtabControl.SelectedIndex = 0;
                bumploggertabControl.SelectedIndex = 0;
                unknownDevicetabControl.SelectedIndex = 0;
            }
            catch
            {
            }

        }
        /// <summary>
        /// Turns a raw configuration image into m_RFID_App_Cfg and derives the device identity and
        /// channel state from it. The byte array is pinned so its address can be passed to
        /// PtrToStructure, which reads the first Marshal.SizeOf bytes of the structure. A shorter
        /// array makes the copy throw, which shows the "Decode failed" box and leaves the previous
        /// configuration in place.
        /// </summary>
        private void DecodeRFIDConfig(byte[] RFIDDatas)
        {
            string str = "";
            bool measureStreamData = false;

            try
            {
                GCHandle pinnedTest = GCHandle.Alloc(RFIDDatas, GCHandleType.Pinned);
                Marshal.Copy(RFIDDatas, 0, pinnedTest.AddrOfPinnedObject(), Marshal.SizeOf(m_RFID_App_Cfg));
                m_RFID_App_Cfg = (DCConfig.RFIDData.APPL_CFG)Marshal.PtrToStructure(pinnedTest.AddrOfPinnedObject(), typeof(DCConfig.RFIDData.APPL_CFG));
                pinnedTest.Free();

                // The logger-type text is matched by substring in a fixed order, so the first
                // constant it contains wins. Text that matches none clears both the device name
                // and the description.
                str = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
                if (str.Contains(CRFT8KLOGGERSTRING))
                {
                    m_DeviceName = CRFT8KLOGGERNAME;
                    m_DeviceDescription = TEMPERATURELOGGERSTRING;
                }
                else if (str.Contains(CRFL8KLOGGERSTRING))
                {
                    m_DeviceName = CRFL8KLOGGERNAME;
                    m_DeviceDescription = TEMPERATURELOGGERSTRING;
                }
                else if (str.Contains(CRFH8KLOGGERSTRING))
                {
                    m_DeviceName = CRFH8KLOGGERNAME;
                    m_DeviceDescription = TEMPERATUREHUMLOGGERSTRING;
                }
                else if (str.Contains(CRFJ8KLOGGERSTRING))
                {
                    m_DeviceName = CRFJ8KLOGGERNAME;
                    m_DeviceDescription = TEMPERATUREHUMLOGGERSTRING;
                }
                else if (str.Contains(CRFB8KLOGGERSTRING))
                {
                    m_DeviceName = CRFB8KLOGGERNAME;
                    m_DeviceDescription = BUMPLOGGERSTRING;
                }
                else if (str.Contains(CRFB8KSHOCKLOGGERSTRING))
                {
                    m_DeviceName = CRFB8KSHOCKLOGGERNAME;
                    m_DeviceDescription = SHOCKLOGGERSTRING;
                }
                else
                {
                    m_DeviceName = "";
                    m_DeviceDescription = "";
                }

                // Bits 0 to 3 of remode_mode each enable one channel and are counted, so 0x05 sets
                // bits 0 and 2 and gives two channels. m_AvailableChan keeps the whole byte.
                m_TotalChans = 0;
                m_AvailableChan = m_RFID_App_Cfg.remode_mode;
                if ((m_RFID_App_Cfg.remode_mode & 0x01) == 0x01)
                    m_TotalChans++;
                if (((m_RFID_App_Cfg.remode_mode >> 1) & 0x01) == 0x01)
                    m_TotalChans++;
                if (((m_RFID_App_Cfg.remode_mode >> 2) & 0x01) == 0x01)
                    m_TotalChans++;
                if (((m_RFID_App_Cfg.remode_mode >> 3) & 0x01) == 0x01)
                    m_TotalChans++;

                // For the two bump-type names, the count is replaced: a set stream bit selects
                // m_TotalStreamChannels, and a clear one gives a single channel.
                if (m_DeviceName == CRFB8KSHOCKLOGGERNAME || m_DeviceName == CRFB8KLOGGERNAME)
                {
                    if (((byte)(m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 0x01) == 0x01)
                        measureStreamData = true;
                    else
                        measureStreamData = false;

                    if (measureStreamData)
                        m_TotalChans = m_TotalStreamChannels;
                    else
                        m_TotalChans = 1;

                }

                // A set bit 7 clears m_BumpIsAbsolutes, and a clear bit 7 sets it. The bit at
                // m_TiltBit is decoded into m_BumpTiltOn for every device type, not only bump
                // loggers.
                if (((m_RFID_App_Cfg.remode_mode >> 7) & 0x01) == 0x01)
                {
                    m_BumpIsAbsolutes = false;
                }
                else
                {
                    m_BumpIsAbsolutes = true;
                }
                if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 0x01) == 0x01)
                {
                    m_BumpTiltOn = true;
                }
                else
                {
                    m_BumpTiltOn = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Decode failed. " + ex.Message);
            }
        }

        /// <summary>
        /// Loads a configuration file chosen by the user, remembers its folder in m_FilePath for
        /// the next dialog, decodes it and shows it with ShowRFIDLoggerConfig(false). File errors
        /// are shown here as a message; decode errors are reported by DecodeRFIDConfig itself.
        /// </summary>
        void readcfgfromPCbtn_Click(object sender, System.EventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "Open Config File";
                openFileDialog.Filter = "Config files (*.bin)|*.BIN";
                openFileDialog.InitialDirectory = m_FilePath;
                string filename = "";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filename = openFileDialog.FileName;
                    // Taking the substring up to the last separator drops the file name, so
                    // "C:\cfg\a.bin" leaves "C:\cfg".
                    m_FilePath = filename.Substring(0, filename.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    FileStream fileStream = File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.None);
                    byte[] buf = new byte[fileStream.Length];
                    // A single Read into a buffer of the file's length supplies the whole image to
                    // DecodeRFIDConfig.
                    fileStream.Read(buf, 0, buf.Length);
                    DecodeRFIDConfig(buf);
                    fileStream.Close();
                    fileStream.Dispose();
                    openFileDialog.Dispose();
                    openFileDialog = null;

                    ShowRFIDLoggerConfig(false);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves the form's settings as a configuration file of RESERVEDCFGSIZE bytes. Both
        /// validations run first, and either failure returns without touching the file. The
        /// configuration is then rebuilt from the controls with sendToDevice false, so resets such
        /// as clearing sample counts are skipped.
        /// </summary>
        void savecfgToPCbtn_Click(object sender, System.EventArgs e)
        {
            int i;
            byte[] tempBuffer = new byte[RESERVEDCFGSIZE];


            if (!IsAllValueValid(false))
                return;

            if (!CheckAlarmSetpoint(false))
                return;

            //the temporary buffer for writing the data to chip


            UpdateRFIDAppCfg(false);


            // The serialized structure is copied to the start of the buffer and the rest is filled
            // with 0xFF; a 100-byte structure in a 256-byte area leaves 156 bytes of 0xFF. The
            // structure must not be longer than RESERVEDCFGSIZE, or Array.Copy throws outside the
            // try block.
            byte[] temp = StructureToByteArray(m_RFID_App_Cfg);
            Array.Copy(temp, 0, tempBuffer, 0, temp.Length);
            if (temp.Length < RESERVEDCFGSIZE)
            {
                for (i = temp.Length; i < RESERVEDCFGSIZE; i++)
                {
                    tempBuffer[i] = (byte)0xff;
                }
            }

            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Title = "Save Data File";
                saveFileDialog.Filter = "Data files (*.bin)|*.BIN";
                saveFileDialog.InitialDirectory = m_FilePath;
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string filename = saveFileDialog.FileName;
                    m_FilePath = filename.Substring(0, filename.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    // FileMode.Create replaces any existing file of the same name.
                    FileStream fileStream = File.Open(filename, FileMode.Create, FileAccess.Write, FileShare.None);
                    fileStream.Write(tempBuffer, 0, tempBuffer.Length);
                    fileStream.Close();
                    fileStream.Dispose();
                    saveFileDialog.Dispose();
                    saveFileDialog = null;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("Can not save the config to file. " + ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds m_RFID_App_Cfg from the form, using the bump builder for the two bump-type
        /// names and the temperature/humidity builder for every other name. m_NeedRecheckConfig is
        /// assigned only after the builder returns, so a builder exception leaves the flag
        /// unchanged and is shown as a message.
        /// </summary>
        private void UpdateRFIDAppCfg(bool sendToDevice)
        {
            try
            {
                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    UpdateBumpConfig(sendToDevice);
                }
                else
                {
                    UpdateRFIDTempHumConfig(sendToDevice);
                }

                // rfidwritetimer_Tick reads and clears this flag to decide whether to verify the
                // written configuration.
                m_NeedRecheckConfig = sendToDevice;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to update the RFID config.   " + ex.Message);
            }
        }

        /// <summary>
        /// Copies the settings from the temperature/humidity controls into m_RFID_App_Cfg. With
        /// sendToDevice true, it also zeroes the status bytes, counters, battery value and elapsed
        /// time. With sendToDevice false, those fields keep their current values. Text that fails
        /// to parse throws back to UpdateRFIDAppCfg.
        /// </summary>
        private void UpdateRFIDTempHumConfig(bool sendToDevice)
        {
            int i;
            string num = "";
            byte tempbyte = 0x00;
            double sampe;
            // These two fixed marker bytes are written into every configuration this method
            // builds.
            m_RFID_App_Cfg.LoggerCheckByte1 = (byte)0xAA;
            m_RFID_App_Cfg.LoggerCheckByte2 = (byte)0x55;

            //info
            if (sendToDevice)
            {
                if (allowserialEditcheckBox.Checked)
                {
                    num = serialnumtextBox.Text;
                    // The serial number must parse as a ushort (0 to 65535) and is stored high
                    // byte first. For example, 1234 is 0x04D2, giving serialNum[0] = 0x04 and
                    // serialNum[1] = 0xD2.
                    ushort s = ushort.Parse(num);
                    m_RFID_App_Cfg.loggerID_info.serialNum[1] = (byte)s;
                    m_RFID_App_Cfg.loggerID_info.serialNum[0] = (byte)(s >> 8);
                }
                else
                {
                    // When the serial box is not editable, the serial bytes are copied from the
                    // temporary configuration instead.
                    for (i = 0; i < m_RFID_App_Cfg.loggerID_info.serialNum.Length; i++)
                        m_RFID_App_Cfg.loggerID_info.serialNum[i] = m_RFID_App_Cfg_Temporary.loggerID_info.serialNum[i];
                }

                // When sending, only CRFL8KLOGGERNAME keeps its calibration, and only with
                // m_TestUseCalibratoin set. Other names have both calibrations zeroed further
                // down.
                if (m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (m_TestUseCalibratoin)
                    {
                        m_RFID_App_Cfg.chan1Calibration = m_RFID_App_Cfg_Temporary.chan1Calibration;
                        m_RFID_App_Cfg.chan2Calibration = m_RFID_App_Cfg_Temporary.chan2Calibration;
                    }
                    else
                    {
                        m_RFID_App_Cfg.chan1Calibration = 0;
                        m_RFID_App_Cfg.chan2Calibration = 0;
                    }
                }
            }

            // The tag text is padded with spaces to the array length before encoding, and index 19
            // is then set to zero, so the encoded tag must have at least 20 bytes.
            num = unittagtextBox.Text;
            i = num.Length;
            for (; i < m_RFID_App_Cfg.loggerID_info.unitTag.Length; i++)
                num += " ";
            m_RFID_App_Cfg.loggerID_info.unitTag = enc.GetBytes(num);
            m_RFID_App_Cfg.loggerID_info.unitTag[19] = 0x00;   //null terminator

            //status
            if (sendToDevice)
            {
                // Sending clears the status byte. The override checkbox below sets 0x80 whatever
                // sendToDevice is.
                m_RFID_App_Cfg.logger_status.logrStatus = 0;
            }

            // override data
            if (smtcheckBox.Checked)
            {
                m_RFID_App_Cfg.logger_status.logrStatus = 0x80;
            }

            //logger setup
            tempbyte = 0x00;
            // The start mode goes in the low bits (now 0, later 1, on button 2), and the recording
            // mode goes in bits 3 and 4 (average 0x10, min 0, max 0x08, none 0x18). For example,
            // record later with max gives 0x09.
            if (recordnowbtn.Checked)
            {
                tempbyte = 0x00;
            }
            else if (recordlaterbtn.Checked)
            {
                tempbyte = 0x01;
            }
            else if (recordonbuttonbtn.Checked)
            {
                tempbyte = 0x02;
            }
            if (averagebtn.Checked)
            {
                tempbyte |= 0x10;
            }
            else if (minbtn.Checked)
            {
                tempbyte |= 0x00;
            }
            else if (maxbtn.Checked)
            {
                tempbyte |= 0x08;
            }
            else if (nonebtn.Checked)
            {
                tempbyte |= 0x18;
            }
            tempbyte |= 0x00;    //startonly
            m_RFID_App_Cfg.logger_status.logrSetup = tempbyte;

            //alarm setup
            tempbyte = 0x00;
            // Bits 0 to 3 enable alarms 1 to 4, and bits 4 to 7 mark each alarm as high. For
            // example, alarm 1 on and high plus alarm 2 on and low gives 0x13.
            if (alm1OncheckBox.Checked)
            {
                tempbyte = 0x01;
            }
            if (alm2OnCheckbox.Checked)
            {
                tempbyte |= 0x02;
            }
            if (alm3OncheckBox.Checked)
            {
                tempbyte |= 0x04;
            }
            if (alm4OncheckBox.Checked)
            {
                tempbyte |= 0x08;
            }
            //hi or low
            if (alm1HiBtn.Checked)
            {
                tempbyte |= 0x10;
            }
            if (alm2HiBtn.Checked)
            {
                tempbyte |= 0x20;
            }
            if (alm3HiBtn.Checked)
            {
                tempbyte |= 0x40;
            }
            if (alm4HiBtn.Checked)
            {
                tempbyte |= 0x80;
            }
            m_RFID_App_Cfg.logger_alarm.alarmSetup = tempbyte;
            if (sendToDevice)
            {
                tempbyte = 0x00;
                m_RFID_App_Cfg.logger_alarm.alarmStatus = tempbyte;
            }

            //alarm setpoint
            sampe = Double.Parse(alm1valuebox.Text);
            // In Fahrenheit mode, a box value equal to the cached Fahrenheit reading reuses the
            // cached Celsius value, so an unedited setpoint is not shifted by a second conversion.
            // An edited value is converted to Celsius and passed through ResolveFractionDegC.
            if (m_Degree == DEGREEF)
            {
                if (sampe != m_LoggerAlarmValues[0].readingValueInF)
                {
                    sampe = FarenheitToCelsius(sampe);
                    sampe = ResolveFractionDegC(sampe);
                }
                else
                {
                    sampe = m_LoggerAlarmValues[0].readingValueInC;
                }
            }
            // Calibration is a signed byte in half-units and is removed from the setpoint. For
            // example, 0xFE is -2, so -1.0 is subtracted and a 20.0 setpoint is stored as 21.0.
            if (m_TestUseCalibratoin)
                sampe = sampe - (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
            m_RFID_App_Cfg.logger_alarm.alm1Val = Temperature_To_Binary(sampe);
            sampe = Double.Parse(alm2valuebox.Text);
            if (m_Degree == DEGREEF)
            {
                if (sampe != m_LoggerAlarmValues[1].readingValueInF)
                {
                    sampe = FarenheitToCelsius(sampe);
                    sampe = ResolveFractionDegC(sampe);
                }
                else
                {
                    sampe = m_LoggerAlarmValues[1].readingValueInC;
                }
            }
            if (m_TestUseCalibratoin)
                sampe = sampe - (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
            m_RFID_App_Cfg.logger_alarm.alm2Val = Temperature_To_Binary(sampe);
            // Alarms 3 and 4 are temperatures for the CRFT8K and CRFL8K names. For the CRFH8K and
            // CRFJ8K names they are humidities, which use chan2Calibration and skip Fahrenheit
            // conversion. For any other name they keep their previous values.
            if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
            {
                sampe = Double.Parse(alm3valuebox.Text);
                if (m_Degree == DEGREEF)
                {
                    if (sampe != m_LoggerAlarmValues[2].readingValueInF)
                    {
                        sampe = FarenheitToCelsius(sampe);
                        sampe = ResolveFractionDegC(sampe);
                    }
                    else
                    {
                        sampe = m_LoggerAlarmValues[2].readingValueInC;
                    }
                }
                if (m_TestUseCalibratoin)
                    sampe = sampe - (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
                m_RFID_App_Cfg.logger_alarm.alm3Val = Temperature_To_Binary(sampe);
                sampe = Double.Parse(alm4valuebox.Text);
                if (m_Degree == DEGREEF)
                {
                    if (sampe != m_LoggerAlarmValues[3].readingValueInF)
                    {
                        sampe = FarenheitToCelsius(sampe);
                        sampe = ResolveFractionDegC(sampe);
                    }
                    else
                    {
                        sampe = m_LoggerAlarmValues[3].readingValueInC;
                    }
                }
                if (m_TestUseCalibratoin)
                    sampe = sampe - (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
                m_RFID_App_Cfg.logger_alarm.alm4Val = Temperature_To_Binary(sampe);
            }
            else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                sampe = Double.Parse(alm3valuebox.Text);
                if (m_TestUseCalibratoin)
                    sampe = sampe - (sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0;
                m_RFID_App_Cfg.logger_alarm.alm3Val = Humidity_To_Binary(sampe);
                sampe = Double.Parse(alm4valuebox.Text);
                if (m_TestUseCalibratoin)
                    sampe = sampe - (sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0;
                m_RFID_App_Cfg.logger_alarm.alm4Val = Humidity_To_Binary(sampe);
            }
            //time  
            tempbyte = 0x00;
            // The delay is stored in minutes, so 2 hours 30 minutes gives 150.
            m_RFID_App_Cfg.logger_time.delayTime = (ushort)(delayHournumericUpDown.Value * 60 + delayminutesnumericUpDown.Value);

            m_RFID_App_Cfg.logger_time.recordRate = (byte)GetRecordRateFromCtrl();
            // Choosing no sampling stores 0, with one exception. When FWRevision / 100 (98 giving
            // 0.98) is not above FMVERSION098 and the record rate is at least
            // RecordRateValArray[5], SampleRateValArray[4] is stored instead.
            if (nonebtn.Checked == true)
            {
                m_RFID_App_Cfg.logger_time.sampleRate = 0x00;
                if ((float)(m_RFID_App_Cfg.loggerID_info.FWRevision / 100.0) <= FMVERSION098 && m_RFID_App_Cfg.logger_time.recordRate >= RecordRateValArray[5])      //for old model 2500. It does not support sampling none.
                {
                    m_RFID_App_Cfg.logger_time.sampleRate = (byte)SampleRateValArray[4];  //It change none to high.
                }
            }
            else
            {
                m_RFID_App_Cfg.logger_time.sampleRate = (byte)GetSampleRateFromCtrl();
            }

            if (sendToDevice)
            {
                m_RFID_App_Cfg.logger_time.elapseTime = 0;//clear to 0, the data stored in CR is absolute  

            }
            // Clears the cached time-zone data so that TimeZoneInfo.Local reflects the current
            // system setting before its offset is read.
            TimeZoneInfo.ClearCachedData();

            // The logger time zone comes either from the selected combo-box entry's StandardBias
            // or from the PC's standard UTC offset in minutes, which excludes daylight saving.
            // Both are passed through ConvertToLoggerTimeZone.
            if (useLoggerTZcheckBox.Checked == true)
            {
                TimeZoneInformation timeZone = (TimeZoneInformation)timezonecomboBox.SelectedItem;
                m_RFID_App_Cfg.logger_time.timeZone = ConvertToLoggerTimeZone(timeZone.StandardBias);
            }
            else
            {
                m_RFID_App_Cfg.logger_time.timeZone = ConvertToLoggerTimeZone((int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes);
            }

            DateTime dtnow = DateTime.UtcNow;
            long dtTick;
            long unixTime;
            long logger_time;

            // Ticks are 100 ns units, so dividing by 10,000,000 gives whole seconds. baseTime is
            // the number of seconds from DTTime to now in UTC, truncated to uint; for example, 90
            // for a moment 90 seconds after DTTime.
            unixTime = dtnow.Ticks / 10000000;
            logger_time = DTTime.Ticks;
            logger_time = logger_time / 10000000;
            dtTick = unixTime - logger_time;
            m_RFID_App_Cfg.logger_time.baseTime = (uint)(dtTick);

            // Sending also zeroes the battery value and the sample and event counts, and every
            // name except CRFL8KLOGGERNAME loses its calibration.
            if (sendToDevice)
            {
                m_RFID_App_Cfg.logger_time.logger_batteryVal = 0;
                m_RFID_App_Cfg.NumOfSamples = 0;
                m_RFID_App_Cfg.NumOfEvents = 0;

                if (m_DeviceName != CRFL8KLOGGERNAME)
                {
                    m_RFID_App_Cfg.chan1Calibration = 0;
                    m_RFID_App_Cfg.chan2Calibration = 0;
                }
            }

            //Available channels
            tempbyte = 0x00;
            // The CRFT8K and CRFL8K names always get a channel mask of channel 1 only. The CRFH8K
            // and CRFJ8K names get bits 0 and 1 from their checkboxes, and other names keep the
            // existing mask.
            if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                m_RFID_App_Cfg.remode_mode = 0x01;
            else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                if (chan1enablecheckBox.Checked)
                    tempbyte |= 0x01;
                if (chan2enablecheckBox.Checked)
                    tempbyte |= 0x02;
                m_RFID_App_Cfg.remode_mode = tempbyte;
            }

            // When the PC's zone is used, the combo box is moved to match the zone just stored.
            if (!useLoggerTZcheckBox.Checked)
            {
                UpdateTimeZoneCtl(m_RFID_App_Cfg.logger_time.timeZone, timezonecomboBox);
            }

            // The displayed unit time is recomputed from the new time zone, base time, elapsed
            // time, sample count and record rate.
            DateTime nowTime = GetUnitTime(m_RFID_App_Cfg.logger_time.timeZone, m_RFID_App_Cfg.logger_time.baseTime, m_RFID_App_Cfg.logger_time.elapseTime, m_RFID_App_Cfg.NumOfSamples, m_RFID_App_Cfg.logger_time.recordRate);
            unittimedateTimePicker.Value = nowTime;
        }


        #endregion
    }
}
