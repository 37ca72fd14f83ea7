/*
 * Turns the logger configuration and the summary data already loaded into the form into a
 * plain-text report, and prints a text file page by page. FormatConfigToString reads
 * m_RFID_App_Cfg, m_DataSummary, m_AlarmSummary, m_BumpSummary and several device fields, so they
 * must be filled before it is called. It takes one of two main branches: one for the two shock
 * logger names, and one for every other device. The print handler reads m_TempSummaryFileName
 * through the shared printReader field across successive PrintPage calls. On the last page it
 * closes that reader through ClosePrintReader and deletes the file.
 */
#region Using directives

using SourceLibrary;
using SourceGrid2;


using System;
using System.IO;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

#endregion

namespace RFIDApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Builds the report one row at a time into configstr. Each row is a label padded to a
        /// fixed column, then one or more values, then CRLF. The empty catch ends formatting at the
        /// first exception of any kind. The caller then gets only the rows appended before the
        /// failure, which can be the empty string.
        /// </summary>
        private string FormatConfigToString()
        {
            // Stays "" if the very first step throws, for example when the logger type bytes
            // decode to an empty string.
            string configstr = "";

            byte tmpValByte = 0;
            // Read once here and used only in the recordStart sums. The start-logging row further
            // down reads the config field directly instead.
            uint baseTime = m_RFID_App_Cfg.logger_time.baseTime;
            uint recordStart = 0;
            // This variable has two meanings in turn. First it holds the elapsed offset,
            // elapseTime * 2 seconds. CalculateRecordEndTime then overwrites it with the absolute
            // end offset, so which meaning you get depends on where you read it.
            uint recordEnd = 0;//exclusively
            // No line in this method changes it, so the per-record term of recordStart always
            // contributes nothing.
            int recordData = 0;
            // DTTime is the base moment that every seconds count in this method is added to with
            // AddSeconds.
            DateTime dt = MainForm.DTTime;
            string startMode = "";
            string sample_interval = "";
            // A UTC offset in minutes. Every use multiplies it by 60 to get seconds, so UTC-5
            // gives -300 minutes and -18000 seconds.
            int bias = 0;
            // Only assigned in the MKT row of the non-shock branch.
            double mkt = 0;
            //
            try
            {
                // Labels come from the text table LangCVT by fixed index. Several rows join two
                // entries with a space, so changing one entry changes every row that reuses it.
                string fieldstr = LangCVT[26] + ":";// "Record type"
                string valuestr = "";
                string valuestr2 = "";
                string valuestr3 = "";
                string valuestr4 = "";
                string valuestr5 = "";
                // Every row formats with whatever fmtstr was assigned last. Moving a row to
                // another place can therefore change its column widths unless it sets fmtstr
                // itself.
                string fmtstr = "";
                ushort ualarm;
                string devstr = "";

                // The type bytes are decoded with enc. A leading "C" adds the "CDL-" prefix, and
                // Substring(1) drops the first character in either case, so "C123" becomes
                // "CDL-123". An empty string makes Substring(1) throw, and the catch then returns
                // "".
                devstr = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
                if (devstr.StartsWith("C"))
                {
                    valuestr = "CDL-";
                }

                // The device description follows after one space. When the type does not start
                // with "C", valuestr is still "" here and no prefix is added.
                valuestr = valuestr + devstr.Substring(1)+" " +m_DeviceDescription;

                // Left-aligns the label in 20 characters, adds one space, then pads the value to
                // 22. A 4-character label gets 16 trailing spaces. Longer text is not cut, so it
                // pushes the value to the right.
                fmtstr = "{0, -20} {1, -22}";

                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";

                fieldstr = LangCVT[118];// map Unit
                // The unit tag bytes pass through FormatString and are then trimmed, so spaces
                // inside the tag do not add to the column padding.
                valuestr = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
                valuestr = valuestr.Trim();
                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";

                fieldstr = LangCVT[119];//"Serial number";
                
                // The two serial bytes are swapped into a scratch buffer. On a little-endian host,
                // serialNum {0x01, 0x02} becomes GlobeBytes {0x02, 0x01}, which reads as 0x0102,
                // or 258. In effect serialNum[0] is the high byte.
                GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
                GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
                // ToUInt16 reads only the first two bytes, so zeroing bytes 2 and 3 does not
                // change the result. The shared GlobeBytes buffer must still be at least four
                // bytes long.
                GlobeBytes[2] = 0;
                GlobeBytes[3] = 0;
                ualarm = BitConverter.ToUInt16(GlobeBytes, 0);
                valuestr = ualarm.ToString();

                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";


                // Shifting left by 6 and truncating to a byte, then shifting right by 6, keeps
                // only the two lowest bits of logrSetup. For 0b00000110, the left shift leaves
                // 0b10000000 and the right shift gives 2.
                tmpValByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 6);
                tmpValByte >>= 6;//clear all other bit except 7/8
                if (tmpValByte == 0)
                {
                    // Both branches store the same elapsed offset and the same label. Each
                    // elapseTime unit counts as two seconds. Only the start-mode text differs,
                    // chosen by whether the two low bits are zero.
                    recordEnd = m_RFID_App_Cfg.logger_time.elapseTime * 2;
                    fieldstr = LangCVT[62] + " " + LangCVT[117];
                    startMode = LangCVT[120]; // "Be Stopped when memory is full";
                }
                else
                {
                    recordEnd = m_RFID_App_Cfg.logger_time.elapseTime * 2;
                    fieldstr = LangCVT[62] + " " + LangCVT[117];
                    startMode = LangCVT[121]; //"Be overwritten when memory is full";
                }
                valuestr = startMode;
                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";

                // Drops cached time zone data, so the TimeZoneInfo.Local offset read below follows
                // the system's current settings rather than those cached at first use.
                TimeZoneInfo.ClearCachedData();

                
                // Chooses between the logger's stored time zone, converted to minutes, and this
                // computer's own offset.
                if (MainForm.m_IgnoreLoggerTimeZone == false)
                {
                    bias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
                }
                else
                {
                    // GetUtcOffset(DateTime.Now) includes any daylight saving in force now, not at
                    // the time the data was recorded. A UTC+8 host gives 480.
                    bias = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;// use local offset
                
                }

                fieldstr = LangCVT[122] + ":"; //"When logging stops:";
                // Only the low three bits of logrStatus matter for the stop reason.
                tmpValByte = m_RFID_App_Cfg.logger_status.logrStatus;
                tmpValByte &= (byte)0x07;
                // The tests run in order, so bit 2 wins over bit 0, and bit 0 wins over bit 1. For
                // example, 0b101 shows the 30-day text and 0b011 shows the button text. All zero
                // means the menu text. Any nonzero value has one of the three bits set, so
                // valuestr is always reassigned here.
                if ((tmpValByte | (byte)0x00) == (byte)0x00)
                {
                    valuestr = LangCVT[123];//"Stop by menu";
                }
                else if (((tmpValByte >> 2) & 0x01) == 0x01)
                {
                    valuestr = LangCVT[124];// "Stop by 30 days";
                }
                else if ((tmpValByte & 0x01) == 0x01)
                {
                    valuestr = LangCVT[125];// "Stop by button";
                }
                else if ((tmpValByte & 0x02) == 0x02)
                {
                    valuestr = LangCVT[126];// "Stop when full";
                }
                else if ((tmpValByte & 0x03) == 0x03)
                {
                    valuestr = LangCVT[125];// "Stop by button";
                }

                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";

                fieldstr = LangCVT[132] + " " + LangCVT[59] + ":";// "Start Logging Time";
                // The start time is DTTime plus baseTime, plus elapseTime * 2, plus bias * 60
                // seconds. With baseTime 100000, elapseTime 150 and bias 480, that is 100000 + 300
                // + 28800 = 129100 seconds after DTTime.
                dt = MainForm.DTTime.AddSeconds(m_RFID_App_Cfg.logger_time.baseTime + m_RFID_App_Cfg.logger_time.elapseTime * 2 + bias * 60);
                valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);

                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                configstr += valuestr2 + "\r\n";

                // Shock loggers are matched by these two names and get the bump report. Every
                // other device name takes the else branch.
                if ((m_DeviceName==CRFB8KLOGGERNAME )|| (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
                {
                    //shock

                    fieldstr = LangCVT[50]+":";//"Battery Status:";
                    // The raw battery value is scaled by 19.6 / 1000 to volts and shown with two
                    // decimals, so a raw 150 gives "2.94v". A reading exactly equal to
                    // m_BatteryGood falls into the middle band. Anything below m_BatteryLow gets
                    // the third label.
                    float fBattery = (float)(m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
                    valuestr = fBattery.ToString("F2") + "v";
                    if (fBattery > m_BatteryGood)
                        valuestr += " " + LangCVT[88];//" (Good)";
                    else if (fBattery >= m_BatteryLow && fBattery <= m_BatteryGood)
                        valuestr += " " + LangCVT[102];//" (Not Good)";
                    else
                        valuestr += " " + LangCVT[103];//" Weak";
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";
                    // A blank line separates sections throughout the report.
                    configstr += "\r\n";

                    fieldstr = LangCVT[106];//"Channel status";
                    valuestr2 = fieldstr;
                    configstr += valuestr2 + "\r\n";

                    // Bit 0 of remode_mode decides whether the whole temperature block is written.
                    // That block covers the status row, the average, max and min rows, the record
                    // settings and the two-alarm table. When the bit is clear, the report goes
                    // straight to the bump section.
                    if ((m_RFID_App_Cfg.remode_mode & 1) == 1)
                    {
                        fieldstr = "";
                        valuestr = LangCVT[107];//"Normal";
                        // An empty label in a 30-wide column shifts the status word further right
                        // than the usual value column.
                        fmtstr = "{0, -30} {1, -13}";
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = "";
                        // m_BumpTemperatureSummaryIndex chooses which m_DataSummary entry feeds
                        // the average, max and min rows of this block.
                        valuestr = LangCVT[110];// "Average(" + m_Degree + "):";
                        // Celsius is shown with one decimal and Fahrenheit as a whole number. An
                        // average of 23.46 gives "23.5°C", and 74.25 gives "74°F".
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].average.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].average.ToString("F0");
                            valuestr2 += "°F";
                        }
                        // The three columns are an empty 20-wide label, the row name padded to 8,
                        // then the value padded to 13. A row name longer than 8 characters pushes
                        // the value right.
                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";// channel 1 summary

                        fieldstr = "";
                        valuestr = LangCVT[111];//"Max(" + m_Degree + "):";
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].max.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].max.ToString("F0");
                            valuestr2 += "°F";
                        }

                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n"; // channel 1 summary

                        fieldstr = "";
                        valuestr = LangCVT[112];// "Min(" + m_Degree + "):";
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].min.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[m_BumpTemperatureSummaryIndex].min.ToString("F0");
                            valuestr2 += "°F";
                        }

                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n"; // channel 1 summary

                        configstr += "\r\n";


                        fieldstr = LangCVT[62] + " " + LangCVT[63] + ":";//"Record rate";
                        // The record rate text is built from the stored configuration by
                        // GetRecordRateFromConfig.
                        valuestr = GetRecordRateFromConfig();
                        // Restores the two-column format, because the statistics rows above
                        // replaced fmtstr.
                        fmtstr = "{0, -20} {1, -22}";
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = LangCVT[99] + " " + LangCVT[63] + ":";// "Data Record mode:";
                        // Shifting left by 3 and truncating, then shifting right by 6, keeps bits
                        // 3 and 4. For 0b00011000 the result is 3, the fourth label. All four
                        // values 0 to 3 are tested, so startMode is always reassigned.
                        tmpValByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
                        tmpValByte >>= 6;//clear all other bit except 3/4
                        if (tmpValByte == 0)
                        {
                            startMode = LangCVT[67];//"All"; 
                        }
                        else if (tmpValByte == 1)
                        {
                            startMode = LangCVT[68];//"Changing";
                        }
                        else if (tmpValByte == 2)
                        {
                            startMode = LangCVT[66];//"Average";
                        }
                        else if (tmpValByte == 3)
                        {
                            startMode = LangCVT[65];//"Extreme";
                        }


                        // The choice compares label text, not the bit value. It therefore relies
                        // on LangCVT[65] differing from the other three mode labels.
                        if (startMode != LangCVT[65])//if not Extreme, it's sample rate
                        {
                            valuestr = GetSampleRateFromConfig();
                        }
                        else
                        {
                            valuestr = GetRecordRateFromConfig();
                        }

                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = LangCVT[99] + " " + LangCVT[117] + ":";
                        valuestr = startMode;//
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = LangCVT[184] + " " + LangCVT[99] + ":";//

                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        // recordData is 0, so recordStart is the logger base time + bias * 60 +
                        // recordEnd. The uint cast of a negative bias wraps around; in unsigned
                        // arithmetic the sum is still right whenever it is non-negative.
                        recordStart = (baseTime + (uint)(bias) * 60 + recordEnd + (uint)(recordData) * m_RFID_App_Cfg.logger_time.recordRate * 2);

                        // recordStart is a seconds count from DTTime, like every other time in
                        // this method.
                        dt = MainForm.DTTime.AddSeconds(recordStart);
                        valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = LangCVT[114] + " " + LangCVT[99] + ":"; //"Record End Time:";
                        // CalculateRecordEndTime takes the start offset and returns the end as
                        // another offset from DTTime. From here on, recordEnd holds that absolute
                        // value.
                        recordEnd = CalculateRecordEndTime(recordStart);
                        dt = MainForm.DTTime.AddSeconds(recordEnd);
                        valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        fieldstr = LangCVT[38] + ". " + LangCVT[115] + ":";// "No. of samples";
                        // The sample count is printed as stored in the configuration, with no
                        // formatting.
                        valuestr = m_RFID_App_Cfg.NumOfSamples.ToString();
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";

                        configstr += "\r\n";


                        // The alarm table header joins two labels. The rows below give one column
                        // per alarm, two here and four in the non-shock branch.
                        fieldstr = LangCVT[127] + " " + LangCVT[122];
                        valuestr2 = fieldstr;
                        configstr += valuestr2 + "\r\n";
                        fieldstr = "";

                        // Column headings 1 and 2 map to m_AlarmSummary[0] and m_AlarmSummary[1].
                        // This branch therefore needs at least two entries.
                        valuestr = "1";
                        valuestr2 = "2";

                        fmtstr = "{0, -21} {1, -9} {2, -9}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";

                        fieldstr = LangCVT[128];// "State:";
                        // An alarm counts as enabled when its status text equals LangCVT[128], the
                        // same entry used as this row's label. Enabled alarms show LangCVT[82] and
                        // all others show LangCVT[38].
                        if (m_AlarmSummary[0].status == LangCVT[128])
                            valuestr = LangCVT[82];
                        else
                            valuestr = LangCVT[38];

                        if (m_AlarmSummary[1].status == LangCVT[128])
                            valuestr2 = LangCVT[82];// "Enable";
                        else
                            valuestr2 = LangCVT[38];// "Disable";
                        // This row's format has a trailing space that the Type, Threshold and
                        // Occurred rows do not.
                        fmtstr = "{0, -20} {1, -9} {2, -9} ";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";

                        fieldstr = LangCVT[49];//"Type";
                        // For enabled alarms the type text is copied as stored. Disabled alarms
                        // show "-" in this row and in the two rows after it.
                        if (m_AlarmSummary[0].status == LangCVT[128])
                            valuestr = m_AlarmSummary[0].type;// "High";
                        else
                            valuestr = "-";
                        if (m_AlarmSummary[1].status == LangCVT[128])
                            valuestr2 = m_AlarmSummary[1].type;// "Low";
                        else valuestr2 = "-";
                        fmtstr = "{0, -20} {1, -9} {2, -9}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";

                        fieldstr = LangCVT[129];// "Threshold:";
                        if (m_AlarmSummary[0].status == LangCVT[128])
                        {
                            // In this branch both thresholds get one decimal and the temperature
                            // suffix chosen by m_Degree.
                            valuestr = m_AlarmSummary[0].value.ToString("F1");
                            if (m_Degree == MainForm.DEGREEC)
                                valuestr += "°C";
                            else
                                valuestr += "°F";
                        }
                        else
                            valuestr = "-";

                        if (m_AlarmSummary[1].status == LangCVT[128])
                        {
                            valuestr2 = m_AlarmSummary[1].value.ToString("F1");
                            if (m_Degree == MainForm.DEGREEC)
                                valuestr2 += "°C";
                            else
                                valuestr2 += "°F";
                        }
                        else
                            valuestr2 = "-";

                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";

                        fieldstr = LangCVT[130];//"Occurred:";
                        if (m_AlarmSummary[0].status == LangCVT[128])
                        {
                            // The occured flag picks between the same two labels the State row
                            // uses.
                            if (m_AlarmSummary[0].occured == true)
                                valuestr = LangCVT[82];// "Yes";
                            else
                                valuestr = LangCVT[38];//"No";
                        }
                        else
                            valuestr = "-";

                        if (m_AlarmSummary[1].status == LangCVT[128])
                        {
                            if (m_AlarmSummary[1].occured == true)
                                valuestr2 = LangCVT[82];//"Yes";
                            else
                                valuestr2 = LangCVT[38];//"No";
                        }
                        else
                            valuestr2 = "-";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";
                        
                    }
                    // The bump section below is written whether or not the temperature block above
                    // was.
                    configstr += "\r\n";

                    fieldstr = "";
                    // The heading row has the overall column followed by x, y and z. It uses a
                    // 21-wide empty label, the same as the alarm heading rows.
                    valuestr = LangCVT[154];
                    valuestr2 = "x";
                    valuestr3 = "y";
                    valuestr4 = "z";
                    fmtstr = "{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}";
                    valuestr = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr + "\r\n";

                    fieldstr = LangCVT[111];// "Max(G):";
                    // These are the overall maximum and the per-axis maxima from m_BumpSummary,
                    // each with one decimal and no unit suffix.
                    valuestr = m_BumpSummary.max.ToString("F1");
                    valuestr2 = m_BumpSummary.max_x.ToString("F1");
                    valuestr3 = m_BumpSummary.max_y.ToString("F1");
                    valuestr4 = m_BumpSummary.max_z.ToString("F1");

                    fmtstr = "{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}";
                    valuestr = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    
                    configstr += valuestr + "\r\n";
                    configstr += "\r\n";


                    fieldstr = LangCVT[184] + " " + LangCVT[174] + ":";
                    // start_dt and end_dt are already DateTime values, so they are printed as
                    // stored. No DTTime offset or bias is applied, unlike the logger times above.
                    dt = m_BumpSummary.start_dt;
                    valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                    fmtstr = "{0, -20} {1, -22}";
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    fieldstr = LangCVT[114] + " " + LangCVT[174] + ":";
                    dt = m_BumpSummary.end_dt;
                    valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                }
                else
                {
                    //mTH

                    fieldstr = LangCVT[62] + " " + LangCVT[63] + ":";//"Record rate";
                    // This branch never changes fmtstr before this row, so it still uses the
                    // two-column format set at the top of the method.
                    valuestr = GetRecordRateFromConfig();
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    fieldstr = LangCVT[99] + " " + LangCVT[63] + ":";// "Data Record mode:";
                    // Same extraction of bits 3 and 4 as in the shock branch.
                    tmpValByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
                    tmpValByte >>= 6;//clear all other bit except 3/4
                    if (tmpValByte == 0)
                    {
                        startMode = LangCVT[67];//"All"; 
                    }
                    else if (tmpValByte == 1)
                    {
                        startMode = LangCVT[68];//"Changing";
                    }
                    else if (tmpValByte == 2)
                    {
                        startMode = LangCVT[66];//"Average";
                    }
                    else if (tmpValByte == 3)
                    {
                        startMode = LangCVT[65];//"Extreme";
                    }


                    if (startMode != LangCVT[65])//if not Extreme, it's sample rate
                    {
                        valuestr = GetSampleRateFromConfig();
                    }
                    else
                    {
                        valuestr = GetRecordRateFromConfig();
                    }

                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    fieldstr = LangCVT[99] + " " + LangCVT[117] + ":";
                    valuestr = startMode;//
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    configstr += "\r\n";

                    fieldstr = LangCVT[184] + " " + LangCVT[99] + ":";//

                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    // This is the same start-time formula as in the shock branch.
                    recordStart = (baseTime + (uint)(bias) * 60 + recordEnd + (uint)(recordData) * m_RFID_App_Cfg.logger_time.recordRate * 2);

                    dt = MainForm.DTTime.AddSeconds(recordStart);
                    valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    fieldstr = LangCVT[114] + " " + LangCVT[99] + ":"; //"Record End Time:";
                    // As in the shock branch, recordEnd now holds the absolute end offset.
                    recordEnd = CalculateRecordEndTime(recordStart);
                    dt = MainForm.DTTime.AddSeconds(recordEnd);
                    valuestr = ReturnCorrectDateFormat(dt) + " " + ReturnCorrectHourFormat(dt, true);
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";

                    fieldstr = LangCVT[38] + ". " + LangCVT[115] + ":";// "No. of samples";
                    valuestr = m_RFID_App_Cfg.NumOfSamples.ToString();
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";


                    fieldstr = LangCVT[50] + ":";//"Battery Status:";
                    // Same volt conversion and thresholds as in the shock branch, but the battery
                    // rows come after the sample count here.
                    float fBattery = (float)(m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
                    valuestr = fBattery.ToString("F2") + "v";
                    if (fBattery > m_BatteryGood)
                        valuestr += " " + LangCVT[88];//" (Good)";
                    else if (fBattery >= m_BatteryLow && fBattery <= m_BatteryGood)
                        valuestr += " " + LangCVT[102];//" (Not Good)";
                    else
                        valuestr += " " + LangCVT[103];//" Weak";
                    valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                    configstr += valuestr2 + "\r\n";
                    configstr += "\r\n";


                    fieldstr = LangCVT[106];//"Channel status";
                    valuestr2 = fieldstr;
                    configstr += valuestr2 + "\r\n";


                    // T and L devices always show a single temperature status column.
                    if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                    {
                        //single channel T
                        fieldstr = "";
                        valuestr = LangCVT[107];//"Normal";
                        fmtstr = "{0, -30} {1, -13}";
                        valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                        configstr += valuestr2 + "\r\n";
                    }
                    else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                    {
                        //H 
                        if (m_TotalChans == 1)
                        {
                            //1 channel only
                            if ((m_AvailableChan & 1) == 1)
                            {
                                //T
                                fieldstr = "";
                                valuestr = LangCVT[107];//"Normal";
                                fmtstr = "{0, -30} {1, -13}";
                                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                                configstr += valuestr2 + "\r\n";
                            }
                            else
                            {
                                //rh
                                fieldstr = "";
                                valuestr = LangCVT[108];//"RH Normal";
                                fmtstr = "{0, -30} {1, -13}";
                                valuestr2 = string.Format(fmtstr, fieldstr, valuestr);
                                configstr += valuestr2 + "\r\n";
                            }
                        }
                        else
                        {
                            //both T and RH
                            fieldstr = "";
                            valuestr = LangCVT[107];//"Normal";
                            valuestr2 = LangCVT[108];//"RH Normal";
                            // Two status columns, each 13 wide, follow the 30-wide empty label.
                            fmtstr = "{0, -30} {1, -13} {2, -13}";
                            valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                            configstr += valuestr3 + "\r\n";
                        }
                    }
                    else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        fieldstr = "";
                        valuestr = LangCVT[107];//"Normal";
                        valuestr2 = LangCVT[108];//"RH Normal";
                        valuestr3 = LangCVT[109];//"Light Normal";
                        fmtstr = "{0, -30} {1, -13} {2, -13} {3, -13}";
                        valuestr4 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3);
                        configstr += valuestr4 + "\r\n";
                    }
                    
                    // The average, max and min rows use the same device and channel tests as the
                    // status row above, so each value lines up under its status column.
                    fieldstr = "";
                    valuestr = LangCVT[110];// "Average(" + m_Degree + "):";
                    if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                    {
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[0].average.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[0].average.ToString("F0");
                            valuestr2 += "°F";
                        }

                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n";// channel 1 summary
                    }
                    else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                    {
                        // Single-channel H and J devices show one value. With m_AvailableChan
                        // equal to 2, bit 0 is clear and the RH average from m_DataSummary[1] is
                        // used.
                        if (m_TotalChans == 1)
                        {
                            //1 channel only
                            if ((m_AvailableChan & 1) == 1)
                            {
                                //T
                                if (m_Degree == MainForm.DEGREEC)
                                {
                                    valuestr2 = m_DataSummary[0].average.ToString("F1");
                                    valuestr2 += "°C";
                                }
                                else
                                {
                                    valuestr2 = m_DataSummary[0].average.ToString("F0");
                                    valuestr2 += "°F";
                                }
                            }
                            else
                            {
                                //rh
                                valuestr2 = m_DataSummary[1].average.ToString("F0") + "%RH";
                            }

                            fmtstr = "{0, -20} {1, -8} {2, -13}";
                            valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                            configstr += valuestr3 + "\r\n";// channel 1 summary
                        }
                        else
                        {
                            //both T and RH
                            if (m_Degree == MainForm.DEGREEC)
                            {
                                valuestr2 = m_DataSummary[0].average.ToString("F1");
                                valuestr2 += "°C";
                            }
                            else
                            {
                                valuestr2 = m_DataSummary[0].average.ToString("F0");
                                valuestr2 += "°F";
                            }

                            // RH values are always whole numbers with a "%RH" suffix, whatever
                            // m_Degree is.
                            valuestr3 = m_DataSummary[1].average.ToString("F0") + "%RH";

                            // Four columns: the empty label, the row name, temperature, then RH.
                            fmtstr = "{0, -20} {1, -8} {2, -13} {3, -13}";
                            valuestr4 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3);
                            configstr += valuestr4 + "\r\n";// channel 1 summary
                        }
                    }
                    else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        valuestr2 = m_DataSummary[0].average.ToString("F1") + "mg";
                        valuestr3 = m_DataSummary[1].average.ToString("F1") + "mg";
                        valuestr4 = m_DataSummary[2].average.ToString("F1") + "mg";

                        fmtstr = "{0, -20} {1, -8} {2, -13} {3, -13} {4, -13}";
                        valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                        configstr += valuestr5 + "\r\n";// channel 1 summary
                    }

                    fieldstr = "";
                    valuestr = LangCVT[111];// "Max(T):";
                    if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                    {
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[0].max.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[0].max.ToString("F0");
                            valuestr2 += "°F";
                        }

                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n"; // channel 1 summary
                    }
                    else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                    {
                        if (m_TotalChans == 1)
                        {
                            //1 channel only
                            if ((m_AvailableChan & 1) == 1)
                            {
                                //T
                                if (m_Degree == MainForm.DEGREEC)
                                {
                                    valuestr2 = m_DataSummary[0].max.ToString("F1");
                                    valuestr2 += "°C";
                                }
                                else
                                {
                                    valuestr2 = m_DataSummary[0].max.ToString("F0");
                                    valuestr2 += "°F";
                                }
                            }
                            else
                            {
                                //rh
                                valuestr2 = m_DataSummary[1].max.ToString("F0") + "%RH";
                            }

                            fmtstr = "{0, -20} {1, -8} {2, -13}";
                            valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                            configstr += valuestr3 + "\r\n";// channel 1 summary
                        }
                        else
                        {
                            //both T and RH
                            if (m_Degree == MainForm.DEGREEC)
                            {
                                valuestr2 = m_DataSummary[0].max.ToString("F1");
                                valuestr2 += "°C";
                            }
                            else
                            {
                                valuestr2 = m_DataSummary[0].max.ToString("F0");
                                valuestr2 += "°F";
                            }

                            valuestr3 = m_DataSummary[1].max.ToString("F0") + "%RH";

                            fmtstr = "{0, -20} {1, -8} {2, -13} {3, -13}";
                            valuestr4 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3);
                            configstr += valuestr4 + "\r\n";// channel 1 summary
                        }
                    }
                    else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        valuestr2 = m_DataSummary[0].max.ToString("F1") + "mg";
                        valuestr3 = m_DataSummary[1].max.ToString("F1") + "mg";
                        valuestr4 = m_DataSummary[2].max.ToString("F1") + "mg";

                        fmtstr = "{0, -20} {1, -8} {2, -13} {3, -13} {4, -13}";
                        valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                        configstr += valuestr5 + "\r\n";// channel 1 summary
                    }

                    fieldstr = "";
                    valuestr = LangCVT[112];// "Min(T):";
                    if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                    {
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = m_DataSummary[0].min.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = m_DataSummary[0].min.ToString("F0");
                            valuestr2 += "°F";
                        }

                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n"; // channel 1 summary
                    }
                    else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                    {
                        if (m_TotalChans == 1)
                        {
                            //1 channel only
                            if ((m_AvailableChan & 1) == 1)
                            {
                                //T
                                if (m_Degree == MainForm.DEGREEC)
                                {
                                    valuestr2 = m_DataSummary[0].min.ToString("F1");
                                    valuestr2 += "°C";
                                }
                                else
                                {
                                    valuestr2 = m_DataSummary[0].min.ToString("F0");
                                    valuestr2 += "°F";
                                }
                            }
                            else
                            {
                                //rh
                                valuestr2 = m_DataSummary[1].min.ToString("F0") + "%RH";
                            }

                            fmtstr = "{0, -20} {1, -8} {2, -13}";
                            valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                            configstr += valuestr3 + "\r\n";// channel 1 summary
                        }
                        else
                        {
                            //both T and RH
                            if (m_Degree == MainForm.DEGREEC)
                            {
                                valuestr2 = m_DataSummary[0].min.ToString("F1");
                                valuestr2 += "°C";
                            }
                            else
                            {
                                valuestr2 = m_DataSummary[0].min.ToString("F0");
                                valuestr2 += "°F";
                            }

                            valuestr3 = m_DataSummary[1].min.ToString("F0") + "%RH";

                            fmtstr = "{0, -20} {1, -8} {2, -13} {3, -13}";
                            valuestr4 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3);
                            configstr += valuestr4 + "\r\n";// channel 1 summary
                        }
                    }
                    else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        valuestr2 = m_DataSummary[0].min.ToString("F1") + "mg";
                        valuestr3 = m_DataSummary[1].min.ToString("F1") + "mg";
                        valuestr4 = m_DataSummary[2].min.ToString("F1") + "mg";

                        fmtstr = "{0, -20} {1, -8} {2, -13} {3, -14} {4, -13}";
                        valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                        configstr += valuestr5 + "\r\n";// channel 1 summary
                    }

                    // The MKT row is written only when m_ShowMKT is set and the first summary
                    // entry is flagged needMKT. Otherwise the section goes straight to its blank
                    // line.
                    if (m_ShowMKT == true && m_DataSummary[0].needMKT == true)
                    {
                        fieldstr = "";
                        valuestr = LangCVT[46]; //"T-MKT:";                    
                        // GetMKT works on m_MKTSamples and gives Kelvin, which KelvinToTemp
                        // converts. The decimals and suffix then follow m_Degree, as in the other
                        // temperature rows.
                        mkt = KelvinToTemp(GetMKT(m_MKTSamples)); // MKT is in Kelvin
                        
                        if (m_Degree == MainForm.DEGREEC)
                        {
                            valuestr2 = mkt.ToString("F1");
                            valuestr2 += "°C";
                        }
                        else
                        {
                            valuestr2 = mkt.ToString("F0");
                            valuestr2 += "°F";
                        }
                        fmtstr = "{0, -20} {1, -8} {2, -13}";
                        valuestr3 = string.Format(fmtstr, fieldstr, valuestr, valuestr2);
                        configstr += valuestr3 + "\r\n"; // channel 1 summary
                    }

                    configstr += "\r\n";

                    fieldstr = LangCVT[127] + " " + LangCVT[122];
                    valuestr2 = fieldstr;
                    configstr += valuestr2 + "\r\n";

                    // Four alarm columns map to m_AlarmSummary[0] through [3]. This branch
                    // therefore needs at least four entries.
                    fieldstr = "";
                    valuestr = "1";
                    valuestr2 = "2";
                    valuestr3 = "3";
                    valuestr4 = "4";
                    fmtstr = "{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}";
                    valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr5 + "\r\n";

                    fieldstr = LangCVT[128];// "State:";
                    if (m_AlarmSummary[0].status == LangCVT[128])
                        valuestr = LangCVT[82];
                    else
                        valuestr = LangCVT[38];

                    if (m_AlarmSummary[1].status == LangCVT[128])
                        valuestr2 = LangCVT[82];// "Enable";
                    else
                        valuestr2 = LangCVT[38];// "Disable";

                    if (m_AlarmSummary[2].status == LangCVT[128])
                        valuestr3 = LangCVT[82];
                    else
                        valuestr3 = LangCVT[38];

                    if (m_AlarmSummary[3].status == LangCVT[128])
                        valuestr4 = LangCVT[82];// "Enable";
                    else
                        valuestr4 = LangCVT[38];// "Disable";

                    // This five-column format is reused unchanged by the Type, Threshold and
                    // Occurred rows below.
                    fmtstr = "{0, -20} {1, -9} {2, -9} {3, -9} {4, -9}";
                    valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr5 + "\r\n";

                    fieldstr = LangCVT[49];//"Type";
                    if (m_AlarmSummary[0].status == LangCVT[128])
                        valuestr = m_AlarmSummary[0].type;// "High";
                    else
                        valuestr = "-";
                    if (m_AlarmSummary[1].status == LangCVT[128])
                        valuestr2 = m_AlarmSummary[1].type;// "Low";
                    else valuestr2 = "-";

                    if (m_AlarmSummary[2].status == LangCVT[128])
                        valuestr3 = m_AlarmSummary[2].type;
                    else 
                        valuestr3 = "-";

                    if (m_AlarmSummary[3].status == LangCVT[128])
                        valuestr4 = m_AlarmSummary[3].type;// "Low";
                    else 
                        valuestr4 = "-";
                    valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr5 + "\r\n";

                    fieldstr = LangCVT[129];// "Threshold:";
                    if (m_AlarmSummary[0].status == LangCVT[128])
                    {
                        // The first two thresholds are always temperatures, with one decimal and
                        // the m_Degree suffix.
                        valuestr = m_AlarmSummary[0].value.ToString("F1");
                        if (m_Degree == MainForm.DEGREEC)
                            valuestr += "°C";
                        else
                            valuestr += "°F";
                    }
                    else
                        valuestr = "-";

                    if (m_AlarmSummary[1].status == LangCVT[128])
                    {
                        valuestr2 = m_AlarmSummary[1].value.ToString("F1");
                        if (m_Degree == MainForm.DEGREEC)
                            valuestr2 += "°C";
                        else
                            valuestr2 += "°F";
                    }
                    else
                        valuestr2 = "-";

                    // The third and fourth thresholds are temperatures only for T and L devices.
                    // For any other device they are whole-number percentages, so 65.4 shows as
                    // "65%".
                    if (m_AlarmSummary[2].status == LangCVT[128])
                    {
                        if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                        {
                            valuestr3 = m_AlarmSummary[2].value.ToString("F1");
                            if (m_Degree == MainForm.DEGREEC)
                                valuestr3 += "°C";
                            else
                                valuestr3 += "°F";
                        }
                        else
                        {
                            valuestr3 = m_AlarmSummary[2].value.ToString("F0") + "%";
                        }
                    }
                    else
                        valuestr3 = "-";

                    if (m_AlarmSummary[3].status == LangCVT[128])
                    {
                        if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                        {
                            valuestr4 = m_AlarmSummary[3].value.ToString("F1");
                            if (m_Degree == MainForm.DEGREEC)
                                valuestr4 += "°C";
                            else
                                valuestr4 += "°F";
                        }
                        else
                        {
                            valuestr4 = m_AlarmSummary[3].value.ToString("F0") + "%";
                        } 
                    }
                    else
                        valuestr4 = "-";

                    valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr5 + "\r\n";

                    fieldstr = LangCVT[130];//"Occurred:";
                    if (m_AlarmSummary[0].status == LangCVT[128])
                    {
                        if (m_AlarmSummary[0].occured == true)
                            valuestr = LangCVT[82];// "Yes";
                        else
                            valuestr = LangCVT[38];//"No";
                    }
                    else
                        valuestr = "-";

                    if (m_AlarmSummary[1].status == LangCVT[128])
                    {
                        if (m_AlarmSummary[1].occured == true)
                            valuestr2 = LangCVT[82];//"Yes";
                        else
                            valuestr2 = LangCVT[38];//"No";
                    }
                    else
                        valuestr2 = "-";

                    if (m_AlarmSummary[2].status == LangCVT[128])
                    {
                        if (m_AlarmSummary[2].occured == true)
                            valuestr3 = LangCVT[82];//"Yes";
                        else
                            valuestr3 = LangCVT[38];//"No";
                    }
                    else
                        valuestr3 = "-";

                    if (m_AlarmSummary[3].status == LangCVT[128])
                    {
                        if (m_AlarmSummary[3].occured == true)
                            valuestr4 = LangCVT[82];//"Yes";
                        else
                            valuestr4 = LangCVT[38];//"No";
                    }
                    else
                        valuestr4 = "-";
                    valuestr5 = string.Format(fmtstr, fieldstr, valuestr, valuestr2, valuestr3, valuestr4);
                    configstr += valuestr5 + "\r\n";
                }
            }
            catch
            { 
            }
            // Returns the text built so far, whether or not the catch was hit.
            return configstr;
        }

        /// <summary>
        /// The print system calls this once per page. Progress through the file is kept in
        /// printReader between calls, and HasMorePages tells the print system whether to call it
        /// again.
        /// </summary>
        private void summaryprintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;
            float linesPerPage = 0;
            float yPosition = 0;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string line = null;

            // Calculate the number of lines per page.
            System.Drawing.Font printFont = new System.Drawing.Font("Courier New", 9);
            // The fixed-pitch Courier New font keeps the space-padded columns of the report
            // aligned on paper.
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();

            // The reader is opened only when none is held. Page 2 and later therefore continue
            // from the line where the previous page stopped.
            if (printReader == null)
                printReader = new StreamReader(m_TempSummaryFileName);
            // The page capacity in rows can be fractional. A margin height of 900 with a font
            // height of 14.1 gives about 63.8.
            linesPerPage = e.MarginBounds.Height / printFont.GetHeight(g);

            // A line is read only while count is below the capacity. The header is drawn after the
            // first read of each page but above it.
            while (count < linesPerPage && ((line = printReader.ReadLine()) != null))
            {
                // Every page starts with m_OpenedFileName and a blank row, which use two of the
                // page's rows. With a capacity of 63.8, rows 0 to 63 are drawn: the two header
                // rows and 62 file lines.
                if (count == 0)
                {
                    yPosition = topMargin + (count * printFont.GetHeight(g));
                    g.DrawString(m_OpenedFileName, printFont, System.Drawing.Brushes.Black, leftMargin, yPosition, format);
                    count++;
                    yPosition = topMargin + (count * printFont.GetHeight(g));
                    g.DrawString("", printFont, System.Drawing.Brushes.Black, leftMargin, yPosition, format);
                    count++;
                }
                yPosition = topMargin + (count * printFont.GetHeight(g));
                g.DrawString(line, printFont, System.Drawing.Brushes.Black, leftMargin, yPosition, new System.Drawing.StringFormat());
                count++;
            }

            // If it's more lines, print another page.
            if (line != null)
            {
                e.HasMorePages = true;
                // The page counter grows by one for each page that is followed by another.
                m_PrintSummaryPageCount++;
            }
            else
            {
                e.HasMorePages = false;
                // Resets the page counter for the next print job.
                m_PrintSummaryPageCount = 0;

                // On the last page the reader is closed and the temporary summary file is deleted.
                // A print job that is cancelled before reaching this point leaves both in place
                // until the next print job closes the reader.
                ClosePrintReader();

                // The Exists check skips the delete when the file is already gone.
                if (File.Exists(m_TempSummaryFileName))
                    File.Delete(m_TempSummaryFileName);

            }
        }

        /// <summary>
        /// Closes the summary reader shared by the print jobs, so the next job reads its file from
        /// the first line.
        /// </summary>
        private void ClosePrintReader()
        {
            // The null check makes repeated calls harmless, so both the last page and any later
            // job can call this.
            if (printReader != null)
            {
                printReader.Close();
                printReader.Dispose();
                // Clearing the field makes the lazy open in the print handler create a new reader.
                printReader = null;
            }
        }
    }
}
