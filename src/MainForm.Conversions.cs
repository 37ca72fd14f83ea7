/*
 * Handles the main form's shock-stream event navigation, logger value conversions, alarm checks,
 * time-zone encoding, a logger status command and the default settings file. ZoomToTheStreamEvent
 * walks m_ShockStreamEventList, using each entry's displayed flag to mark the event now on screen.
 * To show an event it calls PlotStreamEventForList, which first calls ClearPlot, then fills four
 * channels of s_CdlPlot from worksheet rows and autoscales the Y axes. The byte conversions turn
 * raw logger values into degrees C or percent humidity and back in steps of 0.5. IsAlarm and
 * ResendLoggerStatus both read their settings from m_RFID_App_Cfg.
 */
using System;
using System.Collections;
using System.IO.Ports;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

using System.IO;
using Iocomp.Instrumentation.Plotting;

using DCConfig;

namespace RFIDApp
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Shows one shock-stream event: the first one when displayFirstEventDuration is true,
        /// otherwise the one after (forward) or before the event whose displayed flag is set. It
        /// then sets the previous/next controls and the date and "n of m" labels. Any exception is
        /// swallowed, so the controls keep whatever state they had reached.
        /// </summary>
        public void ZoomToTheStreamEvent(bool displayFirstEventDuration, bool forward)
        {
            int i = 0;
            String s = "";
            
            // All four navigation controls start disabled, so an empty list or an early exception
            // leaves them disabled.
            bumpstreamprevlabel.Enabled = false;
            bumpstreamprevbtn.Enabled = false;
            bumpstreamnextlabel.Enabled = false;
            bumpstreamnextbtn.Enabled = false;

            if (m_ShockStreamEventList.Count == 0)
            {
                return;
            }

            try
            {
                // This branch changes only the X axis and the flag and does not replot. Because i
                // stays 0, the labels below show the first event's start time and "1 of Count".
                if (displayFirstEventDuration)
                {
                    MainForm.S_ShockStreamEvent s_ShockStreamEvent;
                    
                    s_ShockStreamEvent = (MainForm.S_ShockStreamEvent)m_ShockStreamEventList[0];

                    s_CdlPlot.XAxes[0].Min = 0;
                    s_CdlPlot.XAxes[0].Span = s_ShockStreamEvent.eventDuration;

                    s_ShockStreamEvent.displayed = true;
                    // The changed entry is written back into the list. If the entry is an unboxed
                    // struct, changing only the local copy would not reach the list.
                    m_ShockStreamEventList[0] = s_ShockStreamEvent;

                    if (m_ShockStreamEventList.Count > 0)
                    {
                        bumpstreamnextlabel.Enabled = true;
                        bumpstreamnextbtn.Enabled = true;
                    }
                }
                else
                {
                    if (forward)
                    {
                        // Finds the displayed entry, clears its flag and moves i one step past it.
                        // Example with 3 events and index 0 displayed: the flag is cleared at i=0,
                        // i becomes 1, and event 1 is plotted and flagged, giving "2 of 3".
                        for (i = 0; i < m_ShockStreamEventList.Count; ++i)
                        {
                            MainForm.S_ShockStreamEvent event_a = (MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i];

                            if (event_a.displayed)
                            {
                                event_a.displayed = false;
                                m_ShockStreamEventList[i] = event_a;

                                i++;
                                break;
                            }
                        }

                        // Plotting runs before the X span is set. PlotStreamEventForList therefore
                        // records the X axis as it was before this event's duration is applied.
                        PlotStreamEventForList(i);

                        MainForm.S_ShockStreamEvent s_ShockStreamEvent = (MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i];

                        s_CdlPlot.XAxes[0].Min = 0;
                        s_CdlPlot.XAxes[0].Span = s_ShockStreamEvent.eventDuration;

                        s_ShockStreamEvent.displayed = true;
                        m_ShockStreamEventList[i] = s_ShockStreamEvent;

                        // At the last entry only "previous" stays usable. Anywhere else both
                        // directions are enabled.
                        if (i == (m_ShockStreamEventList.Count - 1))
                        {
                            bumpstreamprevlabel.Enabled = true;
                            bumpstreamprevbtn.Enabled = true;

                            bumpstreamnextlabel.Enabled = false;
                            bumpstreamnextbtn.Enabled = false;
                        }
                        else
                        {
                            bumpstreamprevlabel.Enabled = true;
                            bumpstreamprevbtn.Enabled = true;

                            bumpstreamnextlabel.Enabled = true;
                            bumpstreamnextbtn.Enabled = true;
                        }
                    }
                    else
                    {
                        // Mirror of the forward search: it scans down from the end, clears the
                        // displayed flag and steps i back by one. Example with 3 events and index
                        // 2 displayed: i becomes 1 and the label shows "2 of 3".
                        for (i = m_ShockStreamEventList.Count - 1; i > 0 ; --i)
                        {
                            MainForm.S_ShockStreamEvent event_a = (MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i];

                            if (event_a.displayed)
                            {
                                event_a.displayed = false;
                                m_ShockStreamEventList[i] = event_a;

                                i--;
                                break;
                            }
                        }

                        PlotStreamEventForList(i);

                        MainForm.S_ShockStreamEvent s_ShockStreamEvent = (MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i];

                        s_CdlPlot.XAxes[0].Min = 0;
                        s_CdlPlot.XAxes[0].Span = s_ShockStreamEvent.eventDuration;

                        s_ShockStreamEvent.displayed = true;
                        m_ShockStreamEventList[i] = s_ShockStreamEvent;

                        // At the first entry only "next" stays usable.
                        if (i == 0)
                        {
                            bumpstreamprevlabel.Enabled = false;
                            bumpstreamprevbtn.Enabled = false;

                            bumpstreamnextlabel.Enabled = true;
                            bumpstreamnextbtn.Enabled = true;
                        }
                        else
                        {
                            bumpstreamprevlabel.Enabled = true;
                            bumpstreamprevbtn.Enabled = true;

                            bumpstreamnextlabel.Enabled = true;
                            bumpstreamnextbtn.Enabled = true;
                        }
                    }
                }

                // The date label uses the start time of the entry now at index i, formatted with
                // the user's date and hour settings.
                s = ReturnCorrectDateFormat(((MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i]).startTime)
                    + " " + ReturnCorrectHourFormat(((MainForm.S_ShockStreamEvent)m_ShockStreamEventList[i]).startTime, false);

                SetText(bumpdatetimelable, s);

                s = (i + 1).ToString() + " of " + m_ShockStreamEventList.Count;
                SetText(bumpstreameventnumlabel, s);
            }
            catch { }
        }

        /// <summary>
        /// Replots one event by copying worksheet rows tableStartRow (inclusive) to tableEndRow
        /// (exclusive) into channels 0 to 3 of s_CdlPlot. The X value is a sample counter starting
        /// at 0, so the X range runs from 0 to the row count minus one.
        /// </summary>
        public void PlotStreamEventForList(int listIndex)
        {
            int startRow = ((MainForm.S_ShockStreamEvent)m_ShockStreamEventList[listIndex]).tableStartRow;
            int i;
            int endRow = ((MainForm.S_ShockStreamEvent)m_ShockStreamEventList[listIndex]).tableEndRow;
            int time = 0;
            double chan1Value = 0;
            double chan2Value = 0;
            double chan3Value = 0;
            double chan4Value = 0;
            // -99999 is a sentinel meaning no channel has given a maximum yet. It is tested again
            // below to skip axes with no data.
            double maxValue = -99999;
            double dMax = maxValue;
            double YpadPercent = 0.1;//10%
            
            ClearPlot();

            ArrayList dList = m_WkSheet.Data;

            for (i = startRow; i < endRow; ++i )
            {
                string[] sl = (string[])dList[i];

                // Columns 1 to 4 of each row are parsed with double.Parse under the current
                // culture, and column 0 is not read. A row that fails to parse throws out of this
                // method.
                chan1Value = double.Parse(sl[1]);
                s_CdlPlot.Channels[0].AddXY(time, chan1Value);

                chan2Value = double.Parse(sl[2]);
                s_CdlPlot.Channels[1].AddXY(time, chan2Value);

                chan3Value = double.Parse(sl[3]);
                s_CdlPlot.Channels[2].AddXY(time, chan3Value);

                chan4Value = double.Parse(sl[4]);
                s_CdlPlot.Channels[3].AddXY(time, chan4Value);

                time++;
            }

            // Each Y axis gets the largest YMaxScale among the non-empty channels whose YAxisName
            // matches the axis name.
            for (i = 0; i < s_CdlPlot.YAxes.Count; i++)
            {
                dMax = maxValue;
                for (int j = 0; j < s_CdlPlot.Channels.Count; j++)
                {
                    if (s_CdlPlot.Channels[j].Count > 0 && s_CdlPlot.Channels[j].YAxisName == s_CdlPlot.YAxes[i].Name && s_CdlPlot.Channels[j].YMaxScale > dMax)
                    {
                        dMax = s_CdlPlot.Channels[j].YMaxScale;
                    }
                }

                if (dMax != maxValue)
                {
                    // Adds 10% headroom: a maximum of 50 becomes 55, and with Min 0 the span
                    // becomes 55. Min is left unchanged.
                    dMax += dMax * YpadPercent;
                    s_CdlPlot.YAxes[i].Span = dMax - s_CdlPlot.YAxes[i].Min;
                }
            }

            // Records the current X scale, and one Y scale per axis in axis order. The Y list
            // holds only this plot's entries because ClearPlot emptied it first.
            OrigScaleBtn_OrigX_ScaleSet.min = s_CdlPlot.XAxes[0].Min;
            OrigScaleBtn_OrigX_ScaleSet.span = s_CdlPlot.XAxes[0].Span;

            for (i = 0; i < s_CdlPlot.YAxes.Count; i++)
            {
                S_ScaleSet sscaleSet;

                sscaleSet = new S_ScaleSet();
                sscaleSet.min = s_CdlPlot.YAxes[i].Min;
                sscaleSet.span = s_CdlPlot.YAxes[i].Span;

                OrigScaleBtn_OrigY_ScaleSet.Add(sscaleSet);
            }
        }

        /// <summary>
        /// Empties the recorded Y scale list, then empties every channel of dataplot. If the first
        /// data cursor channel is visible, it toggles the data cursor through the toolbar adapter
        /// first.
        /// </summary>
        public void ClearPlot()
        {
            OrigScaleBtn_OrigY_ScaleSet.Clear();

            if (dataplot.DataCursors.Count > 0)
            {
                if (dataplot.DataCursors.Channels[0] != null)
                {
                    if (dataplot.DataCursors.Channels[0].Visible)
                    {
                        dataplot.ToolBarAdapter.DoButtonClickDataCursor();
                    }
                }
            }

            for (int i = 0; i < dataplot.Channels.Count; ++i)
            {
                dataplot.Channels[i].Clear();
            }
        }

        /// <summary>
        /// Raw byte to degrees C in 0.5 steps with a -20 offset: 0 gives -20, 90 gives 25, and 255
        /// gives 107.5.
        /// </summary>
        public static double CalculateTemperatureFromData(byte dataByte)
        {
            return (double)(((double)dataByte / 2.0) - 20.0);
        }

        /// <summary>
        /// Inverse of CalculateTemperatureFromData. The cast truncates, so 25.0 gives 90 and 25.3
        /// gives 90.6, which becomes 90.
        /// </summary>
        public byte Temperature_To_Binary(double val)
        {
            return (byte)((val + 20.0) / 0.5);
        }

		/// <summary>
		/// Checks one of four configured alarms against the channel values. It returns true when
		/// the alarm is enabled and its threshold is crossed. The out parameters give the threshold
		/// in display units, the unit text, the direction text, the active text, a "^" or "v"
		/// marker and the channel number. When the alarm does not apply, the method returns early
		/// and the outs keep their defaults ("", 0, -1).
		/// </summary>
		public bool IsAlarm(int alarmNumber,double chan1Value, double chan2Value, 
            out string alarmType, out double alarmVal,out string setType, out string active, out string engUnit,out int forChannel)
		{
			bool isAlarm = false;
			byte alarmSetup = 0;
			double value = 0;
			bool bTemp12 = false;
			bool bTemp22 = false;
			bool bHum12 = false;
			bool bHum22 = false;

			alarmType = "";
			alarmVal = 0;
			setType = "";
			active = "";
			engUnit = "";
			forChannel = -1;

				// Decides which alarm slots apply. For T and L loggers all four apply. For H and J
				// loggers with two or more channels all four apply. With any other device name
				// none apply.
				if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
				{
					bTemp12 = true;
                    bTemp22 = true;
                    bHum12 = true;
                    bHum22 = true;
				}

				if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
				{
					// For a single-channel H or J logger, bit 0 of m_AvailableChan enables the
					// temperature alarms (slots 0 and 1). Otherwise bit 1 enables the humidity
					// alarms (slots 2 and 3).
					if (m_TotalChans == 1)
					{
						if ((m_AvailableChan & 0x01) == 0x01)
						{
							bTemp12 = true;
							bTemp22 = true;
						}
						else if (((m_AvailableChan >> 1) & 0x01) == 0x01)
						{
							bHum12 = true;
							bHum22 = true;
						}
					}
					else 
					{
                        bTemp12 = true;
                        bTemp22 = true;
                        bHum12 = true;
                        bHum22 = true;
					}
				}

            // Alarm slots 0 and 1 are always temperature thresholds on channel 1.
            if (alarmNumber == 0)
            {
                if (!bTemp12)
                {
                    return isAlarm; //false
                }

					alarmVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm1Val);
					if (m_TestUseCalibratoin)
					{
						// Calibration is a signed byte counted in half units: 0xFE is -2, which
						// shifts the threshold by -1.0.
						alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);
					}
					// The threshold is converted to Fahrenheit after calibration. The comparison
					// below assumes chan1Value is in the same unit.
					if (m_Degree == DEGREEF)
					{
						alarmVal = CelsiusToFarenheit(alarmVal);
						engUnit = degFString;
					}
					else
					{
						engUnit = degCString;
					}
					value = chan1Value;
					forChannel = 1;
            }
            else if (alarmNumber == 1)
            {
                if (!bTemp22)
                {
                    return isAlarm; //false
                }

				alarmVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm2Val);
				if (m_TestUseCalibratoin)
				{
					alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);
				}
				if (m_Degree == DEGREEF)
				{
					alarmVal = CelsiusToFarenheit(alarmVal);
					engUnit = degFString;
				}
				else
				{
					engUnit = degCString;
				}
				value = chan1Value;
				forChannel = 1;
            }
            else if (alarmNumber == 2)
            {
                if (!bHum12)
                {
                    return isAlarm; //false
                }

                // Slot 2 is a temperature threshold on channel 1 for T and L loggers, and a
                // humidity threshold on channel 2 for H and J loggers.
                if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
                {
				    alarmVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm3Val);
                    if (m_TestUseCalibratoin)
                    {
                        alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);
                    }
                    if (m_Degree == DEGREEF)
                    {
                        alarmVal = CelsiusToFarenheit(alarmVal);
                        engUnit = degFString;
                    }
                    else
                    {
                        engUnit = degCString;
                    }
					value = chan1Value;
					forChannel = 1;
                }
                else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
                {
					alarmVal = CalculateHumidityFromData(m_RFID_App_Cfg.logger_alarm.alm3Val);
					if (m_TestUseCalibratoin)
					{
						alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0);
					}
					value = chan2Value;
					forChannel = 2;
					engUnit = humString;
                }
            }
            else
            {
                // Any alarmNumber other than 0, 1 or 2 is treated as the fourth slot, using
                // alm4Val. It follows the same device rules as slot 2.
                if (!bHum22)
                {
                    return isAlarm; //false
                }

				if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
				{
                    alarmVal = CalculateTemperatureFromData(m_RFID_App_Cfg.logger_alarm.alm4Val);
                    if (m_TestUseCalibratoin)
                    {
                        alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);
                    }
                    if (m_Degree == DEGREEF)
                    {
                        alarmVal = CelsiusToFarenheit(alarmVal);
                        engUnit = degFString;
                    }
                    else
                    {
                        engUnit = degCString;
                    }
					value = chan1Value;
					forChannel = 1;
				}
				else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
				{
					alarmVal = CalculateHumidityFromData(m_RFID_App_Cfg.logger_alarm.alm4Val);
					if (m_TestUseCalibratoin)
					{
						alarmVal = alarmVal + ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0);
					}
					value = chan2Value;
					forChannel = 2;
					engUnit = humString;
				}
            }

            // The low nibble of alarmSetup holds one enable bit per slot, and the high nibble
            // holds one direction bit per slot (1 means higher-than). Example: with 0x21, slot 0
            // is enabled and set to low, and slot 1 is disabled and set to high.
            if (((m_RFID_App_Cfg.logger_alarm.alarmSetup >> alarmNumber) & 0x01) == 1)
            {
                alarmSetup = (byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 4);

                active =
					LangCVT[(int)Languages.lActive];
                if (((alarmSetup >> alarmNumber) & 0x01) == 1)
                {
                    setType =
						LangCVT[(int)Languages.lHigherThan];
                    // A high alarm triggers at or above the threshold, so a value equal to the
                    // threshold counts as an alarm.
                    if (value >= alarmVal)
                    {
                        alarmType = "^"; // high
                        isAlarm = true;
                    }
                    else
                    {
                        alarmType = "";
                        isAlarm = false;
                    }
                }
                else
                {
                    setType =
						LangCVT[(int)Languages.lLessThan];
                    // A low alarm triggers only strictly below the threshold.
                    if (value < alarmVal)
                    {
                        alarmType = "v"; // low
                        isAlarm = true;
                    }
                    else
                    {
                        alarmType = "";
                        isAlarm = false;
                    }
                }
            }
            else
            {
                // A disabled slot never reports an alarm, but it still reports its direction text
                // so the setting can be displayed.
                alarmSetup = (byte)(m_RFID_App_Cfg.logger_alarm.alarmSetup >> 4);

                active = 
					LangCVT[(int)Languages.lInactive] + " " + 
					LangCVT[(int)Languages.lActive];

                alarmType = "";
                if (((alarmSetup >> alarmNumber) & 0x01) == 1)
                {
                    setType =
						LangCVT[(int)Languages.lHigherThan];
                }
                else
                {
                    setType =
						LangCVT[(int)Languages.lLessThan];
                }
                isAlarm = false;
            }
            
			return isAlarm;
		}

		/// <summary>
		/// Sends command 0A21 with four status bytes to the reader through CF95HFSendAndReceive and
		/// expects 4 bytes back. The new-config and memory-read flags are set only on a local copy
		/// of logrSetup, so m_RFID_App_Cfg is not changed.
		/// </summary>
		public void ResendLoggerStatus(bool newConfig, bool memoryRead)
		{
            string sendData = "0A2100002D3D4D5D";
            byte rxNumBytes = 4;
            byte[] rxData = new byte[12];
            Int16 net16 = 8;
            Int16 host16;
            string cmdSB = "0A21";
            string size = "";
            string data = "";

            byte[] bytes = new byte[4];
            byte logSetup = m_RFID_App_Cfg.logger_status.logrSetup;
            // Bit 7 of the setup byte marks a new configuration, and bit 6 requests a memory read.
            if (newConfig)
                logSetup |= 0x80;
            if(memoryRead)
                logSetup |= 0x40;

            // Byte order on the wire: logger status, logger setup, alarm setup, alarm status.
            bytes[0] = m_RFID_App_Cfg.logger_status.logrStatus;
            bytes[1] = logSetup;
            bytes[2] = m_RFID_App_Cfg.logger_alarm.alarmSetup;
            bytes[3] = m_RFID_App_Cfg.logger_alarm.alarmStatus;

            // NetworkToHostOrder swaps the bytes on little-endian hosts, so 8 becomes 0x0800 and
            // the size field is "0800".
            host16 = System.Net.IPAddress.NetworkToHostOrder(net16);
            size = host16.ToString("X4");
            // BitConverter gives "01-82-03-00". Removing the dashes leaves 8 hex digits.
            data = BitConverter.ToString(bytes);
            data = data.Replace("-", "");

            // Example on a little-endian host: "0A21" + "0800" + "01820300" gives
            // "0A21080001820300".
            sendData = cmdSB + size + data;

            // A non-zero return from the send is treated as failure and only reported in a message
            // box.
            if (CF95HFSendAndReceive(sendData, rxNumBytes, out rxData) != 0)
            {
                MessageBox.Show("Set New Config/Memory read failed.");
            }
		}

        /// <summary>
        /// Lists the even values from 10 upward that divide recordTime evenly. The entries are
        /// boxed ushort values. A recordTime below 10 gives an empty list.
        /// </summary>
        public ArrayList GetSampleRates(long recordTime)
        {
            ArrayList sampleRateListMins = new ArrayList();

            ushort byteVal = 10;

            try
            {
                // Example with recordTime 60: the candidates are 10, 12, 14 and so on up to 60,
                // and those kept are 10, 12, 20, 30 and 60.
                while (byteVal <= recordTime)
                {
                    if (recordTime % byteVal == 0)
                    {
                        sampleRateListMins.Add(byteVal);
                    }
                    byteVal += 2;
                }
            }
            catch { }

            return sampleRateListMins;
        }

		/// <summary>
		/// Encodes a bias in minutes as a signed byte: whole hours times 10, plus 5 for 30 extra
		/// minutes or 7 for 45. The sign comes from bias. Any other minute remainder is dropped, so
		/// 20 extra minutes adds nothing.
		/// </summary>
		public sbyte ConvertToLoggerTimeZone(int bias)
		{
			int zone = Math.Abs(bias);
			sbyte converted = 0;
			int convertInt = 0;
			sbyte temp = (sbyte)(zone / 60);
            sbyte mins = (sbyte)(zone % 60);

			// The hour part is capped at 127 so it fits in an sbyte.
			convertInt = temp * 10;
			if (convertInt < 127)
			{
				converted = (sbyte)convertInt;
			}
			else
			{
				converted = 127;
			}

			if (mins == 30)
			{
				converted += 5;
			}
			else if (mins == 45)
			{
				converted += 7;
			}

			// For a negative bias, 256 minus the value, cast unchecked to sbyte, gives its
			// negative: bias -330 encodes 55, then 201, which becomes -55.
			if (bias < 0)
			{
				converted = (sbyte)(256 - converted);
			}
			return converted;
		}

		/// <summary>
		/// Decodes the logger time-zone byte back into minutes. It reverses ConvertToLoggerTimeZone
		/// for whole-hour offsets and for the 5 and 7 codes.
		/// </summary>
		public static int ConvertTimeZoneFromLoggerToBias(sbyte loggerTZ)
		{
			int val = 0;
			// 127 is decoded as 780 minutes rather than through the hours-times-10 rule.
			if (loggerTZ == 127)
			{
				val = 780;
			}
			else
			{
				// Example: -55 gives -5 hours (-300) and remainder 5, so 30 more minutes away from
				// zero, giving -330. Likewise 55 gives 330.
				val = loggerTZ / 10;
				int decimalVal = loggerTZ % 10;
				decimalVal = Math.Abs(decimalVal);

				val = val * 60;
				if (decimalVal == 5)
				{
					if (val >= 0)
					{
						val += 30;
					}
					else
					{
						val -= 30;
					}
				}
				else if (decimalVal == 7)
				{
					if (val >= 0)
					{
						val += 45;
					}
					else 
					{
						val -= 45;
					}
				}
			}
			
			return val;
		}

		/// <summary>
		/// Snaps a Celsius value to a 0.5 grid using the first decimal after rounding to one place.
		/// </summary>
		public double ResolveFractionDegC(double valC)
		{
			double newVal = valC;
			string strValC = valC.ToString("F1", System.Globalization.CultureInfo.InvariantCulture);
			// The invariant culture is used so "." is always the decimal separator.
			Int16 val3 = Convert.ToInt16(strValC.Remove(0, strValC.IndexOf(".") + 1));

			// Tenths 1 to 3 go down to the whole number, 4 to 6 go to .5, and 7 to 9 go up.
			// Example: 21.37 becomes "21.4", tenth 4, giving 21.5. 21.84 becomes "21.8", tenth 8,
			// giving 22.
			if (val3 >= 1 && val3 <= 3)
			{
				newVal = Math.Floor(valC);
			}
			else if (val3 >= 4 && val3 <= 6)
			{
				newVal = Math.Floor(valC)+0.5;
			}
			else if (val3 >= 7 && val3 <= 9)
			{
				newVal = Math.Ceiling(valC);
			}

			// When the tenth is 0 the original value is returned unchanged: 21.04 formats as
			// "21.0" and 21.04 is returned.
			return newVal;
		}

		/// <summary>
		/// Raw byte to percent humidity in 0.5 steps: 100 gives 50.0.
		/// </summary>
		public static double CalculateHumidityFromData(byte dataByte)
		{
			return dataByte / 2.0;
		}

		/// <summary>
		/// Inverse of CalculateHumidityFromData with truncation: 50.5 gives 101, and 50.7 gives
		/// 101.4, which becomes 101.
		/// </summary>
		public byte Humidity_To_Binary(double val)
		{
			return (byte)(val / 0.5);
		}


        /// <summary>
        /// Counts the enabled channels (0 to 2), recomputes the total recording time for 8K memory
        /// at the current record rate, and shows it as "[N Days ]H hrs M m S s". Errors are
        /// swallowed, so the label keeps its old text.
        /// </summary>
        private void chan1enablecheckBox_CheckedChanged(object sender, EventArgs e)
        {
            int numberSel = 0;

            try
            {
                if (chan1enablecheckBox.Checked)
                {
                    numberSel += 1;
                }

                if (chan2enablecheckBox.Checked)
                {
                    numberSel += 1;
                }

                string timeval = "";
                long days;
                long hours;
                long mins;
                long secs;

                // The rate from the control is doubled and cast to ushort before it is passed to
                // CalculateRecordTime.
                ushort grandValues = (ushort)(GetRecordRateFromCtrl() * 2);

                CalculateRecordTime(numberSel, grandValues, MEMORY8K, out secs, out mins, out hours, out days);

                // The days part is shown only when it is above zero. Hours, minutes and seconds
                // always appear.
                if (days > 0)
                {
                    timeval = days.ToString() + " Days ";
                }

                timeval = timeval + hours.ToString("") + " hrs " + mins.ToString("") + " m " + secs.ToString("") + " s";

                totalTimeVallabel.Text = timeval;

                // The alarm controls follow the same two check boxes that set the channel count.
                AlarmCtrlsVisible(chan1enablecheckBox.Checked, chan2enablecheckBox.Checked);
            }
            catch { }
        }

        /// <summary>
        /// Creates the application data folder if needed, then writes Setups.ini with the current
        /// form settings. Keys are written with exactly these spellings, so any reader of this file
        /// must use the same ones.
        /// </summary>
        public void WriteDefaultSetups()
        {
            if (!Directory.Exists(APPLICATIONDATAFOLDER))
            {
                Directory.CreateDirectory(APPLICATIONDATAFOLDER);
            }

            string fileName = APPLICATIONDATAFOLDER + "\\Setups.ini";

            // An existing file is never overwritten, so this only seeds the file when it is
            // missing.
            if(File.Exists(fileName))
            {
                return;
            }

            var sw = new StreamWriter(fileName, false);
			try
			{
				sw.WriteLine("[path]");
				sw.WriteLine("path=" + m_FilePath);
				sw.WriteLine("");

				sw.WriteLine("[preferences]");
				sw.WriteLine("degree=" + m_Degree);
                sw.WriteLine("autoclosequickview=" + m_AutoCloseQuickView);
                sw.WriteLine("hourformat=" + m_HourFormat);
                sw.WriteLine("dateformat=" + m_DateFormat);

                sw.WriteLine("CheckUpdate=" + m_CheckUpdate.ToString());
                // The time part is written as 24-hour HH:mm:ss with two digits each, after the
                // date in the user's date format.
                sw.WriteLine("UpdateDateTime=" + ReturnCorrectDateFormat(m_UpdateDateTime) + " "
                    + m_UpdateDateTime.Hour.ToString("D2") + ":" + m_UpdateDateTime.Minute.ToString("D2") + ":" + m_UpdateDateTime.Second.ToString("D2"));

                sw.WriteLine("language=" + m_SelectedLanguage.ToString());
				sw.WriteLine("");
	
				// One "[chan N]" section per entry of m_ChannelsStruct, numbered from 1. The blank
				// line goes before each section after the first.
				for (int i = 0; i < m_ChannelsStruct.Length; i++)
				{
                    if (i > 0)
                    {
                        sw.WriteLine("");
                    }
                    sw.WriteLine("[chan " + (i + 1).ToString() + "]");
					sw.WriteLine("visible=" + m_ChannelsStruct[i].visible.ToString());
					string vals = "markertype=";
					// Marker types are stored as numbers: None 0, Circle 1, Square 2, and any
					// other type 3.
					if (m_ChannelsStruct[i].markerType == MarkerType.None)
					{
						vals = vals + "0";
					}
					else if (m_ChannelsStruct[i].markerType == MarkerType.Circle)
					{
						vals = vals + "1";
					}
					else if (m_ChannelsStruct[i].markerType == MarkerType.Square)
					{
						vals = vals + "2";
					}
					else 
					{
						vals = vals + "3";
					}
					sw.WriteLine(vals);

					sw.WriteLine("markersize=" + m_ChannelsStruct[i].markerSize.ToString());

					// Line types are stored as Solid 0, Dot 1, and any other type 2.
					vals = "linetye=";
					if (m_ChannelsStruct[i].lineType == LineType.Solid)
					{
						vals = vals + "0";
					}
					else if (m_ChannelsStruct[i].lineType == LineType.Dot)
					{
						vals = vals + "1";
					}
					else
					{
						vals = vals + "2";
					}
					sw.WriteLine(vals);

					sw.WriteLine("linethickness=" + m_ChannelsStruct[i].lineThickness.ToString());

					// Colors are stored as the signed 32-bit ARGB integer from ToArgb.
					sw.WriteLine("chancolor=" + m_ChannelsStruct[i].chanColor.ToArgb().ToString());
					sw.WriteLine("alarmcolor=" + m_ChannelsStruct[i].alarmColor.ToArgb().ToString());

					sw.WriteLine("gridlinevisible=" + m_ChannelsStruct[i].gridlineVisble.ToString());
					sw.WriteLine("gridlinecolor=" + m_ChannelsStruct[i].gridlineColor.ToArgb().ToString());

					sw.WriteLine("digitalbackcolor=" + m_ChannelsStruct[i].digitalbackcolor.ToArgb().ToString());
					sw.WriteLine("digitalforecolor=" + m_ChannelsStruct[i].digitalforecolor.ToArgb().ToString());
				}

                sw.WriteLine("");
                // The dew point section uses the same key layout and codes as the channel
                // sections, plus NeedDewPoint.
                sw.WriteLine("[Dew Point]");

                sw.WriteLine("visible=" + m_DewPointChannelsStruct.visible.ToString());
                string val = "markertype=";
                if (m_DewPointChannelsStruct.markerType == MarkerType.None)
                {
                    val = val + "0";
                }
                else if (m_DewPointChannelsStruct.markerType == MarkerType.Circle)
                {
                    val = val + "1";
                }
                else if (m_DewPointChannelsStruct.markerType == MarkerType.Square)
                {
                    val = val + "2";
                }
                else
                {
                    val = val + "3";
                }
                sw.WriteLine(val);

                sw.WriteLine("markersize=" + m_DewPointChannelsStruct.markerSize.ToString());

                val = "linetye=";
                if (m_DewPointChannelsStruct.lineType == LineType.Solid)
                {
                    val = val + "0";
                }
                else if (m_DewPointChannelsStruct.lineType == LineType.Dot)
                {
                    val = val + "1";
                }
                else
                {
                    val = val + "2";
                }
                sw.WriteLine(val);

                sw.WriteLine("linethickness=" + m_DewPointChannelsStruct.lineThickness.ToString());

                sw.WriteLine("chancolor=" + m_DewPointChannelsStruct.chanColor.ToArgb().ToString());
                sw.WriteLine("alarmcolor=" + m_DewPointChannelsStruct.alarmColor.ToArgb().ToString());

                sw.WriteLine("gridlinevisible=" + m_DewPointChannelsStruct.gridlineVisble.ToString());
                sw.WriteLine("gridlinecolor=" + m_DewPointChannelsStruct.gridlineColor.ToArgb().ToString());

                sw.WriteLine("digitalbackcolor=" + m_DewPointChannelsStruct.digitalbackcolor.ToArgb().ToString());
                sw.WriteLine("digitalforecolor=" + m_DewPointChannelsStruct.digitalforecolor.ToArgb().ToString());

                sw.WriteLine("NeedDewPoint=" + m_NeedDewPoint.ToString());

                sw.WriteLine();

                sw.WriteLine("[MKT]");
                sw.WriteLine("HeatActivation=" + m_HeatActivation.ToString());
                sw.WriteLine("GasConstant=" + m_GasConstant.ToString());
                sw.WriteLine("ShowMKT=" + m_ShowMKT.ToString());

                sw.WriteLine();

                sw.WriteLine("[InternalUse]");
                sw.WriteLine("TestTabVisible=" + m_TestTabVisible.ToString());
                sw.WriteLine("TestUseCalibration=" + m_TestUseCalibratoin.ToString());
			}
			catch (Exception e1)
			{
				// A write error is only shown in a message box and is not rethrown, so the writer
				// is still closed below and a partly written file may remain.
				MessageBox.Show(e1.Message);
			}

			sw.Close();
            sw.Dispose();
			sw = null;
        }
	} // Class	
} // NameSpace
