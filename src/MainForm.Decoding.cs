/*
 * Reads a logger's memory through the RF reader, finds where the recorded data ends, and turns the
 * records into plot traces, grid rows, per-channel summaries, MKT totals and alarm markers.
 * ReadBlocks sends one read command per requested block address and gathers eight payload bytes
 * from each reply. PlotData takes a full memory image and first copies it and calls
 * DecodeRFIDConfig; everything after that reads the decoded m_RFID_App_Cfg. It then sets up traces
 * by device name and channel count, calls GetDataEndIndex to bound the data, and hands the range
 * to one decoder per device family. The decoders append to the shared m_WkSheet.Data, dataplot
 * channels, m_DataSummary, m_AlarmSummary and m_MKTSamples.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Collections;

namespace RFIDApp
{
	/// <summary>
	/// Summary description for MainForm.
	/// </summary>
	public partial class MainForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Read Multiple LM75 Blocks Function
        /// </summary>
        /// <param name="blocks">Indexes of the LM75 Blocks array</param>
        /// <param name="bytesRead">Contains the data of blocks read</param>
        /// <returns>0 for success, otherwise failed</returns>
        public int ReadBlocks(ArrayList blocks, out byte[] bytesRead)
        {
            // This 76-byte buffer never reaches the copy step, because CF95HFSendAndReceive must
            // assign a new buffer through its out parameter.
            byte[] bRecTempBuf = new byte[76];
            // Starting at -1 makes an empty block list report failure: the loop never runs,
            // ConvertByteArray runs on an empty array, and -1 is returned.
            int iRepp = -1;
            int iMaxBlocks = blocks.Count;
            // Fixed hex command prefix. Each block's address is appended to it as four hex digits
            // to form the whole command string.
            string sBlockCmd = "0A20";
            string sBlockCmdLength = "";
            string sBlocks = "";
            // This starting value is replaced on every iteration before it is sent.
            string sCF95TxRxData = "00";
            short block = 0;

            // Eight payload bytes are kept per block, so three blocks need a 24-byte buffer.
            byte[] blockArray = new byte[blocks.Count * 4 * 2];
            byte iBlocksToRead = 8;   //(8 blocks)
            // The zero-filled array is what the caller gets when a block read fails or an
            // exception occurs. On success, ConvertByteArray replaces it.
            bytesRead = new byte[blockArray.Length / 2];

            try
            {
                // read all blocks
                for (int iBlocks = 0; iBlocks < iMaxBlocks; iBlocks++)
                {
                    // The unboxing cast needs each list item to be a boxed short; any other type
                    // throws, and the catch below reports it. On a little-endian host the swap
                    // turns address 0x0012 into 0x1200, so the command carries "1200".
                    block = System.Net.IPAddress.NetworkToHostOrder((short) blocks[iBlocks]);
                    // X4 writes the short as four uppercase hex digits using its full 16-bit
                    // width, so a negative value such as -1 becomes "FFFF".
                    sBlockCmdLength = block.ToString("X4");
                    // sBlocks stays empty, so each command is just the prefix followed by the
                    // address.
                    sCF95TxRxData = sBlockCmd + sBlockCmdLength + sBlocks;
                    // iBlocksToRead is 8, so the copy below takes 8*2-8 = 8 bytes from offset 6 of
                    // the reply. It places them at iBlocks*8, so the third block (index 2) fills
                    // bytes 16 to 23.
                    iRepp = CF95HFSendAndReceive(sCF95TxRxData, iBlocksToRead, out bRecTempBuf);
                    if (iRepp != 0)
                    {
                        // The first failing block stops the whole read. Blocks already copied are
                        // not converted, and bytesRead stays zero-filled.
                        return iRepp;
                    }
                    //copy data only
                    Array.Copy(bRecTempBuf, 6, blockArray, iBlocks * (iBlocksToRead * 2 - 8), iBlocksToRead * 2 - 8);

                    // ensure that the communication does not overflow
                    Application.DoEvents();
                }
                // Runs only after every block has been read and copied, so a partial read never
                // produces converted output.
                ConvertByteArray(blockArray, out bytesRead);
            }
            catch (Exception exc)
            {
                // The exception is reported and then swallowed. If it happens after a successful
                // send, iRepp is still 0 and the caller sees success.
                MessageBox.Show(exc.Message);
            }
            return iRepp;
        }

        /// <summary>
        /// Decode the data and plot it
        /// </summary>
        /// <param name="dataArray">Contain the data to plot</param>
        public void PlotData(byte[] dataArray, bool fromDevice)
        {
		    string logrType = "";
		    string strTemp;
		    int idx = 0;
		    int iEndIndex;
		    ushort serial;
			int i;
			// Stays false except in the branch where the channel count equals
			// m_TotalStreamChannels. It is passed to every SetupChansProperty call.
			bool bololatLogger = false;
			bool tiltEnabled = false;

            // One catch that discards every exception covers the whole body. A failing step
            // therefore ends PlotData silently, leaving the UI partly updated.
            try
            {
                // save a copy of the read RFID data for doing calibration
                if (m_OpenedFileData != null)
                {
                    m_OpenedFileData = null;
                }
                // The raw bytes are copied before any decoding, so later calibration work has the
                // unmodified image even if a decoding step fails.
                m_OpenedFileData = new byte[dataArray.Length];
                Array.Copy(dataArray, m_OpenedFileData, dataArray.Length);

                // Get all the infomation from configuration block and store the infomation.
                DecodeRFIDConfig(dataArray);

                // check for stream mode
                if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 1) == 1)
                {
                    // Set from the m_StreamBit of remode_mode. Below, it only affects whether a
                    // single-channel shock logger gets the PSE setup.
                    tiltEnabled = true;
                }
                else
                {
                    tiltEnabled = false;
                }

                // Display the infomation to the user interface.
                ShowRFIDLoggerConfig(fromDevice);

                // Initialize the Genie colors on the plot struct	
                InitializePlot();

                // fill available channels check boxes
                FillAvailableTraces();

                // hide bumptable
                SetVisible(bumptableMinimumDataBox, false);

                // move workspace up
                m_WkSheet.Location = new Point(0, 0);

                // Bump and shock loggers use their own channel setup and show the bump table. The
                // worksheet is then moved to start one pixel below that table.
                if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
                {
                    SetupPlotChanForBumpLogger();

                    // show bumptable
                    SetVisible(bumptableMinimumDataBox, true);

                    // show move workspace down
                    m_WkSheet.Location = new Point(0, (bumptableMinimumDataBox.Location.Y +  bumptableMinimumDataBox.Height + 1));
                }
                else
                {
                    SetupPlotChan();
                }


                // Initialize all the traces with default parameters
                // Set up traces on the basis of total channel and available channel
                if (m_TotalChans == 1)
                {
                    // Because && binds tighter than ||, this is true for the bump logger whatever
                    // tiltEnabled is, and for the shock logger only when the stream bit is clear.
                    if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName  == CRFB8KSHOCKLOGGERNAME) && (!tiltEnabled))
                    {
                        SetupChansProperty(0, 0, 3, bololatLogger);  //PSE channel
                    }
                    else if ((m_AvailableChan & 0x01) == 1)	// CH1 only
                    {
                        SetupChansProperty(0, 0, 0, bololatLogger);  //T
                    }
                    else if ((m_AvailableChan & 0x02) == 2)	// CH2 only
                    {
                        SetupChansProperty(0, 1, 0, bololatLogger);  //RH
                    }

                }
                else if (m_TotalChans == 2)
                {
                    // Two-channel loggers get one SetupChansProperty call per channel index.
                    for (i = 0; i < m_TotalChans; i++)
                    {
                        // On the bump logger, channel 0 is set up with type 0 and channel 1 with
                        // type 3. Other devices pass the loop index for both positions with type
                        // 0.
                        if (m_DeviceName == CRFB8KLOGGERNAME)
                        {
                            if (i == 0)
                                SetupChansProperty(0, 0, 0, bololatLogger);  //T
                            else
                                SetupChansProperty(i, i, 3, bololatLogger);  //PSE
                        }
                        else
                        {
                            SetupChansProperty(i, i, 0, bololatLogger);  //T + RH
                        }
                    }
                }
                else if (m_TotalChans == m_TotalStreamChannels)
                {
                    // Reached only when the channel count is neither 1 nor 2 and matches
                    // m_TotalStreamChannels. Only the bump and shock names get channels configured
                    // here.
                    bololatLogger = true;

                    if ((m_DeviceName == CRFB8KSHOCKLOGGERNAME) || (m_DeviceName == CRFB8KLOGGERNAME))
                    {
                        for (i = 0; i < m_TotalChans; i++)
                            SetupChansProperty(i, i, 0, bololatLogger);  //T + PH
                    }
                }
                // Initialize Dew point trace
                if (m_DewPointTrace.plotted)
                {
                    // The dew-point trace is set up after the channel traces, and only when it is
                    // marked as plotted.
                    SetupDewPointChanProperty(m_DewPtChannelIndex, m_DewPointChannelsStruct, 0);
                }
                InitializeDataTable();

                // Active all the visible Label
                devicelabel.Visible = true;
                devicenamelabel.Visible = true;
                deviceDeslabel.Visible = true;
                seriallabel.Visible = true;
                serialNolabel.Visible = true;
                unitlabel.Visible = true;
                unittagvallabel.Visible = true;

                //Decode the Data

                logrType = enc.GetString(m_RFID_App_Cfg.loggerID_info.logrType);
                // A type such as "CXYZ" is shown as "CDL-XYZ". For other types, everything after
                // the first character is appended to whatever text the label already holds.
                if (logrType.StartsWith("C"))
                {
                    devicenamelabel.Text = "CDL-";
                }

                devicenamelabel.Text += logrType.Substring(1);


                deviceDeslabel.Text = m_DeviceDescription;
                // The two serial bytes are swapped into GlobeBytes, and ToUInt16 reads the first
                // two. On a little-endian host, serialNum {0x01, 0x02} becomes 0x0102, shown as
                // 258.
                GlobeBytes[0] = m_RFID_App_Cfg.loggerID_info.serialNum[1];
                GlobeBytes[1] = m_RFID_App_Cfg.loggerID_info.serialNum[0];
                GlobeBytes[2] = 0;
                GlobeBytes[3] = 0;
                serial = BitConverter.ToUInt16(GlobeBytes, 0);
                serialNolabel.Text = serial.ToString();

                // The unit tag bytes are decoded, passed through FormatString, then trimmed before
                // display.
                strTemp = FormatString(enc.GetString(m_RFID_App_Cfg.loggerID_info.unitTag));
                strTemp = strTemp.Trim();
                unittagvallabel.Text = strTemp;

                //Get Data end index
                iEndIndex = GetDataEndIndex(dataArray, logrType);
                // An end index equal to DATASTARTINDEX means the end marker sits at the first data
                // byte, so there is nothing to plot.
                if (iEndIndex == DATASTARTINDEX)
                {
                    MessageBox.Show("No data is recorded.");
                    return;
                }

                // -1 comes only from the plain two-byte search that found no FF FF pair, or from
                // an exception in it. The user chooses whether to continue, and No is the default
                // button.
                if (iEndIndex == -1)
                {
                    string title = "Warning";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    if (MessageBox.Show("Recorded data not finished properly and missing the end flag FFFF.\r\n\r\nContinue?"
                                      , title
                                      , buttons
                                      , MessageBoxIcon.Question
                                      , MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                    // Continuing decodes up to the end of the array. Each decoder still stops
                    // early at the first 0xFF byte.
                    iEndIndex = dataArray.Length;
                }

                // Decoder chosen by device name. Any other name leaves idx at 0, which is reported
                // below as no recorded data.
                if ((m_DeviceName == CRFT8KLOGGERNAME) || (m_DeviceName == CRFL8KLOGGERNAME))
                {
                    idx = DecodeRFIDDataArrayForOneChannelLogger(dataArray, iEndIndex);
                }
                else if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName == CRFJ8KLOGGERNAME))
                {
                    idx = DecodeRFIDDataArray(dataArray, iEndIndex);
				}
				else if (m_DeviceName == CRFB8KLOGGERNAME)
				{
                    idx = DecodeRFIDDataArrayForBumpLogger(dataArray, iEndIndex);
				}
				else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
				{
                    idx = DecodeRFIDDataArrayForShockLogger(dataArray, iEndIndex);
				}
                // Each decoder returns the number of records it decoded. Zero means no rows were
                // added to the worksheet.
                if (idx == 0)
				{
					MessageBox.Show("No data is recorded.");
					return;
				}
                try
                {
                    // The grid gets one row more than the sample count and one column more than
                    // the header. A resize failure is ignored, and strTemp is overwritten later.
                    RedimGrid(m_WkSheet.Grid, (idx + 1), (m_WkSheet.ColumnHeader.Length + 1));
                }
                catch (Exception exc)
                {
                    strTemp = exc.Message;
                }
                m_WkSheet.Grid.Refresh();		// if not, need to click refresh after packet since it does not paint
                AutoSizeGrid(m_WkSheet.Grid, true);
                // Scrolls the grid back to its top-left corner after the resize.
                m_WkSheet.Grid.GridScrollPosition = new Point(0, 0);

                if (m_DeviceName == CRFB8KLOGGERNAME)
                {
					bool tiltBitSet = false;
					// On the bump logger with the tilt bit set, columns whose header matches
					// LangCVT[154] are hidden. Header i maps to grid column i+1 because the grid
					// has one column more than ColumnHeader, and header 0 is never checked.
					if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 1) == 1)
                    {
						tiltBitSet = true;
					}
                    else
				    {
						tiltBitSet = false;
					}

					if(tiltBitSet)
				    {
						for(i=1;i<m_WkSheet.ColumnHeader.Length;i++)
						{
							if(m_WkSheet.ColumnHeader[i] == LangCVT[154])
							{
								m_WkSheet.HideColumn(i+1);
							}
						}
					}



				}

				// The summary text is built from the statistics the decoder has just filled in.
				strTemp = FormatDataTableSummary();
				datatablepagesummarytextBox.Text = strTemp;
				// Temperature and humidity loggers zoom to fit all data by calling the button
				// handler directly. Bump and shock loggers zoom to the stream event instead.
				if ((m_DeviceName != CRFB8KLOGGERNAME) && (m_DeviceName != CRFB8KSHOCKLOGGERNAME))
				{
					zoomfitbtn_Click(zoomfitbtn, new System.EventArgs());
				} else {
					ZoomToTheStreamEvent(true, false);
				}


				// Active all the filename Label
				filelabel.Visible = true;
				filenamelabel.Visible = true;
				// Shows the stored file name; it is not derived from the data here.
				filenamelabel.Text = m_OpenedFileName;

				// The traces and graph are refreshed before the axis ranges are recorded, so the
				// recorded ranges are the ones after zooming.
				UpdateAvailableTraces();
				UpdateGraph();
				// Saves the X axis minimum and span for later restoring of the original scale.
				OrigScaleBtn_OrigX_ScaleSet.min = s_CdlPlot.XAxes[0].Min;
				OrigScaleBtn_OrigX_ScaleSet.span = s_CdlPlot.XAxes[0].Span;
				for (i = 0; i < s_CdlPlot.YAxes.Count; i++)
				{
                    // A new S_ScaleSet is added for each Y axis, in axis order, holding that
                    // axis's minimum and span.
                    S_ScaleSet tmpScaleSet = new S_ScaleSet();
					tmpScaleSet.min = s_CdlPlot.YAxes[i].Min;
					tmpScaleSet.span = s_CdlPlot.YAxes[i].Span;
					OrigScaleBtn_OrigY_ScaleSet.Add(tmpScaleSet);
				}
            
				// MKT controls are shown according to m_ShowMKT and enabled according to
				// m_NeedMKT. Each is set separately.
				mktbtn.Visible = m_ShowMKT;
				mkttextBox.Visible = m_ShowMKT;

				mkttextBox.Enabled = m_NeedMKT;
				mktbtn.Enabled = m_NeedMKT;
            }
			catch 
			{
			}
        }


        /// <summary>
        /// Picks how to find the end of the recorded data. Temperature and humidity loggers scan
        /// for an FF FF byte pair. Bump and shock loggers walk their event structure using mode
        /// bits from the already decoded remode_mode. The loggertype argument is not used in this
        /// body.
        /// </summary>
        public int GetDataEndIndex(byte[] dataArray, string loggertype)
        {
            // Stays -1 if the plain search finds no pair. It also stays -1 when the last byte is
            // 0xFF, because reading i+1 then throws and the empty catch returns the unchanged
            // value.
            int returnEndIndex = -1;
			bool normalBitSet = false;
            bool tiltBitSet = false;
            int flowchartBytes = 0;
            bool sampleRateBitSet = false;
            double divisor = 1;

            try
			{
				if ((m_DeviceName != CRFB8KLOGGERNAME) && (m_DeviceName != CRFB8KSHOCKLOGGERNAME))
				{
					// Scanning starts at DATASTARTINDEX, so bytes before the data region are never
					// taken as the end marker.
					for (int i = DATASTARTINDEX; i < dataArray.Length; i++)
					{
						if((dataArray[i]==0xFF) && (dataArray[i+1]==0xFF) )
						{
							returnEndIndex = i;
							break;
						}
					}
				} else if (m_DeviceName == CRFB8KLOGGERNAME) {
					// Tilt bit of the bump logger's mode byte.
					if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 1) == 1)
					{
						tiltBitSet = true;
					} else {
						tiltBitSet = false;
					}

					// The stream bit selects the event-walking search when set.
					if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 1) == 1)
					{
						normalBitSet = true;
					} else {
						normalBitSet = false;
					}

                    // A set tilt bit overrides the stream bit, so a tilted bump logger always uses
                    // the search that does not use stream mode.
                    if (tiltBitSet)
						normalBitSet = false;

                    // The sample-rate bit picks between the 1250 Hz and 400 Hz divisors. The
                    // divisor sets how many records follow each event header.
                    if (((m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & 1) == 1)
                    {
						sampleRateBitSet = true;
					} else {
						sampleRateBitSet = false;
					}

					if (normalBitSet)
					{
                        if (sampleRateBitSet)
                        {
                            divisor = m_Bump1250HZDivisor;
                        } else { 
                            divisor = m_Bump400HZDivisor;
                        }
                        // flowchartBytes is passed as the number of 6-byte records that follow
                        // each event header.
                        flowchartBytes = GetEventDurationFromConfigWithDivisor(divisor);
					    returnEndIndex = GetDataEndIndexWithStreamSet(dataArray, flowchartBytes);
					} else {
					    returnEndIndex = GetDataEndIndexWithStreamNotSet(dataArray);
					}

				} else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME) {
					// The shock logger ignores the tilt bit. It reads the sample-rate bit only in
					// stream mode, choosing the 1000 Hz or 400 Hz divisor.
					if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 1) == 1)
					{
						normalBitSet = true;
					} else {
						normalBitSet = false;
					}

					if (normalBitSet)
					{
                        if (((m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & 1) == 1)
                        {
							sampleRateBitSet = true;
						} else {
							sampleRateBitSet = false;
						}

						if (sampleRateBitSet)
                        {
                            divisor = m_Bump1000HZDivisor;
                        } else { 
                            divisor = m_Bump400HZDivisor;
                        }
                        flowchartBytes = GetEventDurationFromConfigWithDivisor(divisor);
					    returnEndIndex = GetDataEndIndexWithStreamSet(dataArray, flowchartBytes);
					} else {
					    returnEndIndex = GetDataEndIndexWithStreamNotSet(dataArray);
					}

				}

			}
			catch 
			{
			}
			return returnEndIndex;
		}

        /// <summary>
        /// Walks bump events to find the end marker. At a flag byte it skips a 4-byte header, then
        /// skips eventDuration records of 6 bytes each. Between events it steps one byte at a time
        /// looking for FF FF. FF bytes inside an event's records are therefore never taken as the
        /// end.
        /// </summary>
        public int GetDataEndIndexWithStreamSet(byte[] dataArray, int eventDuration)
        {
			// Starts at 0, which is what an array with no data bytes returns.
			int returnEndIndex = 0;

			// countDown equal to eventDuration means "between events". Values below it count the
			// records skipped so far.
			int countDown = eventDuration;

            try
            {
                for (int i = DATASTARTINDEX; i < dataArray.Length; )
                {
                    // Because the current position is recorded on every step, running off the
                    // array or throwing at the last byte returns the last position reached. This
                    // path never returns -1.
                    returnEndIndex = i;
					// With eventDuration 3 and a flag at 100, the header covers 100 to 103,
					// records start at 104, 110 and 116, and byte scanning resumes at 122. With
					// eventDuration 0, scanning resumes right after the header.
					if (dataArray[i] == m_BumpEventFlag && countDown == eventDuration)
					{
					    //event start, jump 4 bytes
					    i += 1;
					    i += 3;
					    countDown = 0;
					}
					else if (countDown < eventDuration)
					{
					    //jump to next flowchart event
					    i = i + 6;
					    countDown++;
					}
					else
					{
						// The pair check runs only between events. It reads i+1, so a lone 0xFF in
						// the last byte throws, and the catch returns i.
						if((dataArray[i]==0xFF) && (dataArray[i+1]==0xFF) )
						{
						    returnEndIndex = i;
						    break;
						}
						i++;
					}
				}
			}
			catch 
			{
			}
			return returnEndIndex;
        }
 
       /// <summary>
       /// Walks events made of a 4-byte header and one 6-byte record, so a flag at 200 makes
       /// scanning resume at 210. Between events it steps one byte at a time looking for FF FF.
       /// </summary>
       public int GetDataEndIndexWithStreamNotSet(byte[] dataArray)
        {
			// Set only when a pair is found, so 0 is returned if the data has no end marker or
			// reading i+1 throws at the last byte.
			int returnEndIndex = 0;

			// countDown equals initialCountDown only between events. Each header sets it to 0, and
			// the single record skip restores it.
			int countDown = 3;
            int initialCountDown = countDown;
			bool eventStarted = false;

            try
            {
                for (int i = DATASTARTINDEX; i < dataArray.Length; )
                {
                    // A flag is recognised only between events. Inside an event, the next position
                    // is taken as the record whatever its value.
                    if (dataArray[i] == m_BumpEventFlag && countDown == initialCountDown)
					{
					    //event start, jump 4 bytes
					    if (!eventStarted)
						{
						    i += 1;
						    i += 3;
						    countDown = 0;
						    eventStarted = true;
						}
					} else {
					    if (eventStarted)
						{
							if(countDown < initialCountDown)
							{
							    i = i + 6;
								countDown = initialCountDown;
								eventStarted = false;
							}
						} else {
							if((dataArray[i]==0xFF) && (dataArray[i+1]==0xFF) )
							{
							    returnEndIndex = i;
							    break;
							}
							i++;
						}
					}
				}
			}
			catch 
			{
			}
			return returnEndIndex;
        }

		/// <summary>
		/// Decodes temperature/humidity records, one byte per available channel per sample, from
		/// DATASTARTINDEX up to endIndex. Each record updates the calibrated and raw traces, the
		/// summaries, the MKT sums, the alarm markers and one worksheet row. It returns the number
		/// of records decoded.
		/// </summary>
		public int DecodeRFIDDataArray(byte[] dataArray, int endIndex)
        {
				uint startElapse;
				int i;
				int channel = 0;
				int dataType = 0;
				int count = -1;
				uint elapsetime = 0;
				// DTTime is the base instant; every sample time is DTTime plus a number of
				// seconds.
				System.DateTime newTime = DTTime;
				double tempConvert = 0;
				double humidConvert = 0;
				double kelvin = 0;
				double temp1 = 0;
				double temp2 = 0;
				double tempConvert2 = 0;

				// Refers to the worksheet's own data list, so each row added here goes straight
				// into m_WkSheet.Data.
				System.Collections.ArrayList idx = m_WkSheet.Data;
				string alarm1 = "";
				string alarm2 = "";
				string alarm3 = "";
				string alarm4 = "";
				// IsAlarm sets this as a 1-based index into the alarm marker and pen arrays.
				int startup = -1;
				double tempAverage = 0;
				double humidAverage = 0;
				int bias = 0;
				// Each flag records whether the matching alarm was active on the previous sample.
				// An alarm-colored segment is drawn only on the second and later consecutive
				// alarmed samples, while every alarmed sample gets a marker.
				bool lastP1OnOff = false;
				bool lastP2OnOff = false;
				bool lastP1OnOff2 = false;
				bool lastP2OnOff2 = false;

				double tempCal = 0;
				double humidCal = 0;
				double dewPt = 0;

				try
				{
					// Clears cached time zone data so the local UTC offset used below reflects
					// current system settings.
					TimeZoneInfo.ClearCachedData();
					if (!m_IgnoreLoggerTimeZone)
					{
					    // bias is in minutes. It comes either from the logger's own zone setting
					    // or from the PC's current offset, and is multiplied by 60 below.
					    bias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
					} else {
					    bias = (int)System.TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
					}
					// The elapsed start time is doubled, and so is the record rate below, before
					// both are added as seconds.
					startElapse = (uint) m_RFID_App_Cfg.logger_time.elapseTime * 2;

					for (i = DATASTARTINDEX; i < endIndex ; )
					{
						// A single 0xFF byte at a record position ends decoding even before
						// endIndex.
						if (dataArray[i] == 0xFF)
						{
							break;
						}
						// One cell per header plus one; cells this record does not fill stay null.
						string [] tempStr=new string[m_WkSheet.ColumnHeader.Length+1];
						count++;

						// For example, baseTime 1000, bias 60, elapseTime 5 and recordRate 30 give
						// 1000 + 3600 + 10 + 2*30*2 = 4730 seconds after DTTime for the third
						// record (count 2).
						elapsetime = (uint) (m_RFID_App_Cfg.logger_time.baseTime + (bias * 60) +  startElapse + (count * (m_RFID_App_Cfg.logger_time.recordRate) * 2));
						newTime = DTTime.AddSeconds(elapsetime);

						if (m_TotalChans == 1)
						{
							channel = 0;
							if ((m_AvailableChan & 0x01) == 1)	// CH1 only
							{
								// temp1 keeps the reading before calibration, converted to the
								// display unit, for the calibration trace.
								tempConvert = CalculateTemperatureFromData(dataArray[i]); 
								temp1 = tempConvert;
								if (m_Degree == DEGREEF)
								{
									temp1 = CelsiusToFarenheit(temp1);   //store this temp before applying the calibration and store into temp2
								}

								//Apply calibration
								if(m_TestUseCalibratoin)
								{
									// The calibration byte is read as a signed count of half units
									// in Celsius, added before any Fahrenheit conversion. A stored
									// 0xFE becomes -2, which subtracts 1.0.
									tempConvert += (double) ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);		
								}
								if (m_Degree == DEGREEF)
								{
									tempConvert = CelsiusToFarenheit(tempConvert);
								}
								dataType = 0;
								kelvin = TempToKelvin(tempConvert);
								// MKT accumulates e raised to m_HeatActGasConstantRatio divided by
								// the Kelvin value of the displayed reading, plus a sample count.
								// Humidity samples do not contribute.
								tempConvert2 = PowerOfE(m_HeatActGasConstantRatio / kelvin);
								m_MKTSamples.TotalDataTemperature += tempConvert2;
								m_MKTSamples.TotalSamples++;
                            
							}
							else if (((m_AvailableChan >> 1) & 0x01) == 1)	// CH2 only
							{
								tempConvert = CalculateHumidityFromData(dataArray[i]); 
							
								temp1 = tempConvert;   //store this humidity before applying the calibration and store into temp1
								//Apply calibration
								if(m_TestUseCalibratoin)
								{
									tempConvert += (double) ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0);		
								}
								dataType = 1;
								humidConvert = tempConvert;
							}

							// The calibrated value goes to channel 0. The raw copy goes to the
							// channel m_TotalChans above it.
							dataplot.Channels[channel].AddXY(newTime, tempConvert);
							//hide the calibration trace
							if(!m_HideCalibrationTrace)
							{
								dataplot.Channels[channel + m_TotalChans].AddXY(newTime, temp1);
							}
						
							// The first record sets start_dt and later ones set end_dt, so a
							// single-record download leaves end_dt untouched here.
							if (count == 0)
							{
								m_DataSummary[dataType].start_dt = newTime;
							} else {
								m_DataSummary[dataType].end_dt = newTime;
							}
							if (tempConvert < m_DataSummary[dataType].min) 
							{
								m_DataSummary[dataType].min = tempConvert;
							}
							if (tempConvert > m_DataSummary[dataType].max)
							{
								m_DataSummary[dataType].max = tempConvert;
							}
							// The average is a running sum divided by count+1; samples of 20.0 and
							// 22.0 give 21.0 after the second record.
							m_DataSummary[dataType].totalSamples = count + 1;
							tempAverage += tempConvert;
							m_DataSummary[dataType].average = tempAverage /  m_DataSummary[dataType].totalSamples;
							// needMKT is set only when the temperature channel is present.
							if ((m_AvailableChan & 0x01) == 1)
							{
								m_DataSummary[dataType].needMKT = true;
							}
							tempStr[0]= ReturnCorrectDateFormat(newTime) + " " + ReturnCorrectHourFormat(newTime, true);

							tempStr[1]=tempConvert.ToString("F1");

							//hide the calibration trace
							if(!m_HideCalibrationTrace)
							{
								// With one channel, the raw reading goes in column 4.
								tempStr[m_TotalChans+3]=temp1.ToString("F1");
							}
							// Single-channel records are one byte long.
							i++;

						} else if (m_TotalChans == 2)
						{
							// Each available channel uses one byte in turn, CH1 then CH2, so a
							// record is two bytes with both present and one byte otherwise.
							if ((m_AvailableChan & 0x01) == 1)	// CH1 only
							{
								channel = 0;
								tempConvert = CalculateTemperatureFromData(dataArray[i]);
								// tempCal is the calibrated value in Celsius whatever the display
								// unit, and is used only for the dew point.
								tempCal = tempConvert;
								if(m_TestUseCalibratoin)
								{
									tempCal += (double) ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);
								}

								temp1 = tempConvert;   //store this temp before applying the calibration and store into temp1
								if (m_Degree == DEGREEF)
								{
									temp1 = CelsiusToFarenheit(temp1);   //store this temp before applying the calibration and store into temp1
								}

								//Apply calibration
								if(m_TestUseCalibratoin)
								{
									tempConvert += (double) ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);		
								}
								if (m_Degree == DEGREEF)
								{
									tempConvert = CelsiusToFarenheit(tempConvert);
								}

								dataplot.Channels[channel].AddXY(newTime, tempConvert);
								//hide the calibration trace
								if(!m_HideCalibrationTrace)
								{
									dataplot.Channels[channel + m_TotalChans].AddXY(newTime, temp1);
								}
							
								if (count == 0)
								{
									m_DataSummary[0].start_dt = newTime;
								} else {
									m_DataSummary[0].end_dt = newTime;
								}
								if (tempConvert < m_DataSummary[0].min) 
								{
									m_DataSummary[0].min = tempConvert;
								}
								if (tempConvert > m_DataSummary[0].max)
								{
									m_DataSummary[0].max = tempConvert;
								}
								// Both channels share count, so each summary's sample total equals
								// the number of records.
								m_DataSummary[0].totalSamples = count + 1;
								tempAverage += tempConvert;
								m_DataSummary[0].average = tempAverage /  m_DataSummary[0].totalSamples;
								m_DataSummary[0].needMKT = true;

								kelvin = TempToKelvin(tempConvert);
								tempConvert2 = PowerOfE(m_HeatActGasConstantRatio / kelvin);
								m_MKTSamples.TotalDataTemperature += tempConvert2;
								m_MKTSamples.TotalSamples++;
								i++;
							}
                            
                            // Check if a humidity channel is available
							if (((m_AvailableChan >> 1) & 0x01) == 1)	// CH2 only
							{
								channel = 1;
								// i has already been moved past the temperature byte when CH1 is
								// present, so this reads the record's second byte.
								humidConvert = CalculateHumidityFromData(dataArray[i]); 

								humidCal = humidConvert;
								if(m_TestUseCalibratoin)
								{
								    humidCal += (double) ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0);
								}

								temp2 = humidConvert;   //store this humidity before applying the calibration and store into temp2
								//Apply calibration
								if(m_TestUseCalibratoin)
								{
									humidConvert += (double) ((sbyte)m_RFID_App_Cfg.chan2Calibration / 2.0);		
								}

								dataType = 1;
								dataplot.Channels[channel].AddXY(newTime, humidConvert);
								//hide the calibration trace
								if(!m_HideCalibrationTrace)
								{
									dataplot.Channels[channel + m_TotalChans].AddXY(newTime, temp2);
								}

								if (count == 0)
								{
									m_DataSummary[dataType].start_dt = newTime;
								} else {
									m_DataSummary[dataType].end_dt = newTime;
								}
								if (humidConvert < m_DataSummary[dataType].min) 
								{
									m_DataSummary[dataType].min = humidConvert;
								}
								if (humidConvert > m_DataSummary[dataType].max)
								{
									m_DataSummary[dataType].max = humidConvert;
								}
								m_DataSummary[dataType].totalSamples = count + 1;
								humidAverage += humidConvert;				
								m_DataSummary[dataType].average = humidAverage /  m_DataSummary[dataType].totalSamples;
								i++;
							}

							if(m_NeedDewPoint)
							{
								if (m_DewPointTrace.plotted)
								{
									// The dew point uses calibrated Celsius temperature and
									// calibrated humidity, and is plotted on channel 2.
									dewPt = GetDewPoint(tempCal, humidCal);
									dataplot.Channels[2].AddXY(newTime, dewPt);
								}
							}

							// Two-channel row layout: temperature in column 1, humidity in 4,
							// alarm text in 2, 3, 5 and 6, dew point in 7, and raw temperature and
							// humidity in 8 and 9.
							tempStr[0]= ReturnCorrectDateFormat(newTime) + " " + ReturnCorrectHourFormat(newTime, true);
							tempStr[1]= tempConvert.ToString("F1");

							tempStr[4]= humidConvert.ToString("F1");
							if(m_NeedDewPoint)
							{
							    tempStr[m_TotalChans+5] = dewPt.ToString("F1");
							}
							//hide the calibration trace
							if(!m_HideCalibrationTrace)
							{
								tempStr[m_TotalChans+6]=temp1.ToString("F1");
								tempStr[m_TotalChans+7]=temp2.ToString("F1");
							}
						}

						// Alarm cells are blanked first, so a row shows text only for alarms that
						// fire on this record.
						if (m_TotalChans == 1)
						{
							tempStr[2]="";
							tempStr[3]="";
						}
						else
						{
							tempStr[2]="";
							tempStr[3]="";
							tempStr[5]="";
							tempStr[6]="";
						}
					
						// IsAlarm writes this alarm's value, type, status and unit straight into
						// m_AlarmSummary[0]. When it fires, the newest point of trace 0 gets the
						// alarm's marker.
						if (IsAlarm(0, tempConvert, humidConvert, out alarm1, out m_AlarmSummary[0].value, out m_AlarmSummary[0].type, out m_AlarmSummary[0].status, out m_AlarmSummary[0].engUnit, out startup))
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							if(m_TotalChans ==1)
							{
							    tempStr[m_TotalChans+1] = alarm1;
							}
							else
							{
							    tempStr[2] = alarm1;
							}
							m_AlarmSummary[0].occured = true;
							if (lastP1OnOff)
							{
							    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace =
							        m_ChannelAlarmPen[startup - 1];
							}
							lastP1OnOff = true;
						} else {
							lastP1OnOff = false;
						}
						if (IsAlarm(1, tempConvert, humidConvert, out alarm2, out m_AlarmSummary[1].value, out m_AlarmSummary[1].type, out m_AlarmSummary[1].status, out m_AlarmSummary[1].engUnit, out startup))
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							if(m_TotalChans ==1)
							{
							    tempStr[m_TotalChans+2] = alarm2;
							}
							else
							{
							    tempStr[3] = alarm2;
							}
							m_AlarmSummary[1].occured = true;
							if (lastP2OnOff)
							{
							    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace =
							        m_ChannelAlarmPen[startup - 1];
							}
							lastP2OnOff = true;
						} else {
							lastP2OnOff = false;
						}
						// Alarms 2 and 3 mark trace 1 (humidity) on two-channel loggers and trace
						// 0 on single-channel ones. Their text goes in columns 5 and 6, or 2 and
						// 3.
						if (IsAlarm(2, tempConvert, humidConvert, out alarm3, out m_AlarmSummary[2].value, out m_AlarmSummary[2].type, out m_AlarmSummary[2].status, out m_AlarmSummary[2].engUnit, out startup))
						{
							if(m_TotalChans==1)
							{
							    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							    tempStr[2] = alarm3;
                                if (lastP1OnOff2)
								   dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
                            }
                            else if (m_TotalChans ==2)
							{
							    dataplot.Channels.Trace[1][dataplot.Channels[1].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							    tempStr[5] = alarm3;
                                if (lastP1OnOff2)
								   dataplot.Channels.Trace[1][dataplot.Channels[1].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
							}
							m_AlarmSummary[2].occured = true;
							
							lastP1OnOff2 = true;
						} else {
							lastP1OnOff2 = false;
						}
						
						m_AlarmSummary[2].status = m_AlarmSummary[2].status;
						m_AlarmSummary[2].type = m_AlarmSummary[2].type;
						m_AlarmSummary[2].value = m_AlarmSummary[2].value;
						m_AlarmSummary[2].engUnit = m_AlarmSummary[2].engUnit;

						if (IsAlarm(3, tempConvert, humidConvert, out alarm4, out m_AlarmSummary[3].value, out m_AlarmSummary[3].type, out m_AlarmSummary[3].status, out m_AlarmSummary[3].engUnit, out startup))
						{
							if(m_TotalChans==1)
							{
							    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							    tempStr[3] = alarm4;
                                if (lastP2OnOff2)
								   dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
                            }
                            else if (m_TotalChans ==2)
							{
							    dataplot.Channels.Trace[1][dataplot.Channels[1].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
							    tempStr[6] = alarm4;
                                if (lastP2OnOff2)
								   dataplot.Channels.Trace[1][dataplot.Channels[1].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
							}
							m_AlarmSummary[3].occured = true;
							
							lastP2OnOff2 = true;
						} else {
							lastP2OnOff2 = false;
						}
						
						m_AlarmSummary[3].status = m_AlarmSummary[3].status;
						m_AlarmSummary[3].type = m_AlarmSummary[3].type;
						m_AlarmSummary[3].value = m_AlarmSummary[3].value;
						m_AlarmSummary[3].engUnit = m_AlarmSummary[3].engUnit;
						// The finished row is appended whether or not any alarm fired.
						idx.Add(tempStr);
					}
				}
				catch 
				{
				}

			// count increases at the top of each record, so this is the number of records started.
			// It is 0 when the first data byte is 0xFF or the range is empty, and includes a
			// record that throws partway.
			return count + 1;
		}

		/// <summary>
		/// Decodes temperature-only records of one byte each. It follows the same timestamp,
		/// calibration, summary, MKT and alarm steps as the two-channel decoder, and returns the
		/// number of records decoded.
		/// </summary>
		public int DecodeRFIDDataArrayForOneChannelLogger(byte[] dataArray, int endIndex)
		{
			uint startElapse;
			int i;
			int channel = 0;
			int dataType = 0;
			int count = -1;
			uint elapsetime = 0;
			System.DateTime newTime = DTTime;
			double tempConvert = 0;
			// Stays 0 and is passed to IsAlarm only to fill its humidity argument.
			double humidConvert = 0;
			double temp1 = 0;
			double kelvin = 0;
			double tempConvert2 = 0;

			double tempAverage = 0;
			int bias = 0;
			bool lastP1OnOff = false;
			bool lastP2OnOff = false;
			// Previous-sample flags for alarms 3 and 4, used like those for alarms 1 and 2 so the
			// pen is applied only on consecutive alarmed samples.
			bool lastPrinovex3OnOff = false;
			bool lastPrinovex4OnOff = false;

			System.Collections.ArrayList idx = m_WkSheet.Data;
			string alarm1 = "";
			string alarm2 = "";
			string alarm3 = "";
			string alarm4 = "";
			int startup = -1;

			try
			{
				System.TimeZoneInfo.ClearCachedData();
				if (!m_IgnoreLoggerTimeZone)
				{
				    bias = ConvertTimeZoneFromLoggerToBias(m_RFID_App_Cfg.logger_time.timeZone);
				} else {
				    bias = (int)System.TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes;
				}
                startElapse = (uint) m_RFID_App_Cfg.logger_time.elapseTime * 2;

				for (i = DATASTARTINDEX; i < endIndex ; )
				{
					if (dataArray[i] == 0xFF)
					{
						break;
					}
                    string[] tempStr=new string[m_WkSheet.ColumnHeader.Length+1];
					count++;

					elapsetime = (uint) (m_RFID_App_Cfg.logger_time.baseTime + (bias * 60) +  startElapse + (count * (m_RFID_App_Cfg.logger_time.recordRate) * 2));
					newTime = DTTime.AddSeconds(elapsetime);

					channel = 0;
				    tempConvert = CalculateTemperatureFromData(dataArray[i]); 
				    temp1 = tempConvert;
				    if (m_Degree == DEGREEF)
				    {
				        temp1 = CelsiusToFarenheit(temp1);   //store this temp before applying the calibration and store into temp2
				    }
				    //Apply calibration
				    if(m_TestUseCalibratoin)
				    {
				        tempConvert += (double) ((sbyte)m_RFID_App_Cfg.chan1Calibration / 2.0);		
				    }
				    if (m_Degree == DEGREEF)
				    {
				        tempConvert = CelsiusToFarenheit(tempConvert);
				    }
				    dataType = 0;
				    dataplot.Channels[channel].AddXY(newTime, tempConvert);
				    //hide the calibration trace
				    if(!m_HideCalibrationTrace)
				    {
				        dataplot.Channels[channel + m_TotalChans].AddXY(newTime, temp1);
				    }

				    if (count == 0)
				    {
				        m_DataSummary[dataType].start_dt = newTime;
				    } else {
				        m_DataSummary[dataType].end_dt = newTime;
				    }
				    if (tempConvert < m_DataSummary[dataType].min) 
				    {
				        m_DataSummary[dataType].min = tempConvert;
				    }
				    if (tempConvert > m_DataSummary[dataType].max)
				    {
				        m_DataSummary[dataType].max = tempConvert;
				    }
				    m_DataSummary[dataType].totalSamples = count + 1;
				    tempAverage += tempConvert;
				    m_DataSummary[dataType].average = tempAverage /  m_DataSummary[dataType].totalSamples;
				    // needMKT is always set, since this logger records only temperature.
				    m_DataSummary[dataType].needMKT = true;

				    tempStr[0]= ReturnCorrectDateFormat(newTime) + " " + ReturnCorrectHourFormat(newTime, true);

				    tempStr[1]=tempConvert.ToString("F1");

				    //hide the calibration trace
				    if(!m_HideCalibrationTrace)
				    {
				        // With one channel, the raw reading goes in column 6, after the four alarm
				        // columns 2 to 5.
				        tempStr[m_TotalChans+5] = temp1.ToString("F1");
				    }
				    kelvin = TempToKelvin(tempConvert);
				    tempConvert2 = PowerOfE(m_HeatActGasConstantRatio / kelvin);
				    m_MKTSamples.TotalDataTemperature += tempConvert2;
				    m_MKTSamples.TotalSamples++;
				    i++;

					// Alarm columns are blanked before the checks, so only alarms that fire on
					// this record leave text.
					tempStr[m_TotalChans+1]="";
					tempStr[m_TotalChans+2]="";
					tempStr[m_TotalChans+3]="";
					tempStr[m_TotalChans+4]="";

					// All four alarms mark the newest point of trace 0, the only data trace on
					// this logger.
					if (IsAlarm(0, tempConvert, humidConvert, out alarm1, out m_AlarmSummary[0].value, out m_AlarmSummary[0].type, out m_AlarmSummary[0].status, out m_AlarmSummary[0].engUnit, out startup))
					{
					    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
					    tempStr[m_TotalChans + 1] = alarm1;
						m_AlarmSummary[0].occured = true;
						if (lastP1OnOff)
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
						}
						lastP1OnOff = true;
					} else {
						lastP1OnOff = false;
					}
					m_AlarmSummary[0].status = m_AlarmSummary[0].status;
					m_AlarmSummary[0].type = m_AlarmSummary[0].type;
					m_AlarmSummary[0].value = m_AlarmSummary[0].value;
					m_AlarmSummary[0].engUnit = m_AlarmSummary[0].engUnit;

					if (IsAlarm(1, tempConvert, humidConvert, out alarm2, out m_AlarmSummary[1].value, out m_AlarmSummary[1].type, out m_AlarmSummary[1].status, out m_AlarmSummary[1].engUnit, out startup))
					{
					    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
					    tempStr[m_TotalChans + 2] = alarm2;
						m_AlarmSummary[1].occured = true;
						if (lastP2OnOff)
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
						}
						lastP2OnOff = true;
					} else {
						lastP2OnOff = false;
					}
					m_AlarmSummary[1].status = m_AlarmSummary[1].status;
					m_AlarmSummary[1].type = m_AlarmSummary[1].type;
					m_AlarmSummary[1].value = m_AlarmSummary[1].value;
					m_AlarmSummary[1].engUnit = m_AlarmSummary[1].engUnit;

					if (IsAlarm(2, tempConvert, humidConvert, out alarm3, out m_AlarmSummary[2].value, out m_AlarmSummary[2].type, out m_AlarmSummary[2].status, out m_AlarmSummary[2].engUnit, out startup))
					{
					    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
					    tempStr[m_TotalChans + 3] = alarm3;
						m_AlarmSummary[2].occured = true;
						if (lastPrinovex3OnOff)
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
						}
						lastPrinovex3OnOff = true;
					} else {
						lastPrinovex3OnOff = false;
					}
					m_AlarmSummary[2].status = m_AlarmSummary[2].status;
					m_AlarmSummary[2].type = m_AlarmSummary[2].type;
					m_AlarmSummary[2].value = m_AlarmSummary[2].value;
					m_AlarmSummary[2].engUnit = m_AlarmSummary[2].engUnit;

					if (IsAlarm(3, tempConvert, humidConvert, out alarm4, out m_AlarmSummary[3].value, out m_AlarmSummary[3].type, out m_AlarmSummary[3].status, out m_AlarmSummary[3].engUnit, out startup))
					{
					    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Marker = m_ChannelAlarmMarker[startup - 1];
					    tempStr[m_TotalChans + 4] = alarm4;
						m_AlarmSummary[3].occured = true;
						if (lastPrinovex4OnOff)
						{
						    dataplot.Channels.Trace[0][dataplot.Channels[0].Count - 1].Trace = m_ChannelAlarmPen[startup - 1];
						}
						lastPrinovex4OnOff = true;
					} else {
						lastPrinovex4OnOff = false;
					}
					m_AlarmSummary[3].status = m_AlarmSummary[3].status;
					m_AlarmSummary[3].type = m_AlarmSummary[3].type;
					m_AlarmSummary[3].value = m_AlarmSummary[3].value;
					m_AlarmSummary[3].engUnit = m_AlarmSummary[3].engUnit;

					idx.Add(tempStr);
				}
			}

			catch
			{
			}
			// Number of records started, or 0 when the data begins with 0xFF or the range is
			// empty.
			return count + 1;
		}
    }
}
