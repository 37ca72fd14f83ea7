/*
 * Handles the application preferences dialog and builds the data plot for a logger's channels. The
 * preferences handler seeds the dialog with the current settings. On OK it converts the alarm
 * limit boxes and m_AlmValues between °C and °F, then copies the language, MKT, dew point, date,
 * hour and update choices into the form's fields. InitializePlot empties every dataplot collection
 * and creates the time X axis, the data view and the print handlers, plus hidden annotations and a
 * hidden label on s_CdlPlot. SetupPlotChan then adds Y axes and trace channels from index 0, all
 * bound to XAxes[0], so it has to run after InitializePlot. m_Degree, m_DateFormat and
 * m_HourFormat, set in the preferences handler, are read when the plot is built.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using Iocomp.Instrumentation.Plotting;
using System.Drawing.Printing;

namespace RFIDApp
{
    public partial class MainForm : Form
    {
        #region application preferences stuff
        /// <summary>
        /// Opens ApplicationPreferencesDlg seeded with the current MKT, gas constant, dew point and
        /// update settings, and applies its choices only when the user presses OK; on Cancel
        /// nothing below the ShowDialog test runs. Any exception thrown while applying is swallowed
        /// by the empty catch. Settings applied before the throw stay in place, and those after it
        /// keep their old values.
        /// </summary>
        private void preferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // cvt holds the converted limit and tmpval the number parsed from a box; both are
            // reused by every conversion block below.
            double cvt, tmpval;
            ApplicationPreferencesDlg tmpAppPrefdlg = new ApplicationPreferencesDlg();
            tmpAppPrefdlg.HeatActivation = m_HeatActivation;
            tmpAppPrefdlg.GasConstant = m_GasConstant;
            tmpAppPrefdlg.HeatActGasConstantRatio = m_HeatActGasConstantRatio;
            tmpAppPrefdlg.NeedMKT = m_NeedMKT;
            tmpAppPrefdlg.ShowMKT = m_ShowMKT;
            tmpAppPrefdlg.NeedDewPoint = m_NeedDewPoint;
            tmpAppPrefdlg.CheckUpdate = m_CheckUpdate;

            try
            {
                if (tmpAppPrefdlg.ShowDialog() == DialogResult.OK)
                {

                    // Switching units rewrites the alarm value boxes and m_AlmValues so that the
                    // stored limits always match the unit shown on the labels. Each block only
                    // runs when its label still shows the other unit, so choosing the current unit
                    // again changes nothing. The bump alarm boxes share slots 0 and 1 with alarms
                    // 1 and 2, so they compare with the slots as they were before this switch and
                    // write them back only when they held those values.
                    VALUECONVERT_S[] almValuesOld = (VALUECONVERT_S[])m_AlmValues.Clone();
                    // The °C button alone decides the unit; if it is not checked, the else branch
                    // switches everything to °F.
                    if (tmpAppPrefdlg.degCbtn.Checked)
                    {
                        // SetupPlotChan reads m_Degree later to choose the temperature and dew
                        // point axis titles.
                        m_Degree = DEGREEC;

                        if (alm1unitlable.Text == "°F")
                        {
                            alm1unitlable.Text = "°C";
                            // A box that holds no number (empty, or other text) keeps its text
                            // under the new unit. Only a number is converted.
                            if (double.TryParse(alm1valuebox.Text.Trim(), out tmpval))
                            {
                                // Comparing with displayValue avoids rounding drift. Suppose
                                // realValue holds 77.4 while the box and displayValue show 77. If
                                // the user left the box alone, tmpval 77 equals displayValue, so
                                // the unrounded 77.4 is converted rather than 77, and repeated
                                // unit switches do not pile up rounding. A typed number that
                                // differs from displayValue is converted as typed.
                                if (tmpval == m_AlmValues[0].displayValue)
                                {
                                    cvt = FarenheitToCelsius(m_AlmValues[0].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);                                
                                }
                                // °C limits are shown with one decimal (F1) and °F limits as whole
                                // numbers (F0). displayValue is parsed back from the formatted
                                // text so it equals exactly what the box shows. This keeps the
                                // equality test above working on the next switch.
                                alm1valuebox.Text = cvt.ToString("F1");
                                m_AlmValues[0].useRealValue = true;
                                m_AlmValues[0].realValue = cvt;
                                m_AlmValues[0].displayValue = double.Parse(alm1valuebox.Text);
                            }
                        }
                        // Alarms 2 to 4 repeat the alarm 1 steps, each on its own box and label
                        // and on slots 1 to 3 of m_AlmValues.
                        if (alm2unitlable.Text == "°F")
                        {
                            alm2unitlable.Text = "°C";
                            if (double.TryParse(alm2valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[1].displayValue)
                                {
                                    cvt = FarenheitToCelsius(m_AlmValues[1].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);
                                }
                                alm2valuebox.Text = cvt.ToString("F1");
                                m_AlmValues[1].useRealValue = true;
                                m_AlmValues[1].realValue = cvt;
                                m_AlmValues[1].displayValue = double.Parse(alm2valuebox.Text);
                            }
                        }
                        if (alm3unitlable.Text == "°F")
                        {
                            alm3unitlable.Text = "°C";
                            if (double.TryParse(alm3valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[2].displayValue)
                                {
                                    cvt = FarenheitToCelsius(m_AlmValues[2].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);
                                }
                                alm3valuebox.Text = cvt.ToString("F1");
                                m_AlmValues[2].useRealValue = true;
                                m_AlmValues[2].realValue = cvt;
                                m_AlmValues[2].displayValue = double.Parse(alm3valuebox.Text);
                            }
                        }
                        if (alm4unitlable.Text == "°F")
                        {
                            alm4unitlable.Text = "°C";
                            if (double.TryParse(alm4valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[3].displayValue)
                                {
                                    cvt = FarenheitToCelsius(m_AlmValues[3].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);
                                }
                                alm4valuebox.Text = cvt.ToString("F1");
                                m_AlmValues[3].useRealValue = true;
                                m_AlmValues[3].realValue = cvt;
                                m_AlmValues[3].displayValue = double.Parse(alm4valuebox.Text);
                            }
                        }

                        // QuickView Bump alarm settings
                        if (bumpalm1unitlabel.Text == "°F")
                        {
                            bumpalm1unitlabel.Text = "°C";
                            if (double.TryParse(bumpalm1valuetextBox.Text.Trim(), out tmpval))
                            {
                                // Example: the alarm 1 box and the bump 1 box both showed 77, and
                                // slot 0 held realValue 77.4. By now the alarm 1 block has already
                                // rewritten slot 0 with the °C value, so only the old copy still
                                // matches 77. The bump box therefore gets the same unrounded
                                // conversion as alarm 1.
                                if (tmpval == almValuesOld[0].displayValue)
                                {
                                    cvt = FarenheitToCelsius(almValuesOld[0].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);
                                }
                                bumpalm1valuetextBox.Text = cvt.ToString("F1");
                                // If the bump box held a number other than the old slot's, only
                                // the box text is converted, and slot 0 keeps what the alarm 1
                                // block stored.
                                if (tmpval == almValuesOld[0].displayValue)
                                {
                                    m_AlmValues[0].useRealValue = true;
                                    m_AlmValues[0].realValue = cvt;
                                    m_AlmValues[0].displayValue = double.Parse(bumpalm1valuetextBox.Text);
                                }
                            }
                        }
                        // Bump alarm 2 follows the same steps against slot 1 and alarm 2's old
                        // values.
                        if (bumpalm2unitlabel.Text == "°F")
                        {
                            bumpalm2unitlabel.Text = "°C";
                            if (double.TryParse(bumpalm2valuetextBox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == almValuesOld[1].displayValue)
                                {
                                    cvt = FarenheitToCelsius(almValuesOld[1].realValue);
                                }
                                else
                                {
                                    cvt = FarenheitToCelsius(tmpval);
                                }
                                bumpalm2valuetextBox.Text = cvt.ToString("F1");
                                if (tmpval == almValuesOld[1].displayValue)
                                {
                                    m_AlmValues[1].useRealValue = true;
                                    m_AlmValues[1].realValue = cvt;
                                    m_AlmValues[1].displayValue = double.Parse(bumpalm2valuetextBox.Text);
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch mirrors the °C branch with the conversion reversed and
                        // whole-number formatting.
                        m_Degree = DEGREEF;

                        if (alm1unitlable.Text == "°C")
                        {
                            alm1unitlable.Text = "°F";
                            if (double.TryParse(alm1valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[0].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(m_AlmValues[0].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                // F0 drops the fraction, so a converted 77.4 shows as 77 while
                                // realValue keeps 77.4 for the next switch back.
                                alm1valuebox.Text = cvt.ToString("F0");
                                m_AlmValues[0].useRealValue = true;
                                m_AlmValues[0].realValue = cvt;
                                m_AlmValues[0].displayValue = double.Parse(alm1valuebox.Text);
                            }
                        }
                        // Alarms 2 to 4 follow the alarm 1 steps on slots 1 to 3.
                        if (alm2unitlable.Text == "°C")
                        {
                            alm2unitlable.Text = "°F";
                            if (double.TryParse(alm2valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[1].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(m_AlmValues[1].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                alm2valuebox.Text = cvt.ToString("F0");
                                m_AlmValues[1].useRealValue = true;
                                m_AlmValues[1].realValue = cvt;
                                m_AlmValues[1].displayValue = double.Parse(alm2valuebox.Text);
                            }
                        }
                        if (alm3unitlable.Text == "°C")
                        {
                            alm3unitlable.Text = "°F";
                            if (double.TryParse(alm3valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[2].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(m_AlmValues[2].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                alm3valuebox.Text = cvt.ToString("F0");
                                m_AlmValues[2].useRealValue = true;
                                m_AlmValues[2].realValue = cvt;
                                m_AlmValues[2].displayValue = double.Parse(alm3valuebox.Text);
                            }
                        }
                        if (alm4unitlable.Text == "°C")
                        {
                            alm4unitlable.Text = "°F";
                            if (double.TryParse(alm4valuebox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == m_AlmValues[3].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(m_AlmValues[3].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                alm4valuebox.Text = cvt.ToString("F0");
                                m_AlmValues[3].useRealValue = true;
                                m_AlmValues[3].realValue = cvt;
                                m_AlmValues[3].displayValue = double.Parse(alm4valuebox.Text);
                            }
                        }

                        // QuickView Bump alarm settings
                        if (bumpalm1unitlabel.Text == "°C")
                        {
                            // As in the °C branch, the box is compared with the slot values from
                            // before this switch.
                            bumpalm1unitlabel.Text = "°F";
                            if (double.TryParse(bumpalm1valuetextBox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == almValuesOld[0].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(almValuesOld[0].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                bumpalm1valuetextBox.Text = cvt.ToString("F0");
                                // The slot is rewritten only when the bump box matched the old
                                // slot; a differing bump value changes only its own text.
                                if (tmpval == almValuesOld[0].displayValue)
                                {
                                    m_AlmValues[0].useRealValue = true;
                                    m_AlmValues[0].realValue = cvt;
                                    m_AlmValues[0].displayValue = double.Parse(bumpalm1valuetextBox.Text);
                                }
                            }
                        }
                        if (bumpalm2unitlabel.Text == "°C")
                        {
                            bumpalm2unitlabel.Text = "°F";
                            if (double.TryParse(bumpalm2valuetextBox.Text.Trim(), out tmpval))
                            {
                                if (tmpval == almValuesOld[1].displayValue)
                                {
                                    cvt = CelsiusToFarenheit(almValuesOld[1].realValue);
                                }
                                else
                                {
                                    cvt = CelsiusToFarenheit(tmpval);
                                }
                                bumpalm2valuetextBox.Text = cvt.ToString("F0");
                                if (tmpval == almValuesOld[1].displayValue)
                                {
                                    m_AlmValues[1].useRealValue = true;
                                    m_AlmValues[1].realValue = cvt;
                                    m_AlmValues[1].displayValue = double.Parse(bumpalm2valuetextBox.Text);
                                }
                            }
                        }
                    }

                    // The auto-close choice is kept as the text "TRUE" or "FALSE", not as a bool.
                    if (tmpAppPrefdlg.autocloseYesbtn.Checked)
                    {
                        m_AutoCloseQuickView = "TRUE";
                    }
                    else
                    {
                        m_AutoCloseQuickView = "FALSE";
                    }

                    // The previous index is kept so the language strings and form texts are
                    // reloaded only when the selection actually changed.
                    int tmpoldlang = m_SelectedLanguage;
                    m_SelectedLanguage = tmpAppPrefdlg.languagecomboBox.SelectedIndex;
                    if (m_SelectedLanguage != tmpoldlang)
                    {
                        LoadLanguage(m_SelectedLanguage);
                        MainFormReloadLanguage();
                    }

                    // These fields are read back from the same dialog properties they were seeded
                    // into before ShowDialog.
                    m_HeatActivation = tmpAppPrefdlg.HeatActivation;
                    m_GasConstant = tmpAppPrefdlg.GasConstant;
                    m_HeatActGasConstantRatio = tmpAppPrefdlg.HeatActGasConstantRatio;
                    m_ShowMKT = tmpAppPrefdlg.ShowMKT;
                    // The MKT button and its text box follow the ShowMKT choice at once.
                    mktbtn.Visible = m_ShowMKT;
                    mkttextBox.Visible = m_ShowMKT;
                    m_NeedDewPoint = tmpAppPrefdlg.NeedDewPoint;

                    // Index 0 maps to MMDDFormat and 1 to DDMMFormat. Any other index, such as -1
                    // when nothing is selected, leaves m_DateFormat unchanged. The hour format
                    // below works the same way, with index 0 for 24-hour and 1 for 12-hour.
                    // InitializePlot joins both into the X axis DateTimeFormat.
                    if (tmpAppPrefdlg.dateformatcomboBox.SelectedIndex == 0)
                    {
                        m_DateFormat = MMDDFormat;
                    }
                    else if (tmpAppPrefdlg.dateformatcomboBox.SelectedIndex == 1)
                    {
                        m_DateFormat = DDMMFormat;
                    }
                    if (tmpAppPrefdlg.hourformatcomboBox.SelectedIndex == 0)
                    {
                        m_HourFormat = Hour24Format;
                    }
                    else if (tmpAppPrefdlg.hourformatcomboBox.SelectedIndex == 1)
                    {
                        m_HourFormat = Hour12Format;
                    }
                    m_IgnoreLoggerTimeZone = tmpAppPrefdlg.ignoreloggertzcheckBox.Checked;
                    m_CheckUpdate = tmpAppPrefdlg.CheckUpdate; 
                }
            }
            catch
            {
                //Some error
            }

            // Disposal sits after the try/catch, so it runs whether the dialog returned OK or
            // Cancel or an exception was swallowed.
            tmpAppPrefdlg.Dispose();
            tmpAppPrefdlg = null;

        }

        #endregion
        /// <summary>
        /// Resets dataplot to an empty state and builds the shared time axis and the data view.
        /// SetupPlotChan adds Y axes and channels from index 0 upward and binds each channel to
        /// XAxes[0], so this method has to run first.
        /// </summary>
        public void InitializePlot()
        {
            

            // -----------------------------
            // Clear Graph
            dataplot.ClearAllData();
            // Emptying every collection lets the index-based code here and in SetupPlotChan assume
            // that X axis 0 and data view 0 are the ones created below.
            dataplot.Channels.Clear();
            dataplot.XAxes.Clear();
            dataplot.YAxes.Clear();
            dataplot.DataViews.Clear();
            dataplot.DataCursors.Clear();
            dataplot.Annotations.Clear();
            dataplot.Labels.Clear();
            
            // The same LightSlateGray is used for the X and Y grid lines so all grids match.
            dataplot.DefaultGridLineColor = System.Drawing.Color.LightSlateGray;

            

            // -----------------------------
            // add the xaxis
            dataplot.XAxes.Add(new Iocomp.Classes.PlotXAxis());

            
            // X values are OLE Automation dates, measured in days, since Min comes from ToOADate.
            // This span is therefore 10/86400 days, a 10 second window. The desired increment of
            // 1/86400 days gives a major tick every second, with nine minor ticks between.
            dataplot.XAxes[0].Span = 0.00011574074074074075d;
            dataplot.XAxes[0].ScaleDisplay.GeneratorAuto.MinorCount = 9;            
            dataplot.XAxes[0].ScaleDisplay.GeneratorAuto.DesiredIncrement = 0.000011574074074074074d;
            dataplot.XAxes[0].TitleText = "Time";
            dataplot.XAxes[0].Title.Visible = false;
            dataplot.XAxes[0].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.DateTime;
            // The label pattern joins the date and hour patterns chosen in preferences with a
            // space. A preference change reaches this axis only when InitializePlot runs again.
            dataplot.XAxes[0].TextFormatting.DateTimeFormat = m_DateFormat + " " + m_HourFormat;
            dataplot.XAxes[0].TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.SignificantDigits;
            dataplot.XAxes[0].UserCanEdit = false;
            dataplot.XAxes[0].ContextMenuEnabled = false;
            // The axis starts at the moment the plot is initialized.
            dataplot.XAxes[0].Min = System.DateTime.Now.ToOADate();            
            dataplot.XAxes[0].Color = System.Drawing.Color.White;
            dataplot.XAxes[0].Tracking.ScrollCompressMax = 0d;
            dataplot.XAxes[0].GridLines.Color = System.Drawing.Color.LightSlateGray;

            // -----------------------------
            // add the data view.
            dataplot.DataViews.Add(new Iocomp.Classes.PlotDataView());
            // The data view cannot be edited by the user and keeps the default mouse cursor.
            dataplot.DataViews[0].UserCanEdit = false;
            dataplot.DataViews[0].FillInside.Brush.Visible = true;
            dataplot.DataViews[0].CursorSelectMode = System.Windows.Forms.Cursors.Default;

            //the color to black
            dataplot.BackColor = System.Drawing.Color.Black;
            // The plot background and the data view fill are both black, so the Aqua traces and
            // LightSlateGray grid lines stand out.
            dataplot.DataViews[0].FillInside.Brush.SolidColor = System.Drawing.Color.Black;
            
            // -----------------------------

            s_CdlPlot.Annotations.Add(new Iocomp.Classes.PlotAnnotationRectangle());
            // The code addresses the rectangle as Annotations[0] and the text box as
            // Annotations[1], so it depends on adding them in this order to an empty collection.
            // Both start hidden and cannot be edited by the user.
            s_CdlPlot.Annotations[0].Width = 0.0000001d;
            s_CdlPlot.Annotations[0].Height = 0.004d;
            s_CdlPlot.Annotations[0].Visible = false;
            s_CdlPlot.Annotations[0].UserCanEdit = false;
            s_CdlPlot.Annotations[0].UserCanSize = false;

            s_CdlPlot.Annotations.Add(new Iocomp.Classes.PlotAnnotationTextBox());
            s_CdlPlot.Annotations[1].Width = 0.0000005d;
            s_CdlPlot.Annotations[1].Height = 0.003d;
            s_CdlPlot.Annotations.TextBox[1].FixedSize = true;
            // The text box uses Arial 9.75 pt, black text on a light yellow fill.
            s_CdlPlot.Annotations.TextBox[1].Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            s_CdlPlot.Annotations.TextBox[1].ForeColor = System.Drawing.Color.Black;
            s_CdlPlot.Annotations.TextBox[1].Fill.Brush.SolidColor = System.Drawing.Color.LightYellow;
            s_CdlPlot.Annotations[1].Visible = false;
            s_CdlPlot.Annotations[1].UserCanEdit = false;

            // -----------------------------
            s_CdlPlot.Labels.Add(new Iocomp.Classes.PlotLabelBasic());
            // The label is docked at the top, outside the plot area, first in dock order,
            // left-aligned, with empty text and hidden.
            s_CdlPlot.Labels[0].Visible = false;
            s_CdlPlot.Labels[0].DockStyle = Iocomp.Types.PlotDockStyleAll.Top;
            s_CdlPlot.Labels[0].DockSide = Iocomp.Types.AlignmentQuadSide.Outside;
            s_CdlPlot.Labels[0].DockOrder = 0;
            s_CdlPlot.Labels[0].TextLayout.AlignmentHorizontal.Style = System.Drawing.StringAlignment.Near;
            s_CdlPlot.Labels[0].Text = "";


            // -----------------------------
            // add the print event
            s_CdlPlot.PrintAdapter.PrintPage += new Iocomp.Delegates.PrintPageEventHandler(PrintAdapter_PrintPage);
            // Printing runs through PrintAdapter_PrintBefore, PrintAdapter_PrintPage and
            // PrintAdapter_PrintAfter. The handlers are attached with += each time this method
            // runs.
            s_CdlPlot.PrintAdapter.PrintBefore += new Iocomp.Delegates.PrintEventHandler(PrintAdapter_PrintBefore);
            s_CdlPlot.PrintAdapter.PrintAfter += new Iocomp.Delegates.PrintEventHandler(PrintAdapter_PrintAfter);
        }

        /// <summary>
        /// Adds one Y axis and one trace channel for each logger channel, driven by m_TotalChans
        /// and the bit mask m_AvailableChan. It then adds optional uncalibrated copies, an optional
        /// dew point trace and one data cursor per channel. Axes, channels and cursors are matched
        /// by index and by name, so the loops must run in this order.
        /// </summary>
        public void SetupPlotChan()
        {
            // Any exception ends setup where it was thrown and is discarded, so axes and channels
            // already added stay on the plot.
            try
            {
                int i, j;
                // idx will record where the extra traces start; ctx counts the channels added in
                // the main loop.
                int idx = 0;
                int ctx = 0;

                // For a single-channel logger, bit 0 of m_AvailableChan marks temperature and bit
                // 1 humidity. For example, 0x02 gives 0 for bit 0 and 1 for bit 1, so the one axis
                // is titled for humidity. Temperature is tested first, so a mask with both bits
                // set is treated as temperature.
                if (m_TotalChans == 1) //there is only one channel probes in the logger
                {

                    dataplot.YAxes.Add(new Iocomp.Classes.PlotYAxis());

                    if ((m_AvailableChan & 0x01) == 1)//its a temperature logger
                    {

                        if (m_Degree == DEGREEC)
                        {
                            dataplot.YAxes[0].TitleText = LangCVT[11];//"Temperature - °C";
                            // The channel check box takes the axis title; check box 0 belongs to
                            // temperature and check box 1 to humidity.
                            m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;
                        }
                        else
                        {
                            dataplot.YAxes[0].TitleText = LangCVT[12];//"Temperature - °F";
                            m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;
                        }

                        // A temperature channel sets m_NeedMKT.
                        m_NeedMKT = true;
                    }
                    else if (((m_AvailableChan >> 1) & 0x01) == 1)//humidity logger
                    {
                        dataplot.YAxes[0].TitleText = LangCVT[13];//"Relative Humidity - %RH";
                        m_ChanCheckBoxes[1].Text = dataplot.YAxes[0].TitleText;
                    }
                }
                else
                {
                    // With several channels, the mask tested for channel i is i + 1, so channel 0
                    // checks bit 0 and channel 1 checks bit 1. With m_AvailableChan 0x03 and two
                    // channels, i = 0 gives 3 & 1 = 1, temperature on axis 0, and i = 1 gives 3 &
                    // 2 = 2, humidity on axis 1. Titles go to axes 0 and 1 whichever i matched.
                    for (i = 0; i < m_TotalChans; i++)
                    {

                        dataplot.YAxes.Add(new Iocomp.Classes.PlotYAxis());

                        if ((m_AvailableChan & (i + 1)) == 1)//its a temperature logger
                        {
                            if (m_Degree == DEGREEC)
                            {
                                dataplot.YAxes[0].TitleText = LangCVT[11];//"Temperature - °C";
                                m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;
                            }
                            else
                            {
                                dataplot.YAxes[0].TitleText = LangCVT[12];//"Temperature - °F";
                                m_ChanCheckBoxes[0].Text = dataplot.YAxes[0].TitleText;
                            }

                            m_NeedMKT = true;
                        }
                        else if ((m_AvailableChan & (i + 1)) == 2)//humidity logger
                        {
                            dataplot.YAxes[1].TitleText = LangCVT[13];//"Relative Humidity - %RH";
                            m_ChanCheckBoxes[1].Text = dataplot.YAxes[1].TitleText;
                        }
                    }
                }

                // Every main axis gets the same two-decimal numeric format and Aqua colour, and
                // DockOrder i stacks the axes in channel order. Channel i is added in step with
                // axis i and bound to it and to XAxes[0] by name, so the index of each channel
                // matches the index of its axis. When the loop ends, i equals m_TotalChans.
                for (i = 0; i < m_TotalChans; i++)
                {
                    dataplot.YAxes[i].Title.Visible = true;
                    dataplot.YAxes[i].Visible = true;
                    dataplot.YAxes[i].UserCanEdit = false;
                    dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Numeric;
                    dataplot.YAxes[i].TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.DecimalPlaces;
                    dataplot.YAxes[i].TextFormatting.Precision = 2;
                    dataplot.YAxes[i].DockOrder = i;
                    dataplot.YAxes[i].Title.MarginOuter = 0.5d; //THis is to get rid of the margin wth
                    dataplot.YAxes[i].Title.MarginSpacing = -1.5d; // to make the title closer to the graph itself                                                           
                    dataplot.YAxes[i].ContextMenuEnabled = false;
                    dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                    dataplot.YAxes[i].Color = System.Drawing.Color.Aqua;
                    

                    dataplot.Channels.Add(new Iocomp.Classes.PlotChannelTrace());
                    dataplot.Channels[i].UserCanEdit = false;
                    dataplot.Channels[i].XAxisName = dataplot.XAxes[0].Name;
                    dataplot.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                    dataplot.Channels.Trace[i].DrawCustomDataPointAttributes = true;
                    // A RingBufferCount of 0 is set on every trace added in this method.
                    dataplot.Channels[i].RingBufferCount = 0;
                    dataplot.Channels[i].Color = System.Drawing.Color.Aqua; //since the yaxis and fit line uses the same color.
                    dataplot.Channels.Trace[i].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
                    dataplot.Channels.Trace[i].Markers.Size = 1;
                    dataplot.Channels.Trace[i].Markers.Visible = true;
                    // Only these main traces and the dew point trace get the double-click handler.
                    dataplot.Channels.Trace[i].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);

                    ctx++;
                }

                // idx and i both equal m_TotalChans here, the first index after the main traces,
                // and ctx has reached the same count.
                idx = i;

                
                // When calibration traces are shown, each channel j gets a second axis and trace
                // at idx + j, titled after axis j with " No Cal" appended. With two channels, for
                // example, the copies land at indexes 2 and 3. The axis Name is set to the same
                // text so the channel below can bind to it by name. AliceBlue sets these traces
                // apart from the Aqua main traces.
                if (m_HideCalibrationTrace == false)
                {
                    for (j = 0; j < m_TotalChans; j++)
                    {
                        dataplot.YAxes.Add(new Iocomp.Classes.PlotYAxis());
                        dataplot.YAxes[idx + j].Title.Visible = true;
                        dataplot.YAxes[idx + j].TitleText = dataplot.YAxes[j].TitleText + " No Cal";
                        dataplot.YAxes[idx + j].Name = dataplot.YAxes[j].TitleText + " No Cal";
                        dataplot.YAxes[idx + j].Visible = true;
                        dataplot.YAxes[idx + j].UserCanEdit = false;
                        dataplot.YAxes[idx + j].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Numeric;
                        dataplot.YAxes[idx + j].TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.DecimalPlaces;
                        dataplot.YAxes[idx + j].TextFormatting.Precision = 2;
                        dataplot.YAxes[idx + j].DockOrder = idx + j;
                        dataplot.YAxes[idx + j].Title.MarginOuter = 0.5d; //THis is to get rid of the margin wth
                        dataplot.YAxes[idx + j].Title.MarginSpacing = -1.5d; // to make the title closer to the graph itself                                                           
                        dataplot.YAxes[idx + j].ContextMenuEnabled = false;
                        dataplot.YAxes[idx + j].GridLines.Color = System.Drawing.Color.LightSlateGray;
                        dataplot.YAxes[idx + j].Color = System.Drawing.Color.AliceBlue;

                        s_CdlPlot.YAxes[idx + j].DockOrder = idx + j;
                        s_CdlPlot.YAxes[idx + j].Title.MarginOuter = 0.5d; //THis is to get rid of the margin wth
                        s_CdlPlot.YAxes[idx + j].Title.MarginSpacing = -1.5d; // to make the title closer to the graph itself                         
                        

                        dataplot.Channels.Add(new Iocomp.Classes.PlotChannelTrace());
                        dataplot.Channels[idx + j].UserCanEdit = false;
                        dataplot.Channels[idx + j].XAxisName = dataplot.XAxes[0].Name;
                        dataplot.Channels[idx + j].YAxisName = dataplot.YAxes[idx + j].Name;
                        dataplot.Channels.Trace[idx + j].DrawCustomDataPointAttributes = true;
                        dataplot.Channels[idx + j].RingBufferCount = 0;
                        dataplot.Channels[idx + j].Color = System.Drawing.Color.AliceBlue; //since the yaxis and fit line uses the same color.
                        dataplot.Channels.Trace[idx + j].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
                        dataplot.Channels.Trace[idx + j].Markers.Size = 1;
                        dataplot.Channels.Trace[idx + j].Markers.Visible = true;

                    }
                }


                // i, ctx and idx all hold m_TotalChans at this point, so the three index names
                // below refer to the same slot. The dew point axis range is fixed at Min 0 with
                // Span 100.
                if (m_DewPointTrace.plotted)
                {
                    dataplot.YAxes.Add(new Iocomp.Classes.PlotYAxis());
                    dataplot.YAxes[i].Title.Visible = true;
                    dataplot.YAxes[i].Visible = true;
                    dataplot.YAxes[i].UserCanEdit = false;
                    dataplot.YAxes[i].TextFormatting.Style = Iocomp.Types.TextFormatDoubleStyle.Numeric;
                    dataplot.YAxes[i].TextFormatting.PrecisionStyle = Iocomp.Types.PrecisionStyle.DecimalPlaces;
                    dataplot.YAxes[i].TextFormatting.Precision = 2;
                    dataplot.YAxes[i].DockOrder = i;
                    dataplot.YAxes[i].Title.MarginOuter = 0.5d; //This is to get rid of the margin wth
                    dataplot.YAxes[i].Title.MarginSpacing = -1.5d; // to make the title closer to the graph itself
                    dataplot.YAxes[i].ContextMenuEnabled = false;
                    dataplot.YAxes[i].GridLines.Color = System.Drawing.Color.LightSlateGray;
                    dataplot.YAxes[i].Color = System.Drawing.Color.Aqua;
                    dataplot.YAxes[ctx].Min = 0d;
                    dataplot.YAxes[ctx].Span = 100d;

                    if (m_Degree == DEGREEC)
                    {
                        // The localized title from LangCVT[10] gets a unit suffix chosen by
                        // m_Degree. Any other m_Degree leaves the title as it was.
                        dataplot.YAxes[ctx].TitleText = LangCVT[10]; //"Dew Point - °C";
                        dataplot.YAxes[ctx].TitleText = dataplot.YAxes[ctx].TitleText + " - °C";
                    }
                    else if (m_Degree == DEGREEF)
                    {
                        dataplot.YAxes[ctx].TitleText = LangCVT[10];//"Dew Point - °F";
                        dataplot.YAxes[ctx].TitleText = dataplot.YAxes[ctx].TitleText + " - °F";
                    }
                    // The trace name and check box 3 take the finished axis title, so all three
                    // show the same text.
                    m_DewPointTrace.name = dataplot.YAxes[ctx].TitleText;
                    m_ChanCheckBoxes[3].Text = dataplot.YAxes[ctx].TitleText;

                    dataplot.Channels.Add(new Iocomp.Classes.PlotChannelTrace());
                    dataplot.Channels[ctx].TitleText = m_DewPointTrace.name;
                    dataplot.Channels[idx].UserCanEdit = false;
                    dataplot.Channels[idx].XAxisName = dataplot.XAxes[0].Name;
                    dataplot.Channels[idx].YAxisName = dataplot.YAxes[ctx].Name;
                    dataplot.Channels.Trace[idx].DrawCustomDataPointAttributes = true;
                    dataplot.Channels[idx].RingBufferCount = 0;
                    dataplot.Channels[idx].Color = System.Drawing.Color.Aqua; //since the yaxis and fit line uses the same color.
                    dataplot.Channels.Trace[idx].Markers.Style = Iocomp.Types.PlotMarkerStyle.Ellipse;
                    dataplot.Channels.Trace[idx].Markers.Size = 1;
                    dataplot.Channels.Trace[idx].Markers.Visible = true;

                    dataplot.Channels.Trace[idx].DataPointDoubleClick += new Iocomp.Delegates.PlotChannelDataPointClickEventHandler(dataPlot_DataPointDoubleClick);
                    
                }

                // create the datacursors. their purpose is only to be able to be tied to the data channels (so
                // that we can snap a tracker line to a channel) and for their labels and colors.
                for (i = 0; i < dataplot.Channels.Count; i++)
                {
                    // Cursor i takes axis i and the name of channel i, so each channel gets one
                    // cursor, paired by index. Each cursor snaps to data points, is drawn in
                    // yellow, cannot be edited by the user and shows its hint.
                    dataplot.DataCursors.Add(new Iocomp.Classes.PlotDataCursorChannels());
                    dataplot.DataCursors.Channels[i].SnapToPoint = true;
                    dataplot.DataCursors.Channels[i].UserCanEdit = false;
                    dataplot.DataCursors.Channels[i].Color = System.Drawing.Color.Yellow;
                    dataplot.DataCursors.Channels[i].MasterControl = true;
                    dataplot.DataCursors.Channels[i].Window.Size = 5; // this ensures quick translation. this means a 5 pixel surrounding is where the snapping occurs
                    dataplot.DataCursors.Channels[i].ContextMenuEnabled = false;
                    dataplot.DataCursors.Channels[i].YAxisName = dataplot.YAxes[i].Name;
                    dataplot.DataCursors.Channels[i].Name = dataplot.Channels[i].Name;
                    dataplot.DataCursors.Channels[i].Hint.Hide = false;
                    dataplot.DataCursors.Channels[i].Hint.Visible = true;                                         
                }
            }
            catch
            {
                //There are null references so ignore them
            }
        }

    }

}
