/*
 * Writes a plain-text summary of the connected logger's identity, setup, timing, readings and
 * alarms to a file, and reports whether the whole write finished. SaveSummaryToFile only reads
 * state that must already be filled in: the logger configuration in m_RFID_App_Cfg, the statistics
 * in m_DataSummary, m_AlarmSummary, m_BumpSummary and m_MKTSamples, and the localized labels in
 * LangCVT. It changes no member state except the shared GlobeBytes buffer. Common rows (type, tag,
 * serial, setup, status, start time) come first. After that, m_DeviceName picks one of two
 * layouts: the CRFB8K names get battery, an optional temperature block, a two-alarm table and a
 * shock section, while every other model gets rates, times, record count, battery, per-channel
 * statistics, optional MKT and a four-alarm table. All logger times are second counts added to
 * DTTime plus a time-zone bias held in minutes.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;

using FTD2XX_NET;
using DCConfig;
using Microsoft.Win32;
using SourceLibrary;

namespace RFIDApp
{
  public partial class MainForm : Form
  {
    #region function declaration
    #region file
    //function name: SaveSummaryToFile
    //description: save data summary to a file
    //returns:
    //  success-true, failed-false
    private bool SaveSummaryToFile(string fname)
    {
      // Starts as success; only the catch block at the end sets it to false, so any exception
      // thrown while formatting or writing becomes a false return with no further detail.
      bool bRet = true;
      byte tmpByte = 0;
      // Holds the logger's elapsed time converted to seconds (elapseTime times 2). It is set in
      // the setup-mode decode and added again when the record start time is built.
      uint tmpOffsetTime = 0;
      // tmpBias is a UTC offset in minutes and is multiplied by 60 wherever it is added to a
      // second count. recordingStartingIndex is never changed in this method, so the index term in
      // the record start time is always zero.
      int recordingStartingIndex = 0, tmpBias = 0;
      uint recordStartTime = 0, recordEndTime = 0;
      // DTTime is the base instant; every logger time below is turned into a date by adding a
      // number of seconds to it.
      DateTime tmpDT = DTTime;
      string str = "";
      String strType = "";
      double tmp = 0;

      try
      {
        // Opening with append set to false creates the file or truncates an existing one, so a
        // previous summary at the same path is replaced rather than extended.
        StreamWriter tw = new StreamWriter(fname, false);

        // Most rows use the format "{0, -20} {1, -22}": the label is left-aligned and padded to 20
        // characters, then a space, then the value padded to 22. This keeps the values lined up in
        // one column in the text file.
        str = LangCVT[26] + ":";
        string sDataType = "";
        string sThreadData = "";
        String sCompareMode = "";
        String sCompare1 = "";
        String sCompare2 = "";
        String sCompare3 = "";
        string sHeader = "";
        //device type and model
        String strTmp = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
        // A type string starting with "C" gets the "LORMETO-" prefix; either way the first
        // character is dropped, so the type string must hold at least one character or Substring
        // throws and the whole report fails.
        if (strTmp.StartsWith("C"))
        {
          sDataType = "LORMETO-";
        }
        // m_DeviceDescription is appended after a space. For a type string "Cabc", the value
        // becomes "LORMETO-abc" followed by the description; for "Xabc" it becomes "abc" followed
        // by the description.
        sDataType = sDataType + strTmp.Substring(1) + " " + m_DeviceDescription;
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //device and model
        str = LangCVT[118];
        // The unit tag bytes are decoded with the same encoding as the type, passed through
        // FormatString, then trimmed so that padding from the fixed-size field does not appear in
        // the report.
        sDataType = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
        sDataType = sDataType.Trim();
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //serial number
        str = LangCVT[119];
        // The two serial bytes are placed in reverse order. GlobeBytes[0] is the low byte on a
        // little-endian machine, so serialNum[0] becomes the high byte. For example, {0x01, 0x02}
        // gives 0x0102, which prints as 258. GlobeBytes must hold at least four elements because
        // all four are written.
        GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
        GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
        GlobeBytes[2] = 0;
        GlobeBytes[3] = 0;
        // Only the first two bytes of GlobeBytes are read here; clearing elements 2 and 3 does not
        // affect the result.
        UInt16 tmpI = BitConverter.ToUInt16(GlobeBytes, 0);
        sDataType = tmpI.ToString();
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //logger setup
        tmpByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 6);
        tmpByte = (byte)(tmpByte >> 6);
        if (tmpByte == 0x00)
        {
          // Both branches compute the same offset; only the label differs. elapseTime is doubled
          // because the result is later added to a count of seconds.
          tmpOffsetTime = m_RFID_App_Cfg.logger_time.elapseTime * 2;
          sDataType = LangCVT[120];
        }
        else
        {
          tmpOffsetTime = m_RFID_App_Cfg.logger_time.elapseTime * 2;
          sDataType = LangCVT[121];
        }
        str = LangCVT[62] + " " + LangCVT[117];
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //get time offset from logger time zone
        TimeZoneInfo.ClearCachedData();
        // The cleared cache on the line above makes TimeZoneInfo.Local reflect the current system
        // settings. The bias then comes either from the zone code stored in the logger or from
        // this PC's zone, depending on m_IgnoreLoggerTimeZone.
        if (!m_IgnoreLoggerTimeZone)
        {
          tmpBias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
        }
        else
        {
          // This offset is taken for the current moment, so it carries today's daylight-saving
          // state and not the state at the time of recording.
          tmpBias = (int)TimeZoneInfo.Local.GetUtcOffset(System.DateTime.Now).TotalMinutes;
        }

        //logger status
        str = LangCVT[122] + ":";
        // Only the low three status bits matter. Bit 2 is tested first, then bit 0, then bit 1.
        tmpByte = (byte)(m_RFID_App_Cfg.logger_status.logrStatus & 0x07);
        // All three bits clear means the logger has not started.
        if ((tmpByte | 0x00) == 0x00)
        {
          sDataType = LangCVT[123];         //Has not started
        }
        else if (((tmpByte >> 2) & 0x01) == 0x01)
        {
          // Bit 2 wins over the other bits. For example, status 0x05 reports stopped, not
          // recording.
          sDataType = LangCVT[124];         //Has be stopped
        }
        else if ((tmpByte & 0x01) == 0x01)
        {
          // Bit 0 with bit 2 clear reports recording; for example, 0x03 lands here.
          sDataType = LangCVT[125];         //Recording
        }
        else if ((tmpByte & 0x02) == 0x02)
        {
          // Reached only when bit 1 is the sole set bit, that is, a value of 0x02.
          sDataType = LangCVT[126];         //Waiting to Start
        }
        else if ((tmpByte & 0x03) == 0x03)
        {
          sDataType = LangCVT[125];         //Recording
        }
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //start time
        str = LangCVT[132] + " " + LangCVT[59] + ":";
        // The start time adds baseTime, the elapsed seconds and the bias in seconds to DTTime. For
        // example, baseTime 1000, elapseTime 30 and a bias of 60 minutes give 1000 + 60 + 3600 =
        // 4660 seconds after DTTime.
        tmpDT = DTTime.AddSeconds(m_RFID_App_Cfg.logger_time.baseTime + (m_RFID_App_Cfg.logger_time.elapseTime * 2) + (tmpBias * 60));
        // The date and hour formatting helpers apply the user's chosen display format; passing
        // true requests their alternate hour form.
        sDataType = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
        sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
        tw.WriteLine(sHeader);
        //logger battery level for CRFB-8K
        if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
        {
          // This first layout is used only for the two CRFB8K device names, and the battery row
          // comes before the summary. Every other model takes the else layout further down.
          str = LangCVT[50] + ":";
          // The raw battery value is scaled by 19.6 and divided by 1000 to give volts. For
          // example, a reading of 170 gives 3.332, which prints as "3.33v".
          float batteryTmp = (float)((m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6) / 1000.0);
          sDataType = batteryTmp.ToString("F2") + "v";
          // Above m_BatteryGood reports the top rating. From m_BatteryLow to m_BatteryGood
          // inclusive reports the middle rating. Anything else, including values below
          // m_BatteryLow, reports low.
          if (batteryTmp > m_BatteryGood)
          {
            sDataType = sDataType + " " + LangCVT[88];          //Very Well
          }
          else if (batteryTmp >= m_BatteryLow && batteryTmp <= m_BatteryGood)
          {
            sDataType = sDataType + " " + LangCVT[102];         //Average
          }
          else
          {
            sDataType = sDataType + " " + LangCVT[103];         //Low
          }
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          // Empty lines separate the sections of the report.
          tw.WriteLine();

          //summary
          str = LangCVT[106]; //Summary
          sHeader = str;
          tw.WriteLine(sHeader);

          //if wifi alert is disabled
          if ((m_RFID_App_Cfg.remode_mode & 0x01) == 0x01)
          {
            // This whole temperature block, including the rates, record times and alarm table, is
            // written only when bit 0 of remode_mode is set. Otherwise the report goes straight to
            // the shock section.
            sThreadData = "";
            sCompareMode = LangCVT[107];
            sHeader = String.Format("{0, -30} {1, -13}", sThreadData, sCompareMode);
            tw.WriteLine(sHeader);
            
            //average temperature
            {
                sThreadData = "";
                str = LangCVT[110];
                if (m_Degree == DEGREEC)
                {
                    // m_BumpTemperatureSummaryIndex picks which m_DataSummary entry holds the
                    // temperature. Celsius values get one decimal, while Fahrenheit values are
                    // rounded to whole degrees.
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].average.ToString("F1");
                    sDataType += "°C";
                }
                else
                {
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].average.ToString("F0");
                    sDataType += "°F";
                }
                // Statistic rows leave a blank 20-character first column, then an 8-character
                // label, then a 13-character value, so the value lines up under the column heading
                // written above.
                sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sThreadData, str, sDataType);
                tw.WriteLine(sHeader);
            }
            //maximum temperature
            {
                sThreadData = "";
                str = LangCVT[111];//Max
                if (m_Degree == DEGREEC)
                {
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].max.ToString("F1");
                    sDataType += "°C";
                }
                else
                {
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].max.ToString("F0");
                    sDataType += "°F";
                }
                sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sThreadData, str, sDataType);
                tw.WriteLine(sHeader);
            }
            //minimum temperature
            {
                sThreadData = "";
                str = LangCVT[112];//Min
                if (m_Degree == DEGREEC)
                {
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].min.ToString("F1");
                    sDataType += "°C";
                }
                else
                {
                    sDataType = m_DataSummary[m_BumpTemperatureSummaryIndex].min.ToString("F0");
                    sDataType += "°F";
                }
                sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sThreadData, str, sDataType);
                tw.WriteLine(sHeader);
            }

          tw.WriteLine();
          //record period rate is same with sample rate for CRFB-8K
          str = LangCVT[62] + " " + LangCVT[63] + ":";    //Logger setup - Period
          // The logger setup period always shows the record rate.
          sDataType = GetRecordRateFromConfig();
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[99] + " " + LangCVT[63] + ":";    //Recording mode - Period
          // A byte-truncating shift left by 3 and then right by 6 keeps bits 3 and 4 of logrSetup
          // as a value from 0 to 3. For example, 0x18 becomes 0xC0 and then 3. All four values are
          // handled, so strType is always set.
          tmpByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
          tmpByte = (byte)(tmpByte >> 6);
          if (tmpByte == 0x00)
          {
            strType = LangCVT[67];
          }
          else if (tmpByte == 0x01)
          {
            strType = LangCVT[68];
          }
          else if (tmpByte == 0x02)
          {
            strType = LangCVT[66];
          }
          else if (tmpByte == 0x03)
          {
            strType = LangCVT[65];
          }
          // The mode is tested by comparing localized strings. Only the mode stored as LangCVT[65]
          // shows the record rate as its period; the other three modes show the sample rate.
          if (strType != LangCVT[65])
          {
            sDataType = GetSampleRateFromConfig();
          }
          else
          {
            sDataType = GetRecordRateFromConfig();
          }
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[99] + " " + LangCVT[117] + ":";   //recording mode
          sDataType = strType;
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[184] + " " + LangCVT[99] + ":";   //record start time
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          // This repeats the start-time sum using unsigned arithmetic. A negative bias cast to
          // uint wraps around, and the addition wraps back, so the result equals baseTime minus
          // the offset as long as the total does not go below zero.
          recordStartTime = m_RFID_App_Cfg.logger_time.baseTime + (uint)(tmpBias * 60) + tmpOffsetTime + (uint)((recordingStartingIndex * m_RFID_App_Cfg.logger_time.recordRate * 2));
          tmpDT = DTTime.AddSeconds(recordStartTime);
          sDataType = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[114] + " " + LangCVT[99] + ":";   //record end time
          // CalculateRecordEndTime returns a second count on the same DTTime base as the start
          // value it is given, so the same AddSeconds conversion applies.
          recordEndTime = CalculateRecordEndTime(recordStartTime);
          tmpDT = DTTime.AddSeconds(recordEndTime);
          sDataType = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[38] + ". " + LangCVT[115] + ":";  //no. of records
          // The record count is printed directly from the configuration's sample count.
          sDataType = m_RFID_App_Cfg.NumOfSamples.ToString(); ;
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);

          tw.WriteLine();

          //main alarm summary
          str = LangCVT[127] + " " + LangCVT[122];  //Main alarm summary
          sHeader = str;
          tw.WriteLine(sHeader);
          sThreadData = "";
          // The table heading numbers the alarm columns; this layout shows only alarms 1 and 2.
          sCompareMode = "1";
          sCompare1 = "2";
          sHeader = String.Format("{0, -21} {1, -9} {2, -9}",
            sThreadData, sCompareMode, sCompare1);
          tw.WriteLine(sHeader);
          str = LangCVT[128];//Status
          // An alarm counts as active when its status text equals LangCVT[128], the same localized
          // word used as the row label. Active alarms show LangCVT[82] and inactive ones show
          // LangCVT[38].
          if (m_AlarmSummary[0].status == LangCVT[128])
            sCompareMode = LangCVT[82];
          else
            sCompareMode = LangCVT[38];
          if (m_AlarmSummary[1].status == LangCVT[128])
            sCompare1 = LangCVT[82];
          else
            sCompare1 = LangCVT[38];
          sHeader = String.Format("{0, -20} {1, -9} {2, -9} ",
            str, sCompareMode, sCompare1);
          tw.WriteLine(sHeader);
          str = LangCVT[49];//Type
          // The type, threshold and occurred rows show "-" for inactive alarms, so a column holds
          // data only where the status row says active.
          if (m_AlarmSummary[0].status == LangCVT[128])
            sCompareMode = m_AlarmSummary[0].type;
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
            sCompare1 = m_AlarmSummary[1].type;
          else
            sCompare1 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9}",
            str, sCompareMode, sCompare1);
          tw.WriteLine(sHeader);
          str = LangCVT[129];//Threshold
          if (m_AlarmSummary[0].status == LangCVT[128])
          {
            // Thresholds in this layout always get one decimal and the current temperature unit.
            sCompareMode = m_AlarmSummary[0].value.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sCompareMode += "°C";
            }
            else
            {
              sCompareMode += "°F";
            }
          }
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
          {
            sCompare1 = m_AlarmSummary[1].value.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sCompare1 += "°C";
            }
            else
            {
              sCompare1 += "°F";
            }
          }
          else
            sCompare1 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9}",
            str, sCompareMode, sCompare1);
          tw.WriteLine(sHeader);
          str = LangCVT[130];//Occurred
          if (m_AlarmSummary[0].status == LangCVT[128])
          {
            // For an active alarm, the occured flag chooses between the same two words used in the
            // status row.
            if (m_AlarmSummary[0].occured == true)
              sCompareMode = LangCVT[82];
            else
              sCompareMode = LangCVT[38];
          }
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
          {
            if (m_AlarmSummary[1].occured == true)
              sCompare1 = LangCVT[82];
            else
              sCompare1 = LangCVT[38];
          }
          else
            sCompare1 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9}",
            str, sCompareMode, sCompare1);
          tw.WriteLine(sHeader);
        }
        tw.WriteLine();

        //movement and shock summary
        sThreadData = "";
        // The shock heading row puts LangCVT[154] over the overall maximum, followed by x, y and z
        // columns for the per-axis maxima.
        str = LangCVT[154];
        sCompareMode = "x";
        sCompare1 = "y";
        sCompare2 = "z";
        sHeader = String.Format("{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}",
          sThreadData, str, sCompareMode, sCompare1, sCompare2);
        tw.WriteLine(sHeader);
        str = LangCVT[111];//Max
        // Values are printed with one decimal and no unit suffix.
        sThreadData = m_BumpSummary.max.ToString("F1");
        sCompareMode = m_BumpSummary.max_x.ToString("F1");
        sCompare1 = m_BumpSummary.max_y.ToString("F1");
        sCompare2 = m_BumpSummary.max_z.ToString("F1");
        sHeader = String.Format("{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}",
          str, sThreadData, sCompareMode, sCompare1, sCompare2);
        tw.WriteLine(sHeader);
        tw.WriteLine();
        str = LangCVT[184] + " " + LangCVT[174] + ":";   //record start time
        // m_BumpSummary already holds DateTime values, so no time-zone bias or DTTime offset is
        // applied here, unlike the logger times above.
        tmpDT = m_BumpSummary.start_dt;
        sThreadData = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
        sHeader = String.Format("{0, -20} {1, -22}", str, sThreadData);
        tw.WriteLine(sHeader);
        str = LangCVT[114] + " " + LangCVT[174] + ":";   //record end time
        tmpDT = m_BumpSummary.end_dt;
        sThreadData = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
        sHeader = String.Format("{0, -20} {1, -22}", str, sThreadData);
        tw.WriteLine(sHeader);
      }
      else
{
          // This is the layout for every model that is not a CRFB8K name. It writes rates, mode,
          // record times, count and battery before the summary, which is the reverse of the order
          // in the branch above.
          str = LangCVT[62] + " " + LangCVT[63] + ":";    //Logger setup - Period
          sDataType = GetRecordRateFromConfig();
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          //recording mode
          str = LangCVT[99] + " " + LangCVT[63] + ":";    //Recording mode - Period
          // This uses the same bits 3 and 4 decode and the same rate choice as in the CRFB8K
          // layout.
          tmpByte = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
          tmpByte = (byte)(tmpByte >> 6);
          if (tmpByte == 0x00)
          {
            strType = LangCVT[67];
          }
          else if (tmpByte == 0x01)
          {
            strType = LangCVT[68];
          }
          else if (tmpByte == 0x02)
          {
            strType = LangCVT[66];
          }
          else if (tmpByte == 0x03)
          {
            strType = LangCVT[65];
          }
          if (strType != LangCVT[65])
          {
            sDataType = GetSampleRateFromConfig();
          }
          else
          {
            sDataType = GetRecordRateFromConfig();
          }
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          str = LangCVT[99] + " " + LangCVT[117] + ":";   //recording mode
          sDataType = strType;
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          tw.WriteLine();

          //record start time
          str = LangCVT[184] + " " + LangCVT[99] + ":";   //Record start time
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          // recordStartTime is built here exactly as in the other layout; tmpOffsetTime and
          // tmpBias come from the shared code at the top of the method.
          recordStartTime = m_RFID_App_Cfg.logger_time.baseTime + (uint)(tmpBias * 60) + tmpOffsetTime + (uint)((recordingStartingIndex * m_RFID_App_Cfg.logger_time.recordRate * 2));
          tmpDT = DTTime.AddSeconds(recordStartTime);
          sDataType = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          //record end time
          str = LangCVT[114] + " " + LangCVT[99] + ":";   //Record end time
          recordEndTime = CalculateRecordEndTime(recordStartTime);
          tmpDT = DTTime.AddSeconds(recordEndTime);
          sDataType = ReturnCorrectDateFormat(tmpDT) + " " + ReturnCorrectHourFormat(tmpDT, true);
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          //no. of records
          str = LangCVT[38] + ". " + LangCVT[115] + ":";  //No. of records
          sDataType = m_RFID_App_Cfg.NumOfSamples.ToString();
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          //logger battery level
          str = LangCVT[50] + ":";  //Logger battery level
          // This uses the same volt scaling and the same three-way rating as the CRFB8K battery
          // row.
          float batteryTmp = (float)((m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6) / 1000.0);
          sDataType = batteryTmp.ToString("F2") + "v";
          if (batteryTmp > m_BatteryGood)
          {
            sDataType = sDataType + " " + LangCVT[88];            //Very Well
          }
          else if ((batteryTmp >= m_BatteryLow) && (batteryTmp <= m_BatteryGood))
          {
            sDataType = sDataType + " " + LangCVT[102];           //Average
          }
          else
          {
            sDataType = sDataType + " " + LangCVT[103];           //Low
          }
          sHeader = String.Format("{0, -20} {1, -22}", str, sDataType);
          tw.WriteLine(sHeader);
          tw.WriteLine();

          //summary
          str = LangCVT[106]; //Summary
          sHeader = str;
          tw.WriteLine(sHeader);

          // The column heading depends on the model: a temperature column for the T and L names,
          // one or two columns for the H and J names, and no heading for a name not listed. The
          // average, max and min rows use the same model tests, so a name not listed also gets no
          // statistic rows.
          if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
          {
            sDataType = "";
            sCompareMode = LangCVT[107];
            sHeader = String.Format("{0, -30} {1, -13}", sDataType, sCompareMode);
            tw.WriteLine(sHeader);
          }
          else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
          {
            // With one channel, bit 0 of m_AvailableChan chooses temperature. Any value with bit 0
            // clear, such as 0x02, shows the humidity column instead.
            if (m_TotalChans == 1)
            {
              if ((m_AvailableChan & 0x01) == 0x01)
              {
                sDataType = "";
                sCompareMode = LangCVT[107];
                sHeader = String.Format("{0, -30} {1, -13}", sDataType, sCompareMode);
                tw.WriteLine(sHeader);
              }
              else
              {
                sDataType = "";
                sCompareMode = LangCVT[108];                    //RH
                sHeader = String.Format("{0, -30} {1, -13}", sDataType, sCompareMode);
                tw.WriteLine(sHeader);
              }
            }
            else
            {
              sDataType = "";
              sCompareMode = LangCVT[107];
              sCompare1 = LangCVT[108];                         //RH
              sHeader = String.Format("{0, -30} {1, -13} {2, -13}", sDataType, sCompareMode, sCompare1);
              tw.WriteLine(sHeader);
            }
          }
          else if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
          {
            sDataType = "";
            sCompareMode = LangCVT[107];
            sCompare1 = LangCVT[108];
            sCompare2 = LangCVT[109];
            sHeader = String.Format("{0, -30} {1, -13} {2, -13} {3, -13}", sDataType, sCompareMode, sCompare1, sCompare2);
            tw.WriteLine(sHeader);
          }

          // In this layout, m_DataSummary[0] holds temperature and m_DataSummary[1] holds
          // humidity. Temperatures keep one decimal in both units, and humidity is rounded to a
          // whole percent with "%RH".
          sDataType = "";
          str = LangCVT[110];
          if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].average.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sThreadData += "°C";
            }
            else
            {
              sThreadData += "°F";
            }
            sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
            tw.WriteLine(sHeader);
          }
          else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
          {
            if (m_TotalChans == 1)
            {
              if ((m_AvailableChan & 0x01) == 0x01)
              {
                sThreadData = m_DataSummary[0].average.ToString("F1");
                if (m_Degree == DEGREEC)
                {
                  sThreadData += "°C";
                }
                else
                {
                  sThreadData += "°F";
                }
              }
              else
              {
                // When only the humidity channel is available, the value still comes from index 1,
                // not index 0.
                sThreadData = m_DataSummary[1].average.ToString("F0") + "%RH";
              }
              sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
              tw.WriteLine(sHeader);
            }
            else
            {
              sThreadData = m_DataSummary[0].average.ToString("F1");
              if (m_Degree == DEGREEC)
              {
                sThreadData += "°C";
              }
              else
              {
                sThreadData += "°F";
              }
              sCompareMode = m_DataSummary[1].average.ToString("F0") + "%RH";
              sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -13}", sDataType, str, sThreadData, sCompareMode);
              tw.WriteLine(sHeader);
            }
          }
          else if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].average.ToString("F1") + "mg";
            sCompareMode = m_DataSummary[1].average.ToString("F1") + "mg";
            sCompare1 = m_DataSummary[2].average.ToString("F1") + "mg";
            sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -13} {4, -13}", sDataType, str, sThreadData, sCompareMode, sCompare1);
            tw.WriteLine(sHeader);
          }

          // The max row repeats the average row's model and channel choices, reading the max field
          // instead.
          sDataType = "";
          str = LangCVT[111];//Max
          if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].max.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sThreadData += "°C";
            }
            else
            {
              sThreadData += "°F";
            }
            sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
            tw.WriteLine(sHeader);
          }
          else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
          {
            if (m_TotalChans == 1)
            {
              if ((m_AvailableChan & 0x01) == 0x01)
              {
                sThreadData = m_DataSummary[0].max.ToString("F1");
                if (m_Degree == DEGREEC)
                {
                  sThreadData += "°C";
                }
                else
                {
                  sThreadData += "°F";
                }
              }
              else
              {
                sThreadData = m_DataSummary[1].max.ToString("F0") + "%RH";
              }
              sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
              tw.WriteLine(sHeader);
            }
            else
            {
              sThreadData = m_DataSummary[0].max.ToString("F1");
              if (m_Degree == DEGREEC)
              {
                sThreadData += "°C";
              }
              else
              {
                sThreadData += "°F";
              }
              sCompareMode = m_DataSummary[1].max.ToString("F0") + "%RH";
              sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -13}", sDataType, str, sThreadData, sCompareMode);
              tw.WriteLine(sHeader);
            }
          }
          else if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].max.ToString("F1") + "mg";
            sCompareMode = m_DataSummary[1].max.ToString("F1") + "mg";
            sCompare1 = m_DataSummary[2].max.ToString("F1") + "mg";
            sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -13} {4, -13}", sDataType, str, sThreadData, sCompareMode, sCompare1);
            tw.WriteLine(sHeader);
          }

          // The min row follows the same selection again, reading the min field.
          sDataType = "";
          str = LangCVT[112];//Min
          if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].min.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sThreadData += "°C";
            }
            else
            {
              sThreadData += "°F";
            }
            sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
            tw.WriteLine(sHeader);
          }
          else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
          {
            if (m_TotalChans == 1)
            {
              if ((m_AvailableChan & 0x01) == 0x01)
              {
                sThreadData = m_DataSummary[0].min.ToString("F1");
                if (m_Degree == DEGREEC)
                {
                  sThreadData += "°C";
                }
                else
                {
                  sThreadData += "°F";
                }
              }
              else
              {
                sThreadData = m_DataSummary[1].min.ToString("F0") + "%RH";
              }
              sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
              tw.WriteLine(sHeader);
            }
            else
            {
              sThreadData = m_DataSummary[0].min.ToString("F1");
              if (m_Degree == DEGREEC)
              {
                sThreadData += "°C";
              }
              else
              {
                sThreadData += "°F";
              }
              sCompareMode = m_DataSummary[1].min.ToString("F0") + "%RH";
              sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -13}", sDataType, str, sThreadData, sCompareMode);
              tw.WriteLine(sHeader);
            }
          }
          else if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
          {
            sThreadData = m_DataSummary[0].min.ToString("F1") + "mg";
            sCompareMode = m_DataSummary[1].min.ToString("F1") + "mg";
            sCompare1 = m_DataSummary[2].min.ToString("F1") + "mg";
            sHeader = String.Format("{0, -20} {1, -8} {2, -13} {3, -14} {4, -13}", sDataType, str, sThreadData, sCompareMode, sCompare1);
            tw.WriteLine(sHeader);
          }

          // The MKT row appears only when the user option m_ShowMKT is on and the first summary
          // entry says it needs MKT. GetMKT's result is passed through KelvinToTemp before
          // formatting, which gives one decimal for Celsius and a whole number for Fahrenheit.
          if ((m_ShowMKT == true) && (m_DataSummary[0].needMKT == true))
          {
            //calculate mkt
            sDataType = "";
            str = LangCVT[46]; //Mean kinetic temp(mkt)
            tmp = KelvinToTemp(GetMKT(m_MKTSamples));
            if (m_Degree == DEGREEC)
            {
              sThreadData = tmp.ToString("F1");
              sThreadData += "°C";
            }
            else
            {
              sThreadData = tmp.ToString("F0");
              sThreadData += "°F";
            }
            sHeader = String.Format("{0, -20} {1, -8} {2, -13}", sDataType, str, sThreadData);
            tw.WriteLine(sHeader);
          }
          tw.WriteLine();

          //main alarm summary
          str = LangCVT[127] + " " + LangCVT[122];  //Main alarm summary
          sHeader = str;
          tw.WriteLine(sHeader);
          sThreadData = "";
          sCompareMode = "1";
          sCompare1 = "2";
          sCompare2 = "3";
          sCompare3 = "4";
          // This layout has four alarm columns, so m_AlarmSummary must hold at least four entries.
          // The CRFB8K layout reads only two.
          sHeader = String.Format("{0, -21} {1, -9} {2, -9} {3, -9} {4, -9}",
            sThreadData, sCompareMode, sCompare1, sCompare2, sCompare3);
          tw.WriteLine(sHeader);
          str = LangCVT[128];//Status
          // Each column uses the same active test against LangCVT[128] as the two-alarm table.
          if (m_AlarmSummary[0].status == LangCVT[128])
            sCompareMode = LangCVT[82];
          else
            sCompareMode = LangCVT[38];
          if (m_AlarmSummary[1].status == LangCVT[128])
            sCompare1 = LangCVT[82];
          else
            sCompare1 = LangCVT[38];
          if (m_AlarmSummary[2].status == LangCVT[128])
            sCompare2 = LangCVT[82];
          else
            sCompare2 = LangCVT[38];
          if (m_AlarmSummary[3].status == LangCVT[128])
            sCompare3 = LangCVT[82];
          else
            sCompare3 = LangCVT[38];
          sHeader = String.Format("{0, -20} {1, -9} {2, -9} {3, -9} {4, -9}",
            str, sCompareMode, sCompare1, sCompare2, sCompare3);
          tw.WriteLine(sHeader);
          str = LangCVT[49];//Type
          if (m_AlarmSummary[0].status == LangCVT[128])
            sCompareMode = m_AlarmSummary[0].type;
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
            sCompare1 = m_AlarmSummary[1].type;
          else
            sCompare1 = "-";
          if (m_AlarmSummary[2].status == LangCVT[128])
            sCompare2 = m_AlarmSummary[2].type;
          else
            sCompare2 = "-";
          if (m_AlarmSummary[3].status == LangCVT[128])
            sCompare3 = m_AlarmSummary[3].type;
          else
            sCompare3 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9} {3, -9} {4, -9}",
            str, sCompareMode, sCompare1, sCompare2, sCompare3);
          tw.WriteLine(sHeader);
          str = LangCVT[129];//Threshold
          if (m_AlarmSummary[0].status == LangCVT[128])
          {
            sCompareMode = m_AlarmSummary[0].value.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sCompareMode += "°C";
            }
            else
            {
              sCompareMode += "°F";
            }
          }
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
          {
            sCompare1 = m_AlarmSummary[1].value.ToString("F1");
            if (m_Degree == DEGREEC)
            {
              sCompare1 += "°C";
            }
            else
            {
              sCompare1 += "°F";
            }
          }
          else
            sCompare1 = "-";
          // For the T and L models, alarms 3 and 4 carry temperature thresholds. For other models
          // they are printed as a whole-number percent, matching a humidity channel.
          if (m_AlarmSummary[2].status == LangCVT[128])
          {
            if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
            {
              sCompare2 = m_AlarmSummary[2].value.ToString("F1");
              if (m_Degree == DEGREEC)
              {
                sCompare2 += "°C";
              }
              else
              {
                sCompare2 += "°F";
              }
            }
            else
            {
              sCompare2 = m_AlarmSummary[2].value.ToString("F0") + "%";
            }
          }
          else
            sCompare2 = "-";
          if (m_AlarmSummary[3].status == LangCVT[128])
          {
            if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
            {
              sCompare3 = m_AlarmSummary[3].value.ToString("F1");
              if (m_Degree == DEGREEC)
              {
                sCompare3 += "°C";
              }
              else
              {
                sCompare3 += "°F";
              }
            }
            else
            {
              sCompare3 = m_AlarmSummary[3].value.ToString("F0") + "%";
            }
          }
          else
            sCompare3 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9} {3, -9} {4, -9}",
            str, sCompareMode, sCompare1, sCompare2, sCompare3);
          tw.WriteLine(sHeader);
          str = LangCVT[130];//Occurred
          if (m_AlarmSummary[0].status == LangCVT[128])
          {
            if (m_AlarmSummary[0].occured == true)
              sCompareMode = LangCVT[82];
            else
              sCompareMode = LangCVT[38];
          }
          else
            sCompareMode = "-";
          if (m_AlarmSummary[1].status == LangCVT[128])
          {
            if (m_AlarmSummary[1].occured == true)
              sCompare1 = LangCVT[82];
            else
              sCompare1 = LangCVT[38];
          }
          else
            sCompare1 = "-";
          if (m_AlarmSummary[2].status == LangCVT[128])
          {
            if (m_AlarmSummary[2].occured == true)
              sCompare2 = LangCVT[82];
            else
              sCompare2 = LangCVT[38];
          }
          else
            sCompare2 = "-";
          if (m_AlarmSummary[3].status == LangCVT[128])
          {
            if (m_AlarmSummary[3].occured == true)
              sCompare3 = LangCVT[82];
            else
              sCompare3 = LangCVT[38];
          }
          else
            sCompare3 = "-";
          sHeader = String.Format("{0, -20} {1, -9} {2, -9} {3, -9} {4, -9}",
            str, sCompareMode, sCompare1, sCompare2, sCompare3);
          tw.WriteLine(sHeader);
        }
        // Close flushes the buffered text to the file. It runs only if every row was written,
        // because the catch below does not close the writer.
        tw.Close();
        tw.Dispose();
        tw = null;
      }
      catch
      {
        // Any exception, such as an unwritable path, a short array or a missing LangCVT entry,
        // makes the method return false.
        bRet = false;
      }
      // A true return means every row was written and the writer was closed.
      return bRet;
    }

    #endregion
    #endregion

}
}
