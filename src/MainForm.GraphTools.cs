/*
 * Keeps the plot's channel checkboxes, Y axes and trace panels in step with the loaded channels.
 * It also drives the plot's built-in toolbar from the app's own navigation buttons, maps a
 * double-clicked plot point to its worksheet row, and opens and clears data files. UpdateGraph
 * sets channel and axis visibility and autoscales each Y axis, then calls UpdateTracePanelCtlSize
 * to lay out the panels from the checkboxes it has just enabled. The tool-button handlers share
 * the static Selected mode code (0 pen, 1 scroll, 2 zoom out, 3 zoom in, 4 zoom box, 5 zoom fit).
 * Each handler uses it to leave the previous built-in toolbar mode before entering its own.
 * Opening a file calls clearbtn_Click first, which resets the shared statics, lists and summary
 * holders before PlotData runs.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;

using System.Data.OleDb;
using System.IO;

using Iocomp.Instrumentation.Plotting;
using Iocomp.Instrumentation;
using Iocomp.Classes;
using SourceGrid2;
using System.Timers;

namespace RFIDApp
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Compared with the two device-name constants below to pick the layout for those loggers,
        /// the worksheet row mapping for a double-clicked point, and the Y axis used for the
        /// annotation hit test.
        /// </summary>
        public static string m_DeviceName;
        public static string CRFB8KLOGGERNAME = "CDL-RFB8K";
        public static string CRFB8KSHOCKLOGGERNAME = "CDL-RFS8K";
        /// <summary>
        /// Number of loaded channels; UpdateGraph branches on 1, 2 or any other count, and
        /// clearbtn_Click resets it to 0.
        /// </summary>
        public static int m_TotalChans;
        /// <summary>
        /// Bit mask of channels present; in the one-channel case of other devices, bit 0x01 selects
        /// checkbox 0 and otherwise bit 0x02 selects checkbox 1.
        /// </summary>
        public static byte m_AvailableChan;
        public static DCConfig.RFIDData.APPL_CFG m_RFID_App_Cfg;
        public static WorkSheet m_WkSheet;
        /// <summary>
        /// Current plot tool mode: 0 pen, 1 scroll, 2 zoom out, 3 zoom in, 4 zoom box, 5 zoom fit;
        /// handlers read it to undo the previous built-in toolbar mode.
        /// </summary>
        public static int Selected;
        public static bool m_BumpIsAbsolutes;
        public static bool m_BumpTiltOn;
        /// <summary>
        /// Bit position inside remode_mode; when that bit is set, the high-rate divisor is used for
        /// the event row mapping.
        /// </summary>
        public static byte m_SampleRateBit = 4;
        public static int m_BumpCount;
        /// <summary>
        /// When an RFB8K-family device has this many channels, the annotation hit test measures
        /// against Y axis 0 instead of the channel's own axis.
        /// </summary>
        public static int m_TotalStreamChannels = 4;
        public static string m_VectorChannelName;
        /// <summary>
        /// Y axis index shown or hidden together with the channels whose YAxisName equals
        /// m_VectorChannelName.
        /// </summary>
        public static int m_VectorChannelYAixIndex = 1;
        /// <summary>
        /// Entry in m_AvailabelTraces that the channel setup dialog offers when the vector view is
        /// active.
        /// </summary>
        public static int m_VectorChannelIndex = 3;
        /// <summary>
        /// The dew point channel and Y axis index (2) is paired with checkbox index 3, not checkbox
        /// 2, so the two indices must be kept separate.
        /// </summary>
        public static readonly int m_DewPtChannelIndex = 2;
        public static readonly int m_DewPtCheckBoxIndex = 3;
        /// <summary>
        /// clearbtn_Click resets this to false, which leaves the MKT button and text box disabled
        /// until something sets it again.
        /// </summary>
        public static bool m_NeedMKT;
        /// <summary>
        /// clearbtn_Click uses this to decide whether the MKT button and text box are visible at
        /// all.
        /// </summary>
        public static bool m_ShowMKT;

        /// <summary>
        /// Syncs checkboxes and Y axes with the channels that hold data, sets each Y axis span from
        /// its channels' maximum scale plus 10%, then re-lays out the trace panels; any exception
        /// is shown in a message box and the remaining steps are skipped.
        /// </summary>
        public static void UpdateGraph() 
        {
            // Sentinel meaning "no channel with data found on this axis"; when maxval is still
            // equal to it, the axis span is left untouched.
            double initValue = -99999;
            try
            {
                // Defaults: the data trace panel is shown and the trace buttons are hidden; only
                // the multi-channel branch below shows the buttons again.
                SetVisible(m_DataTracePanel, true);

                SetVisible(m_DataTraceBtn, false);
                SetChecked(m_DataTraceBtn, false);

                SetVisible(m_VectorTracePanel, false);
                SetVisible(m_VectorTraceBtn, false);
                SetChecked(m_VectorTraceBtn, false);

                // Hidden here, but UpdateTracePanelCtlSize at the end shows it again when shock
                // stream events exist.
                SetVisible(m_BumpStreamBtnPanel, false);

                if (m_TotalChans == 1)
                {
                    if (s_CdlPlot.Channels[0].Count > 0) 
                    {
                        // These two loggers keep checkbox 0 disabled and hidden, but its color and
                        // checked state still mirror channel 0.
                        if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME)) 
                        {
                            m_ChanCheckBoxes[0].Enabled = false;
                            m_ChanCheckBoxes[0].Visible = false;
                            m_ChanCheckBoxes[0].BackColor = s_CdlPlot.Channels[0].Color;
                            m_ChanCheckBoxes[0].Checked = s_CdlPlot.Channels[0].Visible;
                        }
                        else 
                        {
                            // If both bits are set, checkbox 0 wins; either way the checkbox takes
                            // channel 0's color and visibility.
                            if ((m_AvailableChan & 0x01) == 0x01) 
                            {
                                m_ChanCheckBoxes[0].Enabled = true;
                                m_ChanCheckBoxes[0].Visible = true;
                                m_ChanCheckBoxes[0].BackColor = s_CdlPlot.Channels[0].Color;
                                m_ChanCheckBoxes[0].Checked = s_CdlPlot.Channels[0].Visible;
                            }
                            else if ((m_AvailableChan & 0x02) == 0x02) 
                            {
                                m_ChanCheckBoxes[1].Enabled = true;
                                m_ChanCheckBoxes[1].Visible = true;
                                m_ChanCheckBoxes[1].BackColor = s_CdlPlot.Channels[0].Color;
                                m_ChanCheckBoxes[1].Checked = s_CdlPlot.Channels[0].Visible;
                            }
                        }
                        // With one channel, axis 0 is shown whenever channel 0 has points, even if
                        // the channel itself is hidden.
                        s_CdlPlot.YAxes[0].Color = s_CdlPlot.Channels[0].Color;
                        s_CdlPlot.YAxes[0].Visible = true;
                    }
                    else 
                    {
                        s_CdlPlot.YAxes[0].Visible = false;
                    }
                }
                else if (m_TotalChans == 2)
                {
                    // With two channels, channel i is paired with Y axis i and checkbox i, and the
                    // axis visibility follows the channel's visibility.
                    for (int i = 0; i < m_TotalChans; i++)
                    {
                        if (s_CdlPlot.Channels[i].Count > 0) 
                        {                            
                            s_CdlPlot.YAxes[i].Visible = s_CdlPlot.Channels[i].Visible;

                            s_CdlPlot.YAxes[i].Color = s_CdlPlot.Channels[i].Color;
                            m_ChanCheckBoxes[i].Enabled = true;
                            m_ChanCheckBoxes[i].Visible = true;
                            m_ChanCheckBoxes[i].BackColor = s_CdlPlot.Channels[i].Color;
                            m_ChanCheckBoxes[i].Checked = s_CdlPlot.Channels[i].Visible;
                        }
                        else
                        {
                            s_CdlPlot.YAxes[i].Visible = false;
                        }
                    }
                }
                else 
                {
                    // Any other channel count, including 0, takes this path: the data and vector
                    // trace buttons are shown, data view checked and vector view unchecked.
                    SetVisible(m_DataTraceBtn, true);
                    SetChecked(m_DataTraceBtn, true);
                    SetVisible(m_VectorTraceBtn, true);
                    SetChecked(m_VectorTraceBtn, false);
                    SetVisible(m_VectorTracePanel, true);

                    // Channels on the vector axis follow the vector button's checked state; every
                    // other channel index is also used as a checkbox index, so m_ChanCheckBoxes
                    // needs an entry for each non-vector channel.
                    for (int i = 0; i < s_CdlPlot.Channels.Count; i++) 
                    {
                        if (s_CdlPlot.Channels[i].YAxisName == m_VectorChannelName) 
                        {
                            s_CdlPlot.Channels[i].Visible = m_VectorTraceBtn.Checked;
                            s_CdlPlot.YAxes[m_VectorChannelYAixIndex].Visible = m_VectorTraceBtn.Checked;
                        }
                        else 
                        {
                            if (s_CdlPlot.Channels[i].Count > 0) 
                            {
                                m_ChanCheckBoxes[i].Enabled = true;
                                m_ChanCheckBoxes[i].Visible = true;
                                m_ChanCheckBoxes[i].BackColor = s_CdlPlot.Channels[i].Color;
                                m_ChanCheckBoxes[i].Checked = s_CdlPlot.Channels[i].Visible;
                            }
                            else
                            {
                                m_ChanCheckBoxes[i].Visible = false;
                            }
                        }                        
                    }
                }

                // The dew point trace is not covered by the branches above, so its axis and
                // checkbox are synced separately using the fixed channel 2 and checkbox 3 pairing.
                if (m_DewPointTrace.plotted) 
                {
                    s_CdlPlot.YAxes[m_DewPtChannelIndex].Visible = s_CdlPlot.Channels[m_DewPtChannelIndex].Visible;
                    s_CdlPlot.YAxes[m_DewPtChannelIndex].Color = s_CdlPlot.Channels[m_DewPtChannelIndex].Color;
                    m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Enabled = true;
                    m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Visible = true;
                    m_ChanCheckBoxes[m_DewPtCheckBoxIndex].BackColor = s_CdlPlot.Channels[m_DewPtChannelIndex].Color;
                    m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Checked = s_CdlPlot.Channels[m_DewPtChannelIndex].Visible;
                }

                double maxval;
                double amp;
                double spacer = 0.1;
                // For each Y axis, the largest YMaxScale among channels that have points and name
                // that axis becomes the top, raised by spacer (10%). With max 50 and axis Min 0,
                // the span becomes 55; a negative max such as -20 becomes -22.
                for (int axisI = 0; axisI < s_CdlPlot.YAxes.Count; axisI++) 
                {
                    maxval = initValue;
                    for (int chanI = 0; chanI < s_CdlPlot.Channels.Count; chanI++) 
                    {
                        if ((s_CdlPlot.Channels[chanI].Count > 0) && (s_CdlPlot.Channels[chanI].YAxisName == s_CdlPlot.YAxes[axisI].Name)) 
                        {
                            if (s_CdlPlot.Channels[chanI].YMaxScale > maxval) 
                            {
                                maxval = s_CdlPlot.Channels[chanI].YMaxScale;
                            }
                        }
                    }                    

                    if (maxval != initValue) 
                    {
                        maxval = maxval + (maxval * spacer);
                        s_CdlPlot.YAxes[axisI].Span = (maxval - s_CdlPlot.YAxes[axisI].Min);
                    }                    
                }

                // Must come after the checkbox Enabled flags are set above, because the layout
                // only places enabled checkboxes.
                UpdateTracePanelCtlSize();
            }
            catch (Exception e) 
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Lays the enabled checkboxes left to right after checkbox 0, sizes the data trace panel
        /// to fit them plus the trace button, puts the vector panel just right of it, and places
        /// the bump stream panel. Example: checkbox 0 at X 5, width 60, with only checkboxes 1 and
        /// 3 enabled (width 60 each) puts them at X 65 and X 125.
        /// </summary>
        public static void UpdateTracePanelCtlSize() 
        {
            Point loc = new Point(0, 0);
            Size panelSize = new Size(0, m_DataTracePanel.Height);

            loc.Y = m_ChanCheckBoxes[0].Location.Y;
            // Checkbox 0 always reserves its width, even when it is disabled, and checkboxes from
            // index 1 are only moved when Enabled.
            panelSize.Width = m_ChanCheckBoxes[0].Width;
            for (int i = 1; i < m_ChanCheckBoxes.Length; i++) 
            {
                if (m_ChanCheckBoxes[i].Enabled) 
                {
                    loc.X = panelSize.Width + m_ChanCheckBoxes[0].Location.X;
                    SetLocation(m_ChanCheckBoxes[i], loc);
                    panelSize.Width += m_ChanCheckBoxes[i].Width;                
                }
            }

            // Adds the trace button's width and X offset so the panel covers the button as well as
            // the checkboxes.
            panelSize.Width = panelSize.Width + m_DataTraceBtn.Width + m_DataTraceBtn.Location.X;
            SetSize(m_DataTracePanel, panelSize);

            // Places the vector panel directly after the data panel's right edge, on the same row.
            loc.X = panelSize.Width + m_DataTracePanel.Location.X;
            loc.Y = m_DataTracePanel.Location.Y;
            SetLocation(m_VectorTracePanel, loc);

            loc.Y = m_BumpStreamBtnPanel.Location.Y;
            // X is half of the plot's right edge minus a fixed 170 pixels; Y is kept as it was.
            loc.X = (s_CdlPlot.Location.X + s_CdlPlot.Width) / 2 - 170;       
            SetLocation(m_BumpStreamBtnPanel, loc);

            // The bump stream panel is visible only while the shock stream event list holds
            // entries, so it is empty after clearbtn_Click.
            if (m_ShockStreamEventList.Count > 0)
            {
                SetVisible(m_BumpStreamBtnPanel, true);
            }
            else 
            {
                SetVisible(m_BumpStreamBtnPanel, false);
            }
        }

        //***********************************************************
        // Links clicking data points and the worksheet
        private void dataPlot_DataPointDoubleClick(object sender, Iocomp.Classes.PlotChannelDataPointClickEventArgs e)
        {
            // Any exception, for example a row offset beyond the grid, is swallowed and the tab is
            // not switched.
            try
            {
                // Counts the empty separator rows passed; it starts at -1 so the first empty row
                // brings it to 0, the index of the first event block.
                int tmpI = -1;
                m_WkSheet.Grid.Selection.Clear();

                // Gets the channel and time information for the data point that was double-clicked
                Iocomp.Classes.PlotChannelTrace ch = (PlotChannelTrace)e.Channel;
                int clickedIndex = e.Index;
                // Plot X values are OLE Automation dates, so the point's X is turned back into a
                // DateTime and formatted the way the worksheet shows time.
                DateTime clickedTime = DateTime.FromOADate(ch[clickedIndex].X);
                string clickedTimeDate = ReturnCorrectDateFormat(clickedTime);
                string clickedTimeTime = ReturnCorrectHourFormat(clickedTime, true);
                string clickedDateTime = clickedTimeDate + " " + clickedTimeTime;
                //*********************************************************

                int tmpRowIndex;
                int offset;

                // For these loggers the worksheet holds shock events as blocks separated by empty
                // rows, so the row is computed from the block position rather than by matching the
                // time text.
                if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME))
                {
                    int startIndex = 0;

                    // startIndex is the first event marked displayed, or 0 when none is.
                    for (int si = 0; si < m_ShockStreamEventList.Count; si++) 
                    {
                        if (((S_ShockStreamEvent)m_ShockStreamEventList[si]).displayed) 
                        {
                            startIndex = si;
                            break;
                        }
                    }
                    
                    tmpRowIndex = 0;
                    // Walks rows until the number of empty rows seen reaches startIndex; if there
                    // are too few, tmpI ends at the count found minus one.
                    while (tmpRowIndex < m_WkSheet.Grid.Rows.Count) 
                    {
                        string[] cells = (string[])m_WkSheet.Data[tmpRowIndex];

                        //Skips the empty rows between the shock event data sets on the worksheet
                        if (EmptyRow(cells))
                        {
                            tmpI++;
                            if (tmpI == startIndex) 
                            {
                                break;
                            }
                        }
                        tmpRowIndex++;
                    }

                    //Gets the sample rate and initial accumulation time
                    double divisor = 0;
                    int eventDuration = 0;
                    bool highRate = false;

                    // Both loggers use the same remode_mode bit, but the high-rate divisor
                    // differs: m_Bump1250HZDivisor for CDL-RFB8K and m_Bump1000HZDivisor for
                    // CDL-RFS8K. Both use m_Bump400HZDivisor at the low rate.
                    if (m_DeviceName == CRFB8KLOGGERNAME)
                    {
                        if (((m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & 0x01) == 0x01)
                        {
                            highRate = true;    //1000Hz
                        }
                        else
                        {
                            highRate = false;   //400Hz
                        }

                        if (highRate)
                        {
                            divisor = m_Bump1250HZDivisor;
                        }
                        else
                        {
                            divisor = m_Bump400HZDivisor;
                        }
                        // eventDuration is then used as the number of data rows in each event
                        // block when computing the row offset.
                        eventDuration = GetEventDurationFromConfigWithDivisor(divisor);
                    }
                    else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                    {
                        if (((m_RFID_App_Cfg.remode_mode >> m_SampleRateBit) & 0x01) == 0x01)
                        {
                            highRate = true;    //1000Hz
                        }
                        else
                        {
                            highRate = false;   //400Hz
                        }

                        if (highRate)
                        {
                            divisor = m_Bump1000HZDivisor;
                        }
                        else
                        {
                            divisor = m_Bump400HZDivisor;
                        }
                        eventDuration = GetEventDurationFromConfigWithDivisor(divisor);
                    }

                    //Re-calculates the correct row of the selected datapoint and selects it in the worksheet
                    //(column header) + (event_label_number) + (row where the shock event data set's label appears) + (clicked index)
                    offset = 1 + ((tmpI * eventDuration) + tmpI + 1) + clickedIndex; 
                    // With tmpI 2, eventDuration 100 and clickedIndex 5, offset is 1 + (200 + 2 +
                    // 1) + 5 = 209, so row 209 is scrolled into view and selected.
                    Position pos = new Position(offset, 1);
                    m_WkSheet.Grid.ShowCell(pos);
                    m_WkSheet.Grid.Rows[offset].Select = true;
                }
                else 
                {
                    // Other devices: linear search of column 1 for the exact formatted date-time
                    // text; the first match is shown and selected, and with no match the selection
                    // stays cleared.
                    tmpRowIndex = 0;
                    while (tmpRowIndex < m_WkSheet.Grid.Rows.Count) 
                    {
                        if ((string)m_WkSheet.Grid.GetCell(tmpRowIndex, 1).GetValue(new Position(tmpRowIndex, 1)) == clickedDateTime)
                        {
                            Position pos = new Position(tmpRowIndex, 1);
                            m_WkSheet.Grid.ShowCell(pos);
                            m_WkSheet.Grid.Rows[tmpRowIndex].Select = true;
                            break;
                        }
                        tmpRowIndex++;
                    }
                }
                // Runs whenever no exception was thrown above, including when the text search
                // found no matching row.
                applicationtabControl.SelectedIndex = 1;    //go to data worksheet tab
            }
            catch
            {
                //if it fails to find the matching datapoint, it will remain on the data plot tab
            }
        }

        /// <summary>
        /// Column 0 is ignored; a row with only one cell (or none) counts as empty, while a null
        /// cell counts as non-empty because it differs from "".
        /// </summary>
        private bool EmptyRow(string[] cells)
        {
            bool empty = true; //all except for the first cell are empty
            for (int cellIndex = 1; cellIndex < cells.Length; cellIndex++) 
            {
                if (cells[cellIndex] != "")
                {
                    empty = false;
                    break;
                }
            }
            return empty;
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string Path = "";
                // Cleared first so a cancelled dialog leaves no stale file name.
                m_OpenedFileName = "";

                // show file open dialog box
                OpenFileDialog open = new OpenFileDialog();
                open.Title = "Open Data File";
                open.Filter = "Data files (*.dat)|*.dat";
                // m_FilePath is updated after a successful open, so the next dialog starts in the
                // folder last used.
                open.InitialDirectory = m_FilePath;

                // open file if OK pressed.
                if (open.ShowDialog() == DialogResult.OK)
                {
                    Path = open.FileName;
                    // Splits the path at the last directory separator. A path without one would give the
                    // whole path as the name, and the directory Substring would throw.
                    m_OpenedFileName = Path.Substring(Path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) + 1);
                    m_FilePath = Path.Substring(0, Path.LastIndexOf(System.IO.Path.DirectorySeparatorChar) );
                    
                    //open the data file and put the content in a byte array
                    FileStream fstream = new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.None);
                    byte[] byteString = new byte[fstream.Length];
                    fstream.Read(byteString, 0, byteString.Length);
                    fstream.Close();
                    fstream.Dispose();

                    //clear the graph, data summary and data worksheet before plotting new data
                    clearbtn_Click(clearbtn, e);
                    PlotData(byteString, false);
                }
                open.Dispose();
                open = null;
	        }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        // scroll button
        //------------------------------------------------------------------------------
        private void scrollbtn_Click(object sender, EventArgs e)
        {
            // disable and enable the scroll and zoombox button
            if (!zoomboxbtn.Enabled)
            {
                // A disabled zoom box button means zoom box mode is active; the select toolbar
                // action is used here to leave it before scrolling.
                zoomboxbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickSelect();
            }
            // Disabling the button stops a second click from calling the scroll toolbar action
            // again; the other handlers call that same action to leave scroll mode when Selected
            // is 1.
            scrollbtn.Enabled = false;

            // The scroll mode is entered through the axes-scroll toolbar call.
            dataplot.ToolBarAdapter.DoButtonClickAxesScroll(); // simulates clicking the builtin scroll button
            
            //set cursor select mode to cross and set selected mode to scroll
            Selected = 1;
            ((PlotAxis)dataplot.XAxes[0]).Tracking.ScrollCompressMax = 0;
            // The cross cursor marks scroll mode; the other handlers set the cursor back to
            // Default.
            dataplot.DataViews[0].CursorSelectMode = Cursors.Cross;
        }

        // pen button
        //------------------------------------------------------------------------------
        private void penbtn_Click(object sender, EventArgs e)
        {
            // Both buttons are re-enabled because pen mode leaves scroll and zoom box modes.
            scrollbtn.Enabled = true;
            zoomboxbtn.Enabled = true;

            // simulates clicking the builtin scroll/zoombox button depending on which is the 
            // previous selected mode
            if (Selected == 1) 
            {
                // Calling the scroll toolbar action again while Selected is 1 turns scroll mode
                // off; zoom box mode (4) is left through the select action instead.
                dataplot.ToolBarAdapter.DoButtonClickAxesScroll();
            }
            if (Selected == 4) 
            {
                dataplot.ToolBarAdapter.DoButtonClickSelect();
            }

            Selected = 0;
            dataplot.Focus();
            
            //sets the cursor to normal
            dataplot.DataViews[0].CursorSelectMode = Cursors.Default;
        }

        // zoomin button
        //------------------------------------------------------------------------------
        private void zoominbtn_Click(object sender, EventArgs e)
        {
            // simulates clicking the builtin scroll/zoombox button depending on which is the 
            // previous selected mode
            if (Selected == 1)
            {
                // Same undo pattern as penbtn_Click: leave scroll or zoom box mode and re-enable
                // its button before zooming.
                scrollbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickAxesScroll();
            }
            if (Selected == 4) 
            {
                zoomboxbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickSelect();
            }

            dataplot.ToolBarAdapter.DoButtonClickZoomIn(); //simulate clicking zoom in button
            //set cursor to normal and select mode to zoom in
            Selected = 3;
            ((PlotAxis)dataplot.XAxes[0]).Tracking.ScrollCompressMax = 0;
            dataplot.Focus();
            dataplot.DataViews[0].CursorSelectMode = Cursors.Default;
        }

        // zoomout button
        //------------------------------------------------------------------------------
        private void zoomoutbtn_Click(object sender, EventArgs e)
        {
            // simulates clicking the builtin scroll/zoombox button depending on which is the 
            // previous selected mode
            if (Selected == 1)
            {
                // Same undo pattern as penbtn_Click, then the built-in zoom out is triggered and
                // Selected becomes 2.
                scrollbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickAxesScroll();
            }
            if (Selected == 4)
            {
                zoomboxbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickSelect();
            }

            dataplot.ToolBarAdapter.DoButtonClickZoomOut(); //simulate clicking zoom out button
            //set cursor to normal and select mode to zoom out
            Selected = 2;
            ((PlotAxis)dataplot.XAxes[0]).Tracking.ScrollCompressMax = 0;
            dataplot.Focus();
            dataplot.DataViews[0].CursorSelectMode = Cursors.Default;
        }

        // zoombox button
        //------------------------------------------------------------------------------
        private void zoomboxbtn_Click(object sender, EventArgs e)
        {
            // simulates clicking the builtin scroll button if it is the 
            // previous selected mode
            if (Selected == 1)
            {
                // Only scroll mode needs undoing here; zoom box mode cannot be re-entered while
                // its button is disabled.
                scrollbtn.Enabled = true;
                dataplot.ToolBarAdapter.DoButtonClickAxesScroll();
            }

            // Kept disabled while zoom box mode is active; its disabled state is what
            // scrollbtn_Click checks to detect this mode.
            zoomboxbtn.Enabled = false;

            dataplot.ToolBarAdapter.DoButtonClickZoomBox(); //simulate clicking zoom box button
            //set select mode to zoom box
            ((PlotAxis)dataplot.XAxes[0]).Tracking.ScrollCompressMax = 0;
            Selected = 4;
        }

        // zoom fit button
        //------------------------------------------------------------------------------
        private void zoomfitbtn_Click(object sender, EventArgs e)
        {
            try
            {
                bool chanExists = false;

                // simulates clicking the builtin scroll/zoombox button depending on which is the 
                // previous selected mode
                if (Selected == 1)
                {
                    scrollbtn.Enabled = true;
                    dataplot.ToolBarAdapter.DoButtonClickAxesScroll();
                }
                if (Selected == 4)
                {
                    zoomboxbtn.Enabled = true;
                    dataplot.ToolBarAdapter.DoButtonClickSelect();
                }

                // Sentinels that any real channel range replaces; chanExists guards against using
                // them when no channel has points.
                double minvalue = 99999999;
                double maxvalue = -99999999;

                // Only channels that hold data are counted. chanExists becomes true if any
                // channel holds data.
                for (int i = 0; i < dataplot.Channels.Count; i++)
                {
                    // Only channels with points count. Example: X ranges 10–20 and 15–30 give Min
                    // 10 and Span 20.
                    if (dataplot.Channels[i].Count > 0)
                    {
                        minvalue = Math.Min(minvalue, dataplot.Channels[i].XMin);
                        maxvalue = Math.Max(maxvalue, dataplot.Channels[i].XMax);
                        chanExists = true;
                    }
                }

                // With no data, nothing on the X axis changes, though the earlier mode undo steps
                // have already run.
                if (!chanExists) 
                {
                    return;
                }

                ((PlotAxis)dataplot.XAxes[0]).Min = minvalue;
                ((PlotAxis)dataplot.XAxes[0]).Span = maxvalue - minvalue;

                Selected = 5;
                ((PlotAxis)dataplot.XAxes[0]).Tracking.ScrollCompressMax = 0;
                dataplot.Focus();
                dataplot.DataViews[0].CursorSelectMode = Cursors.Default;
            }
            catch 
            {            
            }
        }

        // Cursor Button
        //------------------------------------------------------------------------------
        private void cursorbtn_Click(object sender, EventArgs e)
        {
            //Resets the scroll and zoombox buttons
            zoomboxbtn.Enabled = true;
            // Selected is left unchanged, so the next tool button still undoes whichever mode it
            // records.
            scrollbtn.Enabled = true;

            //Swaps part of the bottom tool bar adapter's buttons to show the cursor's buttons
            dataplot.ToolBarAdapter.DoButtonClickDataCursor();
        }

        // To begin button
        //------------------------------------------------------------------------------
        private void tobeginningbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves the view to the earliest X among channels with points and keeps the
                // current span, so only the window start shifts.
                double minvalue = 99999999;

                for (int i = 0; i < dataplot.Channels.Count; i++)
                {
                    if (dataplot.Channels[i].Count > 0)
                    {
                        minvalue = Math.Min(minvalue, dataplot.Channels[i].XMin);
                    }
                }

                // Skipped when no channel has points, because minvalue then still holds the
                // sentinel.
                if (minvalue < 99999999)
                {
                    ((PlotAxis)dataplot.XAxes[0]).Min = minvalue; // sets the minimum value of the x axis as the x axis minimum value
                }
            }
            catch 
            {            
            }
        }

        // to end button
        //------------------------------------------------------------------------------
        private void toendbtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the latest X at the right edge: with max 100 and span 20, Min becomes 80.
                // With no channel holding points, maxvalue stays at -99999999 and Min is set to
                // that minus the span.
                double maxvalue = -99999999;
                for (int i = 0; i < dataplot.Channels.Count; i++)
                {
                    if (dataplot.Channels[i].Count > 0)
                    {
                        maxvalue = Math.Max(maxvalue, dataplot.Channels[i].XMax);
                    }
                }

                ((PlotAxis)dataplot.XAxes[0]).Min = maxvalue - ((PlotAxis)dataplot.XAxes[0]).Span; // sets the maximum value of the x axis as the x axis minimum value
            }
            catch 
            {            
            }
        }

        // original scale button
        //------------------------------------------------------------------------------
        private void originalscalebtn_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty Y set means no original scale is stored, for example right after
                // clearbtn_Click, so nothing is restored.
                if (OrigScaleBtn_OrigY_ScaleSet.Count == 0)
                {
                    return;
                }

                s_CdlPlot.XAxes[0].Min = OrigScaleBtn_OrigX_ScaleSet.min;
                s_CdlPlot.XAxes[0].Span = OrigScaleBtn_OrigX_ScaleSet.span;

                // Stored Y scales are applied by position to Y axes 0, 1, ..., so the plot needs
                // at least as many Y axes as stored entries.
                for (int i = 0; i < OrigScaleBtn_OrigY_ScaleSet.Count; i++)
                {
                    s_CdlPlot.YAxes[i].Min = ((S_ScaleSet)OrigScaleBtn_OrigY_ScaleSet[i]).min;
                    s_CdlPlot.YAxes[i].Span = ((S_ScaleSet)OrigScaleBtn_OrigY_ScaleSet[i]).span;
                }
            }
            catch 
            {            
            }
        }

        // to clear
        //------------------------------------------------------------------------------
        private void clearbtn_Click(object sender, EventArgs e)
        {
            //Disarms the Watchdog timer
            if (WatchDog != null) 
            {
                // The watchdog is only disarmed here, not released, and is skipped when it was
                // never created.
                WatchDog.Enabled = false; 
            }

            //Resets important variables
            m_TotalChans = 0;
            m_AvailableChan = 0;

            //For bump data
            m_BumpCount = 0;

            //Deselect any data cursor channels
            if (dataplot.DataCursors.Count > 0)
            {
                // Calling the data cursor toolbar action while channel 0's cursor is visible turns
                // the cursor off, the same toggle cursorbtn_Click uses.
                if ((dataplot.DataCursors.Channels[0] != null) && (dataplot.DataCursors.Channels[0].Visible))
                {
                    dataplot.ToolBarAdapter.DoButtonClickDataCursor();
                }
            }

            //Clears and deselects all buttons and panels in the plot's tool bar adapter
            m_DataTraceBtn.Visible = false;
            m_DataTraceBtn.Checked = false;
            m_DataTracePanel.Visible = false;

            m_VectorTraceBtn.Visible = false;
            m_VectorTraceBtn.Checked = false;
            m_VectorTracePanel.Visible = false;

            m_BumpStreamBtnPanel.Visible = false;

            //Clears the plot
            InitializePlot();

            //Clears the original scale of the axes
            OrigScaleBtn_OrigX_ScaleSet.min = 0;
            OrigScaleBtn_OrigX_ScaleSet.span = 0;
            // Emptying the Y list is what makes originalscalebtn_Click return without changes.
            OrigScaleBtn_OrigY_ScaleSet.Clear();


            //****************************************************************
            //Clears and resets the information on the Data Summary info panel
            calfactorlabel.Text = "";
            chan2Callabel.Text = "";
            filelabel.Visible = false;
            filenamelabel.Visible = false;
            devicelabel.Visible = false;
            devicenamelabel.Visible = false;
            deviceDeslabel.Visible = false;
            devicenamelabel.Text = "";
            seriallabel.Visible = false;
            serialNolabel.Text = "";
            serialNolabel.Visible = false;
            unitlabel.Visible = false;
            unittagvallabel.Text = "";
            unittagvallabel.Visible = false;

            //*****************************************************************************
            //Clears information about the available traces including the dew point trace
            for (int i = 0; i < m_AvailabelTraces.Length; i++)
            {
                // Marks every trace slot unused; -1 channel numbers mean no channel is assigned.
                m_AvailabelTraces[i].name = "";
                m_AvailabelTraces[i].available = false;
                m_AvailabelTraces[i].plotted = false;
                m_AvailabelTraces[i].channelNum = -1;
                m_AvailabelTraces[i].chanStructureNum = -1;
            }

            for (int i = 0; i < m_ChanCheckBoxes.Length; i++)
            {
                m_ChanCheckBoxes[i].Enabled = false;
                m_ChanCheckBoxes[i].Visible = false;
                // Disabled checkboxes are skipped by UpdateTracePanelCtlSize, so this resets the
                // trace panel layout.
                m_ChanCheckBoxes[i].BackColor = Color.Transparent;
            }
            
            // LangCVT[10] is also the text dataplot_MouseMove looks for in the annotation to
            // recognise the dew point channel.
            m_DewPointTrace.name = LangCVT[10];
            m_DewPointTrace.available = false;
            m_DewPointTrace.plotted = false;
            m_DewPointTrace.channelNum = -1;
            m_DewPointTrace.chanStructureNum = -1;

            //**************************************************
            //Resets the worksheet control and object
            m_WkSheet.Clear();
            m_WkSheet.ColumnHeader = null;
            // The header is rebuilt with a single time column before the worksheet is initialised
            // again.
            m_WkSheet.ColumnHeader = new string[1];
            m_WkSheet.ColumnHeader[0] = "Time   MM/dd/yyyy hh:mm:ss";
            m_WkSheet.initiateDummy(2);
            //Only applies to the default data type template
            ((Panel)m_WkSheet.Grid).AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            m_WkSheet.Grid.AutoStretchColumnsToFitWidth = true;

            //Disables the selection checkbox under the data summary tab
            //Only applies to the bump data type template
            this.bumptableMinimumDataBox.Checked = false;
            this.bumptableMinimumDataBox.Visible = false;
            
            //*******************************************************************
            //Clears alarm summary information
            for (int i = 0; i < m_AlarmSummary.Length; i++)
            {
                m_AlarmSummary[i].status = "";
                m_AlarmSummary[i].type = "";
                m_AlarmSummary[i].occured = false;
                m_AlarmSummary[i].value = 0;
                m_AlarmSummary[i].engUnit = "";            
            }

            for (int i = 0; i < m_DataSummary.Length; i++)
            {
                // Min and max are seeded at opposite extremes (99999 and -99999), and the start
                // and end times are set to the current time.
                m_DataSummary[i].min = 99999;
                m_DataSummary[i].max = -99999;
                m_DataSummary[i].average = 0;
                m_DataSummary[i].totalSamples = 0;
                m_DataSummary[i].start_dt = DateTime.Now;
                m_DataSummary[i].end_dt = DateTime.Now;
                m_DataSummary[i].needMKT = false;
            }

            //********************************************************************
            //Clears the holders for selected and deselected rows and columns
            m_PrintSelectedRows.Clear();
            m_PrintSelectedColumns.Clear();

            //********************************************************************
            //Clears the holder of the logger's internal adjusted alarm values
            for (int i = 0; i < m_LoggerAlarmValues.Length; i++)
            {
                m_LoggerAlarmValues[i].readingValueInC = 0;
                m_LoggerAlarmValues[i].readingValueInF = 0;            
            }

            // m_NeedMKT goes false first, so the MKT controls keep the visibility set by m_ShowMKT
            // but are disabled.
            m_NeedMKT = false;
            mktbtn.Visible = m_ShowMKT;
            mkttextBox.Visible = m_ShowMKT;
            mkttextBox.Enabled = m_NeedMKT;
            mktbtn.Enabled = m_NeedMKT;

            //****************************************************
            //Clears the holder for the MKT sample information
            m_MKTSamples.TotalSamples = 0;
            m_MKTSamples.TotalDataTemperature = 0;

            //Clears the text field that should have shown the result of the MKT if it were calculated
            mkttextBox.Text = "";

            //****************************************************
            //Flags for bump type data
            m_BumpIsAbsolutes = false;
            m_BumpTiltOn = false;

            
            //*************************************************
            //Clears the holder of the summary for bump data
            m_BumpSummary.min = 99999;
            m_BumpSummary.max = -99999;
            m_BumpSummary.average = 0;
            m_BumpSummary.max_x = 0;
            m_BumpSummary.max_y = 0;
            m_BumpSummary.max_z = 0;
            m_BumpSummary.xAngle = 0;
            m_BumpSummary.yAngle = 0;
            m_BumpSummary.zAngle = 0;
            m_BumpSummary.totalSamples = 0;
            m_BumpSummary.start_dt = DateTime.Now;
            m_BumpSummary.end_dt = DateTime.Now;

            //**************************************************
            //Clears all the holder for the bump data
            m_BumpValList.Clear();

            //********************************
            //Clears the shock stream event list
            m_ShockStreamEventList.Clear();
        }

        /// <summary>
        /// Shows annotation text box 1 only while the mouse is inside annotation 0's area and
        /// annotation 0 is visible; any exception (missing annotations, parse errors) leaves the
        /// text box as it was.
        /// </summary>
        private void dataplot_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                double width = dataplot.Annotations[0].Width;
                double height = dataplot.Annotations[0].Height;
                double x = dataplot.Annotations[0].X;
                double y = dataplot.Annotations[0].Y;
                int tmpI = 0;
                int tmpJ = 0;

                // The part after the first '#' identifies the channel whose axis scales the
                // annotation; text without '#' skips the hit test.
                string[] annotationTextBoxCut = dataplot.Annotations.TextBox[1].Text.Split(new char[] { '#' });

                if (annotationTextBoxCut.Length > 1)
                {
                    if (m_TotalChans == 1)
                    {
                        tmpI = 0;
                    }
                    else if (annotationTextBoxCut[1].Contains(LangCVT[10]))
                    {
                        tmpI = m_DewPtChannelIndex;
                    }
                    else 
                    {
                        // Takes the first character of the fourth space-separated word as a
                        // one-based channel number; a word starting with 3 gives index 2.
                        tmpI = (int.Parse((annotationTextBoxCut[1].Split(new char[] { ' ' }))[3].Substring(0, 1))) - 1;
                    }

                    tmpJ = tmpI;
                    if ((m_DeviceName == CRFB8KSHOCKLOGGERNAME) || (m_DeviceName == CRFB8KLOGGERNAME))
                    {
                        // For the stream layout of these loggers, the annotation is measured
                        // against Y axis 0 whatever channel it names.
                        if (m_TotalChans == m_TotalStreamChannels)
                        {
                            tmpJ = 0;
                        }
                    }

                    // Annotation X and Y are its center, so the left edge is x - width/2; the top
                    // uses y + height/2 because the larger Y value is the upper edge.
                    Rectangle rectangle = new Rectangle(
                        dataplot.XAxes[0].ValueToPixels((x - width / 2)),
                        dataplot.YAxes[tmpJ].ValueToPixels((y + height / 2)),
                        dataplot.XAxes[0].ValueToSpanPixels((width)),
                        dataplot.YAxes[tmpJ].ValueToSpanPixels((height))
                        );
                    if (rectangle.Contains(e.X, e.Y) && dataplot.Annotations[0].Visible)
                    {
                        dataplot.Annotations.TextBox[1].Visible = true;
                    }
                    else
                    {
                        dataplot.Annotations.TextBox[1].Visible = false;
                    }
                }
            }
            catch
            {
            }

        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ChannelDialogBox ch = new ChannelDialogBox();

                //Shouldn't even be possible to get to this point in setting up the channels when vector or dataplot is not checked
                //for shock stream; but checks it anyway
                if (IsStream())
                {
                    // With the data view on, every plotted trace except the last slot is listed;
                    // with the vector view on, only the vector trace slot is listed.
                    if (m_DataTraceBtn.Checked)
                    {
                        for (int i = 0; i < m_AvailabelTraces.Length - 1; i++)
                        {
                            if (m_AvailabelTraces[i].plotted)
                            {
                                ch.channelComboBox.Items.Add(m_AvailabelTraces[i].name);
                            }
                        }
                    }
                    else 
                    {
                        if (m_AvailabelTraces[m_VectorChannelIndex].plotted)
                        {
                            ch.channelComboBox.Items.Add(m_AvailabelTraces[m_VectorChannelIndex].name);
                        }
                    }
                    
                }
                else 
                {
                    //Fills the channel drop down box with the name of the different traces plotted
                    //Not counting the dew point trace;
                    //Any non-dew point traces (one or two) at this point should have been plotted
                    for (int i = 0; i < m_AvailabelTraces.Length; i++)
                    {
                        if (m_AvailabelTraces[i].plotted)
                        {
                            ch.channelComboBox.Items.Add(m_AvailabelTraces[i].name);
                        }
                    }
                }

                // The dew point trace is appended after the channel traces whenever it is plotted.
                if (m_DewPointTrace.plotted) 
                {
                    ch.channelComboBox.Items.Add(m_DewPointTrace.name);
                }

                if (ch.channelComboBox.Items.Count > 0)
                {
                    // Preselects the first entry only when there is one, because setting
                    // SelectedIndex 0 on an empty list would throw.
                    ch.channelComboBox.SelectedIndex = 0;
                }
                if (ch.ShowDialog() == DialogResult.OK)
                {
                    // Channel changes are applied only when the dialog returns OK; cancelling
                    // leaves the plot unchanged.
                    ApplyChannelSetup(ch);
                }
                ch.Dispose();
                ch = null;
            }
            catch 
            {            
            }
        }
    }
}
