/*
 * Drives paged printing of the shared plot s_CdlPlot, switches the plot between its data channels
 * and its vector channel, builds the worksheet column headers for the connected logger and display
 * mode, and exports the worksheet to a CSV file. Printing draws nothing itself: it moves the
 * plot's first X axis. Page 1 measures the plotted X range and splits it into
 * m_PlotPrintStuct.totalPages equal windows, and each later page slides the window on, with
 * m_PlotPrintStuct carrying the span and the last handled page between calls. The two trace toggle
 * buttons keep each other opposite, and only the data-trace handler changes channel and axis
 * visibility. InitializeDataTable clears m_WkSheet and resets its header array, then picks a
 * layout from the device name, the calibration-trace setting and mode bits in
 * m_RFID_App_Cfg.remode_mode.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using FTD2XX_NET;
using System.Drawing.Drawing2D;
using System.Diagnostics;

namespace RFIDApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs once per printed page. It only sets s_CdlPlot.XAxes[0] so the plot shows this
        /// page's slice, and it tells the print adapter through e.HasMorePages whether another page
        /// follows. Example: with a combined X range of 0 to 300 and totalPages 3, splitSpan is
        /// 100. Page 1 then shows 0 to 100, page 2 starts where page 1's window ended, and page 3
        /// sets HasMorePages to false. Any exception is caught, and the handler then returns
        /// without changing HasMorePages.
        /// </summary>
        private static void PrintAdapter_PrintPage(object sender, Iocomp.Classes.PrintPageEventArgs e)
        {
            // Becomes true when any channel of the plot is a trace channel. Otherwise the plot is
            // treated as holding digital channels, and the first two channels of that kind are the
            // ones checked and measured below.
            bool isDataTrace = false;
            try
            {
                int i = 0;
                // These sentinels lie far outside the expected X values, so the first non-empty
                // channel's XMin and XMax replace them. They are read only on page 1, after being
                // filled.
                double spanMax = -999998;
                double spanMin = 999998;
                for (i = 0; i < s_CdlPlot.Channels.Count; i++)
                {
                    // Compares the full runtime type name as text, so any channel type whose name
                    // contains this word counts as a trace.
                    if (s_CdlPlot.Channels[i].GetType().ToString().Contains("PlotChannelTrace"))
                    {
                        isDataTrace = true;
                        break;
                    }
                }
                // These new channel objects only give both variables a value; each is replaced by
                // a channel taken from s_CdlPlot before it is read.
                Iocomp.Classes.PlotChannelTrace caltrace = new Iocomp.Classes.PlotChannelTrace();
                Iocomp.Classes.PlotChannelDigital datatrace = new Iocomp.Classes.PlotChannelDigital();

                //No graph to print
                if (isDataTrace)
                {
                    // Channel 0 is tried first, and channel 1 only if channel 0 has no points.
                    // When both are empty the handler returns with nothing to print and
                    // HasMorePages left as it was.
                    caltrace = s_CdlPlot.Channels.Trace[0];
                    if (caltrace.Count <= 0)
                    {
                        caltrace = s_CdlPlot.Channels.Trace[1];
                        if (caltrace.Count <= 0)
                        {
                            return;
                        }
                    }
                }
                else
                {
                    // Same empty-plot check as above, on the first two digital channels.
                    datatrace = s_CdlPlot.Channels.Digital[0];
                    if (datatrace.Count <= 0)
                    {
                        datatrace = s_CdlPlot.Channels.Digital[1];
                        if (datatrace.Count <= 0)
                        {
                            return;
                        }
                    }
                }
                
                // When currentPage is set, only the view on screen is printed. The X axis is left
                // untouched and the job ends after this page.
                if (m_PlotPrintStuct.currentPage)
                {
                    e.HasMorePages = false;
                    return;
                }

                //We are in Print Page Mode, just have to print the visualized plot.
                if(e.PageNumber == 1)
                {
                    //Determine Max and MIn axis for Trace or Digital.
                    if (isDataTrace)
                    {
                        // On the first page the overall X range is the smallest XMin and largest
                        // XMax over channel 0 and, when the plot has more than one Y axis, channel
                        // 1; empty channels are skipped. That range divided by totalPages is
                        // stored as splitSpan. Later pages reuse it from m_PlotPrintStuct because
                        // spanMin and spanMax are reset on every call. Example: channel 0 spans 10
                        // to 250 and channel 1 spans 0 to 200, so the range is 0 to 250, and with
                        // totalPages 5 splitSpan is 50.
                        caltrace = s_CdlPlot.Channels.Trace[0];
                        if (caltrace.Count > 0)
                        {
                            if (caltrace.XMin < spanMin)
                            {
                                spanMin = caltrace.XMin;
                            }

                            if (caltrace.XMax > spanMax)
                            {
                                spanMax = caltrace.XMax;
                            }
                        }

                        // The second channel is measured only when a second Y axis exists. With a
                        // single axis, its points, if any, do not widen the range.
                        if (s_CdlPlot.YAxes.Count > 1)
                        {
                            caltrace = s_CdlPlot.Channels.Trace[1];
                            if (caltrace.Count > 0)
                            {
                                if (caltrace.XMin < spanMin)
                                {
                                    spanMin = caltrace.XMin;
                                }

                                if (caltrace.XMax > spanMax)
                                {
                                    spanMax = caltrace.XMax;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Digital channels follow the same min/max rule as the trace channels
                        // above, including the check on the Y axis count for channel 1.
                        datatrace = s_CdlPlot.Channels.Digital[0];
                        if (datatrace.Count > 0)
                        {
                            if (datatrace.XMin < spanMin)
                            {
                                spanMin = datatrace.XMin;
                            }

                            if (datatrace.XMax > spanMax)
                            {
                                spanMax = datatrace.XMax;
                            }
                        }

                        if (s_CdlPlot.YAxes.Count > 1)
                        {
                            datatrace = s_CdlPlot.Channels.Digital[1];
                            if (datatrace.Count > 0)
                            {
                                if (datatrace.XMin < spanMin)
                                {
                                    spanMin = datatrace.XMin;
                                }

                                if (datatrace.XMax > spanMax)
                                {
                                    spanMax = datatrace.XMax;
                                }
                            }
                        }
                    }

                    //To compute # of pages required to print the entire plot
                    m_PlotPrintStuct.splitSpan = (spanMax - spanMin) / m_PlotPrintStuct.totalPages;
                }

                // prevPrintPage stops the window from moving twice when the handler runs more than
                // once for the same page number. Only the first call for a page shifts the axis;
                // repeated calls keep the window where it is.
                if (m_PlotPrintStuct.prevPrintPage != e.PageNumber)
                {
                    if (e.PageNumber == 1)
                    {
                        // The first page starts at the lowest X found on this call.
                        s_CdlPlot.XAxes[0].Min = spanMin;
                    }
                    else
                    {
                        // Each later page starts at the Max of the window left by the previous
                        // page, so the slices join end to end, provided pages are handled in
                        // increasing order.
                        s_CdlPlot.XAxes[0].Min = s_CdlPlot.XAxes[0].Max;
                    }
                    // Every page, the first included, shows exactly splitSpan of X.
                    s_CdlPlot.XAxes[0].Span = m_PlotPrintStuct.splitSpan;
                    m_PlotPrintStuct.prevPrintPage = e.PageNumber;
                }
                // PageNumber counts from 1, so page totalPages is the last one. With totalPages 3,
                // pages 1 and 2 ask for another page and page 3 stops.
                if (e.PageNumber < m_PlotPrintStuct.totalPages)
                {
                    e.HasMorePages = true;
                }
                else
                {
                    e.HasMorePages = false;
                }
                return;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both bump-stream buttons call ZoomToTheStreamEvent with false as the first argument.
        /// This one passes false as the second; the next button passes true.
        /// </summary>
        private void bumpstreamprevbtn_Click(object sender, EventArgs e)
        {
            ZoomToTheStreamEvent(false, false);
        }

        private void bumpstreamnextbtn_Click(object sender, EventArgs e)
        {            
            ZoomToTheStreamEvent(false, true);
        }

        /// <summary>
        /// Keeps the two trace buttons opposite, then applies the visibility for the chosen mode.
        /// Setting vectortracebtn.Checked raises that button's handler, which sets this button to
        /// the value it already has. WinForms raises CheckedChanged only on an actual change, so
        /// the pair does not loop.
        /// </summary>
        private void datatracebtn_CheckedChanged(object sender, EventArgs e)
        {
            vectortracebtn.Checked = !datatracebtn.Checked;

            // Any exception, such as an index outside the channel or axis lists, is swallowed. The
            // visibility changes made up to that point stay as they are.
            try
            {
                int i;

                if (datatracebtn.Checked)
                {
                    // Every channel checkbox except the last is checked and passed true to
                    // SetEnable. The last box is not touched in either mode.
                    for (i = 0; i < m_ChanCheckBoxes.Length - 1; i++)
                    {
                        m_ChanCheckBoxes[i].Checked = true;
                        SetEnable(m_ChanCheckBoxes[i], true);
                    }

                    // All channels are made visible first, and the vector channel is hidden
                    // afterwards. Doing these steps in the other order would leave the vector
                    // channel shown along with the data channels.
                    for (i = 0; i< s_CdlPlot.Channels.Count ; i++)
                    {
                        s_CdlPlot.Channels[i].Visible = true;
                    }
                    // Shows the Y axis at m_XYZChannelYAixIndex and hides the one at
                    // m_VectorChannelYAixIndex, so only the axis of the visible channels is drawn.
                    s_CdlPlot.YAxes[m_XYZChannelYAixIndex].Visible = true;
                    s_CdlPlot.Channels[m_VectorChannelIndex].Visible = false;
                    s_CdlPlot.YAxes[m_VectorChannelYAixIndex].Visible = false;
                }
                else
                {
                    // Vector mode unchecks the same checkboxes and passes false to SetEnable for
                    // each of them.
                    for (i = 0; i < m_ChanCheckBoxes.Length - 1; i++)
                    {
                        m_ChanCheckBoxes[i].Checked = false;
                        SetEnable(m_ChanCheckBoxes[i], false);
                    }

                    // Mirror of the data-mode order: every channel is hidden first, then only the
                    // vector channel and its Y axis are shown again.
                    for (i = 0; i < s_CdlPlot.Channels.Count; i++)
                    {
                        s_CdlPlot.Channels[i].Visible = false;
                    }
                    s_CdlPlot.YAxes[m_XYZChannelYAixIndex].Visible = false;
                    s_CdlPlot.Channels[m_VectorChannelIndex].Visible = true;
                    s_CdlPlot.YAxes[m_VectorChannelYAixIndex].Visible = true;
                }

                // The stored flag for the vector channel is read from the plot after the changes
                // above: it is 0 when that channel is shown and 1 when it is hidden.
                if (s_CdlPlot.Channels[m_VectorChannelIndex].Visible)
                {
                    m_ChannelsStruct[m_VectorChannelIndex].visible = 0;
                }
                else
                {
                    m_ChannelsStruct[m_VectorChannelIndex].visible = 1;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only flips datatracebtn. The real work then happens in datatracebtn_CheckedChanged,
        /// which is raised because the value changes.
        /// </summary>
        private void vectortracebtn_CheckedChanged(object sender, EventArgs e)
        {
            datatracebtn.Checked = !vectortracebtn.Checked;            
        }

        /// <summary>
        /// Chooses one header layout and allocates ColumnHeader for it. cHeaders is read back from
        /// ColumnHeader right after each allocation and filled in place. With the calibration trace
        /// shown, non-B loggers get their data and alarm columns followed by No Cal columns; with
        /// it hidden, those extra columns are left out. In the non-B layouts, j is the index of the
        /// next empty header while columns are appended; the B layouts use fixed or end-relative
        /// indices instead.
        /// </summary>
        public void InitializeDataTable()
        {
            int i = 0;
            int j = 0;
            
            //Clean Data first
            m_WkSheet.Clear();
            // Resetting the header before branching means that, in the datalog-only branch, a
            // device name matching none of the cases leaves ColumnHeader null instead of keeping
            // the previous layout.
            m_WkSheet.ColumnHeader = null;
            String[] cHeaders = null;

            //if Only Data. Create a New table that Contains rows for each channel
            bool isRmStream = false;
            // isTiltEnabled and isRmStream are set only in the B-logger branches.
            bool isTiltEnabled = false;

            if (!m_HideCalibrationTrace)
            {
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    // For m_TotalChans 1 this gives 7 slots: Time, CH 1, Alm 1 to Alm 4, and CH 1
                    // No Cal, which is added later in slot 6.
                    m_WkSheet.ColumnHeader = new String[m_TotalChans * 2 + 5];
                    cHeaders = m_WkSheet.ColumnHeader;
                    //Set Column name for time column
                    cHeaders[0] = "Time";

                    //Set Column name for data column
                    cHeaders[ 1 ] = "CH 1";
                    // The unit suffix follows m_Degree. Any value other than DEGREEC gets °F.
                    if (m_Degree == DEGREEC)
                    {
                        cHeaders[ 1 ] += " °C";
                    }
                    else
                    {
                        cHeaders[ 1 ] += " °F";
                    }

                    j = 2;
                    //Set Column name for Alarm columns
                    cHeaders[j] = "Alm 1"; //Warning Low
                    j++;
                    cHeaders[j] = "Alm 2"; //Critical Low
                    j++;
                    cHeaders[j] = "Alm 3"; //Critical High
                    j++;
                    cHeaders[j] = "Alm 4"; //Warning High
                    j++;
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    // A single-channel H/J logger has either the temperature or the RH channel.
                    // Bit 0 of m_AvailableChan is checked first, so when both bits are set the
                    // temperature layout wins. The array has 5 slots: Time, data, two alarms and
                    // one No Cal column.
                    if (m_TotalChans == 1)
                    {
                        m_WkSheet.ColumnHeader = new String[m_TotalChans + 4];
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";

                        //Only Temperature Channel Supported
                        if ((m_AvailableChan & 1) == 1)
                        {
                            //Set Column name for data column
                            cHeaders[1] = "CH 1";
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[1] += " °C";
                            }
                            else
                            {
                                cHeaders[1] += " °F";
                            }
                            j = 2;
                            //Set Column name for Alarm columns
                            cHeaders[j] = "Alm 1"; //Warning Low
                            j++;
                            cHeaders[j] = "Alm 2"; //Critical Low
                            j++;
                        }
                        else if (((m_AvailableChan >> 1) & 1) == 1)
                        {
                            //Set Column name for Data columns
                            cHeaders[1] = "CH 2 RH";

                            // The RH-only layout uses alarms 3 and 4 instead of 1 and 2, and
                            // leaves j at 4 for the No Cal column. With neither bit set, slots 1
                            // to 4 stay null.
                            j = 2;
                            //Set Column name for Alarm columns
                            cHeaders[j] = "Alm 3"; //Critical High
                            j++;
                            cHeaders[j] = "Alm 4"; //Warning High
                            j++;
                        }
                    }
                    else
                    {
                        // Example with m_TotalChans 2: 9 slots without dew point and 10 with it.
                        // The loop fills slots 1 to 6, dew point takes slot 7, and the No Cal
                        // columns follow.
                        if (!m_NeedDewPoint)
                        {
                            m_WkSheet.ColumnHeader = new String[m_TotalChans * 2 + 5];
                        }
                        else
                        {
                            m_WkSheet.ColumnHeader = new String[m_TotalChans * 2 + 6];
                        }
                        
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";

                        /* Indices to sort out the columns:
                         * 0 : time only data column
                         * 1-4 : Temperature data columns
                         * 5-6 : rh data columns
                         */
                        j = 1;
                        // Channel 1 is treated as temperature with alarms 1 and 2; every other
                        // channel is labelled %RH with alarms 3 and 4. Each pass adds three
                        // headers, so for two channels j ends at 7.
                        for (i = 1; i < m_TotalChans + 1; i++)
                        {
                            if (i == 1)
                            {
                                cHeaders[j] = "CH " + i;
                                // Appending to cHeaders[1] instead of cHeaders[j] gives the same
                                // slot, because j is still 1 when i is 1.
                                if (m_Degree == DEGREEC)
                                {
                                    cHeaders[1] += " °C";
                                }
                                else
                                {
                                    cHeaders[1] += " °F";
                                }
                                j++;

                                //Set Column name for Alarm columns
                                cHeaders[j] = "Alm 1"; //Warning Low
                                j++;
                                cHeaders[j] = "Alm 2"; //Critical Low
                                j++;
                            }
                            else
                            {
                                cHeaders[j] = "CH " + i;
                                cHeaders[j] += " %RH";
                                j++;
                                //Set Column name for Alarm columns
                                cHeaders[j] = "Alm 3"; //Critical High
                                j++;
                                cHeaders[j] = "Alm 4"; //Warning High
                                j++;
                            }
                        }
                        // If m_Degree is neither DEGREEC nor DEGREEF, the dew point slot stays
                        // null, but j still advances, so the No Cal columns keep their positions.
                        if (m_NeedDewPoint)
                        {
                            //Set Column name for Dew point
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[j] = LangCVT[10] + " °C";
                            }
                            else if (m_Degree == DEGREEF)
                            {
                                cHeaders[j] = LangCVT[10] + " °F";
                            }
                            j++;
                        }
                    }//End of else . Extra column for Both temperature and RH
                    
                }//End of else of CRFH8KLOGGER
                else if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    /* B No Shock Device
                     * Temp + Tilt: ch1 + x + y+ z
                     * Temp + Stream: ch1 + x + y + z + ch2 + x + y + z
                     * Temp + Shock + Tilt: ch1 + x + y + z
                     * Temp: ch1 + x + y + z
                     * 
                     * B No Shock Device
                     * RH + Tilt: ch1 + x + y+ z
                     * RH + Stream: ch1 + x + y + z + ch2 + x + y + z
                     * RH + Shock + Tilt: ch1 + x + y + z
                     * RH: ch1 + x + y + z
                     */

                    int allChannelsNum = 0;
                    // Bit m_TiltBit of remode_mode selects the tilt layout. In this calibration
                    // branch the stream bit is never consulted.
                    if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 1) == 1)
                    {
                        isTiltEnabled = true;
                    }
                    else
                    {
                        isTiltEnabled = false;
                    }

                    if (isTiltEnabled)
                    {
                        // The array has m_TotalChans + 7 slots. For 1 channel that is 8 slots:
                        // Time, X, Y, Z in 1 to 3, and the four trailing columns in 4 to 7. For 2
                        // channels it is 9 slots: CH 1 in 1, X, Y, Z in 2 to 4, and the trailing
                        // four in 5 to 8.
                        allChannelsNum = m_TotalChans + 3;
                        allChannelsNum += 4; //0: Alarm x;1:x;2:y;3:z
                        m_WkSheet.ColumnHeader = new String[allChannelsNum];
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";
                        if (m_TotalChans == 1)
                        {
                            cHeaders[1] = "X";
                            cHeaders[2] = "Y";
                            cHeaders[3] = "Z";
                        }
                        else
                        {
                            cHeaders[1] = "CH 1";
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[1] += " °C";
                            }
                            else
                            {
                                cHeaders[1] += " °F";
                            }
                            //Set Column name for accelerometer columns
                            cHeaders[2] = "X";
                            cHeaders[3] = "Y";
                            cHeaders[4] = "Z";
                        }

                        // Indexing from the end keeps these four columns last whatever the array
                        // length.
                        cHeaders[cHeaders.Length - 4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[cHeaders.Length - 3] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[cHeaders.Length - 2] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[cHeaders.Length - 1] = LangCVT[176] + "-Z"; //176 "Vibration Data"    
                    }
                    else
                    {
                        // This layout writes fixed slots 0 to 7, whatever m_TotalChans is.
                        allChannelsNum = m_TotalChans + 4;
                        m_WkSheet.ColumnHeader = new String[allChannelsNum]; //0: x + 4 placeholders for streaming mode;1:x;2:y;3:z
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";
                        cHeaders[1] = "X";
                        cHeaders[2] = "Y";
                        cHeaders[3] = "Z";
                        cHeaders[4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[5] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[6] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[7] = LangCVT[176] + "-Z"; //176 "Vibration Data"    
                    }
                }//End of else 

                // B loggers get no No Cal columns; their headers are complete at this point.
                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    //Have done evoloved in if block. pass here.
                }
                else
                {
                    //Replace the null place holders with other strings
                    if (m_TotalChans == 1)
                    {
                        if ((m_AvailableChan & 1) == 1)
                        {
                            cHeaders[j] = "CH 1 No Cal";
                        }
                        else if (((m_AvailableChan >> 1) & 1) == 1)
                        {
                            cHeaders[j] = "CH 2 No Cal";
                        }

                    }
                    else   //m_TotalChans > 1
                    {               
                        //Set Column name for data No Cal Columns
                        for (i = 0; i < (int)m_TotalChans; i++)
                        {
                            // One No Cal column per channel is appended after all data, alarm and
                            // dew point columns. In the two-channel H/J example these are slots 8
                            // and 9 with dew point, and slots 7 and 8 without.
                            cHeaders[j] = "CH " + (i + 1) + " No Cal";
                            j++;
                        }
                    }
                }
            }
            else
            {
                //Datalog Only
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    // Datalog-only T/L layout: for m_TotalChans 1 this gives six slots, Time, CH 1
                    // and Alm 1 to Alm 4, with no No Cal column.
                    m_WkSheet.ColumnHeader = new String[m_TotalChans + 5];
                    cHeaders = m_WkSheet.ColumnHeader;
                    //Set Column name for time column
                    cHeaders[0] = "Time";

                    //Set Column name for alarm data column
                    cHeaders[1] = "CH 1"; 
                    if (m_Degree == DEGREEC)
                    {
                        cHeaders[1] += " °C";
                    }
                    else
                    {
                        cHeaders[1] += " °F";
                    }
                    j = 2;
                    //Set Column name for Alarm columns
                    cHeaders[j] = "Alm 1"; //Warning Low
                    j++;
                    cHeaders[j] = "Alm 2"; //Critical Low
                    j++;
                    cHeaders[j] = "Alm 3"; //Critical High
                    j++;
                    cHeaders[j] = "Alm 4"; //Warning High
                    j++;
                                      
                }
                else if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                {
                    // A single-channel H/J logger gets four slots here: Time, one data column and
                    // its two alarms. The same temperature-first bit priority applies.
                    if (m_TotalChans == 1)
                    {
                        m_WkSheet.ColumnHeader = new String[m_TotalChans + 3];
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";

                        //Only Temperature Channel Supported
                        if ((m_AvailableChan & 1) == 1)
                        {
                            //Set Column name for data columns
                            cHeaders[1] = "CH 1";
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[1] += " °C";
                            }
                            else
                            {
                                cHeaders[1] += " °F";
                            }
                            
                            j = 2;
                            //Set Column name for Alarm columns
                            cHeaders[j] = "Alm 1"; //Warning Low
                            j++;
                            cHeaders[j] = "Alm 2"; //Critical Low
                            j++;
                        }
                        else if (((m_AvailableChan >> 1) & 1) == 1)
                        {
                            m_WkSheet.ColumnHeader = new String[m_TotalChans + 3];
                            cHeaders = m_WkSheet.ColumnHeader;
                            //Set Column name for time column
                            cHeaders[0] = "Time";
                            //Set Column name for data columns 
                            cHeaders[1] = "CH 2 RH";
                            
                            j = 2;
                            //Set Column name for Alarm columns
                            cHeaders[j] = "Alm 3"; //Critical High
                            j++;
                            cHeaders[j] = "Alm 4"; //Warning High
                            j++;
                        }
                    }
                    else
                    {
                        if (!m_NeedDewPoint)
                        {
                            // Example with m_TotalChans 2: 7 slots filled 1 to 6 by the loop, or 8
                            // slots when the dew point takes slot 7.
                            m_WkSheet.ColumnHeader = new String[m_TotalChans + 5];
                        }
                        else
                        {
                            m_WkSheet.ColumnHeader = new String[m_TotalChans + 6];
                        }
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";

                        /* Indices to sort out the columns:
                         * 0 : time only data column
                         * 1-4 : Temperature data columns
                         * 5-6 : rh data columns
                         */
                        j = 1;
                        for (i = 1; i < m_TotalChans + 1; i++)
                        {
                            if (i == 1)
                            {
                                cHeaders[j] = "CH " + i.ToString();
                                if (m_Degree == DEGREEC)
                                {
                                    cHeaders[1] += " °C";
                                }
                                else
                                {
                                    cHeaders[1] += " °F";
                                }
                                j++;

                                //Set Column name for Alarm columns
                                cHeaders[j] = "Alm 1"; //Warning Low
                                j++;
                                cHeaders[j] = "Alm 2"; //Critical Low
                                j++;
                            }
                            else
                            {
                                cHeaders[j] = "CH " + i;
                                cHeaders[j] += " %RH";
                                j++;

                                //Set Column name for Alarm columns
                                cHeaders[j] = "Alm 3"; //Critical High
                                j++;
                                cHeaders[j] = "Alm 4"; //Warning High
                                j++;
                            }
                        }
                        if (m_NeedDewPoint)
                        {
                            //Set Column name for Dew point
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[j] = LangCVT[10] + " °C";
                            }
                            else if (m_Degree == DEGREEF)
                            {
                                cHeaders[j] = LangCVT[10] + " °F";
                            }
                            j++;
                        }
                    }//End of else . Extra column for Both temperature and RH
                }

                else if (m_DeviceName == CRFB8KLOGGERNAME)
                {
                    int allChannelsNum = 0;
                    // When both the tilt and stream bits are set, tilt wins and stream is cleared.
                    // Unlike the calibration branch, where tilt off always gives the fixed
                    // eight-slot layout, here that layout is used only when the stream bit is set
                    // and the tilt bit is clear.
                    if (((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 1) == 1)
                    {
                        isTiltEnabled = true;
                    }
                    else
                    {
                        isTiltEnabled = false;
                    }

                    if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 1) == 1)
                    {
                        isRmStream = true;
                    }
                    else
                    {
                        isRmStream = false;
                    }

                    if (isTiltEnabled)
                    {
                        isRmStream = false;
                    }

                    if (!isRmStream)
                    {
                        // Same end-relative layout as the calibration-branch tilt case:
                        // m_TotalChans + 7 slots, with the four trailing columns written from the
                        // end.
                        allChannelsNum = m_TotalChans + 3;
                        allChannelsNum += 4; //0: x;1:x;2:y;3:z                        
                        m_WkSheet.ColumnHeader = new String[allChannelsNum];
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";
                        if (m_TotalChans == 1)
                        {
                            cHeaders[1] = "X";
                            cHeaders[2] = "Y";
                            cHeaders[3] = "Z";
                        }
                        else
                        {
                            cHeaders[1] = "CH 1";
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[1] += " °C";
                            }
                            else
                            {
                                cHeaders[1] += " °F";
                            }
                            //Set Column name for accelerometer columns
                            cHeaders[2] = "X";
                            cHeaders[3] = "Y";
                            cHeaders[4] = "Z";
                        }
                        cHeaders[cHeaders.Length - 4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[cHeaders.Length - 3] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[cHeaders.Length - 2] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[cHeaders.Length - 1] = LangCVT[176] + "-Z"; //176 "Vibration Data"    
                    }
                    else
                    {
                        // The stream layout writes fixed slots 0 to 7.
                        allChannelsNum = m_TotalChans + 4;
                        m_WkSheet.ColumnHeader = new String[allChannelsNum]; //0: x + 4 placeholders for streaming mode;1:x;2:y;3:z
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";

                        cHeaders[1] = "X";
                        cHeaders[2] = "Y";
                        cHeaders[3] = "Z";
                        cHeaders[4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[5] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[6] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[7] = LangCVT[176] + "-Z"; //176 "Vibration Data"    
                    }
                }//End of else

                else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    int allChannelsNum = 0;
                    // The shock logger looks only at the stream bit. When it is set, the fixed
                    // eight-slot layout is used; when it is clear, the m_TotalChans + 7 layout is
                    // used.
                    if (((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 1) == 1)
                    {
                        isRmStream = true;
                    }
                    else
                    {
                        isRmStream = false;
                    }
                    
                    if (isRmStream)
                    {
                        allChannelsNum = m_TotalChans + 4;
                        m_WkSheet.ColumnHeader = new String[allChannelsNum]; //0: x + 4 placeholders for streaming mode;1:x;2:y;3:z
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";
                        cHeaders[1] = "X";
                        cHeaders[2] = "Y";
                        cHeaders[3] = "Z";
                        cHeaders[4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[5] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[6] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[7] = LangCVT[176] + "-Z"; //176 "Vibration Data" 
                    }
                    else
                    {
                        allChannelsNum = m_TotalChans + 3;
                        allChannelsNum += 4; //0: x;1:x;2:y;3:z
                        m_WkSheet.ColumnHeader = new String[allChannelsNum];
                        cHeaders = m_WkSheet.ColumnHeader;
                        //Set Column name for time column
                        cHeaders[0] = "Time";
                        if (m_TotalChans == 1)
                        {
                            cHeaders[1] = "X";
                            cHeaders[2] = "Y";
                            cHeaders[3] = "Z";
                        }
                        else
                        {
                            cHeaders[1] = "CH 1";
                            if (m_Degree == DEGREEC)
                            {
                                cHeaders[1] += " °C";
                            }
                            else
                            {
                                cHeaders[1] += " °F";
                            }
                            //Set Column name for accelerometer columns
                            cHeaders[2] = "X";
                            cHeaders[3] = "Y";
                            cHeaders[4] = "Z";
                        }
                        cHeaders[cHeaders.Length - 4] = LangCVT[154]; //154 ".", which can not be shown as the header of table
                        cHeaders[cHeaders.Length - 3] = LangCVT[176] + "-X"; //176 "Vibration Data"        
                        cHeaders[cHeaders.Length - 2] = LangCVT[176] + "-Y"; //176 "Vibration Data"                    
                        cHeaders[cHeaders.Length - 1] = LangCVT[176] + "-Z"; //176 "Vibration Data"
                    }
                }
                
            }//end of else
        }
        
        /// <summary>
        /// Asks for a .csv path starting in m_FilePath, remembers the chosen folder for the next
        /// dialog, and hands a new FileStream to ExportDataTable together with the form's encoding
        /// field. A failure in the path, the file creation or the export is shown in a message box,
        /// and the dialog still closes normally.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string contents = "";
            SaveFileDialog dlgSave = new SaveFileDialog();
            string strFileName = "";
            
            byte[] uniData = unicode.GetBytes(contents);

            dlgSave.Title = "Save As";
            dlgSave.Filter = "Comma Separated Values (*.csv)|*.csv";
            dlgSave.InitialDirectory = m_FilePath;
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    strFileName = dlgSave.FileName;
                    // This remembers the folder for the next dialog. A path with no directory
                    // separator would make Substring throw, and the catch below reports it.
                    m_FilePath = strFileName.Substring(0, strFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar));
                    // FileMode.Create truncates an existing file of the same name.
                    // FileShare.ReadWrite lets other programs open the file while it is being
                    // written.
                    FileStream fStream = new FileStream(strFileName, FileMode.Create,
                    FileAccess.ReadWrite, FileShare.ReadWrite);
                    ExportDataTable(fStream, encoding);
                    fStream.Close();
                }
                catch (Exception ee)
                {
                    MessageBox.Show("Can not export the .csv File. \r\n" + ee.Message);
                }
            }
            // The dialog is disposed whether the user confirmed or cancelled.
            dlgSave.Dispose();
        }        
    }
}
