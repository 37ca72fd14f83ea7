/*
 * Builds the plain-text data summary report for a logger and returns it as one string, appending
 * left-padded label and value lines one at a time. FormatDataTableSummary reads form state set
 * elsewhere: the configuration in m_RFID_App_Cfg, per-channel statistics in m_DataSummary, axis
 * statistics in m_BumpSummary, and the flags m_Degree, m_ShowMKT and m_IgnoreLoggerTimeZone.
 * m_DeviceName decides which rows appear: temperature-only loggers, temperature/humidity loggers
 * with one or two channels, and the two B8K accelerometer models. Labels are looked up in the
 * LangCVT table by index. Any exception ends the build early, and the text gathered up to that
 * point is still returned.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Text;
using Microsoft.Win32;

namespace RFIDApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the summary text in a fixed order: unit tag and serial number, a heading, a
        /// per-device column row, average/maximum/minimum rows, an optional MKT row, then either
        /// the start, end, count and rate block or the B8K axis tables. Each step appends to
        /// theString. The steps share the locals title, b, c, d and e, which are overwritten before
        /// every use. No step reads a value left over from an earlier row.
        /// </summary>
        string FormatDataTableSummary()
        {
            // Accumulates the whole report. It is returned as-is, so a failure partway through
            // yields a truncated report rather than an empty one.
            string theString = "";
            uint tempInt;
            int days, val, sample;            
            uint elapsedTime, nextRecordTimeD;
            // Holds each timestamp after its seconds offset is added to DTTime, before it is split
            // into a date part and an hour part.
            DateTime Junk_Date;

            byte tempChar;
            int bias;
            double temp;

            // Both flags are set only for the two B8K devices. They stay false for every other
            // model, and the axis tables read them again further down.
            bool streamState = false;
            bool tiltState = false;

            try
            {
                // ---------------------------------------------------------
                // Send Unit Tag and Serial number
                // ---------------------------------------------------------
                string title = LangCVT[104] + ":";
                string b = "";
                string c = "";
                string d = "";
                string e = "";
                string msgString = "";
                // The unit tag bytes are decoded with the form's enc encoding, passed through
                // FormatString and trimmed. Stray padding would otherwise push the value past its
                // 10-character column.
                b = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
                b = b.Trim();

                // A negative alignment left-justifies and pads: a 5-character title occupies 9
                // characters, then one space, then the value padded to 10.
                msgString = string.Format("{0, -9} {1, -10}", title, b);
                theString = theString + msgString + "\r\n";

                title = LangCVT[105] + ":";
                // The two serial bytes are swapped into GlobeBytes before BitConverter reads them.
                // On a little-endian machine, serialNum {0x01, 0x02} becomes {0x02, 0x01}, which
                // reads as 0x0102 = 258. Only bytes 0 and 1 of the member buffer feed ToUInt16.
                GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
                GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
                GlobeBytes[2] = 0;
                GlobeBytes[3] = 0;
                b = BitConverter.ToUInt16(GlobeBytes, 0).ToString();

                msgString = string.Format("{0, -9} {1, -10}", title, b);
                theString = theString + msgString + "\r\n\r\n";

                title = "";
                // Heading line for the statistics table. It is padded to 12 characters and
                // followed by a single line break, so the column row comes directly under it.
                b = LangCVT[106];
                msgString = string.Format("{0, -12}", b);
                theString = theString + msgString + "\r\n";

                // ------------------------------------------------------------------
                // Temperature only loggers
                // ------------------------------------------------------------------
                if ((m_DeviceName == CRFT8KLOGGERNAME) ||
                    (m_DeviceName == CRFL8KLOGGERNAME))
                {
                    // Temperature-only loggers have one data column, so the column row has a blank
                    // 8-character first cell and then one label.
                    title = "";
                    b = LangCVT[107];
                    msgString = string.Format("{0, -8} {1, -8}", title, b);
                    theString = theString + msgString + "\r\n";
                }
                // ------------------------------------------------------------------
                // Send what data was missioned
                // ------------------------------------------------------------------
                else if ((m_DeviceName == CRFH8KLOGGERNAME) ||
                    (m_DeviceName == CRFJ8KLOGGERNAME))
                {
                    // With one channel, bit 0 of m_AvailableChan decides which column label is
                    // shown. The same test is repeated in the average, maximum and minimum
                    // sections so the value rows match this header.
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 1) == 1)
                        {
                            title = "";
                            b = LangCVT[107];
                            msgString = string.Format("{0, -8} {1, -8}", title, b);
                            theString = theString + msgString + "\r\n";
                        }
                        else
                        {
                            // Bit 0 clear means the single channel is the second one, read from
                            // m_DataSummary[1] in the value rows below.
                            title = "";
                            b = LangCVT[108];
                            msgString = string.Format("{0, -8} {1, -8}", title, b);
                            theString = theString + msgString + "\r\n";
                        }
                    }
                    else
                    {
                        // Two-channel units show both labels. The value rows then always read
                        // index 0 for temperature and index 1 for humidity.
                        title = "";
                        b = LangCVT[107];
                        c = LangCVT[108];
                        msgString = string.Format("{0, -8} {1, -8} {2, -8}", title, b, c);
                        theString = theString + msgString + "\r\n";
                    }
                }
                // ------------------------------------------------------------------
                // D8K-B Tilt or Stream type 
                // ------------------------------------------------------------------
                else if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    // The mode byte is shifted right by the stream bit's position and masked with
                    // 1. For remode_mode 0x05 and m_StreamBit 2, the shift gives 0x01, so
                    // streamState becomes true.
                    tempChar = (byte)(m_RFID_App_Cfg.remode_mode >> m_StreamBit);
                    if ((tempChar & 0x1) == 1)
                        streamState = true;
                    else
                        streamState = false;

                    // The tilt bit is read the same way, at position m_TiltBit.
                    tempChar = (byte)(m_RFID_App_Cfg.remode_mode >> m_TiltBit);
                    if ((tempChar & 0x1) == 1)
                        tiltState = true;
                    else
                        tiltState = false;
                    // Tilt has priority 
                    if (tiltState)
                        streamState = false;

                    // Past the priority check, streamState is true only when the stream bit is set
                    // and the tilt bit is clear.
                    if (streamState)
                    {
                        // int.Parse throws when the configured duration is not a whole number. The
                        // catch at the end then returns only the lines appended so far.
                        val = int.Parse(GetEventDurationFromConfig());
                    }
                }
                // ------------------------------------------------------------------
                // D8K-Bx for Shock only  
                // ------------------------------------------------------------------
                else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // The shock-only model checks just the stream bit. No tilt bit is read, so a
                    // clear stream bit selects the shock table below.
                    tempChar = (byte)(m_RFID_App_Cfg.remode_mode >> m_StreamBit);
                    if ((tempChar & 0x1) == 1)
                        streamState = true;
                    else
                        streamState = false;


                    if (streamState)
                    {
                        val = int.Parse(GetEventDurationFromConfig());
                    }
                }
                 // ------------------------------------------------------------------
                // Send Average Temp 
                // ------------------------------------------------------------------
                title = LangCVT[110];
                if ((m_DeviceName == CRFT8KLOGGERNAME) ||
                    (m_DeviceName == CRFL8KLOGGERNAME))
                {
                    if (m_Degree == DEGREEC)
                    {
                        b = m_DataSummary[0].average.ToString("F1");
                        b = b + "\u00B0" + "C";
                    }
                    else
                    {
                        b = m_DataSummary[0].average.ToString("F0");
                        b = b + "\u00B0" + "F";
                    }
                    msgString = string.Format("{0, -8} {1, -8}", title, b);
                    theString = theString + msgString + "\r\n";
                }
                else if ((m_DeviceName == CRFH8KLOGGERNAME) ||
                    (m_DeviceName == CRFJ8KLOGGERNAME))
                {
                    // Mirrors the column row above: bit 0 set reports channel 0 in the chosen
                    // degree unit, otherwise channel 1 as humidity.
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 1) == 1)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                b = m_DataSummary[0].average.ToString("F1");
                                b = b + "\u00B0" + "C";
                            }
                            else
                            {
                                b = m_DataSummary[0].average.ToString("F0");
                                b = b + "\u00B0" + "F";
                            }
                        }
                        else
                        {
                            // Humidity is always rounded to a whole number, so 45.5 prints as
                            // "46%RH" under the default midpoint rounding.
                            b = m_DataSummary[1].average.ToString("F0") + "%RH";
                        }
                        msgString = string.Format("{0, -8} {1, -8}", title, b);
                        theString = theString + msgString + "\r\n";
                    }
                    else
                    {
                        // Temp
                        if (m_Degree == DEGREEC)
                        {
                            // Two-channel row: temperature goes in the second cell and humidity in
                            // the third, each padded to 8 characters to line up with the column
                            // labels.
                            b = m_DataSummary[0].average.ToString("F1");
                            b = b + "\u00B0" + "C";
                        }
                        else
                        {
                            b = m_DataSummary[0].average.ToString("F0");
                            b = b + "\u00B0" + "F";
                        }
                        // Humidity
                        c = m_DataSummary[1].average.ToString("F0") + "%RH";

                        msgString = string.Format("{0, -8} {1, -8} {2, -8}", title, b, c);
                        theString = theString + msgString + "\r\n";
                    }
                }

                // ------------------------------------------------------------------
                // Maximum Data 
                // ------------------------------------------------------------------
                title = LangCVT[111];
                // Same device and channel selection as the average rows, reading the max field of
                // each summary entry.
                if ((m_DeviceName == CRFT8KLOGGERNAME) ||
                    (m_DeviceName == CRFL8KLOGGERNAME))
                {
                    if (m_Degree == DEGREEC)
                    {
                        b = m_DataSummary[0].max.ToString("F1");
                        b = b + "\u00B0" + "C";
                    }
                    else
                    {
                        b = m_DataSummary[0].max.ToString("F0");
                        b = b + "\u00B0" + "F";
                    }
                    msgString = string.Format("{0, -8} {1, -8}", title, b);
                    theString = theString + msgString + "\r\n";
                }
                else if ((m_DeviceName == CRFH8KLOGGERNAME) ||
                    (m_DeviceName == CRFJ8KLOGGERNAME))
                {
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 1) == 1)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                b = m_DataSummary[0].max.ToString("F1");
                                b = b + "\u00B0" + "C";
                            }
                            else
                            {
                                b = m_DataSummary[0].max.ToString("F0");
                                b = b + "\u00B0" + "F";
                            }
                        }
                        else
                        {
                            // Single-channel humidity maximum, taken from index 1 with no
                            // decimals.
                            b = m_DataSummary[1].max.ToString("F0") + "%RH";
                        }
                        msgString = string.Format("{0, -8} {1, -8}", title, b);
                        theString = theString + msgString + "\r\n";
                    }
                    else
                    {
                        // Temp
                        if (m_Degree == DEGREEC)
                        {
                            b = m_DataSummary[0].max.ToString("F1");
                            b = b + "\u00B0" + "C";
                        }
                        else
                        {
                            b = m_DataSummary[0].max.ToString("F0");
                            b = b + "\u00B0" + "F";
                        }
                        // Humidity
                        c = m_DataSummary[1].max.ToString("F0") + "%RH";

                        msgString = string.Format("{0, -8} {1, -8} {2, -8}", title, b, c);
                        theString = theString + msgString + "\r\n";
                    }
                }

                // ------------------------------------------------------------------
                // Minimum Data 
                // ------------------------------------------------------------------
                title = LangCVT[112];
                // Same selection again, reading the min field. For the B8K models none of these
                // three sections matches, so no average, maximum or minimum rows are written for
                // them.
                if ((m_DeviceName == CRFT8KLOGGERNAME) ||
                    (m_DeviceName == CRFL8KLOGGERNAME))
                {
                    if (m_Degree == DEGREEC)
                    {
                        b = m_DataSummary[0].min.ToString("F1");
                        b = b + "\u00B0" + "C";
                    }
                    else
                    {
                        b = m_DataSummary[0].min.ToString("F0");
                        b = b + "\u00B0" + "F";
                    }
                    msgString = string.Format("{0, -8} {1, -8}", title, b);
                    theString = theString + msgString + "\r\n";
                }
                else if ((m_DeviceName == CRFH8KLOGGERNAME) ||
                    (m_DeviceName == CRFJ8KLOGGERNAME))
                {
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 1) == 1)
                        {
                            if (m_Degree == DEGREEC)
                            {
                                b = m_DataSummary[0].min.ToString("F1");
                                b = b + "\u00B0" + "C";
                            }
                            else
                            {
                                b = m_DataSummary[0].min.ToString("F0");
                                b = b + "\u00B0" + "F";
                            }
                        }
                        else
                        {
                            // Single-channel humidity minimum, taken from index 1 with no
                            // decimals.
                            b = m_DataSummary[1].min.ToString("F0") + "%RH";
                        }
                        msgString = string.Format("{0, -8} {1, -8}", title, b);
                        theString = theString + msgString + "\r\n";
                    }
                    else
                    {
                        // Temp
                        if (m_Degree == DEGREEC)
                        {
                            b = m_DataSummary[0].min.ToString("F1");
                            b = b + "\u00B0" + "C";
                        }
                        else
                        {
                            b = m_DataSummary[0].min.ToString("F0");
                            b = b + "\u00B0" + "F";
                        }
                        // Humidity
                        c = m_DataSummary[1].min.ToString("F0") + "%RH";

                        msgString = string.Format("{0, -8} {1, -8} {2, -8}", title, b, c);
                        theString = theString + msgString + "\r\n";

                    }
                }

                   // Send MKT if necessary
                if (m_ShowMKT && m_DataSummary[0].needMKT)
                {
                    // --------------------------------------------------------------
                    // Add MKT to the report
                    // --------------------------------------------------------------
                    title = LangCVT[46];
                    // The MKT row appears only when m_ShowMKT is on and the first summary entry
                    // requests it, whatever the device. The GetMKT result over m_MKTSamples goes
                    // through KelvinToTemp before formatting.
                    temp = KelvinToTemp(GetMKT(m_MKTSamples));
                     // The MKT value uses the same precision as the other temperatures: one
                     // decimal in Celsius, none in Fahrenheit.
                     if (m_Degree == DEGREEC)
                     {
                          b = temp.ToString("F1");
                          b = b + "\u00B0" + "C";
                     }
                     else
                     {
                          b = temp.ToString("F0");
                          b = b + "\u00B0" + "F";
                      }
                      msgString = string.Format("{0, -8} {1, -8}", title, b);
                      theString = theString + msgString + "\r\n";
                }
                // The timing block is written for every device except the two B8K models. Those
                // models instead report their start and end times from m_BumpSummary further down.
                if ((m_DeviceName != CRFB8KLOGGERNAME) && 
                    (m_DeviceName != CRFB8KSHOCKLOGGERNAME))
                {
                    theString += "\r\n";
                    // Clears the cached time zone data so TimeZoneInfo.Local reflects the system's
                    // current zone when the local offset is needed below.
                    TimeZoneInfo.ClearCachedData();
                    // bias is a UTC offset in minutes. It comes from the logger's stored zone
                    // unless m_IgnoreLoggerTimeZone is set, in which case the PC's current local
                    // offset is used instead.
                    if (m_IgnoreLoggerTimeZone == false)
                        bias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                    else
                        bias = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
                    // --- We need to deal with millisecond resolution because we now have
                    // ---  Fast sample rate.
                    // -----------------------------------------------------------------
                    days = 0;
                    tempChar = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 6);
                    tempChar = (byte)(tempChar >> 6);
                    // Do not use the new Millisecond resolution. 
                    elapsedTime = m_RFID_App_Cfg.logger_time.elapseTime * 2;
                    // ------------------------------------------------------------------
                    // Time started 
                    // ------------------------------------------------------------------
                    title = LangCVT[184] + " " + LangCVT[99] + ":";
                    // The start time is a seconds offset computed in long and then narrowed to
                    // uint: baseTime, plus bias×60, plus elapseTime×2, plus days×recordRate×2.
                    // With baseTime 100000, bias 60 and elapseTime 5, the sum is 100000 + 3600 +
                    // 10 = 103610 seconds. days is 0 here, so the record-rate term adds nothing.
                    val = bias;
                    sample = days;
                    //  Added elapsedTime which represents the elapsed number of samples in the fast sampling mode
                    tempInt = (uint)(m_RFID_App_Cfg.logger_time.baseTime + ((long)val) * 60 + elapsedTime + ((long)sample) * m_RFID_App_Cfg.logger_time.recordRate*2);
                    nextRecordTimeD = tempInt;
                   
                    // DTTime is the reference moment all logger offsets are counted from.
                    // AddSeconds turns the offset into a DateTime for display.
                    Junk_Date = DTTime.AddSeconds(nextRecordTimeD);
                    c = ReturnCorrectDateFormat(Junk_Date) + " " + ReturnCorrectHourFormat(Junk_Date, true);

                    msgString = string.Format("{0, -8} {1, -8}", title, c);
                    theString = theString + msgString + "\r\n";
                    // ------------------------------------------------------------------
                    // Time ended 
                    // ------------------------------------------------------------------
                    title = LangCVT[114] + " " + LangCVT[99] + ":";
                    // The end time is derived from the start offset, so it carries the same time
                    // zone bias. CalculateRecordEndTime's result is cast to uint and added to
                    // DTTime in the same way.
                    tempInt = (uint)CalculateRecordEndTime(nextRecordTimeD);
                    Junk_Date = DTTime.AddSeconds(tempInt);
                    c = ReturnCorrectDateFormat(Junk_Date) + " " + ReturnCorrectHourFormat(Junk_Date, true);
                    msgString = string.Format("{0, -8} {1, -8}", title, c);
                    theString = theString + msgString + "\r\n";
                    title = LangCVT[38] + ". " + LangCVT[115] + ":";
                    // The sample count is printed straight from the configuration, with no
                    // formatting.
                    c = m_RFID_App_Cfg.NumOfSamples.ToString();
                    msgString = string.Format("{0, -8} {1, -8}", title, c);
                    theString = theString + msgString + "\r\n";
                    title = LangCVT[62] + " " + LangCVT[63] + ":";
                    // Record rate row. Its text comes already formatted from
                    // GetRecordRateFromConfig.
                    c = GetRecordRateFromConfig();
                    msgString = string.Format("{0, -8} {1, -8}", title, c);
                    theString = theString + msgString + "\r\n";
                    d = "";
                    // Shifting left by 3, truncating to a byte and then shifting right by 6
                    // isolates bits 4 and 3 of logrSetup as a value from 0 to 3. For logrSetup
                    // 0x10, 0x10<<3 = 0x80, and 0x80>>6 = 2, which selects LangCVT[66].
                    tempChar = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
                    tempChar = (byte)(tempChar >> 6);
                    if (tempChar == 0)
                    {
                        d = LangCVT[67];
                    }
                    else if (tempChar == 1)
                    {
                        d = LangCVT[68];
                    }
                    else if (tempChar == 2)
                    {
                        d = LangCVT[66];
                    }
                    else if (tempChar == 3)
                    {
                        d = LangCVT[116];
                    }
                    // The mode label chosen above also picks the rate shown. Mode 3 (LangCVT[116])
                    // shows the record rate again; modes 0 to 2 show the sample rate.
                    if (d != LangCVT[116])
                        c = GetSampleRateFromConfig();
                    else
                        c = GetRecordRateFromConfig();
                    title = LangCVT[99] + " " + LangCVT[63] + ":";
                    msgString = string.Format("{0, -8} {1, -8}", title, c);
                    theString = theString + msgString + "\r\n";
                    // Prints the mode label from d. d stays empty only if the two-bit value were
                    // outside 0 to 3, which the shift makes impossible.
                    title = LangCVT[99] + " " + LangCVT[117] + ":";
                    msgString = string.Format("{0, -8} {1, -8}", title, d);
                    theString = theString + msgString + "\r\n";
                    // A blank line closes the timing block.
                    theString += "\r\n";
                }

                // The B8K accelerometer table has a magnitude column followed by x, y and z
                // columns. Its narrower widths (4, 7, 6, 6, 6) keep the header and value rows
                // aligned.
                if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    // Tilt mode, or neither mode set, lands here. The table shows only the maximum
                    // row, with no angle row.
                    if (!streamState)  // Tilt, Shock case 
                    {
                        title = "";
                        b = LangCVT[154];
                        c = "x";
                        d = "y";
                        e = "z";

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n";

                        title = LangCVT[111];
                        // The overall and per-axis maxima are printed with one decimal, for
                        // example 3.14 as "3.1".
                        b = m_BumpSummary.max.ToString("F1");
                        c = m_BumpSummary.max_x.ToString("F1");
                        d = m_BumpSummary.max_y.ToString("F1");
                        e = m_BumpSummary.max_z.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";

                        // The start and end rows use m_BumpSummary's own timestamps rather than
                        // the logger clock offsets used in the timing block.
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[184] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.start_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.start_dt, true)) + "\r\n";
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[114] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.end_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.end_dt, true)) + "\r\n";
                    }
                    else   // Stream case
                    {
                        // Stream mode repeats the header and maximum rows and adds a row of axis
                        // angles.
                        title = "";
                        b = LangCVT[154];
                        c = "x";
                        d = "y";
                        e = "z";

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n";

                        title = LangCVT[111];
                        b = m_BumpSummary.max.ToString("F1");
                        c = m_BumpSummary.max_x.ToString("F1");
                        d = m_BumpSummary.max_y.ToString("F1");
                        e = m_BumpSummary.max_z.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";
                                            
                        // The angle row leaves the magnitude cell blank so the three angles sit
                        // under the x, y and z labels.
                        title = LangCVT[176];
                        b = "";
                        c = m_BumpSummary.xAngle.ToString("F1");
                        d = m_BumpSummary.yAngle.ToString("F1");
                        e = m_BumpSummary.zAngle.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";

                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[184] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.start_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.start_dt, true)) + "\r\n";
                        // End time for the stream table, again taken from m_BumpSummary.
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[114] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.end_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.end_dt, true)) + "\r\n";
                    }  // End Else of if (!streamState


                }
                // The shock-only model shows the same two table layouts, chosen by the stream bit
                // alone.
                if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // Stream bit set: this gives the same output as the B8K stream case, with the
                    // angle row included.
                    if (streamState)
                    {
                        title = "";
                        b = LangCVT[154];
                        c = "x";
                        d = "y";
                        e = "z";

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n";

                        title = LangCVT[111];
                        b = m_BumpSummary.max.ToString("F1");
                        c = m_BumpSummary.max_x.ToString("F1");
                        d = m_BumpSummary.max_y.ToString("F1");
                        e = m_BumpSummary.max_z.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";

                        title = LangCVT[176];
                        b = "";
                        c = m_BumpSummary.xAngle.ToString("F1");
                        d = m_BumpSummary.yAngle.ToString("F1");
                        e = m_BumpSummary.zAngle.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";

                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[184] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.start_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.start_dt, true)) + "\r\n";
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[114] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.end_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.end_dt, true)) + "\r\n";
                    }
                    else // Shock Case 
                    {
                        // Stream bit clear: only the header and maximum rows, then start and end
                        // times.
                        title = "";
                        b = LangCVT[154];
                        c = "x";
                        d = "y";
                        e = "z";

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n";

                        title = LangCVT[111];
                        b = m_BumpSummary.max.ToString("F1");
                        c = m_BumpSummary.max_x.ToString("F1");
                        d = m_BumpSummary.max_y.ToString("F1");
                        e = m_BumpSummary.max_z.ToString("F1");

                        msgString = string.Format("{0, -4} {1, -7} {2, -6} {3, -6} {4, -6}",
                            title, b, c, d, e);
                        theString = theString + msgString + "\r\n\r\n";


                        // The start row uses the same label pair as the other B8K tables, with the
                        // date and hour formatted separately and joined with a space.
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[184] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.start_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.start_dt, true)) + "\r\n";
                        theString = theString + string.Format("{0, -8} {1, -8}",
                                                              LangCVT[114] + " " + LangCVT[174] + ":",
                                                              ReturnCorrectDateFormat(m_BumpSummary.end_dt) + " " +
                                                              ReturnCorrectHourFormat(m_BumpSummary.end_dt, true)) + "\r\n";
                    }
                }
            }
            catch
            {
            }
            // Reached both after normal completion and after the empty catch, so callers always
            // get a string, possibly partial, and never an exception.
            return theString;
        }
    }
}
