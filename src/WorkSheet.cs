/*
 * Shows logger readings in a read-only virtual grid and links each reading back to the plot. The
 * grid stores no values: m_Data holds one string array per row and m_ColumnHeader holds the
 * captions. For each position the grid asks grid_GettingCell for a cell object, which returns one
 * of four shared instances. Their GetValue methods index those arrays with a one-row, one-column
 * offset for the fixed header row and column. Double-clicking a data cell reads that row's
 * timestamp, finds the matching point in a plot trace, marks it with a box and a text label, and
 * switches to the first tab.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation;
using SourceLibrary.Drawing;
using SourceGrid2;

namespace RFIDApp
{
	public class WorkSheet : System.Windows.Forms.UserControl
	{
		private SourceGrid2.GridVirtual grid;
		private System.ComponentModel.Container components = null;

		private System.Collections.ArrayList m_Data;
		public string[] m_ColumnHeader;

		private WorkSheetCell m_Cell;
		private WorkSheetColumn m_Column;
		private WorkSheetRow m_Row;
		private WorkSheetHeader m_Header;
		
		public WorkSheet()
		{
			// Must come first, since the grid field is created inside InitializeComponent.
			InitializeComponent();
			// This is a static setting, so it turns off the cross-thread check for every control
			// in the process, not only this one.
			Control.CheckForIllegalCrossThreadCalls = false;
			m_Data=new System.Collections.ArrayList();
			grid.FixedRows = 1;
			grid.FixedColumns = 1;
			grid.Anchor = AnchorStyles.Top|AnchorStyles.Bottom|AnchorStyles.Left|AnchorStyles.Right;;
			// Each cell object is built once and serves every position of its kind, so it must not
			// keep per-position state.
			m_Cell = new WorkSheetCell(this);
			m_Cell.BindToGrid(grid);
			m_Cell.TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;

			m_Column = new WorkSheetColumn(this);
			m_Column.BindToGrid(grid);

			m_Row = new WorkSheetRow();
			m_Row.BindToGrid(grid);

			m_Header = new WorkSheetHeader();
			m_Header.BindToGrid(grid);

			grid.AutoSizeView(true);
		}

		#region WorkSheet Dispose
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region WorkSheet InitializeComponent
		private void InitializeComponent()
		{
            this.grid = new SourceGrid2.GridVirtual();
            this.SuspendLayout();
            // 
            // grid
            // 
            this.grid.AutoSizeMinHeight = 10;
            this.grid.AutoSizeMinWidth = 10;
            this.grid.AutoStretchColumnsToFitWidth = false;
            this.grid.AutoStretchRowsToFitHeight = false;
            this.grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.grid.ContextMenuStyle = SourceGrid2.ContextMenuStyle.None;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.GridToolTipActive = true;
            this.grid.Location = new System.Drawing.Point(0, 0);
            this.grid.Name = "grid";
            this.grid.Size = new System.Drawing.Size(384, 352);
            this.grid.SpecialKeys = SourceGrid2.GridSpecialKeys.Default;
            this.grid.TabIndex = 0;
            this.grid.GettingCell += new SourceGrid2.PositionEventHandler(this.grid_GettingCell);
            // 
            // WorkSheet
            // 
            this.Controls.Add(this.grid);
            this.Name = "WorkSheet";
            this.Size = new System.Drawing.Size(384, 352);
            this.ResumeLayout(false);

		}
		#endregion
		/// <summary>
		/// Converts a 1-based column number to a spreadsheet-style letter caption. For example, 1
		/// gives "A" and 26 gives (25/26=0, i=26) "Z". For 27, iMod=1 and i=1, so the recursive
		/// call on 1 gives "A" and then "A" is appended, making "AA". For 52, iMod=51/26=1 and
		/// i=26, giving "AZ".
		/// </summary>
		public static string ConvertColumnIndexToCaption( int p_Col )
		{
			int iMod = (p_Col-1) / 26;
			int i = p_Col - (iMod*26);
			string ret = ""; 
			if ( iMod > 0 )
				ret += ConvertColumnIndexToCaption( iMod );
			ret += new string(  ((char)(((int)'A') + i - 1)), 1 );
			return ret;
		}
		public void initiateDummy(int colNum)
		{
			MainForm.RedimGrid(grid, 41, colNum);
			
			// Each row array has colNum-1 entries because grid column 0 is the row header. The
			// list gets one entry for each of the 41 rows passed to RedimGrid.
			string[] data=new string[colNum-1];
			for(int j=0; j<41; j++)
				m_Data.Add(data);
		}

		/// <summary>
		/// The checks run in this order so the corner cell falls to the first test. The rest of the
		/// fixed row gets the column-caption cell, the rest of the fixed column gets the row-number
		/// cell, and every other position gets the shared data cell.
		/// </summary>
		private void grid_GettingCell(object sender, SourceGrid2.PositionEventArgs e)
		{
			if (e.Position.Row<grid.FixedRows && e.Position.Column<grid.FixedColumns)
			{
				e.Cell = m_Header;
				return;
			}

			if (e.Position.Row<grid.FixedRows)
			{
				e.Cell = m_Column;
				return;
			}

			if (e.Position.Column<grid.FixedColumns)
			{
				e.Cell = m_Row;
				return;
			}
	
			e.Cell = m_Cell;
		}

		#region WorkSheet Cell
		private class WorkSheetCell : SourceGrid2.Cells.Virtual.CellVirtual
		{
			private WorkSheet m_Worksheet;

			public WorkSheetCell(WorkSheet p_WorkSheet)
			{
				m_Worksheet = p_WorkSheet;
				DataModel = SourceGrid2.Utility.CreateDataModel(typeof(string));
			}
	
			/// <summary>
			/// Grid row r and column c map to m_Data[r-1][c-1], so position (1,1) reads the first
			/// entry of the first row. Rows past the end of m_Data yield null (an empty cell). The
			/// column is not range-checked.
			/// </summary>
			public override object GetValue(SourceGrid2.Position p_Position)
			{
				if (p_Position.Row <= m_Worksheet.m_Data.Count)
				{
					return ((string[])m_Worksheet.m_Data[p_Position.Row - 1])[p_Position.Column - 1];
				}
				return null;
			}
	
			/// <summary>
			/// Only strings or null are stored, and each raises ValueChanged. A value of any other
			/// type is ignored and raises no event.
			/// </summary>
			public override void SetValue(SourceGrid2.Position p_Position, object p_Value)
			{
				if (p_Value is string)
				{
					((string[])m_Worksheet.m_Data[p_Position.Row - 1])[p_Position.Column - 1] = (string)p_Value;
					OnValueChanged(new SourceGrid2.PositionEventArgs(p_Position, this));
				}
				else if (p_Value == null)
				{
					((string[])m_Worksheet.m_Data[p_Position.Row - 1])[p_Position.Column - 1] = null;
					OnValueChanged(new SourceGrid2.PositionEventArgs(p_Position, this));
				}
			}

			/// <summary>
			/// Jumps from a table cell to the same sample on the plot. Every step is inside a try
			/// with an empty catch. If the timestamp fails to parse, the channel or axis index is
			/// out of range, or the trace has no points (dp stays null), the method stops silently,
			/// and any annotation changes already made stay in place.
			/// </summary>
			public override void OnDoubleClick(SourceGrid2.PositionEventArgs e)
			{
				base.OnDoubleClick(e);
				int i;
				int corIndex = -1;
				int chanIndex = 0;
				double cursorXPos = 0, cursorYPos = 0;
				int year, month, day, hour, min, sec;
				bool isDewPtColumn = false;
				int anno_Yaxis_index = 0;
                int milliSecond = 0;

                if (MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME || MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME)
                {
                    return;
                }

				try
				{
					Iocomp.Classes.PlotDataPointTrace dp = null;
					Iocomp.Classes.PlotChannelTrace channel;
					string timeStr = "";
	
					int column = e.Position.Column;

					// With dew point shown, only columns 2, 5 and 8 respond to a double-click;
					// otherwise only columns 2 and 5 do. Every other column returns here.
					if(MainForm.m_NeedDewPoint)
					{
						if((column==2)||(column==5)||(column==8))
						{
							//do nothing
						}
						else
							return;
					}
                    else if (MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME || MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME)
                    {
                        //if the selected channel is 1,2
                        if(MainForm.m_TotalChans==3)//date,time,ms; ch:1,2,3
                        {
                            if ((column == 2) || (column == 3) || (column == 4))//ch:1,2,3
                            {
                            }
                            else
                            {
                                return;
                            }
                        }
                        else
                        {
                            if ((column == 2) || (column == 5))//ch:1,2
                            {
                            }
                            else
                            {
                                return;
                            }
                        }
                    }
                    else
					{
						if((column==2)||(column==5))
						{
							//do nothing
						}
						else
							return;
					}
					// Chooses the plot trace. With one channel it is trace 0. With two, the column
					// caption decides: a caption containing LangCVT[10] selects the dew-point
					// trace. Any other caption is split on spaces and its second word is parsed as
					// a 1-based channel number, so a caption whose second word is 2 gives index 1.
					if (MainForm.m_TotalChans==1)
					{
						chanIndex = 0;
					}
					else if (MainForm.m_TotalChans==2)
					{
						timeStr = (string)m_Worksheet.grid.GetCell(0,column).GetValue(new Position(0,column));
						if (timeStr.Contains(MainForm.LangCVT[10]))
						{
							chanIndex = MainForm.m_DewPtChannelIndex;
							isDewPtColumn = true;
						}
						else
						{
							isDewPtColumn = false;
							chanIndex = short.Parse(timeStr.Split(' ')[1]);
							chanIndex--;
						}
					}
					else if(MainForm.m_TotalChans==3)
					{
                        if (MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME || MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME)
                        {
                            chanIndex = column - 2;
                        }
					}
					anno_Yaxis_index = chanIndex;
                    if ((MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME) && (MainForm.m_TotalChans == 3))
                    {
                        //no matter double click on which channel plot, that same sample of channel 0 should be selected.
                        anno_Yaxis_index = 0;
                    }
                    if ((MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME) && (MainForm.m_TotalChans == 3))
                    {
                        //no matter double click on which channel plot, that same sample of channel 0 should be selected.
                        anno_Yaxis_index = 0;
                    }

					// Column 1 of the clicked row holds the timestamp text. The MainForm helpers
					// split it into date and time parts, which are rebuilt into one string parsed
					// with DefaultCulture so the layout no longer depends on the display format.
					timeStr = (string)m_Worksheet.grid.GetCell(e.Position.Row,1).GetValue(new Position(e.Position.Row,1));
					
					MainForm.GetCorrectDateFormat(timeStr, out year, out month, out day);
					MainForm.GetCorrectTimeFormat(timeStr, out hour, out min, out sec);

					DateTime target = DateTime.Parse(year.ToString("D2")+"/"+month.ToString("D2")+"/"+day.ToString()+" "+hour.ToString("D2")+":"+min.ToString("D2")+":"+sec.ToString("D2"),MainForm.DefaultCulture);
                    if ((MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME) && (MainForm.m_TotalChans == 3))
                    {
                        if (MainForm.m_HourFormat == MainForm.Hour24Format)
                        {
                            milliSecond = int.Parse(timeStr.Substring(timeStr.LastIndexOf('.') + 1));
                        }
                        else
                        {
                            string subStr = timeStr.Substring(timeStr.LastIndexOf('.') + 1);
                            subStr = subStr.Substring(0, subStr.IndexOf(' '));
                            milliSecond = int.Parse(subStr);
                        }
                        target = target.AddMilliseconds((double)milliSecond);
                    }
                    if ((MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME) && (MainForm.m_TotalChans == 3))
                    {
                        if (MainForm.m_HourFormat == MainForm.Hour24Format)
                        {
                            milliSecond = int.Parse(timeStr.Substring(timeStr.LastIndexOf('.') + 1));
                        }
                        else
                        {
                            string subStr = timeStr.Substring(timeStr.LastIndexOf('.') + 1);
                            subStr = subStr.Substring(0, subStr.IndexOf(' '));
                            milliSecond = int.Parse(subStr);
                        }
                        target = target.AddMilliseconds((double)milliSecond);
                    }
					
					// Plot X values are OLE Automation dates, so the timestamp is converted the
					// same way to allow an exact equality test against each point.
					double targetOA=target.ToOADate();
					channel = MainForm.s_CdlPlot.Channels.Trace[chanIndex];
					
					channel = MainForm.s_CdlPlot.Channels.Trace[chanIndex];
					// corIndex counts only non-null points, up to and including the match, so it
					// ends as the match's 0-based position among real samples. If nothing matches,
					// dp is left at the last point examined.
					for(i=0; i<channel.Count; i++)
					{
						dp = channel[i];
						if (!channel[i].Null)
						{
							corIndex += 1;
							if (dp.X == targetOA)
								break;
						}
					}
					// Both axes are scrolled based on the point's percent position within the axis
					// before the annotations are placed.
					cursorXPos = MainForm.s_CdlPlot.XAxes[0].ValueToPercent(dp.X);
					MainForm.s_CdlPlot.XAxes[0].Scroll(cursorXPos - .5F);
                    cursorYPos = MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].ValueToPercent(((Iocomp.Classes.PlotDataPointYDouble)dp).Y);
					MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].Scroll(cursorYPos - .5F);
					MainForm.s_CdlPlot.Annotations[0].X = dp.X;
					MainForm.s_CdlPlot.Annotations[0].Y = ((Iocomp.Classes.PlotDataPointYDouble)dp).Y;

					// The highlight box is sized to one twelfth of each axis span and drawn as a
					// yellow outline with no fill. It is bound to the same Y axis as the point so
					// it lines up with it.
					double ndx = MainForm.s_CdlPlot.XAxes[0].Span;
					double ndy = MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].Span;
					MainForm.s_CdlPlot.Annotations[0].Width = ndx / 12;
					MainForm.s_CdlPlot.Annotations[0].Height = ndy / 12;
					MainForm.s_CdlPlot.Annotations[0].YAxisName = MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].Name;
					MainForm.s_CdlPlot.Annotations[0].Visible = true;
					MainForm.s_CdlPlot.Annotations[0].Enabled = true;
					MainForm.s_CdlPlot.Annotations.Rectangle[0].Fill.Brush.Visible = false;
					MainForm.s_CdlPlot.Annotations.Rectangle[0].Fill.Pen.Color = Color.Yellow;
					DateTime time = DateTime.FromOADate(dp.X);
					
					string s = "";
					// The label numbers the sample from 1 (corIndex+1). It names either the
					// dew-point channel or the 1-based channel number, followed by the sample time
					// and the value to two decimals.
					if(isDewPtColumn)
						s = "Sample #" + (corIndex+1).ToString() + " on channel Dew Point\n" +
							time.ToString("F") + "\nValue: " +
							((Iocomp.Classes.PlotDataPointYDouble)dp).Y.ToString("F2");
                    else if ((MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME) || (MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME))
                    {
                        if (MainForm.m_TotalChans == MainForm.m_TotalStreamChannels)
                        {
                            s = "Sample #" + (corIndex + 1).ToString() + " on channel " + (chanIndex + 1).ToString() + "\n" +
							    time.ToString(MainForm.m_DateFormat+" hh:mm:ss.fff") + "\nValue: " +
							    ((Iocomp.Classes.PlotDataPointYDouble)dp).Y.ToString("F2");
                        }
                        else
                        {
                            s = "Sample #" + (corIndex + 1).ToString() + " on channel " + (chanIndex + 1).ToString() + "\n" +
							    time.ToString(MainForm.m_DateFormat+" hh:mm:ss") + "\nValue: " +
							    ((Iocomp.Classes.PlotDataPointYDouble)dp).Y.ToString("F2");
                        }
                    }
					else
						s = "Sample #" + (corIndex+1).ToString() + " on channel " + (chanIndex+1).ToString() + "\n" +
							time.ToString(MainForm.m_DateFormat+" hh:mm:ss") + "\nValue: " +
							((Iocomp.Classes.PlotDataPointYDouble)dp).Y.ToString("F2");
					MainForm.s_CdlPlot.Annotations[1].X = dp.X;
                    // The text box sits one tenth of the Y span below the point, so it does not
                    // cover the highlight box.
                    MainForm.s_CdlPlot.Annotations[1].Y = (((Iocomp.Classes.PlotDataPointYDouble)dp).Y - (MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].Span / 10));
                    MainForm.s_CdlPlot.Annotations[1].YAxisName = MainForm.s_CdlPlot.YAxes[anno_Yaxis_index].Name;
					MainForm.s_CdlPlot.Annotations[1].Enabled = true;
					MainForm.s_CdlPlot.Annotations.TextBox[1].Text = s;
					MainForm.s_CdlPlot.Annotations[1].Visible = true;
					MainForm.s_CdlPlot.Annotations.TextBox[1].Visible = true;
					// Switches to tab 0, the tab expected to hold the plot, so the user sees the
					// marked point.
					MainForm.s_AppTabControl.SelectedIndex = 0;
				}
				catch
				{
				}
			}

			/// <summary>
			/// Left empty so a single click does nothing beyond the grid's default selection.
			/// </summary>
			public override void OnClick(SourceGrid2.PositionEventArgs e)
			{
			}

			/// <summary>
			/// Routes any key press into OnEditStarting, which cancels it, so typing never opens an
			/// editor.
			/// </summary>
			public override void OnKeyPress(SourceGrid2.PositionKeyPressEventArgs e)
			{
				OnEditStarting(new PositionCancelEventArgs(((SourceGrid2.PositionEventArgs)e).Position, this));
			}

			/// <summary>
			/// Cancelling every edit start makes the data cells read-only from the UI. SetValue can
			/// still change them from code.
			/// </summary>
			public override void OnEditStarting(PositionCancelEventArgs e)
			{
				e.Cancel = true;
			}
		}
		#endregion
		#region WorkSheet Column
		/// <summary>
		/// Shows captions from m_ColumnHeader, where grid column c reads entry c-1. Sorting is
		/// reported as None and sort requests are ignored, so clicking a header never reorders the
		/// rows.
		/// </summary>
		private class WorkSheetColumn : SourceGrid2.Cells.Virtual.ColumnHeader
		{	
			private WorkSheet m_Worksheet;


			public WorkSheetColumn(WorkSheet p_WorkSheet)
			{
				m_Worksheet = p_WorkSheet;
				TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
			}

			/// <summary>
			/// Leaves m_Worksheet unset. WorkSheet builds this class only through the one-argument
			/// constructor.
			/// </summary>
			public WorkSheetColumn()
			{
				TextAlignment = SourceLibrary.Drawing.ContentAlignment.MiddleCenter;
			}

            /// <summary>
            /// No null or length check: ColumnHeader must be set, with at least one entry for each
            /// data column, before the header row is drawn.
            /// </summary>
            public override object GetValue(SourceGrid2.Position p_Position)
            {
                return m_Worksheet.m_ColumnHeader[p_Position.Column - 1];
            }

			public override void SetValue(SourceGrid2.Position p_Position, object p_Value)
			{}

			public override SourceGrid2.SortStatus GetSortStatus(SourceGrid2.Position p_Position)
			{
				return new SourceGrid2.SortStatus(SourceGrid2.GridSortMode.None, false); 
			}

			public override void SetSortMode(SourceGrid2.Position p_Position, SourceGrid2.GridSortMode p_Mode)
			{}
		}
		#endregion
		#region WorkSheet Row
		private class WorkSheetRow : SourceGrid2.Cells.Virtual.RowHeader
		{
			/// <summary>
			/// Shows the grid row number, which is also the 1-based index into m_Data, so row 1
			/// displays the first data row.
			/// </summary>
			public override object GetValue(SourceGrid2.Position p_Position)
			{
				return p_Position.Row;
			}

			public override void SetValue(SourceGrid2.Position p_Position, object p_Value)
			{}
		}
		#endregion
		#region WorkSheet Header
		private class WorkSheetHeader : SourceGrid2.Cells.Virtual.Header
		{
			/// <summary>
			/// The top-left corner stays blank.
			/// </summary>
			public override object GetValue(SourceGrid2.Position p_Position)
			{
				return null;
			}

			public override void SetValue(SourceGrid2.Position p_Position, object p_Value)
			{}
		}
		#endregion
	
		/// <summary>
		/// Returns the live list, so rows added through it show in the grid. Each entry must be a
		/// string array, since the data cell casts every entry to string[].
		/// </summary>
		public ArrayList Data
		{
			get{return m_Data;}
		}
		public string[] ColumnHeader
		{
			get{return m_ColumnHeader;}
			set{m_ColumnHeader = value;}
		}
		public GridVirtual Grid
		{
			get { return grid; }
		}
		/// <summary>
		/// Empties the rows but keeps the ColumnHeader array, blanking each caption in place so its
		/// length still matches the grid's columns. A null header array is skipped.
		/// </summary>
		public void Clear()
		{
			m_Data.Clear();
			if(ColumnHeader==null)return;
			for(int i=0;i<ColumnHeader.Length;i++)
				ColumnHeader[i]="";		
		}
		/// <summary>
		/// Hides a column by setting its width to zero. The column and its data stay in the grid.
		/// </summary>
		public void HideColumn(int column)
		{
			grid.Columns[column].Width = 0;

		}
	}
}
