/*
 * Exercises the graph tab through MainForm's handlers: view tools, mouse modes, trace styling,
 * preferences, alarm marks, update scheduling and alarm-range checks. Most tests open the 8-sample
 * temperature and humidity image from Image through Open or Load. These clear the graph and then
 * call PlotData, as File → Open does after its dialog. The tests then inspect MainForm.s_CdlPlot,
 * the worksheet grid or controls. Settings held in static fields are restored in finally blocks,
 * since every form shares them. X positions are OLE Automation dates in days, so one minute is
 * 1/1440.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Types;
using SourceGrid2;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>
    /// The graph tab's tools, plot setup, preferences, alarms and the update check, through
    /// MainForm's handlers on a temperature + humidity logger image.
    /// </summary>
    public class GraphJobTests
    {
        // 2024-03-05 08:00:00 UTC, zone 0, one sample a minute.
        static readonly DateTime Start = new DateTime(2024, 3, 5, 8, 0, 0);
        /// <summary>
        /// Two temperatures are over 30 (31, 33) and two are under 0 (-2, -3), which trips alarms 1
        /// and 2. Humidity peaks at 75, below alarm 3's 80. The temperature sum is 154, so the mean
        /// is 19.25.
        /// </summary>
        static readonly double[] Temps = { 20, 25, 31, 33, 28, -2, -3, 22 };
        static readonly double[] Hums = { 50, 60, 70, 75, 70, 40, 30, 40 };

        /// <summary>
        /// An 8192-byte CRFH8K image (type padded with a space as the default configuration has it).
        /// Alarms 1-3 on: 1 high 30 °C, 2 low 0 °C, 3 high 80 %RH; alarm 4 (low 20 %RH) off.
        /// </summary>
        static byte[] Image()
        {
            // Zero-filled, unlike Logger.Image's FF, so unset bytes read as 0, the zone byte
            // included.
            byte[] b = new byte[8192];
            b[0] = 0xAA; b[1] = 0x55;
            Encoding.ASCII.GetBytes("CRFH8K ").CopyTo(b, 2);
            b[10] = 42;
            Encoding.ASCII.GetBytes("GraphTest".PadRight(19)).CopyTo(b, 12);
            b[33] = 0x10;
            // 0x57 turns alarms 1-3 on (bits 0-2) and makes alarms 1 and 3 high (bits 4 and 6),
            // leaving alarm 2 low.
            b[34] = 0x57;
            // 100 → 30 °C, 40 → 0 °C, 160 → 80 %RH and 40 → 20 %RH, read as byte/2 - 20 for
            // temperature and byte/2 for humidity.
            new byte[] { 0x64, 0x28, 0xA0, 0x28 }.CopyTo(b, 36);
            // 30 × 2 s gives a record every minute, and b[44] gives the same 60 s for samples.
            BitConverter.GetBytes((ushort)30).CopyTo(b, 42);
            b[44] = 30;
            // Start as seconds since 1970 UTC, matching the Start field.
            BitConverter.GetBytes(1709625600u).CopyTo(b, 50);
            BitConverter.GetBytes((ushort)Temps.Length).CopyTo(b, 55);
            b[57] = 3;
            b[62] = b[63] = 0xFF;
            for (int i = 0; i < Temps.Length; i++)
            {
                // Each sample is a temperature/humidity byte pair: -3 °C becomes 34, 20 °C becomes
                // 80, and 75 %RH becomes 150.
                b[64 + 2 * i] = (byte)((Temps[i] + 20) * 2);
                b[65 + 2 * i] = (byte)(Hums[i] * 2);
            }
            // The FF FF pair after the last sample lands at bytes 80-81.
            b[64 + 2 * Temps.Length] = b[65 + 2 * Temps.Length] = 0xFF;
            return b;
        }

        /// <summary>Opens the image as File → Open does after its dialog.</summary>
        static MainForm Open()
        {
            MainForm form = TestSupport.NewMainForm();
            Load(form);
            return form;
        }

        static void Load(MainForm form)
        {
            // Clearing first keeps traces from an earlier load from adding to the new ones, which
            // would break the point counts in Traces.
            Click(form, "clearbtn");
            form.PlotData(Image(), false);
        }

        static void Click(MainForm form, string button)
        {
            TestSupport.Call(form, button + "_Click", null, EventArgs.Empty);
        }

        /// <summary>
        /// ToOADate counts days, so tests divide minutes by 1440 when setting axes.
        /// </summary>
        static double Oa(int minutes) { return Start.AddMinutes(minutes).ToOADate(); }

        static PlotAxis X { get { return MainForm.s_CdlPlot.XAxes[0]; } }

        // After opening, X spans the samples (0..7 min); the test narrows the view to 1.75..5.25
        // min with the Y spans halved, as a zoom leaves it, and then clicks the tool. Expected X
        // range in minutes, Y span as a fraction of the opened one.
        [Theory]
        [InlineData("zoomfitbtn", 0, 7, 0.5)]
        [InlineData("tobeginningbtn", 0, 3.5, 0.5)]
        [InlineData("toendbtn", 3.5, 3.5, 0.5)]
        [InlineData("originalscalebtn", 0, 7, 1)]
        public void GraphToolsMoveTheAxesAsNamed(string button, double min, double span, double ySpan)
        {
            using (MainForm form = Open())
            {
                Assert.Equal(Oa(0), X.Min, 9);
                Assert.Equal(Oa(7) - Oa(0), X.Span, 9);
                double yOpened = MainForm.s_CdlPlot.YAxes[0].Span;
                // The view is narrowed to 1.75..5.25 minutes, half of the 7-minute span.
                X.Min = Oa(0) + 1.75 / 1440;
                X.Span = 3.5 / 1440;
                for (int i = 0; i < MainForm.s_CdlPlot.YAxes.Count; i++)
                    MainForm.s_CdlPlot.YAxes[i].Span /= 2;
                Click(form, button);
                // Going to the beginning keeps the 3.5-minute span and moves Min to 0. Going to
                // the end sets Min to 3.5, so the view ends at the last sample, 7.
                Assert.Equal(Oa(0) + min / 1440, X.Min, 9);
                Assert.Equal(span / 1440, X.Span, 9);
                Assert.Equal(yOpened * ySpan, MainForm.s_CdlPlot.YAxes[0].Span, 9);
            }
        }

        // The mouse tools: Selected keeps the chosen mode (0 pen, 1 scroll, 2 zoom out, 3 zoom in,
        // 4 zoom box), the button of the mode that is on is disabled, and scroll shows a cross.
        [Theory]
        [InlineData("zoomboxbtn", 4, false, true, false)]
        [InlineData("zoomboxbtn,scrollbtn", 1, true, false, true)]
        [InlineData("scrollbtn,penbtn", 0, true, true, false)]
        [InlineData("scrollbtn,zoominbtn", 3, true, true, false)]
        [InlineData("zoomboxbtn,zoomoutbtn", 2, true, true, false)]
        [InlineData("scrollbtn,cursorbtn", 1, true, true, true)]
        public void ToolButtonsSwitchTheMouseMode(string buttons, int selected, bool zoomBox, bool scroll, bool cross)
        {
            using (MainForm form = Open())
            {
                // Selected is static, so a mode left over from an earlier test would change the
                // result.
                MainForm.Selected = 0;   // as at the start
                foreach (string button in buttons.Split(','))
                    Click(form, button);
                Assert.Equal(selected, MainForm.Selected);
                Assert.Equal(new[] { zoomBox, scroll }, new[] { TestSupport.Get<Button>(form, "zoomboxbtn").Enabled, TestSupport.Get<Button>(form, "scrollbtn").Enabled });
                // Only the cases that end in scroll mode show a cross; the cursor button leaves
                // scroll mode and its cross as they were.
                Assert.Equal(cross, MainForm.s_CdlPlot.DataViews[0].CursorSelectMode == Cursors.Cross);
            }
        }

        /// <summary>A waveform event: flag FE, time in 2 s units, ten samples rising 0.1 g a step on one axis.</summary>
        static byte[] Waveform(int time, int axis)
        {
            // Each event takes 64 bytes: FE, three time bytes, then ten samples of X, Y and Z as
            // shorts. The chosen axis rises 1600 per step, so sample 9 holds 14400, shown as 0.9
            // g.
            return new byte[] { 0xFE }.Concat(BitConverter.GetBytes(time).Take(3)).Concat(Enumerable.Range(0, 10)
                .SelectMany(i => Enumerable.Range(0, 3).SelectMany(a => BitConverter.GetBytes((short)(a == axis ? 1600 * i : 0))))).ToArray();
        }

        static double[] Trace(int channel)
        {
            return Enumerable.Range(0, MainForm.s_CdlPlot.Channels[channel].Count).Select(i => MainForm.s_CdlPlot.Channels.Trace[channel][i].Y).ToArray();
        }

        [Fact]
        public void WaveformEventsArePagedAndTheVectorShownInstead()
        {
            // A bump logger in waveform mode, events of 25 ms (ten samples): X rises in the first, Y in the second.
            byte[] image = Logger.Image("CRFB8K", 0x20, 2, Waveform(10, 0).Concat(Waveform(40, 1)).ToArray());
            image[59] = 1;
            using (MainForm form = TestSupport.NewMainForm())
            {
                Click(form, "clearbtn");
                form.PlotData(image, false);
                Func<string> shown = () => form.bumpstreameventnumlabel.Text + " " + form.bumpdatetimelable.Text
                    + (TestSupport.Get<Button>(form, "bumpstreamprevbtn").Enabled ? " PREV" : "") + (TestSupport.Get<Button>(form, "bumpstreamnextbtn").Enabled ? " NEXT" : "");
                // The first event is 10 × 2 s after the image's 12:00 UTC base, shown at zone -5
                // h. Only Next is enabled.
                Assert.Equal("1 of 2 03/01/2024 07:00:20 NEXT", shown());
                Assert.Equal(0.9, Trace(0).Last(), 9);

                Click(form, "bumpstreamnextbtn");
                Assert.Equal("2 of 2 03/01/2024 07:01:20 PREV", shown());
                // On the second event X stays flat and Y ends at 0.9.
                Assert.Equal(new[] { 0.0, 0.9 }, new[] { Trace(0).Max(), Trace(1).Last() });
                Click(form, "bumpstreamprevbtn");
                Assert.Equal("1 of 2 03/01/2024 07:00:20 NEXT", shown());
                Assert.Equal(new[] { 0.9, 0.0 }, new[] { Trace(0).Last(), Trace(1).Max() });

                Func<bool[]> visible = () => Enumerable.Range(0, 4).Select(i => MainForm.s_CdlPlot.Channels[i].Visible)
                    .Concat(new[] { MainForm.s_CdlPlot.YAxes[0].Visible, MainForm.s_CdlPlot.YAxes[1].Visible }).ToArray();
                TestSupport.Get<RadioButton>(form, "vectortracebtn").Checked = true;
                // The vector view shows only channel 3 and Y axis 1; the data view shows the
                // reverse.
                Assert.Equal(new[] { false, false, false, true, false, true }, visible());
                TestSupport.Get<RadioButton>(form, "datatracebtn").Checked = true;
                Assert.Equal(new[] { true, true, true, false, true, false }, visible());
            }
        }

        [Fact]
        public void CursorShowsTheSampleAndClearEmptiesTheGraph()
        {
            using (MainForm form = Open())
            {
                Click(form, "cursorbtn");
                // Cursor channel 0 follows temperature and channel 1 humidity.
                PlotDataCursorChannels t = MainForm.s_CdlPlot.DataCursors.Channels[0], h = MainForm.s_CdlPlot.DataCursors.Channels[1];
                Assert.True(t.Visible);
                // The cursor starts on the fourth sample, at 08:03, where the readings are 33 and
                // 75.
                Assert.Equal("03/05/2024 08:03:00, 33", TestSupport.Get<string>(t, "hintText"));
                Assert.Equal("03/05/2024 08:03:00, 75", TestSupport.Get<string>(h, "hintText"));

                Click(form, "clearbtn");
                Assert.False(t.Visible);
                Assert.Equal(0, MainForm.s_CdlPlot.Channels.Count);
                Assert.Equal("", TestSupport.Get<Label>(form, "devicenamelabel").Text);
            }
        }

        [Fact]
        public void PlotSetupRestylesTheChosenTrace()
        {
            // m_ChannelsStruct is static and the dialog edits it, so a copy of the array is put
            // back in finally.
            ChannelsPropertyStruct[] saved = (ChannelsPropertyStruct[])MainForm.m_ChannelsStruct.Clone();
            using (MainForm form = Open())
            {
                try
                {
                    TestSupport.WithDialog<ChannelDialogBox>(form, "setupToolStripMenuItem_Click", d =>
                    {
                        // The colour is set on the button directly, as the colour dialog would
                        // leave it.
                        TestSupport.Get<Button>(d, "chancolorbtn").BackColor = Color.Orange;   // as the colour dialog leaves it
                        TestSupport.Get<ComboBox>(d, "linetypecomboBox").SelectedIndex = (int)LineType.Dot;
                        TestSupport.Get<ComboBox>(d, "markertypecomboBox").SelectedIndex = (int)MarkerType.Circle;
                    });
                    PlotChannelTrace t = MainForm.s_CdlPlot.Channels.Trace[0];
                    // The Circle marker type comes out as PlotMarkerStyle.Ellipse on the plot.
                    Assert.Equal(new object[] { Color.Orange, PlotPenStyle.Dot, true, PlotMarkerStyle.Ellipse },
                        new object[] { t.Color, t.Trace.Style, t.Markers.Visible, t.Markers.Style });
                    Assert.Equal(Color.Orange, MainForm.s_CdlPlot.YAxes[0].Color);
                    Assert.Equal(Color.Orange, MainForm.m_ChanCheckBoxes[0].BackColor);
                    Assert.Equal(PlotPenStyle.Dot, MainForm.m_ChannelAlarmPen[0].Style);
                    // Only the chosen trace 0 is restyled; trace 1 keeps its solid pen.
                    Assert.Equal(PlotPenStyle.Solid, MainForm.s_CdlPlot.Channels.Trace[1].Trace.Style);
                }
                finally
                {
                    MainForm.m_ChannelsStruct = saved;
                }
            }
        }

        /// <summary>Plotted traces: those holding every sample.</summary>
        static int Traces()
        {
            // Counts channels holding all 8 samples; the dew point option adds a third such
            // channel.
            return Enumerable.Range(0, MainForm.s_CdlPlot.Channels.Count).Count(i => MainForm.s_CdlPlot.Channels[i].Count == Temps.Length);
        }

        static string Cell(int row, int col)
        {
            return (string)MainForm.m_WkSheet.Grid.GetCell(row, col).GetValue(new Position(row, col));
        }

        [Fact]
        public void PreferencesChangeTheUnitDatesMktAndDewPointShown()
        {
            string degree = MainForm.m_Degree, date = MainForm.m_DateFormat;
            bool mkt = MainForm.m_ShowMKT, dew = MainForm.m_NeedDewPoint;
            using (MainForm form = Open())
            {
                try
                {
                    // prefs(true) picks Fahrenheit, day-month dates, MKT and dew point, and
                    // prefs(false) the reverse, each confirmed with OK.
                    Action<bool> prefs = on => TestSupport.WithDialog<ApplicationPreferencesDlg>(form, "preferencesToolStripMenuItem_Click", d =>
                    {
                        d.degCbtn.Checked = !on;
                        TestSupport.Get<RadioButton>(d, "degFbtn").Checked = on;
                        d.dateformatcomboBox.SelectedIndex = on ? 1 : 0;
                        TestSupport.Get<CheckBox>(d, "showmktcheckBox").Checked = on;
                        TestSupport.Get<CheckBox>(d, "dewpointcheckBox").Checked = on;
                        TestSupport.Call(d, "okbtn_Click", null, EventArgs.Empty);
                    });
                    // The MKT button's tab is selected so that its Visible can read true.
                    TestSupport.Get<TabControl>(form, "applicationtabControl").SelectedIndex = 1;   // the MKT button's tab
                    prefs(true);
                    // The data is loaded again because the new preferences show up in what is
                    // plotted.
                    Load(form);
                    string summary = TestSupport.Get<TextBox>(form, "datatablepagesummarytextBox").Text;
                    // 20 °C becomes 68.0 °F; the dew point column comes last.
                    Assert.Equal(new[] { "05/03/2024 08:00:00", "68.0", "CH 1 °F", "Dew Point °F" },
                        new[] { Cell(1, 1), Cell(1, 2), MainForm.m_WkSheet.ColumnHeader[1], MainForm.m_WkSheet.ColumnHeader.Last() });
                    // 19.25 °C is 66.65 °F, shown rounded as 67.
                    Assert.Contains("AVG      67°F", summary);
                    Assert.Contains("MKT      ", summary);
                    Assert.Equal("dd/MM/yyyy HH:mm:ss", X.TextFormatting.DateTimeFormat);
                    Assert.Equal(3, Traces());
                    Assert.True(form.mktbtn.Visible);

                    prefs(false);
                    Load(form);
                    summary = TestSupport.Get<TextBox>(form, "datatablepagesummarytextBox").Text;
                    Assert.Equal(new[] { "03/05/2024 08:00:00", "20.0", "CH 1 °C" }, new[] { Cell(1, 1), Cell(1, 2), MainForm.m_WkSheet.ColumnHeader[1] });
                    // The Celsius mean 19.25 shows as 19.3.
                    Assert.Contains("AVG      19.3°C", summary);
                    Assert.DoesNotContain("MKT", summary);
                    Assert.Equal(2, Traces());
                    Assert.False(form.mktbtn.Visible);
                }
                finally
                {
                    MainForm.m_Degree = degree;
                    MainForm.m_DateFormat = date;
                    MainForm.m_ShowMKT = mkt;
                    MainForm.m_NeedDewPoint = dew;
                }
            }
        }

        [Fact]
        public void AlarmsShowInTheTableTheTraceAndTheSummary()
        {
            using (MainForm form = Open())
            {
                // Alm 1 (high 30 °C) at 31 and 33, Alm 2 (low 0 °C) at -2 and -3.
                Assert.Equal(new[] { "", "", "^", "^", "", "", "", "" }, Enumerable.Range(1, 8).Select(r => Cell(r, 3) ?? ""));
                Assert.Equal(new[] { "", "", "", "", "", "v", "v", "" }, Enumerable.Range(1, 8).Select(r => Cell(r, 4) ?? ""));
                // A point in alarm gets the alarm marker; the line into it is drawn with the
                // alarm pen when the point before was in alarm too.
                PlotChannelTrace t = MainForm.s_CdlPlot.Channels.Trace[0];
                // Markers fall on the four samples in alarm: indices 2, 3 (31, 33) and 5, 6 (-2,
                // -3).
                Assert.Equal(new bool[] { false, false, true, true, false, true, true, false }, Enumerable.Range(0, 8).Select(i => t[i].Marker != null));
                // Alarm-pen segments are only at 3 and 6, the second point of each run.
                Assert.Equal(new bool[] { false, false, false, true, false, false, true, false }, Enumerable.Range(0, 8).Select(i => t[i].Trace != null));
                Assert.Equal(Color.Red.ToArgb(), t[3].Trace.Color.ToArgb());

                string text = null;
                // The summary text is captured when the summary form opens as a modal.
                TestSupport.CallAnswering(f => { if (f is ViewConfigForm) text = ((ViewConfigForm)f).datasummarytextBox.Text; },
                    form, "viewSummaryToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains("Active               Yes       Yes       Yes       No", text);
                Assert.Contains("Type                 High      Low       High      -", text);
                Assert.Contains("Value                30.0°C    0.0°C     80%       -", text);
                // Alarm 3 did not occur because humidity peaks at 75, below 80.
                Assert.Contains("Occured              Yes       Yes       No        -", text);
            }
        }

        // The start-up check (a one-shot timer) asks the update client only when NeedUpdate says
        // the chosen interval has passed since the last check, and then records the time.
        [Theory]
        [InlineData(CHECKUPDATE.NEVER, 400, false)]
        [InlineData(CHECKUPDATE.DAILY, 0, false)]
        [InlineData(CHECKUPDATE.DAILY, 1, true)]
        [InlineData(CHECKUPDATE.WEEKLY, 6.9, false)]
        [InlineData(CHECKUPDATE.WEEKLY, 7, true)]
        [InlineData(CHECKUPDATE.MONTHLY, 28.9, false)]
        [InlineData(CHECKUPDATE.MONTHLY, 29, true)]
        public void StartUpUpdateCheckFollowsTheInterval(CHECKUPDATE interval, double daysAgo, bool checks)
        {
            int saved = MainForm.m_CheckUpdate;
            using (MainForm form = TestSupport.NewMainForm())
            {
                try
                {
                    MainForm.m_CheckUpdate = (int)interval;
                    // Daily compares calendar days: "0 days ago" is a moment earlier today.
                    DateTime last = daysAgo == 0 ? DateTime.Today : DateTime.Now.AddDays(-daysAgo);
                    MainForm.m_UpdateDateTime = last;
                    // The check result must match the expected case, and the tick must change the
                    // stored time only when it checks.
                    Assert.Equal(checks, form.NeedUpdate());
                    TestSupport.Call(form, "autoUpdatetimer_Tick_1", null, EventArgs.Empty);
                    Assert.Equal(checks, MainForm.m_UpdateDateTime != last);
                    // The timer is off after one tick whatever the result.
                    Assert.False(TestSupport.Get<Timer>(form, "autoUpdatetimer").Enabled);
                }
                finally
                {
                    MainForm.m_CheckUpdate = saved;
                }
            }
        }

        [Fact]
        public void CheckForUpdatesRestartsTheSchedule()
        {
            int saved = MainForm.m_CheckUpdate;
            using (MainForm form = TestSupport.NewMainForm())
            {
                try
                {
                    MainForm.m_CheckUpdate = (int)CHECKUPDATE.WEEKLY;
                    // Thirty days is past a weekly interval, but the manual check restarts the
                    // schedule, so NeedUpdate becomes false.
                    MainForm.m_UpdateDateTime = DateTime.Now.AddDays(-30);
                    Click(form, "checkForUpdatesToolStripMenuItem");
                    Assert.False(form.NeedUpdate());
                }
                finally
                {
                    MainForm.m_CheckUpdate = saved;
                }
            }
        }

        // IsAlarm on a CRFH8K with both channels (or one temperature channel when singleTemp):
        // alarms 1-2 are temperature (30 °C, 0 °C), 3-4 humidity (80 %, 20 %).
        [Theory]
        [InlineData(0, 0x11, false, false, 30.0, 0, true, "^", "Active", "High", 1)]
        [InlineData(0, 0x11, false, false, 29.5, 0, false, "", "Active", "High", 1)]
        [InlineData(1, 0x02, false, false, -0.5, 0, true, "v", "Active", "Low", 1)]
        [InlineData(1, 0x02, false, false, 0.0, 0, false, "", "Active", "Low", 1)]
        [InlineData(0, 0x10, false, false, 40.0, 0, false, "", "Not Active", "High", 1)]
        [InlineData(2, 0x44, false, false, 25.0, 85, true, "^", "Active", "High", 2)]
        [InlineData(2, 0x44, true, false, 25.0, 85, false, "", "", "", -1)]
        [InlineData(0, 0x11, false, true, 86.5, 0, true, "^", "Active", "High", 1)]
        public void IsAlarmChecksTheReadingAgainstTheLimit(int alarm, int setup, bool singleTemp, bool fahrenheit,
            double chan1, double chan2, bool expected, string mark, string active, string direction, int channel)
        {
            string degree = MainForm.m_Degree;
            using (MainForm form = TestSupport.NewMainForm())
            {
                try
                {
                    // The logger state is set in the static fields directly instead of loading an
                    // image.
                    MainForm.m_DeviceName = MainForm.CRFH8KLOGGERNAME;
                    MainForm.m_TotalChans = singleTemp ? 1 : 2;
                    MainForm.m_AvailableChan = (byte)(singleTemp ? 1 : 3);
                    MainForm.m_Degree = fahrenheit ? MainForm.DEGREEF : MainForm.DEGREEC;
                    MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup = (byte)setup;
                    // 0x64 gives 30 °C, 0x28 gives 0 °C and 0xA0 gives 80 %RH. Alarm 4's byte is
                    // not set because no case uses it.
                    MainForm.m_RFID_App_Cfg.logger_alarm.alm1Val = 0x64;
                    MainForm.m_RFID_App_Cfg.logger_alarm.alm2Val = 0x28;
                    MainForm.m_RFID_App_Cfg.logger_alarm.alm3Val = 0xA0;
                    string type, setType, status, unit;
                    double limit;
                    int forChannel;
                    // High alarms trip at the limit (30.0 alarms, 29.5 does not), while low alarms
                    // need a value below it (-0.5 alarms, 0.0 does not). Setup 0x10 reports "Not
                    // Active" with no alarm even at 40. In Fahrenheit, 30 °C becomes 86 °F, which
                    // 86.5 passes.
                    Assert.Equal(expected, form.IsAlarm(alarm, chan1, chan2, out type, out limit, out setType, out status, out unit, out forChannel));
                    Assert.Equal(new object[] { mark, active, direction, channel }, new object[] { type, status, setType, forChannel });
                    // The limit is only checked when the alarm maps to a channel; with one
                    // temperature channel, alarm 3 gets -1 and empty texts.
                    if (forChannel > 0)
                        Assert.Equal(alarm == 2 ? "80 %" : fahrenheit ? "86 °F" : alarm == 0 ? "30 °C" : "0 °C", limit + " " + unit);
                }
                finally
                {
                    MainForm.m_Degree = degree;
                }
            }
        }

        // Device setup: an alarm that is on must lie in its range (°C -20..107.5, %RH 0..127.5);
        // answering the warning with OK moves it to the nearer limit.
        [Theory]
        [InlineData(1, true, "107.5", true, "107.5")]
        [InlineData(1, true, "108", false, "107.5")]
        [InlineData(2, true, "-21", false, "-20.0")]
        [InlineData(3, true, "110", true, "110")]
        [InlineData(3, true, "128", false, "127.5")]
        [InlineData(4, false, "-5", true, "-5")]
        public void AlarmValuesOutOfRangeAreRefused(int alarm, bool on, string value, bool valid, string shown)
        {
            using (MainForm form = Open())
            {
                TextBox box = TestSupport.Get<TextBox>(form, "alm" + alarm + "valuebox");
                // The checkbox names are used exactly as the form spells them.
                CheckBox check = TestSupport.Get<CheckBox>(form, new[] { "alm1OncheckBox", "alm2OnCheckbox", "alm3OncheckBox", "alm4OncheckBox" }[alarm - 1]);
                check.Checked = on;
                box.Text = value;
                // The warning dialog is answered OK, which moves the value to the nearer limit.
                // Alarm 4 is off, so its -5 passes unchecked.
                Assert.Equal(valid, (bool)TestSupport.CallAnswering(f => { if (f is InvalidValueDlg) f.DialogResult = DialogResult.OK; },
                    form, "IsAllValueValid", true));
                Assert.Equal(shown, box.Text);
            }
        }
    }
}
