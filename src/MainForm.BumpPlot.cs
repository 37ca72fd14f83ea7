/*
 * Sets up the Iocomp plot control dataplot for the two bump logger devices, building Y axes,
 * channels and data cursors from m_TotalChans and from mode bits in m_RFID_App_Cfg.remode_mode.
 * Each device takes one of two layouts. In the stream layout every channel is a trace on one of
 * two shared Y axes. In the per-channel layout each channel gets its own Y axis, channel 0 is a
 * trace and later channels are bars. Channels are always built before cursors, and the cursor loop
 * walks the channel list, so cursor i is named after channel i and follows its axis. The channel
 * checkboxes get their text as each channel is built.
 */
using System.Windows.Forms;
using System;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
namespace RFIDApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the plot layout for the current device. Each newly added axis, channel and cursor
        /// is read back by the loop counter, so the method relies on dataplot.YAxes, Channels and
        /// DataCursors being empty of those items when it starts. It also relies on
        /// m_ChanCheckBoxes having at least m_TotalChans entries. A device name that matches
        /// neither logger constant leaves the plot with only the X axis number format changed. Any
        /// exception ends setup at the point where it was thrown and is swallowed by the empty
        /// catch, so the method never throws to its caller.
        /// </summary>
        public void SetupPlotChanForBumpLogger()
        {
            // Shared loop counter reused by every loop below; each loop resets it to 0 before use.
            int i;

            // Chooses between the two layouts; true selects the stream layout with shared Y axes.
            bool streamBit = false;
            // Read only in the bump logger branch, where a set bit overrides streamBit.
            bool titlBit = false;

            try
            {
                // X axis 0 is shared by every layout, so its label format is set once before
                // branching on the device.
                dataplot.XAxes[0].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Precision;
                ((TextFormatDouble)dataplot.XAxes[0].TextFormatting).PrecisionStyle = Iocomp.Types.PrecisionStyle.MidstepZeros;

                #region CRFB8KLOGGERNAME
                // Bump logger branch, which looks at both the stream bit and the tilt bit of the
                // mode word.
                if (m_DeviceName == CRFB8KLOGGERNAME)
                {

                    // Shifts the mode word right by the bit index and keeps the lowest bit. For
                    // example, remode_mode 6 (binary 110) with m_StreamBit 1 gives (6 >> 1) & 1 =
                    // 1, so streamBit is true.
                    streamBit = ((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 0x1) == 0x1 ? true : false;
                    titlBit = ((m_RFID_App_Cfg.remode_mode >> m_TiltBit) & 0x1) == 0x1 ? true : false;
                    // A set tilt bit forces the per-channel layout even when the stream bit is
                    // also set.
                    if (titlBit)
                    {
                        streamBit = false;
                    }

                    // Per-channel layout, in which every channel gets its own Y axis.
                    if (streamBit == false)
                    {
                        // Only this layout fixes the X axis to start at 0 with a span of 7; the
                        // stream layout leaves the X range as it was.
                        dataplot.XAxes[0].Span = 7;
                        dataplot.XAxes[0].Min = 0;
                        for (i = 0; i < m_TotalChans; i++)
                        {
                            // The axis just added is then read back as YAxes[i], which points at
                            // it only when the collection held exactly i axes before this Add.
                            dataplot.YAxes.Add(new PlotYAxis());
                            dataplot.YAxes[i].Title.Visible = true;
                            dataplot.YAxes[i].Visible = true;

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.YAxes[i].UserCanEdit = false;

                            // Axis labels show three fixed decimal places here, against two in the
                            // stream layout.
                            dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Precision;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).Precision = 3;
                            // Dock order follows the channel index, so the axes stack in the same
                            // order as the channels bound to them below.
                            dataplot.YAxes[i].DockOrder = i;

                            dataplot.YAxes[i].Title.MarginOuter = 0.5d;
                            dataplot.YAxes[i].Title.MarginSpacing = -1.5d;
                            dataplot.YAxes[i].ContextMenuEnabled = false;
                            dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                            dataplot.YAxes[i].Color = System.Drawing.Color.Aqua;
                        }

                        // Plot one set of charts if 
                        if (m_TotalChans == 1)
                        {
                            // Single channel: it is drawn as a bar on axis 0 under the LangCVT[16]
                            // title, and no trace or double-click handler is created.
                            dataplot.YAxes[0].TitleText = LangCVT[16];

                            // Channels are added in index order, so Channels[0] refers to this bar
                            // only if the list was empty before.
                            dataplot.Channels.Add(new PlotChannelBar());
                            dataplot.Channels[0].UserCanEdit = false;
                            dataplot.Channels[0].XAxisName = dataplot.XAxes[0].Name;
                            dataplot.Channels[0].YAxisName = dataplot.YAxes[0].Name;
                            // Width is given in pixels, so each bar is drawn 2 pixels wide
                            // whatever the X scale.
                            dataplot.Channels.Bar[0].WidthStyle = Iocomp.Types.MagnitudeStyle.Pixel;
                            dataplot.Channels.Bar[0].Width = 2;

                            dataplot.XAxes[0].ScaleDisplay.Visible = true;
                            
                            // The checkbox reuses the axis title, so the checkbox and the plot
                            // show the same label.
                            m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;

                        }
                        // Plot both Temp and Shock charts if
                        else
                        {
                            // Several channels: index 0 becomes a trace and every later index
                            // becomes a bar on its own axis. For example, with 3 channels, index 0
                            // is a trace and indices 1 and 2 are bars.
                            for (i = 0; i < m_TotalChans; i++)
                            {
                                // Set on every pass; the X scale is shown whenever at least one
                                // channel exists.
                                dataplot.XAxes[0].ScaleDisplay.Visible = true;
                                if (i == 0)
                                {
                                    // The title for channel 0 depends on whether m_Degree equals
                                    // DEGREEC; otherwise LangCVT[12] is used.
                                    if (m_Degree == DEGREEC)
                                    {
                                        dataplot.YAxes[i].TitleText = LangCVT[11];
                                    }
                                    else
                                    {
                                        dataplot.YAxes[i].TitleText = LangCVT[12];
                                    }

                                    // Channels[i] is the trace just added only while the channel
                                    // list held i items before this Add.
                                    dataplot.Channels.Add(new PlotChannelTrace());
                                    dataplot.Channels[i].UserCanEdit = false;
                                    dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;
                                    dataplot.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                                    dataplot.Channels.Trace[i].DrawCustomDataPointAttributes = true;
                                    dataplot.Channels[i].RingBufferCount = 0;
                                    // The trace uses the same aqua as its axis.
                                    dataplot.Channels[i].Color = System.Drawing.Color.Aqua;


                                    dataplot.Channels.Trace[i].Markers.Style = Iocomp.Types.PlotMarkerStyle.Circle;
                                    dataplot.Channels.Trace[i].Markers.Size = 1;
                                    dataplot.Channels.Trace[i].Markers.Visible = true;

                                    // Only the trace gets the double-click handler; the bar
                                    // channels in this layout have none.
                                    dataplot.Channels.Trace[i].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);
                                }
                                else
                                {

                                    // Every bar axis gets the same LangCVT[16] title.
                                    dataplot.YAxes[i].TitleText = LangCVT[16];

                                    // The bar is kept in a local variable so its width settings go
                                    // straight to the new object rather than through an indexed
                                    // lookup.
                                    PlotChannelBar ChannelBar = new PlotChannelBar();
                                    dataplot.Channels.Add(ChannelBar);
                                    dataplot.Channels[i].UserCanEdit = false;
                                    dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;
                                    dataplot.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                                    ChannelBar.WidthStyle = Iocomp.Types.MagnitudeStyle.Pixel;
                                    ChannelBar.Width = 2;
                                }

                                // Set the ChanCheckBoxes current name according to what is set in
                                // the Main graph
                                m_ChanCheckBoxes[i].Text = dataplot.YAxes[i].TitleText;

                            }
                        }
                        // One cursor per channel. Cursor i uses Y axis i, which matches its
                        // channel because every channel in this layout is bound to the axis with
                        // the same index.
                        for (i = 0; i < dataplot.Channels.Count; i++)
                        {

                            dataplot.DataCursors.Add(new PlotDataCursorChannels());
                            // Snapping starts off and is turned on further down only for the
                            // cursor that gets the bump title.
                            dataplot.DataCursors.Channels[i].SnapToPoint = false;

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.DataCursors.Channels[i].UserCanEdit = false;

                            dataplot.DataCursors.Channels[i].Color = System.Drawing.Color.Yellow;
                            // Set on every cursor, as in the stream layout.
                            dataplot.DataCursors.Channels[i].MasterControl = true;
                            dataplot.DataCursors.Channels[i].Window.Size = 5;
                            dataplot.DataCursors.Channels[i].ContextMenuEnabled = false;

                            dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                            // The cursor takes its channel's name, which ties the two together by
                            // index.
                            dataplot.DataCursors.Channels[i].Name = dataplot.Channels[i].Name;

                            // Pass along all customized Hint text
                            dataplot.DataCursors.Channels[i].Hint.Hide = false;
                            dataplot.DataCursors.Channels[i].Hint.Visible = true;
                            // Every cursor's hint text is routed through
                            // PlotDataCursor_CustomizeHintText.
                            dataplot.DataCursors.Channels[i].CustomizeHintText += new Iocomp.Delegates.PlotDataCursorCustomizeHintTextEventHandler(PlotDataCursor_CustomizeHintText);

                            // Only one cursor gets the m_BumpChannelCursor title and snapping:
                            // index 0 when there is a single channel, otherwise index 1, the first
                            // bar. The others keep no title and no snapping, that is index 0 and
                            // indices 2 and up when there are several channels.
                            if (m_TotalChans == 1)
                            {
                                dataplot.DataCursors[i].TitleText = m_BumpChannelCursor;
                                dataplot.DataCursors.Channels[i].SnapToPoint = true;
                            }
                            else
                            {
                                if (i == 1)
                                {
                                    dataplot.DataCursors[i].TitleText = m_BumpChannelCursor;
                                    dataplot.DataCursors.Channels[i].SnapToPoint = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Stream layout: exactly two Y axes are added whatever the value of
                        // m_TotalChans, a visible one named m_XYZChannelName and a hidden one
                        // named m_VectorChannelName.
                        for (i = 0; i < 2; i++)
                        {
                            dataplot.YAxes.Add(new PlotYAxis());
                            // Both axes share the same title, LangCVT[174] followed by " G".
                            dataplot.YAxes[i].TitleText = LangCVT[174] + " G";
                            dataplot.YAxes[i].Title.Visible = true;
                            if (i == 0)
                            {
                                dataplot.YAxes[i].Visible = true;
                                dataplot.YAxes[i].Name = m_XYZChannelName;
                            }
                            else if (i == 1)
                            {
                                // The second axis is hidden but still exists, so it can be named
                                // as the Y axis of channels and cursors below.
                                dataplot.YAxes[i].Visible = false;
                                dataplot.YAxes[i].Name = m_VectorChannelName;
                            }


                            dataplot.YAxes[i].UserCanEdit = false;
                            dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Precision;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).Precision = 2;
                            // Dock order 0 and 1 keeps the XYZ axis ahead of the vector axis.
                            dataplot.YAxes[i].DockOrder = i;

                            dataplot.YAxes[i].Title.MarginOuter = 0.5d;
                            dataplot.YAxes[i].Title.MarginSpacing = -1.5d;
                            dataplot.YAxes[i].ContextMenuEnabled = false;
                            dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                            // Axes are white in this layout, against aqua in the per-channel
                            // layout.
                            dataplot.YAxes[i].Color = System.Drawing.Color.White;
                        }

                        // Set up both XYX and Vector Shock charts if 
                        for (i = 0; i < m_TotalChans; i++)
                        {
                            dataplot.XAxes[0].ScaleDisplay.Visible = true;

                            // Every channel in this layout is a trace, and each one gets the
                            // double-click handler.
                            dataplot.Channels.Add(new PlotChannelTrace());
                            dataplot.Channels[i].UserCanEdit = false;
                            dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;


                            // Every channel except the last goes on the axis at
                            // m_XYZChannelYAixIndex, and the last goes on the axis at
                            // m_VectorChannelYAixIndex. For example, with 4 channels, indices 0 to
                            // 2 use the first and index 3 uses the second. With a single channel,
                            // index 0 fails 0 < 0 and goes to the vector axis.
                            if (i < m_TotalChans - 1)
                            {
                                dataplot.Channels[i].YAxisName = dataplot.YAxes[m_XYZChannelYAixIndex].Name;
                            }
                            else
                            {
                                dataplot.Channels[i].YAxisName = dataplot.YAxes[m_VectorChannelYAixIndex].Name;
                            }

                            dataplot.Channels.Trace[i].DrawCustomDataPointAttributes = true;
                            dataplot.Channels[i].RingBufferCount = 0;
                            dataplot.Channels[i].Color = System.Drawing.Color.Aqua;

                            dataplot.Channels.Trace[i].Markers.Style = Iocomp.Types.PlotMarkerStyle.Circle;
                            dataplot.Channels.Trace[i].Markers.Size = 1;
                            dataplot.Channels.Trace[i].Markers.Visible = true;

                            dataplot.Channels.Trace[i].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);

                            // Checkbox text comes from m_ShockLoggerChannelNameS rather than from
                            // the axis titles, which are shared here. That table needs at least
                            // m_TotalChans names.
                            m_ChanCheckBoxes[i].Text = m_ShockLoggerChannelNameS[i];
                        }

                        // The loop runs to Channels.Count, so the last cursor lines up with the
                        // last channel only if the channel list was empty before this setup.
                        for (i = 0; i < dataplot.Channels.Count; i++)
                        {
                            dataplot.DataCursors.Add(new PlotDataCursorChannels());

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.DataCursors.Channels[i].UserCanEdit = false;

                            dataplot.DataCursors.Channels[i].Color = System.Drawing.Color.Yellow;
                            dataplot.DataCursors.Channels[i].MasterControl = true;
                            dataplot.DataCursors.Channels[i].Window.Size = 5;
                            dataplot.DataCursors.Channels[i].ContextMenuEnabled = false;

                            // Same split as the channels: cursors before the last use the XYZ axis
                            // index and the last uses the vector axis index, so each cursor stays
                            // on its channel's axis.
                            if (i < dataplot.Channels.Count - 1)
                            {
                                dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[m_XYZChannelYAixIndex].Name;
                            }
                            else
                            {
                                dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[m_VectorChannelYAixIndex].Name;
                            }

                            // The cursor is named after the channel at the same index.
                            dataplot.DataCursors.Channels[i].Name = dataplot.Channels[i].Name;

                            // Pass along all customized Hint text
                            dataplot.DataCursors.Channels[i].Hint.Hide = false;
                            dataplot.DataCursors.Channels[i].Hint.Visible = true;
                            dataplot.DataCursors.Channels[i].CustomizeHintText += new Iocomp.Delegates.PlotDataCursorCustomizeHintTextEventHandler(PlotDataCursor_CustomizeHintText);


                            // In this layout every cursor snaps to points and every one gets the
                            // m_WaveFormChannelCursor title.
                            dataplot.DataCursors.Channels[i].SnapToPoint = true;
                            dataplot.DataCursors[i].TitleText = m_WaveFormChannelCursor;
                        }
                    }
                }
                #endregion
                else if (m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // The shock logger reads only the stream bit and no tilt bit, so a set stream
                    // bit always selects the stream layout here.
                    streamBit = ((m_RFID_App_Cfg.remode_mode >> m_StreamBit) & 0x1) == 0x1 ? true : false;

                    if (streamBit)
                    {
                        // Stream layout matching the bump logger's step for step: two named Y
                        // axes, the second of them hidden.
                        for (i = 0; i < 2; i++)
                        {
                            dataplot.YAxes.Add(new PlotYAxis());
                            dataplot.YAxes[i].TitleText = LangCVT[174] + " G";
                            dataplot.YAxes[i].Title.Visible = true;
                            if (i == 0)
                            {
                                dataplot.YAxes[i].Visible = true;
                                dataplot.YAxes[i].Name = m_XYZChannelName;
                            }
                            else if (i == 1)
                            {
                                dataplot.YAxes[i].Visible = false;
                                dataplot.YAxes[i].Name = m_VectorChannelName;
                            }


                            // Editing is disabled and two fixed decimal places are used, as in the
                            // bump logger's stream axes.
                            dataplot.YAxes[i].UserCanEdit = false;
                            dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Precision;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).Precision = 2;
                            dataplot.YAxes[i].DockOrder = i;

                            dataplot.YAxes[i].Title.MarginOuter = 0.5d;
                            dataplot.YAxes[i].Title.MarginSpacing = -1.5d;
                            dataplot.YAxes[i].ContextMenuEnabled = false;
                            dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                            dataplot.YAxes[i].Color = System.Drawing.Color.White;
                        }

                        // Set up both XYX and Vector Shock charts if 
                        for (i = 0; i < m_TotalChans; i++)
                        {
                            dataplot.XAxes[0].ScaleDisplay.Visible = true;

                            // One trace per channel, each with the double-click handler.
                            dataplot.Channels.Add(new PlotChannelTrace());
                            dataplot.Channels[i].UserCanEdit = false;
                            dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;


                            // All channels except the last go on the XYZ axis index and the last
                            // goes on the vector axis index. With 2 channels, index 0 uses the XYZ
                            // axis and index 1 the vector axis.
                            if (i < m_TotalChans - 1)
                            {
                                dataplot.Channels[i].YAxisName = dataplot.YAxes[m_XYZChannelYAixIndex].Name;
                            }
                            else
                            {
                                dataplot.Channels[i].YAxisName = dataplot.YAxes[m_VectorChannelYAixIndex].Name;
                            }

                            dataplot.Channels.Trace[i].DrawCustomDataPointAttributes = true;
                            dataplot.Channels[i].RingBufferCount = 0;
                            dataplot.Channels[i].Color = System.Drawing.Color.Aqua;

                            dataplot.Channels.Trace[i].Markers.Style = Iocomp.Types.PlotMarkerStyle.Circle;
                            dataplot.Channels.Trace[i].Markers.Size = 1;
                            dataplot.Channels.Trace[i].Markers.Visible = true;

                            dataplot.Channels.Trace[i].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);

                            // Checkbox labels come from m_ShockLoggerChannelNameS, which must have
                            // an entry for each channel.
                            m_ChanCheckBoxes[i].Text = m_ShockLoggerChannelNameS[i];
                        }

                        // One cursor per channel, built after all channels exist so that
                        // Channels[i].Name is available.
                        for (i = 0; i < dataplot.Channels.Count; i++)
                        {
                            dataplot.DataCursors.Add(new PlotDataCursorChannels());

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.DataCursors.Channels[i].UserCanEdit = false;

                            dataplot.DataCursors.Channels[i].Color = System.Drawing.Color.Yellow;
                            dataplot.DataCursors.Channels[i].MasterControl = true;
                            dataplot.DataCursors.Channels[i].Window.Size = 5;
                            dataplot.DataCursors.Channels[i].ContextMenuEnabled = false;

                            // Same split as the channels, keeping each cursor on the axis of the
                            // channel it shares a name with.
                            if (i < dataplot.Channels.Count - 1)
                            {
                                dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[m_XYZChannelYAixIndex].Name;
                            }
                            else
                            {
                                dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[m_VectorChannelYAixIndex].Name;
                            }

                            dataplot.DataCursors.Channels[i].Name = dataplot.Channels[i].Name;

                            // Pass along all customized Hint text
                            dataplot.DataCursors.Channels[i].Hint.Hide = false;
                            dataplot.DataCursors.Channels[i].Hint.Visible = true;
                            // Hint text for each cursor goes through
                            // PlotDataCursor_CustomizeHintText.
                            dataplot.DataCursors.Channels[i].CustomizeHintText += new Iocomp.Delegates.PlotDataCursorCustomizeHintTextEventHandler(PlotDataCursor_CustomizeHintText);


                            // Every cursor snaps to points and gets the m_WaveFormChannelCursor
                            // title.
                            dataplot.DataCursors.Channels[i].SnapToPoint = true;
                            dataplot.DataCursors[i].TitleText = m_WaveFormChannelCursor;
                        }
                    }
                    else
                    {

                        // Per-channel layout, matching the bump logger's when its stream bit is
                        // clear or its tilt bit is set; the X axis again starts at 0 with a span
                        // of 7.
                        dataplot.XAxes[0].Span = 7;
                        dataplot.XAxes[0].Min = 0;
                        for (i = 0; i < m_TotalChans; i++)
                        {
                            // YAxes[i] refers to this new axis only if the collection held i axes
                            // before the Add.
                            dataplot.YAxes.Add(new PlotYAxis());
                            dataplot.YAxes[i].Title.Visible = true;
                            dataplot.YAxes[i].Visible = true;

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.YAxes[i].UserCanEdit = false;

                            // Three fixed decimal places, as in the bump logger's per-channel
                            // layout.
                            dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Precision;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).PrecisionStyle = Iocomp.Types.PrecisionStyle.FixedDecimalPoints;
                            ((TextFormatDouble)dataplot.YAxes[i].TextFormatting).Precision = 3;
                            dataplot.YAxes[i].DockOrder = i;

                            dataplot.YAxes[i].Title.MarginOuter = 0.5d;
                            dataplot.YAxes[i].Title.MarginSpacing = -1.5d;
                            dataplot.YAxes[i].ContextMenuEnabled = false;
                            dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                            dataplot.YAxes[i].Color = System.Drawing.Color.Aqua;
                        }

                        // Plot one set of charts if 
                        if (m_TotalChans == 1)
                        {
                            // Single channel: a 2-pixel bar on axis 0 under the LangCVT[16] title,
                            // with no trace and no double-click handler.
                            dataplot.YAxes[0].TitleText = LangCVT[16];

                            dataplot.Channels.Add(new PlotChannelBar());
                            dataplot.Channels[0].UserCanEdit = false;
                            dataplot.Channels[0].XAxisName = dataplot.XAxes[0].Name;
                            dataplot.Channels[0].YAxisName = dataplot.YAxes[0].Name;
                            dataplot.Channels.Bar[0].WidthStyle = Iocomp.Types.MagnitudeStyle.Pixel;
                            dataplot.Channels.Bar[0].Width = 2;

                            dataplot.XAxes[0].ScaleDisplay.Visible = true;
                            
                            // The checkbox copies the axis title.
                            m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;

                        }
                        // Plot both Temp and Shock charts if
                        else
                        {
                            // Index 0 becomes a trace titled according to m_Degree, and every
                            // later index becomes a bar on its own axis.
                            for (i = 0; i < m_TotalChans; i++)
                            {
                                dataplot.XAxes[0].ScaleDisplay.Visible = true;
                                if (i == 0)
                                {
                                    if (m_Degree == DEGREEC)
                                    {
                                        dataplot.YAxes[i].TitleText = LangCVT[11];
                                    }
                                    else
                                    {
                                        dataplot.YAxes[i].TitleText = LangCVT[12];
                                    }

                                    // The trace at index 0 gets markers and the double-click
                                    // handler; the bars get neither.
                                    dataplot.Channels.Add(new PlotChannelTrace());
                                    dataplot.Channels[i].UserCanEdit = false;
                                    dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;
                                    dataplot.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                                    dataplot.Channels.Trace[i].DrawCustomDataPointAttributes = true;
                                    dataplot.Channels[i].RingBufferCount = 0;
                                    dataplot.Channels[i].Color = System.Drawing.Color.Aqua;


                                    dataplot.Channels.Trace[i].Markers.Style = Iocomp.Types.PlotMarkerStyle.Circle;
                                    dataplot.Channels.Trace[i].Markers.Size = 1;
                                    dataplot.Channels.Trace[i].Markers.Visible = true;

                                    dataplot.Channels.Trace[i].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);
                                }
                                else
                                {

                                    dataplot.YAxes[i].TitleText = LangCVT[16];

                                    // The bar is kept in a local variable so its pixel width is
                                    // set directly on the new object.
                                    PlotChannelBar ChannelBar = new PlotChannelBar();
                                    dataplot.Channels.Add(ChannelBar);
                                    dataplot.Channels[i].UserCanEdit = false;
                                    dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;
                                    dataplot.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                                    ChannelBar.WidthStyle = Iocomp.Types.MagnitudeStyle.Pixel;
                                    ChannelBar.Width = 2;
                                }

                                // Set the ChanCheckBoxes current name according to what is set in
                                // the Main graph
                                m_ChanCheckBoxes[i].Text = dataplot.YAxes[i].TitleText;

                            }
                        }
                        // One cursor per channel, each bound to the Y axis of the same index and
                        // named after its channel.
                        for (i = 0; i < dataplot.Channels.Count; i++)
                        {

                            dataplot.DataCursors.Add(new PlotDataCursorChannels());
                            // Snapping stays off unless the cursor gets the bump title below.
                            dataplot.DataCursors.Channels[i].SnapToPoint = false;

                            /* turn off user edit mode because user should be able to start freewheel from RFID Logger dialog */
                            dataplot.DataCursors.Channels[i].UserCanEdit = false;

                            dataplot.DataCursors.Channels[i].Color = System.Drawing.Color.Yellow;
                            dataplot.DataCursors.Channels[i].MasterControl = true;
                            dataplot.DataCursors.Channels[i].Window.Size = 5;
                            dataplot.DataCursors.Channels[i].ContextMenuEnabled = false;

                            dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                            dataplot.DataCursors.Channels[i].Name = dataplot.Channels[i].Name;

                            // Pass along all customized Hint text
                            dataplot.DataCursors.Channels[i].Hint.Hide = false;
                            dataplot.DataCursors.Channels[i].Hint.Visible = true;
                            dataplot.DataCursors.Channels[i].CustomizeHintText += new Iocomp.Delegates.PlotDataCursorCustomizeHintTextEventHandler(PlotDataCursor_CustomizeHintText);

                            // The bump title and snapping go to index 0 when there is only one
                            // channel and to index 1 otherwise. The remaining cursors have
                            // neither.
                            if (m_TotalChans == 1)
                            {
                                dataplot.DataCursors[i].TitleText = m_BumpChannelCursor;
                                dataplot.DataCursors.Channels[i].SnapToPoint = true;
                            }
                            else
                            {
                                if (i == 1)
                                {
                                    dataplot.DataCursors[i].TitleText = m_BumpChannelCursor;
                                    dataplot.DataCursors.Channels[i].SnapToPoint = true;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
    }
}
