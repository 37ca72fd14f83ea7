/*
 * Saves the configuration into a data file, keeps the user's preferences and per-channel plot
 * styles in Setups.ini, and applies those styles to the plot. ReadSetup and WriteSetups are a
 * matched pair: the writer emits the section headers and keys the reader searches for, numbers
 * channel sections from 1, stores colors as ARGB integers and marker and line types as small
 * codes. SetupChansProperty copies a slot of m_ChannelsStruct, the array both of them fill, onto a
 * plot trace, its Y axis, its check box and its alarm pen and marker. Helpers for recording time,
 * end time, temperature conversion, logger names and the summary view and print sit alongside.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using FTD2XX_NET;

using SourceLibrary;

using Iocomp.Instrumentation;
using Iocomp.Instrumentation.Plotting;

using Iocomp.Classes;

using Iocomp.Types;
using DCConfig;

namespace RFIDApp
{
	partial class MainForm
	{
        /// <summary>
        /// Checks the settings first. It then serializes the configuration struct, pads it with
        /// 0xFF up to RESERVEDCFGSIZE and lays it over the start of m_OpenedFileData. Last, it
        /// writes the whole buffer to the chosen .dat file.
        /// </summary>
        private void saveAsToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            int i;
            // bytedummy becomes the RESERVEDCFGSIZE-byte header placed at the front of the saved
            // file.
            byte[] bytedummy = new byte[RESERVEDCFGSIZE];
            string FileName = "";
            // The wait cursor and the disabled menu item are restored on every way out below,
            // including the early returns and after an exception.
            this.Cursor = Cursors.WaitCursor;
            saveAsToolStripMenuItem.Enabled = false;

            SaveFileDialog m_SaveFileDialog = new SaveFileDialog();
            m_SaveFileDialog.Title = "Save As";
            m_SaveFileDialog.Filter = "Data Files (*.dat)|*.DAT";
            m_SaveFileDialog.InitialDirectory = m_FilePath;
            try
            {
                if (m_SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    FileName = m_SaveFileDialog.FileName;
                    // The folder part of the chosen path becomes m_FilePath, so the next save
                    // dialog opens there.
                    int getdot = FileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                    m_FilePath = FileName.Substring(0, getdot);

                    //check if any setting is invalid
                    if (!IsAllValueValid(false))
                    {
                        // An invalid setting ends the save before anything is written; the cleanup
                        // is repeated here because return skips the one after the try.
                        m_SaveFileDialog.Dispose();
                        m_SaveFileDialog = null;
                        this.Cursor = Cursors.Default;
                        saveAsToolStripMenuItem.Enabled = true;
                        return;
                    }

                    //need double check if all the channels have alarms or not
                    //also if any setting out of boundary
                    if (!CheckAlarmSetpoint(false))
                    {
                        m_SaveFileDialog.Dispose();
                        m_SaveFileDialog = null;
                        this.Cursor = Cursors.Default;
                        saveAsToolStripMenuItem.Enabled = true;
                        return;
                    }

                    // bytedummy is RESERVEDCFGSIZE bytes, so the serialized struct must fit in it;
                    // a larger one makes Array.Copy throw, and the catch below shows that message.
                    byte[] bArrayCfg = StructureToByteArray(m_RFID_App_Cfg);
                    Array.Copy(bArrayCfg, 0, bytedummy, 0, bArrayCfg.Length);
                    // Bytes after the struct are set to 0xFF; e.g. a 100-byte struct with 256
                    // reserved bytes leaves bytes 100–255 as 0xFF.
                    if (bArrayCfg.Length < RESERVEDCFGSIZE)
                    {
                        for (i = bArrayCfg.Length; i < RESERVEDCFGSIZE; i++)
                            bytedummy[i] = 0xff;
                    }
                    // Only the reserved header of m_OpenedFileData is replaced, and the data after
                    // it is written back as it was loaded; the buffer must be at least
                    // RESERVEDCFGSIZE long.
                    Array.Copy(bytedummy, m_OpenedFileData, bytedummy.Length);
                    // FileMode.Create replaces an existing file of the same name.
                    FileStream stream = new FileStream(FileName, FileMode.Create, FileAccess.Write, FileShare.None);
                    stream.Write(m_OpenedFileData, 0, m_OpenedFileData.Length);
                    stream.Close();
                    stream.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the dialog, the copies or the file write is shown to the user,
                // and the method then goes on to the cleanup below.
                MessageBox.Show(ex.Message);
            }
            m_SaveFileDialog.Dispose();
            m_SaveFileDialog = null;
            this.Cursor = Cursors.Default;
            saveAsToolStripMenuItem.Enabled = true;
        }
        //============================================================
        public void ReadSetup()
        {
            string filename = APPLICATIONDATAFOLDER + "\\Setups.ini";
            if (!File.Exists(filename))
                return;

            // The reader is closed after the loop even when a line throws; a bad line shows its
            // message and stops the read, and the values read before it stay in place.
            StreamReader readfile = new StreamReader(filename);
            int cyear, cmonth, cday;
            cyear = 0;
            cmonth = 0;
            cday = 0;

            try
            {
                string ReadLine;
                // Stays empty until the first header, so lines before any header match no case and
                // are ignored.
                string reading_section = "";
                string combuf = "";
                int intconv = 0;
                // Slot that [chan N] lines write to; it keeps its value until the next [chan
                // header.
                int channelindex = 0;

                while ((ReadLine = readfile.ReadLine()) != null)
                {
                    // Blank lines are skipped, which is how the empty separator lines WriteSetups
                    // puts between sections are passed over.
                    if (ReadLine != "")
                    {
                        // Headers are matched anywhere in the line, tested in this order.
                        if (ReadLine.Contains("[path]"))
                        {
                            reading_section = "[path]";
                            continue;
                        }
                        else if (ReadLine.Contains("[preferences]"))
                        {
                            reading_section = "[preferences]";
                            continue;
                        }
                        else if (ReadLine.Contains("[chan"))
                        {
                            reading_section = "[chan";
                            // The character at index 6 of "[chan N]" is the channel number, and
                            // only that one digit is read; "[chan 2]" gives 2, stored as index 1
                            // because WriteSetups numbers channels from 1.
                            channelindex = short.Parse(ReadLine.Substring(6, 1));
                            channelindex--;
                            continue;
                        }
                        else if (ReadLine.Contains("[" + LangCVT[10] + "]"))
                        {
                            // Lines under this header set reading_section to the header line
                            // itself, which matches no case below, so they are read and ignored.
                            reading_section = ReadLine;
                            continue;
                        }
                        else if (ReadLine.Contains("[MKT]"))
                        {
                            reading_section = "[MKT]";
                            continue;
                        }
                        else if (ReadLine.Contains("[Dew Point]"))
                        {
                            reading_section = "[Dew Point]";
                            continue;
                        }
                        else if (ReadLine.Contains("[InternalUse]"))
                        {
                            reading_section = "[InternalUse]";
                            continue;
                        }

                        switch (reading_section)
                        {
                            case "[path]":
                                // Every value is the text after the first '='; a line with no '='
                                // gives IndexOf -1, so the whole line is taken.
                                combuf = ReadLine.Substring(ReadLine.IndexOf("=") + 1);
                                if (ReadLine.Contains("path"))
                                {
                                    m_FilePath = combuf;
                                }
                                break;
                            case "[preferences]":
                                // Each key test here is separate, so a line whose key contains
                                // another key's name sets both fields.
                                combuf = ReadLine.Substring(ReadLine.IndexOf("=") + 1);
                                if (ReadLine.Contains("degree"))
                                {
                                    m_Degree = combuf;
                                }
                                if (ReadLine.Contains("autoclosequickview"))
                                {
                                    m_AutoCloseQuickView = combuf;
                                }
                                if (ReadLine.Contains("hourformat"))
                                {
                                    m_HourFormat = combuf;
                                }
                                if (ReadLine.Contains("dateformat"))
                                {
                                    m_DateFormat = combuf;
                                }
                                // CheckUpdate and UpdateDateTime end with continue, so no later
                                // key test runs for those lines.
                                if (ReadLine.Contains("CheckUpdate"))
                                {
                                    m_CheckUpdate = short.Parse(combuf);
                                    continue;
                                }
                                if (ReadLine.Contains("UpdateDateTime"))
                                {
                                    // GetCorrectDateFormat splits the date part into year, month
                                    // and day. The value is rebuilt as year/month/day plus the
                                    // time text after the last space and parsed with the en-US
                                    // DefaultCulture; a time part such as 14:05:09 is kept as
                                    // written.
                                    GetCorrectDateFormat(combuf, out cyear, out cmonth, out cday);
                                    m_UpdateDateTime = DateTime.Parse(cyear.ToString("D2") + "/" + cmonth.ToString("D2") + "/" + cday.ToString() + " " + combuf.Substring(combuf.LastIndexOf(' ') + 1), DefaultCulture);
                                    continue;
                                }
                                if (ReadLine.Contains("language"))
                                {
                                    // language must be an integer; any other text throws and ends
                                    // the read.
                                    m_SelectedLanguage = int.Parse(combuf);
                                }
                                break;
                            case "[chan":
                                // Every line in a channel section must end in an integer; a
                                // non-numeric value throws and, through the outer catch, stops
                                // reading the file.
                                intconv = Convert.ToInt32(ReadLine.Substring(ReadLine.IndexOf("=") + 1));
                                // gridlinevisible is tested before visible because
                                // "gridlinevisible" also contains "visible"; swapping the two
                                // tests would send grid values into the visible field.
                                if (ReadLine.Contains("gridlinevisible"))
                                {
                                    m_ChannelsStruct[channelindex].gridlineVisble = intconv;

                                }
                                else if (ReadLine.Contains("gridlinecolor"))
                                {
                                    m_ChannelsStruct[channelindex].gridlineColor = Color.FromArgb(intconv);

                                }
                                else if (ReadLine.Contains("visible"))
                                {
                                    m_ChannelsStruct[channelindex].visible = intconv;
                                }
                                else if (ReadLine.Contains("markertype"))
                                {
                                    // Codes mirror WriteSetups: 0 None, 1 Circle, 2 Square, and
                                    // any other number Diamond.
                                    if (intconv == 0)
                                        m_ChannelsStruct[channelindex].markerType = MarkerType.None;
                                    else if (intconv == 1)
                                        m_ChannelsStruct[channelindex].markerType = MarkerType.Circle;
                                    else if (intconv == 2)
                                        m_ChannelsStruct[channelindex].markerType = MarkerType.Square;
                                    else
                                        m_ChannelsStruct[channelindex].markerType = MarkerType.Diamond;
                                }
                                else if (ReadLine.Contains("markersize"))
                                {
                                    m_ChannelsStruct[channelindex].markerSize = intconv;
                                }
                                else if (ReadLine.Contains("linetye"))
                                {
                                    // The key is spelled linetye to match what WriteSetups writes;
                                    // 0 is Solid, 1 Dot, anything else Dash.
                                    if (intconv == 0)
                                        m_ChannelsStruct[channelindex].lineType = LineType.Solid;
                                    else if (intconv == 1)
                                        m_ChannelsStruct[channelindex].lineType = LineType.Dot;
                                    else
                                        m_ChannelsStruct[channelindex].lineType = LineType.Dash;
                                }
                                else if (ReadLine.Contains("linethickness"))
                                {
                                    m_ChannelsStruct[channelindex].lineThickness = intconv;
                                }
                                else if (ReadLine.Contains("chancolor"))
                                {
                                    m_ChannelsStruct[channelindex].chanColor = Color.FromArgb(intconv);
                                }
                                else if (ReadLine.Contains("alarmcolor"))
                                {
                                    m_ChannelsStruct[channelindex].alarmColor = Color.FromArgb(intconv);
                                }
                                else if (ReadLine.Contains("digitalbackcolor"))
                                {
                                    m_ChannelsStruct[channelindex].digitalbackcolor = Color.FromArgb(intconv);
                                }
                                else
                                {
                                    // Any key not matched above is stored here as
                                    // digitalforecolor.
                                    m_ChannelsStruct[channelindex].digitalforecolor = Color.FromArgb(intconv);
                                }
                                break;
                            case "[Dew Point]":
                                combuf = ReadLine.Substring(ReadLine.IndexOf("=") + 1);
                                try
                                {
                                    // Unlike channel sections, a non-integer value here is caught,
                                    // so the NeedDewPoint line, whose value is True or False,
                                    // doesn't end the read.
                                    intconv = Convert.ToInt32(combuf);
                                }
                                catch
                                {
                                }
                                if (ReadLine.Contains("gridlinevisible"))
                                {
                                    m_DewPointChannelsStruct.gridlineVisble = intconv;

                                }
                                else if (ReadLine.Contains("gridlinecolor"))
                                {
                                    m_DewPointChannelsStruct.gridlineColor = Color.FromArgb(intconv);

                                }
                                else if (ReadLine.Contains("visible"))
                                {
                                    m_DewPointChannelsStruct.visible = intconv;
                                }
                                else if (ReadLine.Contains("markertype"))
                                {
                                    if (intconv == 0)
                                        m_DewPointChannelsStruct.markerType = MarkerType.None;
                                    else if (intconv == 1)
                                        m_DewPointChannelsStruct.markerType = MarkerType.Circle;
                                    else if (intconv == 2)
                                        m_DewPointChannelsStruct.markerType = MarkerType.Square;
                                    else
                                        m_DewPointChannelsStruct.markerType = MarkerType.Diamond;
                                }
                                else if (ReadLine.Contains("markersize"))
                                {
                                    m_DewPointChannelsStruct.markerSize = intconv;
                                }
                                else if (ReadLine.Contains("linetye"))
                                {
                                    if (intconv == 0)
                                        m_DewPointChannelsStruct.lineType = LineType.Solid;
                                    else if (intconv == 1)
                                        m_DewPointChannelsStruct.lineType = LineType.Dot;
                                    else
                                        m_DewPointChannelsStruct.lineType = LineType.Dash;
                                }
                                else if (ReadLine.Contains("linethickness"))
                                {
                                    m_DewPointChannelsStruct.lineThickness = intconv;
                                }
                                else if (ReadLine.Contains("chancolor"))
                                {
                                    m_DewPointChannelsStruct.chanColor = Color.FromArgb(intconv);
                                }
                                else if (ReadLine.Contains("alarmcolor"))
                                {
                                    m_DewPointChannelsStruct.alarmColor = Color.FromArgb(intconv);
                                }
                                else if (ReadLine.Contains("digitalbackcolor"))
                                {
                                    m_DewPointChannelsStruct.digitalbackcolor = Color.FromArgb(intconv);
                                }
                                else
                                {
                                    m_DewPointChannelsStruct.digitalforecolor = Color.FromArgb(intconv);
                                }
                                if (ReadLine.Contains("NeedDewPoint"))
                                {
                                    m_NeedDewPoint = bool.Parse(combuf);
                                }
                                break;
                            case "[MKT]":
                                combuf = ReadLine.Substring(ReadLine.IndexOf("=") + 1);
                                if (ReadLine.Contains("HeatActivation"))
                                {
                                    // double.Parse uses the current culture, as WriteSetups'
                                    // ToString does, so the value reads back under the same
                                    // regional settings.
                                    m_HeatActivation = double.Parse(combuf);
                                }
                                if (ReadLine.Contains("GasConstant"))
                                {
                                    m_GasConstant = double.Parse(combuf);
                                }
                                if (ReadLine.Contains("ShowMKT"))
                                {
                                    m_ShowMKT = bool.Parse(combuf);
                                    
                                }
                                break;
                            case "[InternalUse]":
                                combuf = ReadLine.Substring(ReadLine.IndexOf("=") + 1);
                                // bool.Parse accepts True and False in any letter case, as
                                // WriteSetups writes them; other text throws and ends the read.
                                if (ReadLine.Contains("TestTabVisible"))
                                {
                                    m_TestTabVisible = bool.Parse(combuf);
                                }
                                if (ReadLine.Contains("TestUseCalibration"))
                                {
                                    m_TestUseCalibratoin = bool.Parse(combuf);
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            readfile.Close();
            readfile.Dispose();
            readfile = null;
        }
        /// <summary>
        /// Rewrites Setups.ini from the current fields in the layout ReadSetup parses. A failed
        /// delete is ignored, since the StreamWriter opened with append false replaces the file's
        /// contents anyway.
        /// </summary>
        public void WriteSetups()
        {
            int i;
            string strtemp = "";
            string filename = APPLICATIONDATAFOLDER + "\\Setups.ini";
            if (File.Exists(filename))
            {
                try
                {
                    File.Delete(filename);
                }
                catch
                {           
                }
            }
            // This constructor is outside the try, so if the folder is missing or the file can't
            // be opened the exception leaves this method.
            StreamWriter writefile = new StreamWriter(filename, false);
            try
            {      
                writefile.WriteLine("[path]");
                writefile.WriteLine("path=" + m_FilePath);
                writefile.WriteLine("");
            
                writefile.WriteLine("[preferences]");
                writefile.WriteLine("degree=" + m_Degree);
                writefile.WriteLine("autoclosequickview=" + m_AutoCloseQuickView);
                writefile.WriteLine("hourformat=" + m_HourFormat);
                writefile.WriteLine("dateformat=" + m_DateFormat);
                writefile.WriteLine("CheckUpdate=" + m_CheckUpdate.ToString());
                // Written as the date from ReturnCorrectDateFormat followed by a two-digit
                // HH:mm:ss time, e.g. 9:05:03 as 09:05:03, so ReadSetup can take the time from
                // after the last space.
                writefile.WriteLine("UpdateDateTime=" + ReturnCorrectDateFormat(m_UpdateDateTime) + " " + m_UpdateDateTime.Hour.ToString("D2") + ":" + m_UpdateDateTime.Minute.ToString("D2") + ":" + m_UpdateDateTime.Second.ToString("D2"));
                writefile.WriteLine("language=" + m_SelectedLanguage.ToString());
                writefile.WriteLine("");
                // One section per element of m_ChannelsStruct, headed [chan 1], [chan 2] and so
                // on; ReadSetup reads one digit of that number.
                for (i = 0; i < m_ChannelsStruct.Length; i++)
                {
                    if (i > 0)
                        writefile.WriteLine("");
                    writefile.WriteLine("[chan " + (i + 1).ToString() + "]");
                    writefile.WriteLine("visible=" + m_ChannelsStruct[i].visible.ToString());
                    // Marker type goes out as 0 None, 1 Circle, 2 Square and 3 for anything else,
                    // the codes ReadSetup maps back.
                    strtemp = "markertype=";
                    if (m_ChannelsStruct[i].markerType == MarkerType.None)
                        strtemp += "0";
                    else if (m_ChannelsStruct[i].markerType == MarkerType.Circle)
                        strtemp += "1";
                    else if (m_ChannelsStruct[i].markerType == MarkerType.Square)
                        strtemp += "2";
                    else
                        strtemp += "3";
                    writefile.WriteLine(strtemp);
                    writefile.WriteLine("markersize=" + m_ChannelsStruct[i].markerSize.ToString());
                    strtemp = "linetye=";
                    if (m_ChannelsStruct[i].lineType == LineType.Solid)
                        strtemp += "0";
                    else if (m_ChannelsStruct[i].lineType == LineType.Dot)
                        strtemp += "1";
                    else
                        strtemp += "2";
                    writefile.WriteLine(strtemp);
                    writefile.WriteLine("linethickness=" + m_ChannelsStruct[i].lineThickness.ToString());
                    // Colors are stored as ARGB integers; opaque red is written as -65536 and
                    // restored by Color.FromArgb.
                    writefile.WriteLine("chancolor=" + m_ChannelsStruct[i].chanColor.ToArgb().ToString());
                    writefile.WriteLine("alarmcolor=" + m_ChannelsStruct[i].alarmColor.ToArgb().ToString());
                    writefile.WriteLine("gridlinevisible=" + m_ChannelsStruct[i].gridlineVisble.ToString());
                    writefile.WriteLine("gridlinecolor=" + m_ChannelsStruct[i].gridlineColor.ToArgb().ToString());
                    writefile.WriteLine("digitalbackcolor=" + m_ChannelsStruct[i].digitalbackcolor.ToArgb().ToString());
                    writefile.WriteLine("digitalforecolor=" + m_ChannelsStruct[i].digitalforecolor.ToArgb().ToString());

                }
                // The dew point gets the same keys as a channel, in the same order, under its own
                // header.
                writefile.WriteLine("");
                writefile.WriteLine("[Dew Point]");
                writefile.WriteLine("visible=" + m_DewPointChannelsStruct.visible.ToString());
                strtemp = "markertype=";
                if (m_DewPointChannelsStruct.markerType == MarkerType.None)
                    strtemp += "0";
                else if (m_DewPointChannelsStruct.markerType == MarkerType.Circle)
                    strtemp += "1";
                else if (m_DewPointChannelsStruct.markerType == MarkerType.Square)
                    strtemp += "2";
                else
                    strtemp += "3";
                writefile.WriteLine(strtemp);
                writefile.WriteLine("markersize=" + m_DewPointChannelsStruct.markerSize.ToString());
                strtemp = "linetye=";
                if (m_DewPointChannelsStruct.lineType == LineType.Solid)
                    strtemp += "0";
                else if (m_DewPointChannelsStruct.lineType == LineType.Dot)
                    strtemp += "1";
                else
                    strtemp += "2";
                writefile.WriteLine(strtemp);
                writefile.WriteLine("linethickness=" + m_DewPointChannelsStruct.lineThickness.ToString());
                writefile.WriteLine("chancolor=" + m_DewPointChannelsStruct.chanColor.ToArgb().ToString());
                writefile.WriteLine("alarmcolor=" + m_DewPointChannelsStruct.alarmColor.ToArgb().ToString());
                writefile.WriteLine("gridlinevisible=" + m_DewPointChannelsStruct.gridlineVisble.ToString());
                writefile.WriteLine("gridlinecolor=" + m_DewPointChannelsStruct.gridlineColor.ToArgb().ToString());
                writefile.WriteLine("digitalbackcolor=" + m_DewPointChannelsStruct.digitalbackcolor.ToArgb().ToString());
                writefile.WriteLine("digitalforecolor=" + m_DewPointChannelsStruct.digitalforecolor.ToArgb().ToString());
                // NeedDewPoint is written inside the [Dew Point] section, which is where ReadSetup
                // looks for it.
                writefile.WriteLine("NeedDewPoint=" + m_NeedDewPoint.ToString());
                writefile.WriteLine();
                writefile.WriteLine("[MKT]");
                // Written in the current culture's number format, which ReadSetup's double.Parse
                // reads back.
                writefile.WriteLine("HeatActivation=" + m_HeatActivation.ToString());
                writefile.WriteLine("GasConstant=" + m_GasConstant.ToString());
                writefile.WriteLine("ShowMKT=" + m_ShowMKT.ToString());
                writefile.WriteLine();
                writefile.WriteLine("[InternalUse]");
                writefile.WriteLine("TestTabVisible=" + m_TestTabVisible.ToString());
                writefile.WriteLine("TestUseCalibration=" + m_TestUseCalibratoin.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            writefile.Close();
            writefile.Dispose();
            writefile = null;
        }
        private void quickreadingcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only mirrors the check box into m_QuickReading.
            m_QuickReading = quickreadingcheckBox.Checked;
        }
        /// <summary>
        /// Turns memory size into a recording time as days, hours, minutes and seconds: the memory
        /// after the reserved configuration area times recordRate, divided by the channel count.
        /// E.g. 8000 bytes past the reserved area, rate 2 and 2 channels give 8000 seconds: sec 20
        /// and 133 minutes, then 2 hours 13 minutes, day 0.
        /// </summary>
        private void CalculateRecordTime(int totalChannels, UInt16 recordRate, long memorySize, out long sec, out long minute, out long hour, out long day)
        {
            sec = 0;
            minute = 0;
            hour = 0;
            day = 0;
            long seconds = 0;
            // Any exception, such as a zero channel count dividing by zero, is swallowed and
            // leaves all four outputs at 0.
            try
            {
                seconds = (memorySize - RESERVEDCFGSIZE) * recordRate;
                seconds /= totalChannels;
                if (seconds < 60)
                {
                    sec = seconds;
                    minute = 0;
                    hour = 0;
                    day = 0;
                }
                else
                {
                    sec = seconds % 60;
                    minute = seconds / 60;
                    hour = 0;
                    day = 0;
                }
                // Minutes carry into hours only above 60, and hours into days only above 24.
                if (minute > 60)
                {
                    hour = minute / 60;
                    minute = minute % 60;
                    day = 0;
                }
                if (hour > 24)
                {
                    day = (hour / 24);
                    hour = hour % 24;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Adds an offset of (NumOfSamples − 1) × recordRate × 2 to startTime; 100 samples at rate
        /// 5 give startTime + 990. Returns 0 if the calculation throws.
        /// </summary>
        public static UInt32 CalculateRecordEndTime(UInt32 startTime)
        {
            UInt32 recEndtime = 0;
            try
            {
                UInt32 secOffsetEndtime = (UInt32)((m_RFID_App_Cfg.NumOfSamples - 1) * m_RFID_App_Cfg.logger_time.recordRate * 2);
                recEndtime = startTime + secOffsetEndtime;
            }
            catch
            {
            }
            return recEndtime;
        }
        /// <summary>
        /// True when m_DeviceName equals any of the six logger names; any other name gives false.
        /// </summary>
        private bool IsLoggerTypeRight()
        {
            bool isRight = true;
            if (m_DeviceName != MainForm.CRFT8KLOGGERNAME)
            {
                if (m_DeviceName != MainForm.CRFH8KLOGGERNAME)
                    if (m_DeviceName != MainForm.CRFJ8KLOGGERNAME)
                        if (m_DeviceName != MainForm.CRFL8KLOGGERNAME)
                            if (m_DeviceName != MainForm.CRFB8KLOGGERNAME)
							    if (m_DeviceName != MainForm.CRFB8KSHOCKLOGGERNAME)
							    {
								    isRight = false;
							    }

            }
            return isRight;
        }
        /// <summary>
        /// Converts and rounds to the nearest half degree, with halves going away from zero: 25.3
        /// °C gives 77.54, doubled 155.08, rounded 155, so 77.5 °F.
        /// </summary>
        public static double CelsiusToFarenheit(double value)
        {
            return Math.Round((1.8 * value + 32) * 2, MidpointRounding.AwayFromZero) / 2;
        }
        /// <summary>
        /// No rounding here; 77.5 °F gives 25.2777… °C.
        /// </summary>
        public static double FarenheitToCelsius(double value)
        {
            return (5.0 / 9.0) * (value - 32);
        }
        /// <summary>
        /// Shows the configuration summary only when some plot channel holds data; OK on the
        /// summary form saves it to m_TempSummaryFileName and offers to print it.
        /// </summary>
        private void viewSummaryToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
        {
            int i;
            bool ischannelloaded = false;
            // Every exception in this handler is caught and ignored without a message.
            try
            {
                // Any channel with at least one point counts as an opened file.
                for (i = 0; i < s_CdlPlot.Channels.Count; i++)
                {
                    if (s_CdlPlot.Channels[i].Count > 0)
                    {
                        ischannelloaded = true;
                        break;
                    }
                }
                if (!ischannelloaded)
                {
                    MessageBox.Show("No file is opened and can not view the summary.");
                    return;
                }
                string str = FormatConfigToString();
                // The summary text is built before the form opens and placed in its text box.
                ViewConfigForm pDevConfig = new ViewConfigForm();
                pDevConfig.datasummarytextBox.Text = str;

                pDevConfig.closebtn.Focus();//focus the buttom so there is no default focus in the text box
                if (pDevConfig.ShowDialog() == DialogResult.OK)
                {
                    ClosePrintReader();
                    SaveSummaryToFile(m_TempSummaryFileName);
                    // Printing is offered only if SaveSummaryToFile produced the file.
                    if (File.Exists(m_TempSummaryFileName))
                    {
                        PrintDialog printDialog = new PrintDialog();
                        printDialog.Document = summaryprintDocument;
                        if (printDialog.ShowDialog() == DialogResult.OK)
                        {
                            // m_PrintSummaryPageCount starts at 0 for each print run.
                            m_PrintSummaryPageCount = 0;
                            summaryprintDocument.Print();
                        }
                    }
                    else
                    {
                        MessageBox.Show("Can not print the summary.");
                        return;
                    }
                }
                pDevConfig.Dispose();
                pDevConfig = null;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Applies the saved style of slot chanStructureIndex to plot channel chanNum. traceType 0
        /// is an analog trace, 2 digital and 3 bar; any other value only gets the grid-line
        /// settings at the end. In the analog case and the grid-line step, sharedYAxis set leaves
        /// the Y axes untouched.
        /// </summary>
        public static void SetupChansProperty(int chanNum, int chanStructureIndex, int traceType, bool sharedYAxis)
        {
            switch (traceType)
            {
                case 0://analog channel
                    if (!sharedYAxis)
                    {
                        s_CdlPlot.YAxes[0].Visible = true;
                    }
                    // visible 0 means shown; the trace, its own axis and its check box follow it
                    // together.
                    if (m_ChannelsStruct[chanStructureIndex].visible == 0)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Visible = true;
                        if (!sharedYAxis)
                        {
                            s_CdlPlot.YAxes[chanNum].Visible = true;
                        }
                        // m_ChanCheckBoxes is indexed by plot channel, not by slot.
                        m_ChanCheckBoxes[chanNum].Checked = true;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Visible = false;
                        if (!sharedYAxis)
                        {
                            s_CdlPlot.YAxes[chanNum].Visible = false;
                        }
                        m_ChanCheckBoxes[chanNum].Checked = false;
                    }
                    // The marker type sets both whether markers show and their style; None turns
                    // them off.
                    if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Diamond)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = PlotMarkerStyle.Diamond;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Circle)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = PlotMarkerStyle.Circle;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Square)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = PlotMarkerStyle.Square;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Visible = false;
                        s_CdlPlot.Channels.Trace[chanNum].Markers.Style = PlotMarkerStyle.None;
                    }
                    // Size and thickness are copied as stored; ReadSetup doesn't range-check them.
                    s_CdlPlot.Channels.Trace[chanNum].Markers.Size = m_ChannelsStruct[chanStructureIndex].markerSize;
                    s_CdlPlot.Channels.Trace[chanNum].Trace.Thickness = m_ChannelsStruct[chanStructureIndex].lineThickness;
                    if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Solid)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = PlotPenStyle.Solid;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Dot)
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = PlotPenStyle.Dot;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Trace[chanNum].Trace.Style = PlotPenStyle.Dash;
                    }
                    s_CdlPlot.Channels.Trace[chanNum].Trace.Thickness = m_ChannelsStruct[chanStructureIndex].lineThickness;
                    s_CdlPlot.Channels.Trace[chanNum].Color = m_ChannelsStruct[chanStructureIndex].chanColor;
                    if (!sharedYAxis)
                    {
                        // Each channel's own Y axis takes the trace color.
                        s_CdlPlot.YAxes[chanNum].Color = m_ChannelsStruct[chanStructureIndex].chanColor;
                    }

                    // The alarm pen and marker copy the trace's final thickness, style and marker
                    // size, so they match the trace in all but color; this step is skipped for the
                    // two B8K logger names.
                    if (m_DeviceName != CRFB8KLOGGERNAME && m_DeviceName != CRFB8KSHOCKLOGGERNAME)
                    {
                        m_ChannelAlarmPen[chanStructureIndex].Color = m_ChannelsStruct[chanStructureIndex].alarmColor;
                        m_ChannelAlarmPen[chanStructureIndex].Thickness = s_CdlPlot.Channels.Trace[chanNum].Trace.Thickness;
                        m_ChannelAlarmPen[chanStructureIndex].Style = s_CdlPlot.Channels.Trace[chanNum].Trace.Style;

                        m_ChannelAlarmMarker[chanStructureIndex].Fill.Pen.Color = m_ChannelsStruct[chanStructureIndex].alarmColor;
                        m_ChannelAlarmMarker[chanStructureIndex].Fill.Brush.SolidColor = m_ChannelsStruct[chanStructureIndex].alarmColor;
                        m_ChannelAlarmMarker[chanStructureIndex].Size = s_CdlPlot.Channels.Trace[chanNum].Markers.Size;
                        m_ChannelAlarmMarker[chanStructureIndex].Style = s_CdlPlot.Channels.Trace[chanNum].Markers.Style;
                    }
                    break;
                // Digital traces always show or hide their own axis whatever sharedYAxis is, and
                // they don't touch the check boxes.
                case 2://digital channel
                    if (m_ChannelsStruct[chanStructureIndex].visible == 0)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Visible = true;
                        s_CdlPlot.YAxes[chanNum].Visible = true;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Visible = false;
                        s_CdlPlot.YAxes[chanNum].Visible = false;
                    }
                    if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Diamond)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Style = PlotMarkerStyle.Diamond;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Circle)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Style = PlotMarkerStyle.Circle;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].markerType == MarkerType.Square)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Visible = true;
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Style = PlotMarkerStyle.Square;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Visible = false;
                        s_CdlPlot.Channels.Digital[chanNum].Markers.Style = PlotMarkerStyle.None;
                    }
                    s_CdlPlot.Channels.Digital[chanNum].Markers.Size = m_ChannelsStruct[chanStructureIndex].markerSize;
                    s_CdlPlot.Channels.Digital[chanNum].Trace.Thickness = m_ChannelsStruct[chanStructureIndex].lineThickness;
                    if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Solid)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Trace.Style = PlotPenStyle.Solid;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Dot)
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Trace.Style = PlotPenStyle.Dot;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Digital[chanNum].Trace.Style = PlotPenStyle.Dash;
                    }
                    s_CdlPlot.Channels.Digital[chanNum].Trace.Thickness = m_ChannelsStruct[chanStructureIndex].lineThickness;
                    s_CdlPlot.Channels.Digital[chanNum].Color = m_ChannelsStruct[chanStructureIndex].chanColor;
                    s_CdlPlot.YAxes[chanNum].Color = s_CdlPlot.Channels.Digital[chanNum].Color;
                    break;
                // Bar traces use the line type and thickness for their fill outline; marker
                // settings aren't used for them.
                case 3://bar channel
                    if (m_ChannelsStruct[chanStructureIndex].visible == 0)
                    {
                        s_CdlPlot.Channels.Bar[chanNum].Visible = true;
                        s_CdlPlot.YAxes[chanNum].Visible = true;
                        m_ChanCheckBoxes[chanNum].Checked = true;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Bar[chanNum].Visible = false;
                        s_CdlPlot.YAxes[chanNum].Visible = false;
                        m_ChanCheckBoxes[chanNum].Checked = false;
                    }
                    if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Solid)
                    {
                        s_CdlPlot.Channels.Bar[chanNum].Fill.Pen.Style = PlotPenStyle.Solid;
                    }
                    else if (m_ChannelsStruct[chanStructureIndex].lineType == LineType.Dot)
                    {
                        s_CdlPlot.Channels.Bar[chanNum].Fill.Pen.Style = PlotPenStyle.Dot;
                    }
                    else
                    {
                        s_CdlPlot.Channels.Bar[chanNum].Fill.Pen.Style = PlotPenStyle.Dash;
                    }
                    s_CdlPlot.Channels.Bar[chanNum].Fill.Pen.Thickness = m_ChannelsStruct[chanStructureIndex].lineThickness;
                    s_CdlPlot.Channels.Bar[chanNum].Color = m_ChannelsStruct[chanStructureIndex].chanColor;
                    s_CdlPlot.YAxes[chanStructureIndex].Color = m_ChannelsStruct[chanStructureIndex].chanColor;
                    break;
            }

            // gridlineVisble 0 means grid lines shown; the grid color is set either way.
            if (!sharedYAxis)
            {
                if (m_ChannelsStruct[chanStructureIndex].gridlineVisble == 0)
                {
                    s_CdlPlot.YAxes[chanNum].GridLines.Visible = true;
                }
                else
                {
                    s_CdlPlot.YAxes[chanNum].GridLines.Visible = false;
                }
                s_CdlPlot.YAxes[chanNum].GridLines.Color = m_ChannelsStruct[chanStructureIndex].gridlineColor;
            }
        }
    }
}
