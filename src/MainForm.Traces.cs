/*
 * Builds and maintains the table of plottable traces for the connected logger, and keeps it in
 * step with the plot control. It also applies per-channel styling from the channel dialog to the
 * plot, its Y axes, checkboxes and alarm pens, rewrites data-cursor hint text, and prints the
 * graph under a header label. FillAvailableTraces fills the table from the channel count, device
 * name, available-channel bits and temperature unit; UpdateAvailableTraces later refreshes only
 * the plotted flags from each plot channel's point count. ApplyChannelSetup styles only the slots
 * flagged as plotted, so it relies on the table being filled first. Each slot maps to a plot
 * channel (channelNum) and to a settings and checkbox entry (chanStructureNum); most methods
 * swallow exceptions, so a failure part-way leaves earlier changes in place.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Iocomp.Classes;
using Iocomp.Types;
using SourceGrid2;

namespace RFIDApp
{
	public partial class MainForm : System.Windows.Forms.Form
	{
	    #region CHANNEL RELATED METHODS
	    /// <summary>
	    /// Rebuilds m_AvailabelTraces and m_DewPointTrace from m_TotalChans, m_DeviceName,
	    /// m_AvailableChan, m_Degree and m_NeedDewPoint. Any exception, such as an index past the
	    /// end of a table, is swallowed and leaves the table partly filled.
	    /// </summary>
	    public void FillAvailableTraces()
			{
	        try 
			{
				// Clears every slot first so entries from a previous device do not survive; -1
				// marks a slot with no plot channel or settings entry.
				for (int i=0; i < m_AvailabelTraces.Length; i++)
				{
					m_AvailabelTraces[i].name="";
					m_AvailabelTraces[i].available=false;
					m_AvailabelTraces[i].plotted=false;
					m_AvailabelTraces[i].channelNum = -1;
					m_AvailabelTraces[i].chanStructureNum = -1;
				}
				
				// The dew point entry gets its label here but stays unavailable unless the block
				// at the end enables it.
				m_DewPointTrace.name=LangCVT[10];
				m_DewPointTrace.available = false;
				m_DewPointTrace.plotted=false;
				m_DewPointTrace.channelNum = -1;
				m_DewPointTrace.chanStructureNum = -1;

		        if (m_TotalChans == 1) 
				{
					// For the two B8K devices, the single channel always goes in slot 0 under
					// LangCVT[16], without looking at m_AvailableChan.
					if ((m_DeviceName == CRFB8KLOGGERNAME) || (m_DeviceName == CRFB8KSHOCKLOGGERNAME)) 
					{
						m_AvailabelTraces[0].name = LangCVT[16];
						m_AvailabelTraces[0].available=true;
						m_AvailabelTraces[0].plotted=true;
						m_AvailabelTraces[0].channelNum = 0;
						m_AvailabelTraces[0].chanStructureNum = 0;
					}
					else
					{
						// Bit 0 of m_AvailableChan wins over bit 1: a value of 3 fills slot 0
						// only. The temperature label is chosen by m_Degree.
						if ((m_AvailableChan & 1) == 1)
						{
							if (m_Degree == DEGREEC)
							{
								m_AvailabelTraces[0].name=LangCVT[11];
							}
							else 
							{
								m_AvailabelTraces[0].name=LangCVT[12];
							}
							m_AvailabelTraces[0].available=true;
							m_AvailabelTraces[0].plotted=true;
							m_AvailabelTraces[0].channelNum = 0;
							m_AvailabelTraces[0].chanStructureNum = 0;
						}
						else if ((m_AvailableChan & 2) == 2)
						{
							// Slot 1 still maps to plot channel 0, because the plot holds only one
							// channel, while chanStructureNum 1 keeps its own settings entry.
							// Example: m_AvailableChan 2 gives slot 1 with channelNum 0 and
							// chanStructureNum 1.
							m_AvailabelTraces[1].name = LangCVT[13];
							m_AvailabelTraces[1].available=true;
							m_AvailabelTraces[1].plotted=true;
							m_AvailabelTraces[1].channelNum = 0;
							m_AvailabelTraces[1].chanStructureNum = 1;
						}
					}
		        }
				else if (m_TotalChans == 2)
				{
					// With two channels, slot i maps straight to plot channel i and settings entry
					// i. Slot 0 takes the temperature label for H8K, J8K and B8K. Slot 1 is
					// LangCVT[13] for H8K and J8K and LangCVT[16] for B8K. For any other device
					// name, the labels stay empty but both slots are still marked available and
					// plotted.
					for (int i=0; i < m_TotalChans; i++)
					{
						if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName ==  CRFJ8KLOGGERNAME))
						{
							if (i == 0)
							{
								if (m_Degree == DEGREEC)
								{
									m_AvailabelTraces[i].name=LangCVT[11];
								}
								else 
								{
									m_AvailabelTraces[i].name=LangCVT[12];
								}
							}
							else
							{
								m_AvailabelTraces[i].name = LangCVT[13];
							}
						}
						else if (m_DeviceName == CRFB8KLOGGERNAME)
						{
							if (i == 0)
							{
								if (m_Degree == DEGREEC)
								{
									m_AvailabelTraces[i].name=LangCVT[11];
								}
								else 
								{
									m_AvailabelTraces[i].name=LangCVT[12];
								}
							}
							else
							{
								m_AvailabelTraces[i].name = LangCVT[16];
							}
						}
						m_AvailabelTraces[i].available=true;
						m_AvailabelTraces[i].plotted=true;
						m_AvailabelTraces[i].channelNum = i;
						m_AvailabelTraces[i].chanStructureNum = i;
					}
				}
				else if ((m_DeviceName == CRFB8KSHOCKLOGGERNAME) || (m_DeviceName == CRFB8KLOGGERNAME))
				{
					for (int i=0; i < m_TotalChans; i++)
					{
						m_AvailabelTraces[i].name = m_ShockLoggerChannelNameS[i];
						m_AvailabelTraces[i].available=true;
						m_AvailabelTraces[i].plotted=true;
						m_AvailabelTraces[i].channelNum = i;
						m_AvailabelTraces[i].chanStructureNum = i;
					}
				}
				
				// The dew point trace is enabled only when needed, for H8K or J8K with exactly two
				// channels. It takes plot channel 2, after the two sensor channels. Its
				// chanStructureNum stays -1 because its styling comes from
				// m_DewPointChannelsStruct.
				if (m_NeedDewPoint)
				{
					if ((m_DeviceName == CRFH8KLOGGERNAME) || (m_DeviceName ==  CRFJ8KLOGGERNAME))
					{
						if (m_TotalChans == 2)
						{
							m_DewPointTrace.available = true;
							m_DewPointTrace.plotted=true;
							m_DewPointTrace.channelNum = 2;
						}
					}
				}
			}
	        catch{}

			} //EndFillAvailableTraces 
		
			/// <summary>
			/// Refreshes only the plotted flags, from whether the matching plot channel holds any
			/// points. Labels, availability and mappings set by FillAvailableTraces are left as
			/// they are, and the dew point entry is not touched.
			/// </summary>
			public void UpdateAvailableTraces()
			{
				try
				{
					// channel traces orders are same for all logger devices
					if (m_TotalChans == 1) 
					{
						// With one channel, the plot has only channel 0, so its count decides the
						// slot picked by the same bit precedence FillAvailableTraces uses.
						if (s_CdlPlot.Channels[0].Count >0)
						{
							if ((m_AvailableChan & 1) == 1)
							{
								m_AvailabelTraces[0].plotted=true;
							}
							else if ((m_AvailableChan & 2) == 2)
							{
								m_AvailabelTraces[1].plotted=true;
							}
						}
						else
						{
							if ((m_AvailableChan & 1) == 1)
							{
								m_AvailabelTraces[0].plotted=false;
							}
							else if ((m_AvailableChan & 2) == 2)
							{
								m_AvailabelTraces[1].plotted=false;
							}
						}
					}
					else 
					{
						// Slot i follows plot channel i; a plot with fewer channels than
						// m_TotalChans throws and is swallowed, leaving later slots unchanged.
						for (int i=0; i < m_TotalChans; i++)
						{
							if (s_CdlPlot.Channels[i].Count >0)
							{
								m_AvailabelTraces[i].plotted=true;
							}
							else
							{
								m_AvailabelTraces[i].plotted=false;
							}
						}
					}
				}
				catch{}
			} // EndUpdateAvailableTraces
			
			/// <summary>
			/// Copies the dialog's settings into m_ChannelsStruct, then restyles each plotted
			/// slot's plot channel, Y axis, checkbox and alarm pen. In the settings, visible and
			/// gridlineVisble use 0 to mean shown.
			/// </summary>
			private void ApplyChannelSetup(ChannelDialogBox Cdb)
			{
				int i; 
				int checkBoxNum=0;
				int traceIndex = 0;
				int channelNum = 0;
				bool override_checkbox = false;
				bool vector_trace = false;
				
				// This copy sits outside the try, so a dialog array shorter than m_ChannelsStruct
				// throws to the caller before anything is restyled.
				for (i=0; i< m_ChannelsStruct.Length; i++)
				{
					m_ChannelsStruct[i].visible = Cdb.Dialog_ChannelsStruct[i].visible;
					m_ChannelsStruct[i].markerType=Cdb.Dialog_ChannelsStruct[i].markerType;
					m_ChannelsStruct[i].markerSize=Cdb.Dialog_ChannelsStruct[i].markerSize;
					m_ChannelsStruct[i].lineType=Cdb.Dialog_ChannelsStruct[i].lineType;
					m_ChannelsStruct[i].lineThickness=Cdb.Dialog_ChannelsStruct[i].lineThickness;
					m_ChannelsStruct[i].chanColor=Cdb.Dialog_ChannelsStruct[i].chanColor;
					m_ChannelsStruct[i].alarmColor=Cdb.Dialog_ChannelsStruct[i].alarmColor;
					m_ChannelsStruct[i].gridlineVisble=Cdb.Dialog_ChannelsStruct[i].gridlineVisble;
					m_ChannelsStruct[i].gridlineColor=Cdb.Dialog_ChannelsStruct[i].gridlineColor;
				}
				
				try
				{
					// In stream mode the B8K branch leaves Y axes, axis colours, gridlines and
					// alarm pens alone. It also drives the vector channel through m_VectorTraceBtn
					// and m_DataTraceBtn instead of its checkbox.
					vector_trace = IsStream();
					override_checkbox = vector_trace;
					
					for (i=0; i< m_AvailabelTraces.Length; i++)
					{
						if (m_AvailabelTraces[i].plotted)
						{
							// Devices other than the B8K pair treat every channel as a trace
							// channel and do not consult the stream flag.
							if ((m_DeviceName != CRFB8KLOGGERNAME) && (m_DeviceName !=  CRFB8KSHOCKLOGGERNAME))
							{
								channelNum = m_AvailabelTraces[i].channelNum;
								traceIndex = m_AvailabelTraces[i].chanStructureNum;
								
								// find channelNum struct index first
								if (m_TotalChans == 1)  // only one channel plotted in the graph at any one time
								{
									// With only bit 1 set, FillAvailableTraces used slot 1
									// (channelNum 0, chanStructureNum 1). Plot channel 0 is then
									// styled from settings entry 1 and drives checkbox 1.
									if ((m_AvailableChan & 1) == 1)
									{
										checkBoxNum=0; //(Temp chan) checkbox index
									}
									else
									{
										checkBoxNum=1; //(Humi) checkbox index
									}
								}
								else
								{
									checkBoxNum=channelNum;
								}
								
								// The trace, its Y axis and its checkbox are shown or hidden
								// together.
								if (m_ChannelsStruct[traceIndex].visible == 0) //visible
								{
									s_CdlPlot.Channels.Trace[channelNum].Visible=true;
									s_CdlPlot.YAxes[channelNum].Visible=true;
									m_ChanCheckBoxes[checkBoxNum].Checked=true;
								}
								else
								{
									s_CdlPlot.Channels.Trace[channelNum].Visible=false;
									s_CdlPlot.YAxes[channelNum].Visible=false;
									m_ChanCheckBoxes[checkBoxNum].Checked=false;
								}
								
								// Circle, Square and Diamond map to the library's Ellipse,
								// Rectangle and Diamond styles; any other marker type hides the
								// markers.
								if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Circle)
								{
									s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
									s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
								}
								else if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Square)
								{
									s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
									s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Rectangle;
								}
								else if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Diamond)
								{
									s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
									s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Diamond;
								}
								else
								{
									s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = false;
									s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.None;
								}
								s_CdlPlot.Channels.Trace[channelNum].Markers.Size=m_ChannelsStruct[checkBoxNum].markerSize;
								
								// Any line type other than Solid or Dot is drawn dashed.
								if (m_ChannelsStruct[traceIndex].lineType == LineType.Solid)
								{
									s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Solid;
								}
								else if (m_ChannelsStruct[traceIndex].lineType == LineType.Dot)
								{
									s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dot;
								}
								else
								{
									s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dash;
								}
								s_CdlPlot.Channels.Trace[channelNum].Trace.Thickness=m_ChannelsStruct[traceIndex].lineThickness;
								
								s_CdlPlot.Channels.Trace[channelNum].Color=m_ChannelsStruct[traceIndex].chanColor;
								s_CdlPlot.YAxes[channelNum].Color=m_ChannelsStruct[traceIndex].chanColor;
								m_ChanCheckBoxes[traceIndex].BackColor=m_ChannelsStruct[traceIndex].chanColor;
								
								// The alarm pen and marker copy thickness, style and size back
								// from the trace. They must follow the assignments above, or alarm
								// segments would keep the previous styling.
								m_ChannelAlarmPen[traceIndex].Color=m_ChannelsStruct[traceIndex].alarmColor;
								m_ChannelAlarmPen[traceIndex].Thickness=s_CdlPlot.Channels.Trace[channelNum].Trace.Thickness;
								m_ChannelAlarmPen[traceIndex].Style=s_CdlPlot.Channels.Trace[channelNum].Trace.Style;
								m_ChannelAlarmMarker[traceIndex].Fill.Pen.Color=m_ChannelsStruct[traceIndex].alarmColor;
								m_ChannelAlarmMarker[traceIndex].Fill.Brush.SolidColor=m_ChannelsStruct[traceIndex].alarmColor;
								m_ChannelAlarmMarker[traceIndex].Size=s_CdlPlot.Channels.Trace[channelNum].Markers.Size;
								m_ChannelAlarmMarker[traceIndex].Style=s_CdlPlot.Channels.Trace[channelNum].Markers.Style;
								
								// Gridline visibility is read through checkBoxNum and colour
								// through traceIndex; with the mappings FillAvailableTraces sets
								// up, the two indices are equal.
								if (m_ChannelsStruct[checkBoxNum].gridlineVisble == 0) //show gridline
								{
									s_CdlPlot.YAxes[channelNum].GridLines.Visible=true;
								}
								else
								{
									s_CdlPlot.YAxes[channelNum].GridLines.Visible=false;
								}
								s_CdlPlot.YAxes[channelNum].GridLines.Color=m_ChannelsStruct[traceIndex].gridlineColor;
							}
							else
							{
								// For the B8K pair, a single channel uses checkbox 0, and
								// FillAvailableTraces maps it to plot channel 0 as well.
								channelNum = m_AvailabelTraces[i].channelNum;
								traceIndex = m_AvailabelTraces[i].chanStructureNum;
								
								// find channelNum struct index first
								if (m_TotalChans == 1)  // only one channel plotted in the graph at any one time
								{ 
									checkBoxNum=0; 
								}
								else
								{
									checkBoxNum=channelNum;
								}
								
								if (m_ChannelsStruct[traceIndex].visible == 0) //visible
								{
									// The channel kind is found by comparing its runtime type name
									// with the library class names. A channel of neither kind gets
									// no visibility change, but its checkbox is still updated.
									if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
									{
										s_CdlPlot.Channels.Trace[channelNum].Visible = true;
									}
									else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
									{
										s_CdlPlot.Channels.Bar[channelNum].Visible = true;
									}
									
									// Outside stream mode, the Y axis and checkbox follow
									// visibility. In stream mode the Y axis is untouched, and only
									// checkboxes other than the vector channel's are changed.
									if (override_checkbox == false)
									{
										s_CdlPlot.YAxes[channelNum].Visible=true;
										
										m_ChanCheckBoxes[checkBoxNum].Checked=true;
									}
									else
									{
										if (checkBoxNum != m_VectorChannelIndex)
										{
											m_ChanCheckBoxes[checkBoxNum].Checked=true;
										}
									}
									
									// For the visible vector channel in stream mode, the vector
									// button is checked and the data button cleared; the hidden
									// case below does the reverse.
									if ((override_checkbox == true) && (checkBoxNum == m_VectorChannelIndex))
									{
										m_VectorTraceBtn.Checked = true;
										m_DataTraceBtn.Checked = false;
									}
								}
								else
								{
									if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
									{
										s_CdlPlot.Channels.Trace[channelNum].Visible = false;
									}
									else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
									{
										s_CdlPlot.Channels.Bar[channelNum].Visible = false;
									}
									
									if (override_checkbox == false)
									{
										s_CdlPlot.YAxes[channelNum].Visible=false;
										
										m_ChanCheckBoxes[checkBoxNum].Checked=false;
									}
									else
									{
										if (checkBoxNum != m_VectorChannelIndex)
										{
											m_ChanCheckBoxes[checkBoxNum].Checked=false;
										}
									}
									
									if ((override_checkbox == true) && (checkBoxNum == m_VectorChannelIndex))
									{
										m_VectorTraceBtn.Checked = false;
										m_DataTraceBtn.Checked = true;
									}
								}
								
								
								// Markers and alarm pens exist only for trace channels, so bar
								// channels skip this block.
								if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
								{
									if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Circle)
									{
										s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
										s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
									}
									else if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Square)
									{
										s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
										s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Rectangle;
									}
									else if (m_ChannelsStruct[traceIndex].markerType == MarkerType.Diamond)
									{
										s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = true;
										s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.Diamond;
									}
									else
									{
										s_CdlPlot.Channels.Trace[channelNum].Markers.Visible = false;
										s_CdlPlot.Channels.Trace[channelNum].Markers.Style = Iocomp.Types.PlotMarkerStyle.None;
									}
									// Marker size is set whatever the marker style, so it is in
									// place if markers are shown later.
									s_CdlPlot.Channels.Trace[channelNum].Markers.Size=m_ChannelsStruct[checkBoxNum].markerSize;
									
									// we do not support the vector average trace require alarm pen/Marker
									if (override_checkbox == false)
									{
										m_ChannelAlarmPen[traceIndex].Color=m_ChannelsStruct[traceIndex].alarmColor;
										m_ChannelAlarmPen[traceIndex].Thickness=s_CdlPlot.Channels.Trace[channelNum].Trace.Thickness;
										m_ChannelAlarmPen[traceIndex].Style=s_CdlPlot.Channels.Trace[channelNum].Trace.Style;
										m_ChannelAlarmMarker[traceIndex].Fill.Pen.Color=m_ChannelsStruct[traceIndex].alarmColor;
										m_ChannelAlarmMarker[traceIndex].Fill.Brush.SolidColor=m_ChannelsStruct[traceIndex].alarmColor;
										m_ChannelAlarmMarker[traceIndex].Size=s_CdlPlot.Channels.Trace[channelNum].Markers.Size;
										m_ChannelAlarmMarker[traceIndex].Style=s_CdlPlot.Channels.Trace[channelNum].Markers.Style;
									}
								}
								
								// The line style goes to the trace pen for trace channels and to
								// the fill pen for bar channels.
								if (m_ChannelsStruct[traceIndex].lineType == LineType.Solid)
								{
									if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
									{
										s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Solid;
									}
									else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
									{
										s_CdlPlot.Channels.Bar[channelNum].Fill.Pen.Style = Iocomp.Types.PlotPenStyle.Solid;
									}
								}
								else if (m_ChannelsStruct[traceIndex].lineType == LineType.Dot)
								{
									if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
									{
										s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dot;
									}
									else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
									{
										s_CdlPlot.Channels.Bar[channelNum].Fill.Pen.Style = Iocomp.Types.PlotPenStyle.Dot;
									}
								}
								else
								{
									if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
									{
										s_CdlPlot.Channels.Trace[channelNum].Trace.Style = Iocomp.Types.PlotPenStyle.Dash;
									}
									else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
									{
										s_CdlPlot.Channels.Bar[channelNum].Fill.Pen.Style = Iocomp.Types.PlotPenStyle.Dash;
									}
								}
								
								// Thickness follows the same split between the trace pen and the
								// bar fill pen.
								if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
								{
									s_CdlPlot.Channels.Trace[channelNum].Trace.Thickness=m_ChannelsStruct[traceIndex].lineThickness;
								}
								else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
								{
									s_CdlPlot.Channels.Bar[channelNum].Fill.Pen.Thickness = m_ChannelsStruct[traceIndex].lineThickness;
								}
								
								if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelTrace")
								{
									s_CdlPlot.Channels.Trace[channelNum].Color=m_ChannelsStruct[traceIndex].chanColor;
								}
								else if (s_CdlPlot.Channels[checkBoxNum].GetType().ToString() ==  "Iocomp.Classes.PlotChannelBar")
								{
									s_CdlPlot.Channels.Bar[channelNum].Color = m_ChannelsStruct[traceIndex].chanColor;
								}
								
								// The Y axis colour changes only outside stream mode; the checkbox
								// background below always takes the channel colour.
								if (override_checkbox == false)
								{
									s_CdlPlot.YAxes[channelNum].Color=m_ChannelsStruct[traceIndex].chanColor;
								}

								m_ChanCheckBoxes[traceIndex].BackColor=m_ChannelsStruct[traceIndex].chanColor;
								
								// In stream mode the vector button takes the vector channel's
								// colour, standing in for its checkbox.
								if ((override_checkbox == true) && (checkBoxNum == m_VectorChannelIndex))
								{
									m_VectorTraceBtn.BackColor = m_ChannelsStruct[traceIndex].chanColor;
								}
									
								// Gridlines are left as they are in stream mode.
								if (override_checkbox == false)
								{
									if (m_ChannelsStruct[checkBoxNum].gridlineVisble == 0) //show gridline
									{
										s_CdlPlot.YAxes[channelNum].GridLines.Visible=true;
									}
									else
									{
										s_CdlPlot.YAxes[channelNum].GridLines.Visible=false;
									}
									s_CdlPlot.YAxes[channelNum].GridLines.Color=m_ChannelsStruct[traceIndex].gridlineColor;
								}
							}
						}
					}
				}
				catch{}
				
				{
					// The dew point settings are copied even when the loop above threw, because
					// the copy comes after the catch.
					ChannelsPropertyStruct temp = Cdb.Dialog_DewPointStruct;
	    			m_DewPointChannelsStruct.visible = temp.visible;
	    			m_DewPointChannelsStruct.markerType = temp.markerType;
	    			m_DewPointChannelsStruct.markerSize = temp.markerSize;
	    			m_DewPointChannelsStruct.lineType = temp.lineType;
	    			m_DewPointChannelsStruct.lineThickness = temp.lineThickness;
	    			m_DewPointChannelsStruct.chanColor = temp.chanColor;
	    			m_DewPointChannelsStruct.alarmColor = temp.alarmColor;
	    			m_DewPointChannelsStruct.gridlineVisble = temp.gridlineVisble;
	    			m_DewPointChannelsStruct.gridlineColor = temp.gridlineColor;
				}
				
				// Runs only when FillAvailableTraces enabled the dew point trace. It targets
				// dataplot at m_DewPtChannelIndex with checkbox m_DewPtCheckBoxIndex, sets no
				// alarm pen, and is outside any try, so errors reach the caller.
				if (m_DewPointTrace.plotted)
				{
			        int DewPointTrace = m_DewPtChannelIndex; // fixed channel index depends on the sensor structure when traces are plotted.
					
			        if (m_DewPointChannelsStruct.visible == 0) //visible
			        {
			            dataplot.Channels.Trace[DewPointTrace].Visible = true;
			            dataplot.YAxes[DewPointTrace].Visible = true;
			            m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Checked = true;
			        }
			        else
			        {
			            dataplot.Channels.Trace[DewPointTrace].Visible = false;
			            dataplot.YAxes[DewPointTrace].Visible = false;
			            m_ChanCheckBoxes[m_DewPtCheckBoxIndex].Checked = false;
			        }
					
			        // Uses the same marker and line mapping as the sensor channels.
			        if (m_DewPointChannelsStruct.markerType == MarkerType.Circle)
			        {
			            dataplot.Channels.Trace[DewPointTrace].Markers.Visible = true;
			            dataplot.Channels.Trace[DewPointTrace].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
			        }
			        else if (m_DewPointChannelsStruct.markerType == MarkerType.Square)
			        {
			            dataplot.Channels.Trace[DewPointTrace].Markers.Visible = true;
			            dataplot.Channels.Trace[DewPointTrace].Markers.Style = Iocomp.Types.PlotMarkerStyle.Rectangle;
			        }
			        else if (m_DewPointChannelsStruct.markerType == MarkerType.Diamond)
			        {
			            dataplot.Channels.Trace[DewPointTrace].Markers.Visible = true;
			            dataplot.Channels.Trace[DewPointTrace].Markers.Style = Iocomp.Types.PlotMarkerStyle.Diamond;
			        }
			        else
			        {
			            dataplot.Channels.Trace[DewPointTrace].Markers.Visible = false;
			            dataplot.Channels.Trace[DewPointTrace].Markers.Style = Iocomp.Types.PlotMarkerStyle.None;
			        }
			        dataplot.Channels.Trace[DewPointTrace].Markers.Size = m_DewPointChannelsStruct.markerSize;
			        if (m_DewPointChannelsStruct.lineType == LineType.Solid)
			        {
			            dataplot.Channels.Trace[DewPointTrace].Trace.Style = Iocomp.Types.PlotPenStyle.Solid;
			        }
			        else if (m_DewPointChannelsStruct.lineType == LineType.Dot)
			        {
			            dataplot.Channels.Trace[DewPointTrace].Trace.Style = Iocomp.Types.PlotPenStyle.Dot;
			        }
			        else
			        {
			            dataplot.Channels.Trace[DewPointTrace].Trace.Style = Iocomp.Types.PlotPenStyle.Dash;
			        }
			        dataplot.Channels.Trace[DewPointTrace].Trace.Thickness = m_DewPointChannelsStruct.lineThickness;
			        dataplot.Channels.Trace[DewPointTrace].Color = m_DewPointChannelsStruct.chanColor;
			        dataplot.YAxes[DewPointTrace].Color = m_DewPointChannelsStruct.chanColor;
			        m_ChanCheckBoxes[m_DewPtCheckBoxIndex].BackColor = m_DewPointChannelsStruct.chanColor;
					
			        // As for the sensor channels, a gridlineVisble of 0 shows the dew point axis
			        // gridlines.
			        if (m_DewPointChannelsStruct.gridlineVisble == 0) //show gridline
			        {
			            dataplot.YAxes[DewPointTrace].GridLines.Visible = true;
			        }
			        else
			        {
			            dataplot.YAxes[DewPointTrace].GridLines.Visible = false;
			        }
			        dataplot.YAxes[DewPointTrace].GridLines.Color = m_DewPointChannelsStruct.gridlineColor;
				}
			}
			
			//This sub-procedure is for customizing the text that's popped up by data cursors.
			public void PlotDataCursor_CustomizeHintText(object sender, PlotDataCursorCustomizeHintTextEventArgs e)
			{
				// Handles only cursors whose TitleText equals m_BumpChannelCursor or
				// m_WaveFormChannelCursor; others keep the hint text the plot produced. A failed
				// cast, parse or lookup is swallowed, leaving e.Text unchanged.
				try
				{
					String tempString = e.Text;
					PlotDataCursorChannels tempCursor = (PlotDataCursorChannels)sender;
					
					if (tempCursor.TitleText == m_BumpChannelCursor)
					{
						// A hint containing "Invalid" hides the cursor window and hint and clears
						// the text, so no stale value is shown.
						if (tempString.Contains("Invalid"))
						{
							tempCursor.Window.Visible = false;
							tempCursor.Hint.Visible = false;
							e.Text = "";
							return;
						}
						//get the information from the worksheet
						String[] TimeTextS = tempString.Split(',');
						
						// The first comma field is parsed as a row index into m_WkSheet.Data,
						// whose row must be a string array of at least five columns. Example:
						// "12,0.8" shows columns 0 to 4 of row 12. Text with no comma leaves the
						// hint unchanged.
						if (TimeTextS.Length > 1)
						{
							int xIndex = int.Parse(TimeTextS[0]);
							String[] SelectedWorksheet = (String[])m_WkSheet.Data[xIndex];
							tempCursor.Window.Visible = true;
							tempCursor.Hint.Visible = true;
							String newText = "Date: " + SelectedWorksheet[0] + "\r\n";
							newText = newText + "x: " + SelectedWorksheet[1] + "\r\n";
							newText = newText + "y: " + SelectedWorksheet[2] + "\r\n";
							newText = newText + "z: " + SelectedWorksheet[3] + "\r\n";
							newText = newText + "Vecotr: " + SelectedWorksheet[4];
							e.Text = newText;
						}
					}
					else if (tempCursor.TitleText == m_WaveFormChannelCursor)
					{
						if (tempString.Contains("Invalid"))
						{
							tempCursor.Window.Visible = false;
							tempCursor.Hint.Visible = false;
							e.Text = "";
							return;
						}
						
						// The second field is reformatted to m_Decimals places, and the first is
						// kept verbatim. Example: "3.5,1.23456" with m_Decimals 2 becomes "3.5,
						// 1.23".
						String[] traceValue = tempString.Split(',');
						if (traceValue.Length > 1)
						{
							double x = double.Parse(traceValue[1]);
							String y = x.ToString("F" + m_Decimals.ToString());
							String newText = traceValue[0] + ", " + y;
							tempCursor.Window.Visible = true;
							tempCursor.Hint.Visible = true;
							e.Text = newText;
						}
					}
				}
				catch{}
			} // EndPlotDataCursor_CustomizeHintText
			#endregion
			
				
			#region Print
			/// <summary>
			/// Resets the page choice to current page and one page before showing PrintDlg, so a
			/// cancelled dialog leaves those defaults. On OK it copies the dialog's settings to the
			/// plot's print adapter, writes a header into Labels[0] and prints through the
			/// toolbar's print action.
			/// </summary>
			private void PrintGraph()
			{
				m_PlotPrintStuct.currentPage = true;
				m_PlotPrintStuct.totalPages = 1;
				
				PrintDlg pd = new PrintDlg();
				pd.m_IsOverlappedGraph = false;
				
				try
				{
					if (pd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Fit sizing, the dialog's margins and the orientation of its default page
						// settings are applied to every print.
						s_CdlPlot.PrintAdapter.SizingStyle = Iocomp.Types.PlotPrintSizingStyle.Fit;
						s_CdlPlot.PrintAdapter.MarginBottom=pd.m_MarginBottom;
						s_CdlPlot.PrintAdapter.MarginTop=pd.m_MarginTop;
						s_CdlPlot.PrintAdapter.MarginLeft=pd.m_MarginLeft;
						s_CdlPlot.PrintAdapter.MarginRight= pd.m_MarginRight;
						if (pd.m_PrinterSettings.DefaultPageSettings.Landscape) 
						{
							s_CdlPlot.PrintAdapter.Orientation = Iocomp.Types.PrintOrientation.Landscape;
						}
						else
						{
							s_CdlPlot.PrintAdapter.Orientation = Iocomp.Types.PrintOrientation.Portrait;
						}
						s_CdlPlot.PrintAdapter.PrintDialog.PrinterSettings.PrinterName=pd.m_PrinterName;
						// The library's own print dialog is turned off, so the print call below
						// goes straight to the chosen printer with these settings.
						s_CdlPlot.PrintAdapter.ShowPrintDialog=false;
						
						// Records whether only the current page was chosen and the page count the
						// dialog reported.
						m_PlotPrintStuct.currentPage = pd.currentpageradioButton.Checked;
			    		m_PlotPrintStuct.totalPages = pd.m_totalPages;
			    		
						// Label 0 carries the print header; it is shown only for printing and
						// hidden again after the print call.
						s_CdlPlot.Labels[0].Visible = true;
						// The X axis minimum is an OLE Automation date. It is turned into
						// month/day/year hour:minute:second with two-digit fields, built field by
						// field so the layout does not depend on the current culture.
						DateTime tempTime = DateTime.FromOADate(s_CdlPlot.XAxes[0].Min);
						String startTime = tempTime.Month.ToString("D2") + "/" + tempTime.Day.ToString("D2") + "/" + tempTime.Year.ToString() + " " + tempTime.Hour.ToString("D2") + ":" + tempTime.Minute.ToString("D2") + ":" + tempTime.Second.ToString("D2");
						// Each header line ends with a blank line, and the padding spaces line up
						// the values in the printed label.
						String dataDate = "Data Date:          " + startTime + "                       \r\n\r\n";
						s_CdlPlot.Labels[0].Text=dataDate;
						s_CdlPlot.Labels[0].Text = s_CdlPlot.Labels[0].Text + "Unit Tag:             " + s_UnitTaglabel.Text + "\r\n\r\n";
						s_CdlPlot.Labels[0].Text = s_CdlPlot.Labels[0].Text + "File:                     " + s_FileNamelabel.Text + "\r\n\r\n";
						s_CdlPlot.Labels[0].Text = s_CdlPlot.Labels[0].Text + "Serial Number:            " + s_SerialNolabel.Text + "\r\n\r\n";
						//start to print
						s_CdlPlot.ToolBarAdapter.DoButtonClickPrint();
						s_CdlPlot.Labels[0].Visible = false;
					}
				}
				catch{}
				// The dialog is disposed even after a swallowed exception, because the catch lets
				// control reach this point.
				pd.Dispose();
				pd = null;
			} // End PrintGraph

	        #endregion
	}
}
