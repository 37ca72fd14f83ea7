/*
 * Writes a fixed-width text summary of a logger's readings to a file, then either prints that file
 * or exports the summary text box and the visible grid columns as comma-separated rows. The
 * summary holds the unit tag, serial number, per-channel average, max and min, an optional MKT,
 * recording times and rates, and motion maxima and angles for the two B-type device names.
 * Printing needs a set order: the click handler closes any open reader and rewrites the temporary
 * summary file, then the PrintPage handler opens a reader on that file, keeps it across pages, and
 * on the last page closes it and deletes the file. State is shared through form fields such as the
 * device name, channel mask, degree unit, summary arrays, worksheet and the selected row and
 * column lists. The file also holds temperature helpers: Kelvin conversions, powers of e, a mean
 * kinetic temperature computed from summed exponentials, and a dew point estimate.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;    // For DLL support
using System.Reflection;                // For getting version
using System.Windows.Forms;
using System.Threading;                 // for using threads
using Iocomp.Instrumentation;
using SourceLibrary;
using System.Text;
using System.Net.Mail;
using SourceGrid2;
using FTD2XX_NET;


namespace RFIDApp
{    
    public partial class MainForm : Form
    {
        /// <summary>
        /// Overwrites fname with the summary, one fixed-width line per item, choosing sections by
        /// m_DeviceName. Exceptions raised after the file is opened are caught without any message,
        /// and the writer is still closed. The result is true on every path that reaches the end,
        /// so a caller cannot tell a complete file from one that stopped early. An exception while
        /// opening the file is not caught here.
        /// </summary>
        bool SaveDataTableSummaryToFile(string fname)
        {
            uint temp1 = 0U;
            int increCount = 0;
            uint eventBtwDuration = 0U;
            uint recordEndTime = 0U;
            double mkt;
            // DTTime is the base moment; the recording timestamps below are built by adding a
            // count of seconds to it.
            DateTime date = DTTime;
            byte b;
            int bias;
            double doubleTempVal = 0;
            // These flags come from bits of remode_mode for the B-type devices and choose which
            // motion block layout is written near the end.
            bool chan2Trig = false, chan1Trig = false;

            // The false argument truncates any existing file, so each call starts an empty
            // summary. The writer is created outside the try, so a failure here reaches the
            // caller.
            StreamWriter file = new StreamWriter(fname, false);
            try
            {
                string caption = "UNIT TAG:";
                string val = "";
                string v1 = "";
                string v2 = "";
                string v3 = "";
                string v4 = "";
                string line = "";


                // The unit tag bytes are decoded with enc and passed through FormatString, then
                // trimmed so padding does not widen the column.
                val = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
                val = val.Trim();
                // "{0, -15} {1, -22}" left-aligns the caption in 15 characters and the value in
                // 22. For example, "UNIT TAG:" is 9 characters long, so it gets 6 trailing spaces
                // plus the separating space.
                line = String.Format("{0, -15} {1, -22}", caption, val);
                file.WriteLine(line);
                caption = "SERIAL NO:";
                // The two serial number bytes are swapped before they are read as a UInt16. On a
                // little-endian machine, serialNum {0x12, 0x34} becomes GlobeBytes {0x34, 0x12},
                // which reads as 0x1234 = 4660. Only the first two of the four bytes are read.
                GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
                GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
                GlobeBytes[2] = 0;
                GlobeBytes[3] = 0;

                val = BitConverter.ToUInt16(GlobeBytes, 0).ToString();
                line = String.Format("{0, -15} {1, -22}", caption, val);
                file.WriteLine(line);
                caption = "";

                val = "DATA  SUMMARY";
                line = String.Format("{0, -16}", val);
                file.WriteLine(line);

                // The channel header row depends on the device. T and L devices always show CH1. H
                // and J devices show one or two columns depending on m_TotalChans. The B devices
                // write no header row here.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    caption = "";
                    v1 = "CH1";
                    line = String.Format("{0, -14} {1, -16}", caption, v1);
                    file.WriteLine(line);
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    // With a single channel, bit 0 of m_AvailableChan decides which channel is
                    // present: when it is set, the channel is CH1, otherwise CH2.
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 0x01) == 0x01)
                        {
                            caption = "";
                            v1 = "CH1";
                            line = String.Format("{0, -14} {1, -16}", caption, v1);
                            file.WriteLine(line);
                        }
                        else
                        {
                            caption = "";
                            v1 = "CH2";
                            line = String.Format("{0, -14} {1, -16}", caption, v1);
                            file.WriteLine(line);
                        }
                    }
                    else
                    {
                        caption = "";
                        v1 = "CH1";
                        v2 = "CH2";
                        line = String.Format("{0, -14} {1, -17} {2, -10}", caption, v1, v2);
                        file.WriteLine(line);
                    }
                }
                else if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    // The remode_mode value is shifted right by m_StreamBit, and its lowest bit is
                    // tested to read that one flag.
                    b = (byte)((m_RFID_App_Cfg.remode_mode) >> m_StreamBit);
                    if ((b & 1) == 1)
                    {
                        chan1Trig = true;
                    }
                    else
                    {
                        chan1Trig = false;
                    }

                    b = (byte)((m_RFID_App_Cfg.remode_mode) >> m_TiltBit);
                    if ((b & 1) == 1)
                    {
                        chan2Trig = true;
                    }
                    else
                    {
                        chan2Trig = false;
                    }

                    // When the tilt bit is set, chan1Trig is forced false, so the CRFB8K block
                    // below uses the layout without the angle row even if the stream bit is also
                    // set.
                    if (chan2Trig)
                        chan1Trig = false;

                    if (chan1Trig)
                    {
                        int.Parse(GetEventDurationFromConfig());
                    }
                }
                else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // The shock logger checks only the stream bit; there is no tilt override for
                    // it.
                    b = (byte)((m_RFID_App_Cfg.remode_mode) >> m_StreamBit);
                    if ((b & 1) == 1)
                    {
                        chan1Trig = true;
                    }
                    else
                    {
                        chan1Trig = false;
                    }

                    if (chan1Trig)
                    {
                        int.Parse(GetEventDurationFromConfig());
                    }
                }

                //VALUE LINE
                caption = "AVG";
                // Each statistic row follows the header's device branching. Celsius uses one
                // decimal and Fahrenheit none, so 23.46 becomes "23.5°C" and 74.2 becomes "74°F".
                // The value rows use a 12-wide caption, while the header row uses 14.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (m_Degree == DEGREEC)
                    {
                        val = m_DataSummary[0].average.ToString("F1");
                        val += "°C";
                    }
                    else
                    {
                        val = m_DataSummary[0].average.ToString("F0");
                        val += "°F";
                    }

                    line = String.Format("{0, -12} {1, -16}", caption, val);
                    file.WriteLine(line);
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    // On H and J devices, index 0 of m_DataSummary holds temperature and index 1
                    // holds humidity. Humidity is always shown with one decimal and "%RH",
                    // whatever the degree unit.
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 0x01) == 0x01)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                val = m_DataSummary[0].average.ToString("F1");
                                val += "°C";
                            }
                            else
                            {
                                val = m_DataSummary[0].average.ToString("F0");
                                val += "°F";
                            }
                        }
                        else
                        {
                            val = m_DataSummary[1].average.ToString("F1") + "%RH";
                        }

                        line = String.Format("{0, -12} {1, -16}", caption, val);
                        file.WriteLine(line);
                    }
                    else
                    {
                        // With two channels, temperature and humidity share one row: caption in 12
                        // characters, temperature in 16, then humidity.
                        if (m_Degree == DEGREEC)
                        {
                            val = m_DataSummary[0].average.ToString("F1");
                            val += "°C";
                        }
                        else
                        {
                            val = m_DataSummary[0].average.ToString("F0");
                            val += "°F";
                        }

                        v1 = (m_DataSummary[1].average.ToString("F1") + "%RH");


                        line = String.Format("{0, -12} {1, -16} {2, -10}", caption, val, v1);
                        file.WriteLine(line);
                    }
                }

                //MAX LINE
                caption = "MAX";
                // The MAX row uses the same branching and formatting as the AVG row, reading the
                // max field instead.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (m_Degree == DEGREEC)
                    {
                        val = m_DataSummary[0].max.ToString("F1");
                        val += "°C";
                    }
                    else
                    {
                        val = m_DataSummary[0].max.ToString("F0");
                        val += "°F";
                    }
                    line = String.Format("{0, -12} {1, -16}", caption, val);
                    file.WriteLine(line);
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 0x01) == 0x01)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                val = m_DataSummary[0].max.ToString("F1");
                                val += "°C";
                            }
                            else
                            {
                                val = m_DataSummary[0].max.ToString("F0");
                                val += "°F";
                            }
                        }
                        else
                        {
                            val = (m_DataSummary[1].max.ToString("F1") + "%RH");
                        }

                        line = String.Format("{0, -12} {1, -16}", caption, val);
                        file.WriteLine(line);
                    }
                    else
                    {
                        if (m_Degree == DEGREEC)
                        {
                            val = m_DataSummary[0].max.ToString("F1");
                            val += "°C";
                        }
                        else
                        {
                            val = m_DataSummary[0].max.ToString("F0");
                            val += "°F";
                        }

                        v1 = (m_DataSummary[1].max.ToString("F1") + "%RH");

                        line = String.Format("{0, -12} {1, -16} {2, -10}", caption, val, v1);
                        file.WriteLine(line);
                    }
                }
                
                //MIN LINE
                caption = "MIN";
                // The MIN row uses the same branching and formatting as the AVG row, reading the
                // min field instead.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (m_Degree == DEGREEC)
                    {
                        val = m_DataSummary[0].min.ToString("F1");
                        val += "°C";
                    }
                    else
                    {
                        val = m_DataSummary[0].min.ToString("F0");
                        val += "°F";
                    }
                    line = String.Format("{0, -12} {1, -16}", caption, val);
                    file.WriteLine(line);
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 0x01) == 0x01)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                val = m_DataSummary[0].min.ToString("F1");
                                val += "°C";
                            }
                            else
                            {
                                val = m_DataSummary[0].min.ToString("F0");
                                val += "°F";
                            }
                        }
                        else
                        {
                            val = (m_DataSummary[1].min.ToString("F1") + "%RH");
                        }

                        line = String.Format("{0, -12} {1, -16}", caption, val);
                        file.WriteLine(line);
                    }
                    else
                    {
                        if (m_Degree == DEGREEC)
                        {
                            val = m_DataSummary[0].min.ToString("F1");
                            val += "°C";
                        }
                        else
                        {
                            val = m_DataSummary[0].min.ToString("F0");
                            val += "°F";
                        }

                        v1 = (m_DataSummary[1].min.ToString("F1") + "%RH");

                        line = String.Format("{0, -12} {1, -16} {2, -10}", caption, val, v1);
                        file.WriteLine(line);
                    }
                }

                // The MKT row appears only when the user option m_ShowMKT and channel 0's needMKT
                // flag are both set. GetMKT returns Kelvin, and KelvinToTemp converts it to the
                // current display unit.
                if (m_ShowMKT && m_DataSummary[0].needMKT)
                {
                    caption = "MKT";
                    mkt = KelvinToTemp(GetMKT(m_MKTSamples));
                    if (m_Degree == DEGREEC)
                    {
                        v1 = (mkt.ToString("F1"));
                        v1 += "°C";
                    }
                    else
                    {
                        v1 = (mkt.ToString("F0"));
                        v1 += "°F";
                    }
                    line = String.Format("{0, -12} {1, -16}", caption, v1);
                    file.WriteLine(line);
                }


                // The timing and sampling section is written for every device except the two
                // B-type ones.
                if (m_DeviceName != CRFB8KLOGGERNAME && m_DeviceName != CRFB8KSHOCKLOGGERNAME)
                {
                    file.WriteLine();
                    file.WriteLine();
                    // Clearing the cache makes TimeZoneInfo.Local reflect the current system
                    // settings, not values cached earlier in the process.
                    TimeZoneInfo.ClearCachedData();
                    // bias is a UTC offset in minutes. It comes either from the logger's stored
                    // zone or from the PC's local offset. For example, UTC+8 gives 480 minutes,
                    // which adds 28800 seconds below.
                    if (!m_IgnoreLoggerTimeZone)
                        bias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                    else
                        bias = (int)(TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes);
                    b = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 6);
                    b = (byte)(b >> 6);

                    // The stored elapse time is doubled before being added to the seconds offset.
                    temp1 = (uint)m_RFID_App_Cfg.logger_time.elapseTime * 2;
                    caption = (LangCVT[184] + " ") + LangCVT[99] + ":";
                    // The offset in seconds is baseTime + bias·60 + doubled elapse +
                    // increCount·recordRate·2. increCount is zero here, so the last term adds
                    // nothing. Example: baseTime 1000, bias 60 and elapseTime 50 give 1000 + 3600
                    // + 100 = 4700 seconds after DTTime.
                    recordEndTime = (uint)((m_RFID_App_Cfg.logger_time.baseTime) + (bias* (long)60) + temp1 + (increCount * m_RFID_App_Cfg.logger_time.recordRate * 2));
                    date = DTTime.AddSeconds(recordEndTime);
                    val = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                    line = String.Format("{0, -15} {1, -22}", caption, val);
                    file.WriteLine(line);

                    caption = (LangCVT[114] + " ") + LangCVT[99] + ":";
                    // The second timestamp row is derived from the first offset by
                    // CalculateRecordEndTime and is again counted in seconds from DTTime.
                    recordEndTime = CalculateRecordEndTime(recordEndTime);
                    date = DTTime.AddSeconds(recordEndTime);
                    val = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                    line = String.Format("{0, -15} {1, -22}", caption, val);
                    file.WriteLine(line);

                    caption = "No. of Samples:";
                    val = m_RFID_App_Cfg.NumOfSamples.ToString();
                    line = String.Format("{0, -15} {1, -22}", caption, val);
                    file.WriteLine(line);

                    caption = "Record Rate:";
                    val = GetRecordRateFromConfig();
                    line = String.Format("{0, -15} {1, -22}", caption, val);
                    file.WriteLine(line);

                    String sampleMode = "";
                    // The left shift by 3 drops the top three bits, and the right shift by 6 keeps
                    // the two bits that sat at positions 4 and 3. Example: logrSetup 0x18
                    // (00011000) becomes 11000000 after the byte cast, then 3 after the right
                    // shift, giving "Inst".
                    b = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
                    b = (byte)(b >> 6);
                    if (b == 0)
                        sampleMode = "Min";
                    else if (b == 1)
                        sampleMode = "Max";
                    else if (b == 2)
                        sampleMode = "Average";
                    else if (b == 3)
                        sampleMode = "Inst";

                    // In "Inst" mode, the sample rate shown is the record rate. For Min, Max and
                    // Average the configured sample rate is shown. If none of the four values
                    // matched, sampleMode stays empty and the sample rate is used.
                    if (sampleMode != "Inst")
                        val = GetSampleRateFromConfig();
                    else
                        val = GetRecordRateFromConfig();

                    caption = "Sample Rate:";
                    line = String.Format("{0, -15} {1, -22}", caption, val);
                    file.WriteLine(line);

                    caption = "Sample Mode:";
                    line = String.Format("{0, -15} {1, -22}", caption, sampleMode);
                    file.WriteLine(line);
                }

                // The motion block has a header row (LangCVT[154], x, y, z), a row of maxima from
                // m_BumpSummary, a blank line, then the start_dt and end_dt rows. The columns are
                // 10 wide for the caption and 12 for each value.
                if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    file.WriteLine();
                    if (!chan1Trig)
                    {
                        caption = "";
                        v1 = LangCVT[154];
                        v2 = "x";
                        v3 = "y";
                        v4 = "z";
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        caption = LangCVT[111];
                        v1 = m_BumpSummary.max.ToString("F1");
                        v2 = m_BumpSummary.max_x.ToString("F1");
                        v3 = m_BumpSummary.max_y.ToString("F1");
                        v4 = m_BumpSummary.max_z.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        file.WriteLine();
                        caption = LangCVT[184] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.start_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);

                        caption = LangCVT[114] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.end_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);
                    }
                    else
                    {
                        caption = "";
                        v1 = LangCVT[154];
                        v2 = "x";
                        v3 = "y";
                        v4 = "z";
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        caption = LangCVT[111];
                        v1 = m_BumpSummary.max.ToString("F1");
                        v2 = m_BumpSummary.max_x.ToString("F1");
                        v3 = m_BumpSummary.max_y.ToString("F1");
                        v4 = m_BumpSummary.max_z.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        file.WriteLine();

                        caption = LangCVT[176];
                        v1 = "";
                        v2 = m_BumpSummary.xAngle.ToString("F1");
                        v3 = m_BumpSummary.yAngle.ToString("F1");
                        v4 = m_BumpSummary.zAngle.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);
                        file.WriteLine();

                        caption = LangCVT[184] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.start_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);

                        caption = LangCVT[114] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.end_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);
                        
                    }
                }
                // For the shock logger the stream bit picks the layout directly: when it is set,
                // the angle row is included, otherwise it is omitted.
                if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    file.WriteLine();
                    if (chan1Trig)
                    {

                        caption = "";
                        v1 = LangCVT[154];
                        v2 = "x";
                        v3 = "y";
                        v4 = "z";
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        caption = LangCVT[111];
                        v1 = m_BumpSummary.max.ToString("F1");
                        v2 = m_BumpSummary.max_x.ToString("F1");
                        v3 = m_BumpSummary.max_y.ToString("F1");
                        v4 = m_BumpSummary.max_z.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        file.WriteLine();

                        caption = LangCVT[176];
                        v1 = "";
                        v2 = m_BumpSummary.xAngle.ToString("F1");
                        v3 = m_BumpSummary.yAngle.ToString("F1");
                        v4 = m_BumpSummary.zAngle.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);
                        file.WriteLine();

                        caption = LangCVT[184] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.start_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);

                        caption = LangCVT[114] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.end_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);


                    }
                    else
                    {
                        caption = "";
                        v1 = LangCVT[154];
                        v2 = "x";
                        v3 = "y";
                        v4 = "z";
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        caption = LangCVT[111];
                        v1 = m_BumpSummary.max.ToString("F1");
                        v2 = m_BumpSummary.max_x.ToString("F1");
                        v3 = m_BumpSummary.max_y.ToString("F1");
                        v4 = m_BumpSummary.max_z.ToString("F1");
                        line = String.Format("{0, -10} {1, -12} {2, -12} {3, -12} {4, -12}", caption, v1, v2, v3, v4);
                        file.WriteLine(line);

                        file.WriteLine();
                        caption = LangCVT[184] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.start_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);

                        caption = LangCVT[114] + " " + LangCVT[174] + ":";
                        date = m_BumpSummary.end_dt;
                        v1 = ReturnCorrectDateFormat(date) + " " + ReturnCorrectHourFormat(date, true);
                        line = String.Format("{0, -17} {1, -22}", caption, v1);
                        file.WriteLine(line);
                    }
                }
            }
            catch
            {}
            // These calls sit after the catch, so the writer is closed even when writing stopped
            // on an exception.
            file.Close();
            file.Dispose();
            return true;
        }


        /// <summary>
        /// The order matters. ClosePrintReader drops any reader left from an earlier job, so
        /// PrintPage will open a fresh one on the file rewritten on the next line. The summary is
        /// written before the dialog is shown, so a cancelled dialog leaves the temporary file in
        /// place until the next call overwrites it.
        /// </summary>
        private void printDataTableSummaryBtn_Click(object sender, EventArgs e)
        {
            WorkSheet theWorkSheet = null;

            ClosePrintReader();
            SaveDataTableSummaryToFile(m_TempSummaryFileName);
            try
            {
                PrintDialog print = new PrintDialog();
                print.AllowSelection = false;
                print.Document = dataTableSummaryprintDocument;
                if (print.ShowDialog() == DialogResult.OK)
                {
                    // When the grid is included, GetTableSet fills the selected row and column
                    // lists, and PrintC is built over the worksheet. PrintPage uses PrintC once
                    // the summary lines run out.
                    if (includeDTcheckBox.Checked)
                    {
                        GetTableSet(ref theWorkSheet);
                        PrintC = new PrinterClass(dataTableSummaryprintDocument, theWorkSheet);
                    }
                    // The page counter is reset before Print, which raises PrintPage once per page
                    // until HasMorePages is false.
                    m_PrintSummaryPageCount = 0;
                    dataTableSummaryprintDocument.Print();
                    m_PrintSelectedRows.Clear();
                    m_PrintSelectedColumns.Clear();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to print the data summary. " + ex.Message);
            }

        }


        /// <summary>
        /// Draws the temporary summary file in Courier New, a fixed-width font, so the space-padded
        /// columns line up. Each page continues from where the shared reader stopped on the
        /// previous page.
        /// </summary>
        private void dataTableSummaryprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            float linesPerPage = 0;
            float yPos = 0;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string line = null;
            Font printFont = new System.Drawing.Font("Courier New", 9);

            StringFormat drawFormat = new StringFormat();

            // The reader is opened only once per job and kept across calls, which is how each page
            // picks up the next unread line. The final page closes it.
            if (printReader == null)
            {
                printReader = new StreamReader(m_TempSummaryFileName);
            }

            // The number of lines is the margin height divided by the font height. For example, a
            // height of 900 with a line height of 14.5 allows about 62 lines.
            linesPerPage = e.MarginBounds.Height / printFont.GetHeight(g);

            while (count < linesPerPage && ((line = printReader.ReadLine()) != null))
            {
                // The first line read on each page is preceded by m_OpenedFileName and a blank
                // line. Those two take line slots, so the file name repeats at the top of every
                // page that has summary text.
                if (count == 0)
                {
                    yPos = topMargin + count * printFont.GetHeight(g);
                    g.DrawString(m_OpenedFileName, printFont, System.Drawing.Brushes.Black, leftMargin, yPos, drawFormat);
                    count++;

                    yPos = topMargin + count * printFont.GetHeight(g);
                    g.DrawString("", printFont, System.Drawing.Brushes.Black, leftMargin, yPos, drawFormat);
                    count++;
                }
                yPos = topMargin + count * printFont.GetHeight(g);
                g.DrawString(line, printFont, System.Drawing.Brushes.Black, leftMargin, yPos, new StringFormat());

                count++;
            }

            // A non-null line means the loop stopped because the page was full, so another page is
            // requested. If the file ends exactly at a page boundary, the next call reads null at
            // once and goes straight to the closing branch.
            if (line != null)
            {
                e.HasMorePages = true;
                m_PrintSummaryPageCount++;
            }
            else
            {
                if (includeDTcheckBox.Checked)
                {
                    // The grid starts 10 units below the last summary line. PrintC.Print returns
                    // true while grid rows remain for another page.
                    yPos = topMargin + count * printFont.GetHeight(g);
                    yPos = yPos + 10;
                    if (PrintC.Print(e.Graphics, ref leftMargin, ref yPos, m_PrintSelectedRows.Count, m_PrintSelectedColumns.Count))
                    {
                        e.HasMorePages = true;
                    }
                    else
                    {
                        // This is the last page of the job: the counter is reset, the reader is
                        // closed so the file is no longer held open, and the temporary file is
                        // deleted.
                        e.HasMorePages = false;
                        m_PrintSummaryPageCount = 0;
                        ClosePrintReader();
                        if (File.Exists(m_TempSummaryFileName))
                        {
                            File.Delete(m_TempSummaryFileName);
                        }
                    }
                }
                else
                {
                    e.HasMorePages = false;
                    m_PrintSummaryPageCount = 0;
                    ClosePrintReader();
                    if (File.Exists(m_TempSummaryFileName))
                    {
                        File.Delete(m_TempSummaryFileName);
                    }
                }
            }
        }

        /// <summary>
        /// Points theWorkSheet at m_WkSheet and refills the print lists with indices from 0 to
        /// count minus 2. For example, a grid with 5 columns adds 0 through 3.
        /// </summary>
        void GetTableSet(ref WorkSheet theWorkSheet)
        {
            m_PrintSelectedRows.Clear();
            m_PrintSelectedColumns.Clear();
            theWorkSheet = m_WkSheet;
            for (int i = 0; i < theWorkSheet.Grid.Columns.Count-1; i++)
                m_PrintSelectedColumns.Add(i);

            for (int i = 0; i < theWorkSheet.Grid.Rows.Count-1; i++)
                m_PrintSelectedRows.Add(i);
        }

        /// <summary>
        /// FileMode.Create overwrites any existing file. The summary text is written first, and
        /// when the grid is included, one newline byte and then the grid rows follow.
        /// </summary>
        private void datatableSummaryExportBtn_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            FileStream fileStream = null;
            
            try
            {
                saveDlg.Title = "Save As";
                saveDlg.Filter = "Comma Separated Values (*.csv)|*.csv";
                saveDlg.InitialDirectory = m_FilePath;
                if (saveDlg.ShowDialog() == DialogResult.OK)
                {
                    fileStream = new FileStream(saveDlg.FileName, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                    ExportDataTableSummary(fileStream, encoding);
                    if (includeDTcheckBox.Checked)
                    {
                        String de = "\n";
                        byte[] decimalst = encoding.GetBytes(de);
                        // "\n" is one character and one ASCII byte, so de.Length is the correct
                        // byte count here.
                        fileStream.Write(decimalst, 0, de.Length);
                        ExportDataTable(fileStream, encoding);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show("Failed to export data summary.\r\n" + exception.Message);
            }
            
            // The stream is closed after the catch, so it is released whether the export finished
            // or failed.
            if (fileStream != null)
            {
                fileStream.Close();
                fileStream.Dispose();
            }
        }

        /// <summary>
        /// Splits the summary text box on CRLF and drops empty entries, so blank lines do not reach
        /// the file. Each remaining line is written with a single LF ending.
        /// </summary>
        public void ExportDataTableSummary(FileStream csvFS, ASCIIEncoding encoding)
        {
            int i;
            String str;
            byte[] byteArray;
            byte[] byteArray1;
            byte ch;
            str = "";
            byteArray = encoding.GetBytes(str);
            byteArray1 = unicode.GetBytes(str);
            String txt = datatablepagesummarytextBox.Text;
            string[] stringSeparators = new string[] { "\r\n" };
            foreach (string sub in txt.Split(stringSeparators, StringSplitOptions.RemoveEmptyEntries))
            {
                str = sub + "\n";
                byteArray = encoding.GetBytes(str);
                byteArray1 = unicode.GetBytes(str);
                // The byte cast leaves zero from the shifted second byte, so ch is the first byte
                // of each pair from unicode. Wherever that differs from the ASCII byte, it
                // replaces it. ASCIIEncoding writes '?' for characters above 0x7F, and this step
                // swaps that '?' for the other encoding's first byte.
                for (i = 0; i < byteArray1.Length; i = i + 2)
                {
                    ch = (Byte)(byteArray1[i + 1] << 8);
                    ch = (Byte)(ch + byteArray1[i]);
                    if ((byteArray[i / 2] & 0xFF) != (ch & 0xFF))
                    {
                        byteArray[i / 2] = (Byte)(ch);
                    }
                }
                csvFS.Write(byteArray, 0, byteArray.Length);
                str = "";
            }
        }

        /// <summary>
        /// Writes a header line and then one line per data row, taking only grid columns whose
        /// width is above zero. Every field is followed by a comma, so each line ends with a
        /// trailing comma.
        /// </summary>
        public void ExportDataTable(FileStream csvFS, ASCIIEncoding encoding)
        {
            int i;
            int j;
            int k;
            String str;
            String theString;
            int index;
            byte[] byteArray;
            byte[] byteArray1;
            byte ch;
            str = "";
            index = -1;
            byteArray1 = unicode.GetBytes(str);
            // Header entry j belongs to grid column j + 1 because grid column 0 holds no data.
            // That is why the width test is offset by one.
            for (j = 0; j < m_WkSheet.ColumnHeader.Length; j++)
            {
                if (m_WkSheet.Grid.Columns[j + 1].Width > 0)
                {
                    str = str + m_WkSheet.ColumnHeader[j] + ",";
                }
            }
            str += "\n";
            byteArray = encoding.GetBytes(str);
            byteArray1 = unicode.GetBytes(str);
            for (i = 0; i < byteArray1.Length; i = i + 2)
            {
                ch = (Byte)(byteArray1[i + 1] << 8);
                ch = (Byte)(ch + byteArray1[i]);
                if ((byteArray[i / 2] & 0xFF) != (ch & 0xFF))
                {
                    byteArray[i / 2] = (Byte)(ch);
                }
            }
            // With ASCII output each character is one byte, so str.Length equals the length of
            // byteArray.
            csvFS.Write(byteArray, 0, str.Length);
            byteArray = null;
            str = "";

            for (i = 1; i < m_WkSheet.Grid.Rows.Count; i++) //must start at 1, zero is not used
            {
                for (j = 1; j < m_WkSheet.Grid.Columns.Count; j++) //must start at 1, zero is not used
                {
                    if (m_WkSheet.Grid.Columns[j].Width > 0)
                    {
                        index = -1;
                        theString = (String)m_WkSheet.Grid.GetCell(i, j).GetValue(new Position(i, j));
                        // A cell whose value is null adds nothing, not even a comma, so the fields
                        // after it move one column to the left in that row.
                        if (theString != null)
                        {
                            // A value containing a comma is wrapped in double quotes. In column 1
                            // it is first cut at the first comma and given a trailing comma, so
                            // "A, B" is written as "\"A,\"".
                            index = theString.IndexOf(",");
                            if (index != -1)
                            {
                                if (j == 1)
                                {
                                    theString = theString.Substring(0, index);
                                    theString = theString + ",";
                                }
                                theString = "\"" + theString + "\"";
                            }
                            str = str + theString + ",";
                        }
                    }
                }
                // A row with no visible non-null cells leaves str empty and is skipped, so no
                // blank line is written.
                if (str != "")
                {
                    str += "\n";
                    byteArray = enc.GetBytes(str);
                    byteArray1 = unicode.GetBytes(str);

                    // This is the same byte replacement as in the header: the first byte of each
                    // pair from unicode replaces any differing encoded byte.
                    for (k = 0; k < byteArray1.Length; k = k + 2)
                    {
                        ch = (Byte)(byteArray1[k + 1] << 8);
                        ch = (Byte)(ch + byteArray1[k]);
                        if ((byteArray[k / 2] & 0xFF) != (ch & 0xFF))
                        {
                            byteArray[k / 2] = (Byte)(ch);
                        }
                    }

                    csvFS.Write(byteArray, 0, byteArray.Length);
                    byteArray = null;
                    str = "";

                }
            }

        }

        /// <summary>
        /// Shows or hides worksheet columns for the two B-type devices. The flag read here comes
        /// from the tilt bit. The header loops start at index 1, so header 0 is never hidden, and
        /// HideColumn takes i + 1 because grid columns are offset by one from headers.
        /// </summary>
        private void bumptableMinimumDataBox_CheckedChanged(object sender, EventArgs e)
        {
            if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
            {
                bool chan1Trig = false;
                byte b = (byte)((m_RFID_App_Cfg.remode_mode) >> m_TiltBit);

                if ((b & 1) == 1)
                {
                    chan1Trig = true;
                }
                else
                {
                    chan1Trig = false;
                }

                // When the box is checked and the tilt bit is set, only the three LangCVT[176]
                // columns (-X, -Y, -Z) stay visible. Otherwise only the LangCVT[154] column stays
                // visible.
                if (bumptableMinimumDataBox.Checked)
                {
                    if (chan1Trig)
                    {
                        for (int i = 1; i < m_WkSheet.ColumnHeader.Length; i++)
                        {
                            if (m_WkSheet.ColumnHeader[i] == LangCVT[176] + "-X"
                                || m_WkSheet.ColumnHeader[i] == LangCVT[176] + "-Y"
                                || m_WkSheet.ColumnHeader[i] == LangCVT[176] + "-Z")
                            {
                            }
                            else
                                m_WkSheet.HideColumn(i + 1);
                        }
                    }
                    else
                    {
                        for (int i = 1; i < m_WkSheet.ColumnHeader.Length; i++)
                        {
                            if (m_WkSheet.ColumnHeader[i] == LangCVT[154])
                            {

                            }
                            else
                                m_WkSheet.HideColumn(i + 1);
                        }
                    }

                }
                else
                {
                    // AutoSizeGrid runs first, and then in tilt mode the LangCVT[154] column is
                    // hidden again, so that column stays hidden after unchecking.
                    AutoSizeGrid(m_WkSheet.Grid, true);
                    if (chan1Trig)
                    {
                        for (int i = 1; i < m_WkSheet.ColumnHeader.Length; i++)
                        {
                            if (m_WkSheet.ColumnHeader[i] == LangCVT[154])
                                m_WkSheet.HideColumn(i + 1);
                        }
                    }
                }

            }

        }

        /// <summary>
        /// Converts a reading in the current display unit to Kelvin. For example, 77°F gives (77 −
        /// 32) / 1.8 + 273.15 = 298.15, and 25°C also gives 298.15.
        /// </summary>
        public static double TempToKelvin(double value)
        {
            if (m_Degree == DEGREEF)    // it is Fahrenheit unit?
            {
                return ((value - 32.0) / 1.8) + 273.15;
            }

            return value + 273.15;
        }

        /// <summary>
        /// Returns e raised to value, the same result as Math.Exp.
        /// </summary>
        public static double PowerOfE(double value)
        {
            return Math.Pow(Math.E, value);
        }

        

        /// <summary>
        /// Divides m_HeatActGasConstantRatio by the natural log of the mean of the summed
        /// exponentials. With one sample at T Kelvin, the mean is e^(ratio / T), its log is ratio /
        /// T, and the result is exactly T, for example 298.15.
        /// </summary>
        public static double GetMKT(S_MKT mkt)
        {
            return (m_HeatActGasConstantRatio / Math.Log(mkt.TotalDataTemperature / mkt.TotalSamples));
        }

        /// <summary>
        /// The inverse of TempToKelvin: 298.15 gives 25 in Celsius or (25 × 1.8) + 32 = 77 in
        /// Fahrenheit.
        /// </summary>
        public static double KelvinToTemp(double value)
        {
            if (m_Degree == DEGREEF)    // it is Fahrenheit unit?
            {
                return ((value - 273.15) * 1.8) + 32;
            }

            return value - 273.15;
        }

        /// <summary>
        /// Computes the mean kinetic temperature from grid column 2 and shows it in mkttextBox. It
        /// uses every data row when nothing is selected, otherwise only the selected rows. For each
        /// row it adds e^(ratio / Kelvin) to a running sum and counts the sample before calling
        /// GetMKT.
        /// </summary>
        private void mktbtn_Click(object sender, EventArgs e)
        {
            int i;
            double ret = 0.0;

            int tempNibble = 0;

            S_MKT MKTSamples = new S_MKT();
            MKTSamples.TotalSamples = 0;
            MKTSamples.TotalDataTemperature = 0.0f;
            try
            {
                tempNibble = 2;

                // If more rows are selected than there are data rows, the selection is cleared, so
                // the all-rows branch below runs.
                if (m_WkSheet.Grid.Selection.SelectedRows.Length > m_WkSheet.Grid.Rows.Count - 1)
                    m_WkSheet.Grid.Selection.Clear();

                if (m_WkSheet.Grid.Selection.SelectedRows.Length == 0)
                {
                    for (i = 1; i < m_WkSheet.Grid.Rows.Count; i++)
                    {
                        // A cell that is not numeric makes double.Parse throw. The empty catch
                        // then ends the calculation and leaves mkttextBox unchanged.
                        double TempKelvin = TempToKelvin(double.Parse((String)m_WkSheet.Grid.GetCell(i, tempNibble).GetValue(new Position(i, tempNibble))));
                        double ePowerK = PowerOfE(m_HeatActGasConstantRatio / TempKelvin);
                        MKTSamples.TotalDataTemperature += ePowerK;
                        MKTSamples.TotalSamples += 1;

                    }
                    ret = KelvinToTemp(GetMKT(MKTSamples));
                    // The rounding matches the summary file: no decimals for Fahrenheit and one
                    // decimal for Celsius.
                    if (m_Degree == DEGREEF)    // it is Fahrenheit unit?
                        mkttextBox.Text = ret.ToString("F0");
                    else
                        mkttextBox.Text = ret.ToString("F1");
                }
                else
                {
                    for (i = 0; i < m_WkSheet.Grid.Selection.SelectedRows.Length; i++)
                    {
                        // The selected row's grid index is needed to build the Position used to
                        // read its temperature cell.
                        int TEMPCOL_INDEX = m_WkSheet.Grid.Selection.SelectedRows[i].Index;
                        double TempKelvin = TempToKelvin(double.Parse((String)m_WkSheet.Grid.Selection.SelectedRows[i].Cells[tempNibble].GetValue(new Position(TEMPCOL_INDEX, tempNibble))));
                        double ePowerK = PowerOfE(m_HeatActGasConstantRatio / TempKelvin);
                        MKTSamples.TotalDataTemperature += ePowerK;
                        MKTSamples.TotalSamples += 1;
                    }
                    ret = KelvinToTemp(GetMKT(MKTSamples));
                    if (m_Degree == DEGREEF)    // it is Fahrenheit unit?
                        mkttextBox.Text = ret.ToString("F0");
                    else
                        mkttextBox.Text = ret.ToString("F1");
                }
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// The formula uses the temperature as Celsius and converts only the result when the
        /// display unit is Fahrenheit. At 25 and 100% humidity it returns 25. At 25 and 50% it
        /// gives 0.917 × 134.5 + 2.5 − 112 ≈ 13.8.
        /// </summary>
        public static double GetDewPoint(double temperature, double humidity)
        {
            double E = 0.125f;
            double returnValue = (Math.Pow((humidity / 100), E) * (112 + 0.9 * temperature)) + (0.1 * temperature) - 112;
            if (m_Degree == DEGREEF)
            {
                returnValue = CelsiusToFarenheit(returnValue);
            }
            return returnValue;
        }
    }

}
