/*
 * Fills the logger setup pages from the decoded configuration in m_RFID_App_Cfg, converts between
 * combo-box choices and configuration codes, and moves data between the form and an RFID tag
 * through the reader helpers. ShowBumpConfig and ShowUnknownDeviceConfig unpack packed bit fields
 * of the configuration into controls while m_ShowConfig is raised. The upload and image menu
 * handlers send a select command, read tag memory in 64-byte groups with ReadRFIDMemory,
 * optionally write the raw bytes to a .dat file and end with ResetToReady; the upload path first
 * reads and checks the configuration and then plots the data. sendConfigbtn_Click compares a
 * temporary configuration with the loaded one, serializes m_RFID_App_Cfg with
 * StructureToByteArray, pads it into m_FileData and ends by enabling rfidwritetimer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.ComponentModel;
using SourceLibrary;
using FTD2XX_NET;

namespace RFIDApp
{
public partial class MainForm : Form
 {
    /// <summary>
    /// Populates the bump/shock logger page from m_RFID_App_Cfg. Most settings are packed bit
    /// fields, so each section shifts the relevant field and masks out its bits before choosing a
    /// control. A code with no matching branch leaves that control as it was. fromDevice is only
    /// passed on to UpdateSomeCtrls.
    /// </summary>
    private void ShowBumpConfig(bool fromDevice)
    {
        int i;
        string s = "";
        UInt16 usSerialNum = 0;
        byte tempVal = 0;
        Int32 timeZoneFromLoggerInMinute = 0;
        Int32 timeAdjustValue = 0;
        double thresholdVal = 0;
        bool recordTiltAngle = false;
        bool recordWaveform = false;
        bool saveShockEventSettings = false;
        string saveShockEventDuration = "";
        int bumpNumOfEvents = 0;

        UpdateSomeCtrls(fromDevice);
        // m_ShowConfig stays true for the whole fill and is set back to false only at the end of
        // the method.
        m_ShowConfig = true;

        bumploggertypelabel.Text = "";
        // The type bytes are decoded with enc. A leading C becomes the CDL- prefix, and the first
        // character is dropped in every case, so an empty type string makes Substring(1) throw.
        s = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
        if (s.StartsWith("C"))
            bumploggertypelabel.Text = "CDL-";
        bumploggertypelabel.Text += s.Substring(1);
        // FWRevision holds the version times 100, e.g. 123 is shown as 1.23.
        bumploggertypelabel.Text += " " + ((float)(m_RFID_App_Cfg.loggerID_info.FWRevision / 100.0)).ToString("F2");

        bumpDeviceDescriptionlabel.Text = m_DeviceDescription;

        s = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
        s = s.Trim();

        bumpunittagtextBox.Text = s;

        // The serial number bytes are swapped into GlobeBytes before BitConverter reads them, so
        // on a little-endian machine serialNum[0] is the high byte: {0x01, 0x02} shows as 258.
        GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
        GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
        GlobeBytes[2] = 0;
        GlobeBytes[3] = 0;
        usSerialNum = BitConverter.ToUInt16(GlobeBytes, 0);
        bumpserialnumtextBox.Text = usSerialNum.ToString();

        // Keeps only the two lowest bits of logrSetup: shifting left 6 inside a byte cast discards
        // the rest, and shifting back restores them. logrSetup 0x05 gives 0x40 and then 1,
        // selecting record later; a result of 3 selects no start button.
        tempVal = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 6);
        tempVal >>= 6;
        if (tempVal == 0)
            bumprecordnowbtn.Checked = true;
        else if (tempVal == 1)
            bumprecordlaterbtn.Checked = true;
        else if (tempVal == 2)
            bumprecordonbuttonbtn.Checked = true;
        // Called after the start-mode buttons are set, so the delay controls follow the decoded
        // mode.
        bumpTimeDelayCtrlVisible(bumprecordlaterbtn.Checked);

        // delayTime is split into hours and remaining minutes, e.g. 135 gives 2 and 15.
        bumpdelayHournumericUpDown.Value = m_RFID_App_Cfg.logger_time.delayTime / 60;
        bumpdelayminutesnumericUpDown.Value = m_RFID_App_Cfg.logger_time.delayTime % 60;

        // The list is rebuilt on every call, so SelectedIndex is -1 until the loop below finds a
        // zone.
        bumptimezonecomboBox.Items.Clear();
        object[] tzList = TimeZoneInformation.TimeZonesList();
        bumptimezonecomboBox.Items.AddRange(tzList);

        timeZoneFromLoggerInMinute = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
        // The first zone whose StandardBias equals the logger's converted bias is chosen; if none
        // matches, no zone is selected.
        bumpuseloggertzcheckBox.Checked = true;
        for (i = 0; i < bumptimezonecomboBox.Items.Count; i++)
        {
            if (((TimeZoneInformation)(bumptimezonecomboBox.Items[i])).StandardBias == timeZoneFromLoggerInMinute)
            {
                bumptimezonecomboBox.SelectedIndex = i; break;
            }
        }

        // With no samples recorded there is no last-sample time, so the current PC time goes into
        // the picker.
        if (m_RFID_App_Cfg.NumOfSamples == 0)
        {
            bumpunittimetextBox.Text = "---";
            m_DeviceConfigTime = DateTime.Now;
        }
        else
        {

            // The time of the last sample is baseTime, plus the zone bias in seconds, plus
            // elapseTime and (NumOfSamples - 1) record intervals, the latter two each multiplied
            // by 2. Example: baseTime 1000, bias 60, elapseTime 10 and 5 samples at recordRate 3
            // give 1000 + 3600 + 20 + 24 = 4644 seconds after DTTime.
            timeAdjustValue = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
            double secondsToAdd = (long)(m_RFID_App_Cfg.logger_time.baseTime) + timeAdjustValue * 60;
            secondsToAdd += m_RFID_App_Cfg.logger_time.elapseTime * 2;
            secondsToAdd += ((m_RFID_App_Cfg.NumOfSamples - 1) * m_RFID_App_Cfg.logger_time.recordRate) * 2;

            m_DeviceConfigTime = DTTime.AddSeconds(secondsToAdd);
            bumpunittimetextBox.Text = m_DeviceConfigTime.Month.ToString("D2") + "/" + m_DeviceConfigTime.Day.ToString("D2") + "/" + m_DeviceConfigTime.Year.ToString() + " " +
                                        m_DeviceConfigTime.Hour.ToString("D2") + ":" + m_DeviceConfigTime.Minute.ToString("D2") + ":" + m_DeviceConfigTime.Second.ToString("D2");
        }
        bumpunittimedateTimePicker.Value = m_DeviceConfigTime;
        // The timer is started here, and the send and upload handlers stop it before they use the
        // reader.
        updateUnitTimetimer.Enabled = true;

        // The raw battery reading is scaled by 19.6 mV per count: 170 gives 3.332, shown as 3.33v.
        float batteryVal = (float)(m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
        bumpbatteryvallabel.Text =  batteryVal.ToString("F2") + "v";
        // Above m_BatteryGood, between m_BatteryLow and m_BatteryGood inclusive, and below
        // m_BatteryLow each pick one of three LangCVT texts.
        if (batteryVal > m_BatteryGood)
            bumpbatterylevlabel.Text = LangCVT[88];
        else if (batteryVal >= m_BatteryLow && batteryVal <= m_BatteryGood)
            bumpbatterylevlabel.Text = LangCVT[102];
        else
            bumpbatterylevlabel.Text = LangCVT[103];

        //Sample values
        tempVal = (byte)(m_RFID_App_Cfg.logger_status.logrSetup << 3);
        // The byte cast after shifting left 3 keeps logrSetup bits 0-4, and shifting right 6
        // leaves the original bits 3 and 4. For example, 0x18 becomes 0xC0 and then 3, which
        // selects instant.
        tempVal >>= 6;
        if (tempVal == 0)
            bumpminbtn.Checked = true;
        else if (tempVal == 1)
            bumpmaxbtn.Checked = true;
        else if (tempVal == 2)
            bumpaveragebtn.Checked = true;
        else if (tempVal == 3)
            bumpinstantbtn.Checked = true;

        shorckslowsampleratebtn.Checked = false;
        shorckfastsampleratebtn.Checked = false;
        // Bit m_SampleRateBit of remode_mode chooses slow or fast shock sampling. The caption of
        // the fast button depends on which logger name is loaded.
        tempVal = (byte)(m_RFID_App_Cfg.remode_mode >> m_SampleRateBit);
        if ((tempVal & 0x01) == 0x01)
        {
            shorckslowsampleratebtn.Checked = false;
            shorckfastsampleratebtn.Checked = true;
            if (m_DeviceName == CRFB8KLOGGERNAME)
                shorckfastsampleratebtn.Text = "1250Hz";
            else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                shorckfastsampleratebtn.Text = "1000Hz";
        }
        else
        {
            shorckslowsampleratebtn.Checked = true;
            shorckfastsampleratebtn.Checked = false;
        }
        // The fast-rate choice and the raw duration string are kept for the event-count
        // calculation below.
        saveShockEventSettings = shorckfastsampleratebtn.Checked;

        // If the computed duration string is not one of the combo items, the first item is shown,
        // but saveShockEventDuration still holds the computed value.
        string dsp = GetEventDurationFromConfig();
        if (shockloggereventdurationcomboBox.Items.Contains(dsp))
            shockloggereventdurationcomboBox.SelectedItem = dsp;
        else
            shockloggereventdurationcomboBox.SelectedIndex = 0;
        saveShockEventDuration = dsp;

        // The sample rate is selected only when the sample type is not instant.
        if (!bumpinstantbtn.Checked == true)
            bumpsampleratecomboBox.SelectedItem = GetSampleRateFromConfig();

        // The sample-rate and data-type controls are visible only while the advanced box is
        // checked.
        bumpsampleratelabel.Visible = bumpadvancedcheckBox.Checked;
        bumpsampleratecomboBox.Visible = bumpadvancedcheckBox.Checked;
        bumpdatetypepanel.Visible = bumpadvancedcheckBox.Checked;

        //Threshold
        tempVal = (byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 6);
        // tempVal holds alarmSetup shifted right 6. The range checks run in sequence and the last
        // match wins, so 3 ends at index 3 for the bump logger and at index 2 for the shock
        // logger. For any other device name the list stays empty.
        bumpselectrangecomboBox.Items.Clear();
        if (m_DeviceName == CRFB8KLOGGERNAME)
        {
            bumpthresholdglabel.Text = "mg";
            for (i = 0; i < m_BumpRange.Length; i++)
                bumpselectrangecomboBox.Items.Add(m_BumpRange[i]);
            if (tempVal == 0)
                bumpselectrangecomboBox.SelectedIndex = 0;
            if ((tempVal & 1) == 1)
                bumpselectrangecomboBox.SelectedIndex = 1;
            if ((tempVal & 2) == 2)
                bumpselectrangecomboBox.SelectedIndex = 2;
            if ((tempVal & 3) == 3)
                bumpselectrangecomboBox.SelectedIndex = 3;
        }
        else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
        {
            bumpthresholdglabel.Text = "G";
            for (i = 0; i < m_ShockRange.Length; i++)
                bumpselectrangecomboBox.Items.Add(m_ShockRange[i]);
            if (tempVal == 0)
                bumpselectrangecomboBox.SelectedIndex = 0;
            if ((tempVal & 1) == 1)
                bumpselectrangecomboBox.SelectedIndex = 1;
            if ((tempVal & 2) == 2 || (tempVal & 3) == 3)
                bumpselectrangecomboBox.SelectedIndex = 2;
        }
        // Bit 7 of remode_mode chooses absolute (0) or vector (1) triggering; only those two
        // results set a button.
        tempVal = (byte)(m_RFID_App_Cfg.remode_mode >> 7);
        if (tempVal == 0)
            bumpAbsolutebtn.Checked = true;
        if (tempVal == 1)
            bumpVectorbtn.Checked = true;
        
        
        // The per-axis trigger boxes are editable only in absolute mode; in vector mode all three
        // are checked.
        bumpTriggerXcheckBox.Enabled = bumpAbsolutebtn.Checked;
        bumpTriggerYcheckBox.Enabled = bumpAbsolutebtn.Checked;
        bumpTriggerZcheckBox.Enabled = bumpAbsolutebtn.Checked;

        if (!bumpAbsolutebtn.Checked)
        {
            bumpTriggerXcheckBox.Checked = true;
            bumpTriggerYcheckBox.Checked = true;
            bumpTriggerZcheckBox.Checked = true;
        }
        else
        {
            // Axis triggers are read from alarmStatus bits 3, 5 and 7 for X, Y and Z. Boxes are
            // cleared first, then set from the bits.
            bumpTriggerXcheckBox.Checked = false;
            bumpTriggerYcheckBox.Checked = false;
            bumpTriggerZcheckBox.Checked = false;
            if ((byte)(((byte)(m_RFID_App_Cfg.logger_alarm.alarmStatus >> 3)) & 1) == 1)
                bumpTriggerXcheckBox.Checked = true;
            if ((byte)(((byte)(m_RFID_App_Cfg.logger_alarm.alarmStatus >> 5)) & 1) == 1)
                bumpTriggerYcheckBox.Checked = true;
            if ((byte)(((byte)(m_RFID_App_Cfg.logger_alarm.alarmStatus >> 7)) & 1) == 1)
                bumpTriggerZcheckBox.Checked = true;
        }


        // Only the bump logger has a tilt mode. When bit m_TiltBit is set, the range is forced to
        // the first entry and locked, and the impact group is hidden.
        if (m_DeviceName == CRFB8KLOGGERNAME)
        {
            bumptiltbtn.Visible = true;
            tempVal = (byte)(m_RFID_App_Cfg.remode_mode >> m_TiltBit);
            bumpselectrangecomboBox.Enabled = true;
            if ((tempVal & 1) == 1)
            {
                bumptiltbtn.Checked = true;
                bumpselectrangecomboBox.SelectedIndex = 0;
                bumpselectrangecomboBox.Enabled = false;
            }
            else
                bumptiltbtn.Checked = false;
        }
        else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
        {
            bumptiltbtn.Visible = false;
            bumptiltbtn.Checked = false;
        }
        bumpImpactgroupBox.Visible = !bumptiltbtn.Checked;

        // Event or waveform recording is read from bit m_StreamBit only when tilt is off; in tilt
        // mode both buttons keep their current state.
        if (!bumptiltbtn.Checked)
        {
            tempVal = (byte)(m_RFID_App_Cfg.remode_mode >> m_StreamBit);
            if ((tempVal & 1) == 1)
            {
                bumpeventbtn.Checked = false;
                bumpwaveformbtn.Checked = true;
            }
            else
            {
                bumpeventbtn.Checked = true;
                bumpwaveformbtn.Checked = false;
            }
        }

        recordTiltAngle = bumptiltbtn.Checked;
        recordWaveform = bumpwaveformbtn.Checked;

        shockloggereventdurationpanel.Visible            = bumpwaveformbtn.Checked;
        bumptiltanglepanel.Visible  = recordTiltAngle;
        // The number of events that fit in memory is computed from the tilt, waveform, fast-rate
        // and duration settings decoded above.
        bumpNumOfEvents = GetNumberOfEventsForWholeMemory(recordTiltAngle, recordWaveform, saveShockEventSettings, saveShockEventDuration);
        shorcknumofeventsvallabel.Text = bumpNumOfEvents.ToString();

        // Called before the threshold is placed in the control. The value is then clamped to the
        // control's Minimum and Maximum, so a reading above Maximum shows as Maximum.
        UpdateThresholdCtl();
        try
        {
            thresholdVal = GetThresholdFromLogger(bumpAbsolutebtn.Checked);
            if (thresholdVal >= (double)bumpthresholdnumericUpDown.Maximum)
                bumpthresholdnumericUpDown.Value = bumpthresholdnumericUpDown.Maximum;
            else if (thresholdVal < (double)bumpthresholdnumericUpDown.Minimum)
                bumpthresholdnumericUpDown.Value = bumpthresholdnumericUpDown.Minimum;
            else
                bumpthresholdnumericUpDown.Value = (decimal)thresholdVal;

            if (m_DeviceName == CRFB8KLOGGERNAME)
                if (recordTiltAngle)
                {
                    // Each tilt item is parsed up to its degree sign and compared for exact
                    // equality. An item without a degree sign makes Substring throw, and the empty
                    // catch below then ends the threshold section silently.
                    thresholdVal = GetThresholdByAngleFromLogger();
                    for (i = 0; i < bumptiltanglescomboBox.Items.Count; i++)
                    {
                        string tiltAgnleStr = (string)bumptiltanglescomboBox.Items[i];
                        tiltAgnleStr = tiltAgnleStr.Substring(0, tiltAgnleStr.IndexOf('°'));
                        double tiltAngle = double.Parse(tiltAgnleStr);
                        if (thresholdVal == tiltAngle)
                        {
                            bumptiltanglescomboBox.SelectedIndex = i;
                            break;
                        }
                    }
                }
        }
        catch
        {
        }

        // Alarm1
        bumpalm1oncheckBox.Checked = false;
        // Bit 0 of alarmSetup turns alarm 1 on and bit 1 turns alarm 2 on. Each bit sets a pair of
        // on/off pictures as well as the check box.
        bumpalm2oncheckBox.Checked = false;
        if ((m_RFID_App_Cfg.logger_alarm.alarmSetup & 1) == 1)
        {
            bumpalm1onpictureBox.Visible = true;
            bumpalm1offpictureBox.Visible = false;
            bumpalm1oncheckBox.Checked = true;
        }
        else
        {
            bumpalm1onpictureBox.Visible = false;
            bumpalm1offpictureBox.Visible = true;
            bumpalm1oncheckBox.Checked = false;
        }
        if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> 1) & 1) == 1)
        {
            bumpalm2onpictureBox.Visible = true;
            bumpalm2offpictureBox.Visible = false;
            bumpalm2oncheckBox.Checked = true;
        }
        else
        {
            bumpalm2onpictureBox.Visible = false;
            bumpalm2offpictureBox.Visible = true;
            bumpalm2oncheckBox.Checked = false;
        }
        // Bits 4 and 5 of alarmSetup pick high or low for alarms 1 and 2.
        tempVal = (byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 4);
        if ((tempVal & 0x01) == 0x01)
            bumpalm1hibtn.Checked = true;
        else
            bumpalm1lobtn.Checked = true;
        if (((tempVal >> 1) & 0x01) == 0x01)
            bumpalm2hibtn.Checked = true;
        else
            bumpalm2lobtn.Checked = true;

        // The alarm value is converted to °C. When m_TestUseCalibratoin is set, chan1Calibration
        // is added as a signed count of half degrees, so 0xFE adds -1.0. A result outside
        // MINTEMPERATUREDEGC..MAXTEMPERATUREDEGC is replaced by the minimum.
        thresholdVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm1Val);
        if (m_TestUseCalibratoin)
            thresholdVal += (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
        if (thresholdVal < MINTEMPERATUREDEGC || thresholdVal > MAXTEMPERATUREDEGC)
            thresholdVal = MINTEMPERATUREDEGC;
        double tempFForBump = CelsiusToFarenheit(thresholdVal);
        // Both units are stored in m_LoggerAlarmValues. The text box shows whole degrees in °F and
        // one decimal in °C.
        m_LoggerAlarmValues[0].readingValueInC = thresholdVal;
        m_LoggerAlarmValues[0].readingValueInF = tempFForBump;
        if (m_Degree == DEGREEF)
            thresholdVal = tempFForBump;
        if (m_Degree == DEGREEF)
            bumpalm1valuetextBox.Text = thresholdVal.ToString("F0");
        else
            bumpalm1valuetextBox.Text = thresholdVal.ToString("F1");

        // m_AlmValues holds the shown value as both the display value and the real value, with
        // useRealValue cleared.
        m_AlmValues[0].useRealValue = false;
        m_AlmValues[0].displayValue = thresholdVal;
        m_AlmValues[0].realValue = thresholdVal;

        //Alram 2
        thresholdVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm2Val);
        // Alarm 2 also uses the chan1Calibration offset and the same clamp as alarm 1.
        if (m_TestUseCalibratoin)
            thresholdVal += (sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0;
        if (thresholdVal < MINTEMPERATUREDEGC || thresholdVal > MAXTEMPERATUREDEGC)
            thresholdVal = MINTEMPERATUREDEGC;
        tempFForBump = CelsiusToFarenheit(thresholdVal);

        m_LoggerAlarmValues[1].readingValueInC = thresholdVal;
        m_LoggerAlarmValues[1].readingValueInF = tempFForBump;
        if (m_Degree == DEGREEF)
            thresholdVal = tempFForBump;
        if (m_Degree == DEGREEF)
            bumpalm2valuetextBox.Text = thresholdVal.ToString("F0");
        else
            bumpalm2valuetextBox.Text = thresholdVal.ToString("F1");

        m_AlmValues[1].useRealValue = false;
        m_AlmValues[1].displayValue = thresholdVal;
        m_AlmValues[1].realValue = thresholdVal;

        m_ShowConfig = false;
    }

    /// <summary>
    /// Shows only the type, description, unit tag, serial number and battery for a device that has
    /// no setup page of its own. The serial number box is editable only when the stored bytes fail
    /// IsValidSerialNumber.
    /// </summary>
    private void ShowUnknownDeviceConfig(bool fromDevice)
    {
        string s = "";
        UInt16 usSerialNum = 0;

        UpdateSomeCtrls(fromDevice);
        m_ShowConfig = true;

        unknowDeviceTypeValuelabel.Text = "";
        s = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
        if(s.StartsWith("C"))
            unknowDeviceTypeValuelabel.Text = "CDL-";
        // The LangCVT[187] text is appended in parentheses after the type.
        unknowDeviceTypeValuelabel.Text += s.Substring(1) +  " (" + LangCVT[187] + ")";

        unknowDeviceDeslabel.Text = m_DeviceDescription;

        s = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
        s = s.Trim();
        unknowDeviceUnitTagtextBox.Text = s;

        GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
        GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
        GlobeBytes[2] = 0;
        GlobeBytes[3] = 0;
        usSerialNum = BitConverter.ToUInt16(GlobeBytes, 0);
        unknowDeviceSerialNumtextBox.Text = usSerialNum.ToString();

        if (IsValidSerialNumber(m_RFID_App_Cfg.loggerID_info.serialNum))
            unknowDeviceSerialNumtextBox.ReadOnly = true;
        else
            unknowDeviceSerialNumtextBox.ReadOnly = false;
        //battery
        float batteryVal = (float)(m_RFID_App_Cfg.logger_time.logger_batteryVal*19.6/1000);
        unknowDevicebattervallabel.Text = batteryVal.ToString("F2") + "v";
        if (batteryVal > m_BatteryGood)
            unknowDeviceBattertflaglabel.Text = LangCVT[88];
        else if (batteryVal >= m_BatteryLow && batteryVal <= m_BatteryGood)
            unknowDeviceBattertflaglabel.Text = LangCVT[102];
        else
            unknowDeviceBattertflaglabel.Text = LangCVT[103];

        m_ShowConfig = false;
    }

    /// <summary>
    /// Accepts bytes that are zero, ASCII digits or ASCII letters of either case; any other byte
    /// makes the result false. For example, {0x41, 0x00} passes and {0x41, 0x2D} fails. An empty
    /// array returns true, and a null array returns false through the catch.
    /// </summary>
    private bool IsValidSerialNumber(byte[] serialNum)
    {
        int i;
        bool flag = true;

        try
        {
            for (i = 0; i < serialNum.Length; i++)
            {
                if (serialNum[i] == 0)
                    continue;
                if ((serialNum[i] >= 0x30) && (serialNum[i] <= 0x39))
                    continue;
                if ((serialNum[i] >= 0x41) && (serialNum[i] <= 0x5A))
                    continue;

                if ((serialNum[i] >= 0x61) && (serialNum[i] <= 0x7A))
                    continue;

                flag = false;
            }
        }
        catch
        {
            flag = false;
        }
        return flag;
    }

    /// <summary>
    /// Maps the selected index straight into RecordRateValArray, so the combo items must be in the
    /// same order as that array. No selection, or an index past the end of the array, gives 0.
    /// </summary>
    private UInt16 GetRecordRateFromCtrl()
    {
        UInt16 tempValue = 0;

        try
        {
            int index = recordRatecomboBox.SelectedIndex;
            if (index != -1)
                tempValue = RecordRateValArray[index];

        }
        catch
        {

        }
        return tempValue;
    }
    /// <summary>
    /// Finds recordRate in RecordRateValArray and returns the text at the same index of
    /// RecordRateArray, or an empty string when no value matches.
    /// </summary>
    private string GetRecordRateFromConfig()
    {
        string tempValue = "";

        try
        {
            int i;
            UInt16 value = m_RFID_App_Cfg.logger_time.recordRate;
            for (i = 0; i < RecordRateValArray.Length; i++)
            {
                if (value == RecordRateValArray[i])
                {
                    tempValue = RecordRateArray[i];
                    break;
                }
            }
        }
        catch
        {
        }
        return tempValue;
    }

    /// <summary>
    /// The duration is chan2Calibration times m_ShockDurationBase, returned as a string so it can
    /// be matched against the duration combo items; 5 and 10 give "50".
    /// </summary>
    static public string GetEventDurationFromConfig()
    {
        int dsp = 0;
        try
        {
            dsp = m_RFID_App_Cfg.chan2Calibration * m_ShockDurationBase;
        }
        catch
        {
        }
        return dsp.ToString();
    }

    /// <summary>
    /// Divides m_ShockDurationBase first and truncates to int before multiplying. So base 10,
    /// divisor 3 and chan2Calibration 4 give 3 * 4 = 12 rather than 13.
    /// </summary>
    static public int GetEventDurationFromConfigWithDivisor(double divisor)
    {
        int dsp = 0;
        try
        {
            byte ByteDuration = m_RFID_App_Cfg.chan2Calibration;
            int baseDuration = (int)(m_ShockDurationBase / divisor);
            dsp = ByteDuration * baseDuration;
        }
        catch
        {
        }
        return dsp;
    }
    /// <summary>
    /// Matches the selected text against SampleRateArray and returns the code at the same index of
    /// SampleRateValArray. No selection, a non-string item or no match gives 0.
    /// </summary>
    private byte GetSampleRateFromCtrl()
    {
        byte tempValue = 0;

        try
        {
            int i;
            string s = (string)sampleratecomboBox.SelectedItem;
            if (s != null)
            {
                for (i = 0; i < SampleRateArray.Length; i++)
                {
                    if (s == SampleRateArray[i])
                    {
                        tempValue = SampleRateValArray[i];
                        break;
                    }
                }
            }

        }
        catch
        {
        }
        return tempValue;
    }

    /// <summary>
    /// The inverse of GetSampleRateFromCtrl for logger_time.sampleRate. It returns an empty string
    /// when the code is not in SampleRateValArray.
    /// </summary>
    private string GetSampleRateFromConfig()
    {
        string tempValue = "";
        try
        {
            int i;
            byte value = m_RFID_App_Cfg.logger_time.sampleRate;
            for (i = 0; i < SampleRateValArray.Length; i++)
            {
                if (value == SampleRateValArray[i])
                {
                    tempValue = SampleRateArray[i];
                    break;
                }
            }
        }
        catch
        {
        }
        return tempValue;
    }
    /// <summary>
    /// Marshals obj into unmanaged memory and copies it back out, so the bytes follow the marshaled
    /// layout and the size given by Marshal.SizeOf.
    /// </summary>
    public byte[] StructureToByteArray(object obj)
    {
        int len = Marshal.SizeOf(obj);

        byte[] arr = new byte[len];

        IntPtr ptr = Marshal.AllocHGlobal(len);
        Marshal.StructureToPtr(obj, ptr, true);
        Marshal.Copy(ptr, arr, 0, len);
        Marshal.FreeHGlobal(ptr);
        return arr;
    }


    /// <summary>
    /// Prepares the form's settings for writing to the tag; it acts only when m_CommunicationChoice
    /// is 1.
    /// </summary>
    private void sendConfigbtn_Click(object sender, EventArgs e)
    {
        int i;
        byte[] tempMemory = new byte[RESERVEDCFGSIZE];
        float versionNum = 0;

        if (m_CommunicationChoice == 1) 
        {
            updateUnitTimetimer.Enabled = false;
            Thread.Sleep(5);

            // The buffer allocated above is replaced by the result of GetTemporaryConfig. The
            // checks that follow compare m_Temporary_DeviceName and the firmware revision of
            // m_RFID_App_Cfg_Temporary with the loaded configuration and stop on any mismatch.
            tempMemory = GetTemporaryConfig();

            if (m_Temporary_DeviceName != m_DeviceName)
            {
                MessageBox.Show("Incorrect Device Type. Stop writing.");
                return;
            }
            versionNum = (float)(m_RFID_App_Cfg_Temporary.loggerID_info.FWRevision / 100.0);
            if ((float)(m_RFID_App_Cfg.loggerID_info.FWRevision / 100.0) != versionNum)
            {
                MessageBox.Show("Firmware version doesn't match. Stop writing.");
                return;
            }
            
            // Control values and alarm setpoints are validated before the configuration structure
            // is rebuilt from the controls.
            if (!IsAllValueValid(false))
                return;

            if (!CheckAlarmSetpoint(false))
                return;

            UpdateRFIDAppCfg(true);
            // The serialized bytes fill the start of the buffer, and the rest up to
            // RESERVEDCFGSIZE is set to 0xFF. For example, a 100-byte structure in a 128-byte area
            // leaves bytes 100-127 as 0xFF.
            byte[] configBytes = StructureToByteArray(m_RFID_App_Cfg);
            Array.Copy(configBytes, 0, tempMemory, 0, (configBytes.Length));

            if (configBytes.Length < RESERVEDCFGSIZE)
            {
                for (i = configBytes.Length; i < RESERVEDCFGSIZE; i++)
                    tempMemory[i] = 0xFF;
            }
            // The padded image is staged in m_FileData, with its length in m_DataTotalBytes.
            Array.Copy(tempMemory, 0, m_FileData, 0, (tempMemory.Length));

            m_DataTotalBytes = (short)tempMemory.Length;

            Get_MCU_rev();
            // After the select command succeeds, the method only sets m_SendCfgToDeviceBtnClicked
            // and enables rfidwritetimer. The staged bytes are not written here.
            string cmdBuf = "010d";
            if (SendSelectMsg(cmdBuf) != 0)
            {
                MessageBox.Show("can not config CR95HR. Stop writing");
                return;
            }
            m_SendCfgToDeviceBtnClicked = true;
            rfidwritetimer.Enabled = true;      
        }
    }
    /// <summary>
    /// Sends the select command and then the reset command with a timeout byte of 4; failures are
    /// only reported by message. Both read handlers call this after a memory read, whether or not
    /// the read succeeded.
    /// </summary>
    private void ResetToReady()
    {
        byte timeout = 0x04;
        byte[] data = new byte[10];

        string cmdBuf = "010d";
        if (SendSelectMsg(cmdBuf) != 0)
        {
            MessageBox.Show("can not config CR95HR.");
            return;
        }
        cmdBuf = "0226";
        if (CF95HFSendAndReceive(cmdBuf, timeout, out data) != 0)
            MessageBox.Show("Can not do Reset To Ready.");
    }
    /// <summary>
    /// Reads the logger over RFID, optionally saves the raw memory, and then clears and redraws the
    /// graph. Both timers are stopped first and are not restarted anywhere in this method. Early
    /// returns skip the plot.
    /// </summary>
    private void uploadDeviceDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
        updateUnitTimetimer.Enabled = false;
        waitForBatterytimer.Enabled = false;

        // Any exception inside, such as a file that cannot be created, is swallowed by the empty
        // catch at the end.
        try
        {
            int j;
            string fileName = ""; 
            bool saveToFile = false;
            SaveFileDialog dlg = new SaveFileDialog();
            FileStream fileWR = null;
            byte[] allMemory = null;

            // Alarm readings from the previous upload are zeroed before the new one.
            for (j = 0; j < m_LoggerAlarmValues.Length; j++)
            {
                m_LoggerAlarmValues[j].readingValueInC = 0;
                m_LoggerAlarmValues[j].readingValueInF = 0; ;
            }

            m_OpenedFileName = "Uploaded File";
            if (m_CommunicationChoice == 1) 
            {
                Get_MCU_rev();
                string cmdBuf = "010d";
                if (SendSelectMsg(cmdBuf) != 0)
                {
                    MessageBox.Show("can not config CR95HR. Stop reading");
                    return;
                }

                // The short configuration read is decoded and checked before the full memory read,
                // so a wrong logger type stops without reading all blocks.
                if (ReadRFIDConfig(out allMemory) != 0)
                {
                    MessageBox.Show("Reading memory failed.");
                    return;
                }
                DecodeRFIDConfig(allMemory);

                if (!IsLoggerTypeRight())
                {
                    MessageBox.Show(LangCVT[133] + ".");
                    return;
                }

                // With m_QuickReading set, the summary dialog must be confirmed with OK to
                // continue.
                if (m_QuickReading == true)
                {
                    string dataSummary = FormatConfigToString();
                    DataInformationDlg infoDlg = new DataInformationDlg();
                    infoDlg.datasummarytextBox.Text = dataSummary;

                    if (infoDlg.ShowDialog() != DialogResult.OK)
                        return;
                }

                bool dataInfoRight = true;

                // For the two named loggers, an upload is refused only when there is one channel
                // and no events. Other devices are refused when NumOfSamples is 0.
                if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
                {
                    if (m_TotalChans == 1 && m_RFID_App_Cfg.NumOfEvents == 0)
                        dataInfoRight = false;
                }
                else if (m_RFID_App_Cfg.NumOfSamples == 0)
                    dataInfoRight = false;
                 
                if (!dataInfoRight)
                {
                    MessageBox.Show("No data recorded.");
                    return;
                }

                string caption = "Save Memory";
                MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                DialogResult result;
                // No is the default button. Cancel stops, and No reads the memory without saving
                // it.
                result = MessageBox.Show("Do you want to save the memory to a file?", caption, buttons, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Cancel)
                    return; 

                if (result == DialogResult.Yes)
                {
                    saveToFile = true;
                    dlg.Title = "Save Data File";
                    dlg.Filter = "Data files (*.dat)|*.dat";
                    dlg.InitialDirectory = m_FilePath;

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        fileName = dlg.FileName;
                        // Split at the platform's directory separator. The dialog only returns full
                        // paths.
                        m_FilePath = fileName.Substring(0, fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                        // The file is created before the memory is read, so a failed read leaves
                        // an empty file behind.
                        fileWR = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
                        m_OpenedFileName = fileName.Substring(fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    }
                    else
                    {
                        dlg.Dispose();
                        dlg = null;
                        return;
                    }
                }
                // On read failure the dialog and file are released and the tag is reset before
                // returning, which skips the plot.
                if (ReadRFIDMemory(out allMemory) != 0)
                {

                    MessageBox.Show("Reading memory failed.");
                    dlg.Dispose(); dlg = null;
                    if (fileWR != null)
                    {
                        fileWR.Close();
                        fileWR.Dispose();
                        fileWR = null;
                    }
                    ResetToReady();
                    return;
                }
                
                if (saveToFile)
                {
                    fileWR.Write(allMemory, 0, allMemory.Length);
                    fileWR.Close();
                    fileWR.Dispose();
                    fileWR = null;
                }
                ResetToReady();
                dlg.Dispose(); dlg = null;
                if (fileWR != null)
                {
                    fileWR.Close();
                    fileWR.Dispose();
                    fileWR = null;
                }
                Thread.Sleep(5);
            }

            // The graph is cleared and redrawn from allMemory, and the setup or test tab is
            // switched to the graph tab.
            clearbtn_Click(clearbtn, e);
            PlotData(allMemory, true);
            Thread.Sleep(5);

            if (applicationtabControl.SelectedTab == devicesetuptabPage ||
                applicationtabControl.SelectedTab == testtabPage)
                applicationtabControl.SelectedTab = graphtabPage;
        }
        catch
        {
        }
    }
    /// <summary>
    /// Saves the raw memory image to a .dat file without decoding or checking the configuration. A
    /// file must be chosen before anything is read.
    /// </summary>
    private void readImageFromDeviceToolStripMenuItem_Click(object sender, EventArgs e)
    {
        try
        {
            string fileName = "";
            SaveFileDialog dlg = new SaveFileDialog();
            FileStream fileWR = null;

            updateUnitTimetimer.Enabled = false;
            waitForBatterytimer.Enabled = false;

            if (m_CommunicationChoice == 1) 
            {
                Get_MCU_rev();
                string cmdBuf = "010d";
                if (SendSelectMsg(cmdBuf) != 0)
                {
                    MessageBox.Show("can not config CR95HR. Stop reading");
                    return;
                }

                dlg.Title = "Save Data File";
                dlg.Filter = "Data files (*.dat)|*.dat";
                dlg.InitialDirectory = m_FilePath;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    fileName = dlg.FileName;
                    m_FilePath = fileName.Substring(0, fileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));

                    fileWR = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.None);
                }
                else
                {
                    dlg.Dispose();
                    dlg = null;
                    return;
                }

                byte[] allMemory;
                // Uses the same failure handling as the upload path: release the dialog and the
                // file, reset the tag, and return.
                if (ReadRFIDMemory(out allMemory) != 0)
                {

                    MessageBox.Show("Reading memory failed.");
                    dlg.Dispose(); dlg = null;
                    if (fileWR != null)
                    {
                        fileWR.Close();
                        fileWR.Dispose();
                        fileWR = null;
                    }
                    ResetToReady();
                    return;
                }

                fileWR.Write(allMemory, 0, allMemory.Length);
                fileWR.Close();
                fileWR.Dispose();
                fileWR = null;
                ResetToReady();

                dlg.Dispose(); dlg = null;
                if (fileWR != null)
                {
                    fileWR.Close();
                    fileWR.Dispose();
                    fileWR = null;
                }
            }
        }
        catch
        {
        }
    }

    /// <summary>
    /// Reads 16384 bytes in 256 commands of 64 payload bytes each, then converts them into
    /// memoryRead with ConvertByteArray. memoryRead is first set to an 8192-byte array, so the out
    /// parameter is assigned on the early-return and exception paths too.
    /// </summary>
    public int ReadRFIDMemory(out byte[] memoryRead)
    {
        byte[] data = new byte[76];
        int i, result = -1;
        int totalRepeatTimes = 256;
        string ReadMulBlkCmd = "0A23";
        string blocknumStr = "";
        string blocksize = "07";
        string decmd = "";
        Int16 blocknum = 0;
        byte[] Data = new byte[16384];
        // NumBlocks * 2 - 8 is 64, the number of payload bytes copied from offset 6 of each
        // response. 256 * 64 fills Data exactly.
        byte NumBlocks = 36; //==36


        memoryRead = new byte[Data.Length / 2];
        try
        {
            showprogressBar.Visible = true;
            showprogressBar.Minimum = 0;
            // Maximum is one above the loop count, so the bar is full only after the conversion.
            showprogressBar.Maximum = totalRepeatTimes + 1;
            showprogressBar.Value = 0;
            for (i = 0; i < totalRepeatTimes; i++)
            {
                // On a little-endian host, NetworkToHostOrder byte-swaps the block address i * 8,
                // so the hex text carries the low byte first. i = 1 gives "0800", and i = 200
                // (1600 = 0x0640) gives "4006".
                blocknum = IPAddress.NetworkToHostOrder((Int16)(i * 8));
                blocknumStr = blocknum.ToString("X4");
                decmd = ReadMulBlkCmd + blocknumStr + blocksize;
                result = CF95HFSendAndReceive(decmd, NumBlocks, out data);
                // The first failing command ends the read with its status and hides the bar; data
                // already read is dropped.
                if (result != 0)
                {
                    showprogressBar.Visible = false;
                    return result;
                }
                Array.Copy(data, 6, Data, i * (NumBlocks * 2 - 8), NumBlocks * 2 - 8);
                showprogressBar.Value = i;
                // DoEvents lets the form repaint the bar and handle other messages between
                // commands.
                Application.DoEvents();

            }
            ConvertByteArray(Data, out memoryRead);
            showprogressBar.Value = showprogressBar.Maximum;
            showprogressBar.Visible = false;
        }
        catch (Exception e)
        {
            // Any exception returns -1 after its message is shown.
            result = -1;
            MessageBox.Show(e.Message);
        }
        return result;
    }

    /// <summary>
    /// Reads the first two 64-byte groups, at block addresses 0 and 8, into a 128-byte buffer and
    /// converts them into configData. configData is presized to 64 bytes for the early-return and
    /// exception paths. Unlike ReadRFIDMemory, it sets the progress value without showing or sizing
    /// the bar.
    /// </summary>
    public int ReadRFIDConfig(out byte[] configData)
    {
        byte[] data = new byte[76];
        int i, result = -1;
        int totalRepeatTimes = 2;
        string ReadMulBlkCmd = "0A23";
        string blocknumStr = "";
        string blocksize = "07";
        string decmd = "";
        Int16 blocknum = 0;
        byte[] Data = new byte[128];
        byte NumBlocks = 36; //==36


        configData = new byte[Data.Length / 2];
        try
        {
            for (i = 0; i < totalRepeatTimes; i++)
            {
                blocknum = IPAddress.NetworkToHostOrder((Int16)(i * 8));
                blocknumStr = blocknum.ToString("X4");
                decmd = ReadMulBlkCmd + blocknumStr + blocksize;
                result = CF95HFSendAndReceive(decmd, NumBlocks, out data);
                // A failed command is reported here and its status returned; the upload handler
                // then shows its own message as well.
                if (result != 0)
                {
                    MessageBox.Show("Reading logger memory failed.");
                    return result;
                }
                Array.Copy(data, 6, Data, i * (NumBlocks * 2 - 8), NumBlocks * 2 - 8);
                showprogressBar.Value = i;
                Application.DoEvents();

            }
            ConvertByteArray(Data, out configData);
        }
        catch (Exception e)
        {
            // An exception is only shown, and the returned status is the result of the last
            // command.
            MessageBox.Show(e.Message);
        }
        return result;
    }

  }
}
