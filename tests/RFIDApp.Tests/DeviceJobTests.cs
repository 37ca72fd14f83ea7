/*
 * Runs MainForm's logger jobs end to end against a tag image kept in a file. Logger builds
 * 8192-byte memory images and puts one on the tag. Each test makes a fresh form through NewForm,
 * calls a button or menu handler by name, and checks the controls, the saved files or the bytes
 * written back to the tag. Modal dialogs are answered through TestSupport.OnModal, which Answer
 * sets before a job and the tests reset to null after it. Jobs that write run on form timers, so
 * PumpWhile pumps the message loop until the write or battery timer stops.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>
    /// Logger memory images (the tag's 8192 bytes, the program's .dat format) and the tag the
    /// reader stand-in holds: the file named by CR95HF_TAG_FILE, read at every reader call.
    /// </summary>
    static class Logger
    {
        /// <summary>2024-03-01 12:00:00 UTC, seconds since 1970.</summary>
        public const uint Base = 1709294400;

        /// <summary>
        /// APPL_CFG + FF FF, then data from byte 64 and FF to the end. Type "CRF?8K ", serial
        /// 1234, tag "Fridge 7", firmware 1.00, started, average, alarm 1 on and high, alarm
        /// bytes 100/40/120/20, record every 30 x 2 s, sample every 5 x 2 s, battery 153
        /// (3.00 v), zone -50 (UTC-5). count is NumOfSamples, or NumOfEvents for bump/shock.
        /// </summary>
        public static byte[] Image(string type, byte mode, ushort count, params byte[] data)
        {
            // Starting from all FF means any byte the test leaves alone reads as erased memory,
            // including the sample area past the given data.
            byte[] b = Enumerable.Repeat((byte)0xFF, 8192).ToArray();
            // Zeroes the configuration bytes 0-61 only, so bytes 62 and 63 keep the FF FF that the
            // summary places after the configuration.
            Array.Clear(b, 0, 62);
            b[0] = 0xAA; b[1] = 0x55;
            // The trailing space makes the type fill the 7 bytes 2-8, e.g. "CRFT8K " for a
            // temperature logger.
            Encoding.ASCII.GetBytes(type + " ").CopyTo(b, 2);
            // Serial 1234 is 0x04D2, stored high byte first in bytes 9-10. The
            // default-configuration test relies on the same order when it expects 258 as the bytes
            // 1, 2.
            b[9] = 0x04; b[10] = 0xD2; b[11] = 100;
            // PadRight(19) fills bytes 12-30, and byte 31 stays 0 from the clear. That is why the
            // send test reads the tag back as "Freezer 2" padded to 19 characters plus a NUL.
            Encoding.ASCII.GetBytes("Fridge 7".PadRight(19)).CopyTo(b, 12);
            // Byte 34 is the alarm setup. Going by the IsAlarm cases in GraphJobTests, the low
            // bits switch alarms 1-4 on and the high bits make them high alarms, so 0x11 is alarm
            // 1 on and high. The 0x10 in byte 33 is the average mode: the send test finds 0x90
            // there once the 0x80 new-configuration flag is added.
            b[32] = 0x01; b[33] = 0x10; b[34] = 0x11;
            // These are the alarm limits in bytes 36-39. The read-config checks show temperature
            // limits as byte/2 - 20 (100 → 30.0, 40 → 0.0) and humidity limits as byte/2 (160 →
            // 80, 20 → 10).
            new byte[] { 100, 40, 120, 20 }.CopyTo(b, 36);
            // Both intervals count 2 s units: 30 gives a record every 60 s, shown as "1 min", and
            // 5 gives a sample every 10 s, shown as "10 sec".
            b[42] = 30; b[44] = 5; b[49] = 153;
            // BitConverter writes the start time in host byte order, which is little-endian on the
            // usual hosts.
            BitConverter.GetBytes(Base).CopyTo(b, 50);
            // unchecked turns -50 into 206 (0xCE), the byte the send test expects to find again.
            // The read tests show each unit of this byte as 6 minutes of StandardBias: 10 reads as
            // 60 and -50 as -300.
            b[54] = unchecked((byte)-50);
            // Bump and shock images keep their event count in bytes 60-61. Every other type keeps
            // its sample count in bytes 55-56, which the send test later expects to be cleared to
            // 0.
            BitConverter.GetBytes(count).CopyTo(b, type == "CRFB8K" || type == "CRFS8K" ? 60 : 55);
            b[57] = mode;
            // Data starts at byte 64. Array.CopyTo throws if the data runs past byte 8191.
            data.CopyTo(b, 64);
            return b;
        }

        /// <summary>A bump/shock event: flag FE, 3-byte time in 2 s units, X, Y, Z raw.</summary>
        public static byte[] Event(int time, short x, short y, short z)
        {
            // Each event takes 10 bytes: FE, the low three bytes of the time, then X, Y and Z as
            // 2-byte values. Event(10, 16000, 0, 0), for example, gives FE 0A 00 00 80 3E 00 00 00
            // 00 on a little-endian host.
            return new byte[] { 0xFE }.Concat(BitConverter.GetBytes(time).Take(3)).Concat(BitConverter.GetBytes(x))
                .Concat(BitConverter.GetBytes(y)).Concat(BitConverter.GetBytes(z)).ToArray();
        }

        /// <summary>
        /// Samples are read as byte/2 - 20: 90 → 25.0, 91 → 25.5, 92 → 26.0, 101 → 30.5 and 93 →
        /// 26.5. The fourth is over the 30.0 limit of alarm 1.
        /// </summary>
        public static readonly byte[] Temperature = Image("CRFT8K", 0x01, 5, 90, 91, 92, 101, 93);
        /// <summary>
        /// The two events sit at bytes 64-73 and 74-83. These arrays are shared static fields, so
        /// tests that edit them clone them first.
        /// </summary>
        public static readonly byte[] Bump = Image("CRFB8K", 0x00, 2, Event(10, 16000, 0, 0).Concat(Event(40, 0, 9600, 12800)).ToArray());

        public static readonly string TagFile = Path.Combine(TestSupport.Home, "tag.dat");

        /// <summary>Puts the image on the tag (null: no tag).</summary>
        public static void Tag(byte[] image)
        {
            // Deleting first means a null image leaves no tag file at all, which the jobs then
            // treat as no tag in the field. File.Delete does nothing when the file is missing.
            File.Delete(TagFile);
            if (image != null)
                File.WriteAllBytes(TagFile, image);
            // The variable is set on every call, so no test depends on an earlier one having set
            // it.
            Environment.SetEnvironmentVariable("CR95HF_TAG_FILE", TagFile);
        }
    }

    /// <summary>The logger jobs through the RFID reader, as the main window runs them.</summary>
    public class DeviceJobTests
    {
        static T Ctl<T>(MainForm form, string name) { return TestSupport.Get<T>(form, name); }

        static string Text(MainForm form, string name) { return Ctl<Control>(form, name).Text; }

        /// <summary>Runs the timers until the condition ends (the write timer, the battery wait).</summary>
        static void PumpWhile(Func<bool> condition)
        {
            // The 10 s deadline keeps a timer that never stops from hanging the run. PumpWhile
            // then returns without failing, and the assertions after it report the problem.
            DateTime end = DateTime.Now.AddSeconds(10);
            while (condition() && DateTime.Now < end)
            {
                // WinForms timers tick only through the message loop, so DoEvents is what lets the
                // write and battery timers run on this thread.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Answers file dialogs with the path and OK, message boxes with the given button.</summary>
        static void Answer(string path, DialogResult box = DialogResult.Cancel)
        {
            // One hook serves every modal. A file dialog gets the path and OK, and anything else,
            // such as a message box, gets the box result, which is Cancel unless the caller gives
            // another.
            TestSupport.OnModal = f =>
            {
                FileDialog fd = TestSupport.FileDialogOf(f);
                if (fd != null)
                    fd.FileName = path;
                f.DialogResult = fd != null ? DialogResult.OK : box;
            };
        }

        static MainForm NewForm(byte[] tag)
        {
            // The tag file and variable are set first. Then watching for modals starts, and the
            // previous test's hook and recorded answers are cleared, so each new form begins with
            // no pending answers.
            Logger.Tag(tag);
            TestSupport.WatchModals();
            TestSupport.OnModal = null;
            TestSupport.Answered.Clear();
            return TestSupport.NewMainForm();
        }

        [Fact]
        public void ReadConfigShowsTemperatureHumidityLogger()
        {
            // A humidity image with 3 samples. The data bytes alternate temperature and humidity,
            // and mode 0x03 comes out as the second channel being enabled.
            byte[] image = Logger.Image("CRFH8K", 0x03, 3, 90, 100, 92, 110, 94, 120);
            // 0x05 in byte 34 turns alarms 1 and 3 on with no high bits, so alarm 1 shows as low.
            // 160 sets alarm 3 to 80 %RH, battery byte 140 reads as 2.74v LOW, and zone 10 becomes
            // a 60-minute bias.
            image[34] = 0x05; image[38] = 160; image[49] = 140; image[54] = 10;
            using (MainForm form = NewForm(image))
            {
                TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "CDL-RFH8K  1.00", "Temperature/Humidity Logger", "1234", "Fridge 7", "2.74v", "LOW" },
                    new[] { "loggertypelabel", "deviceDescriptionlabel", "serialnumtextBox", "unittagtextBox", "batteryvallabel", "batterylevlabel" }.Select(n => Text(form, n)));
                // Alarm bytes 100, 40, 160 and 20 read as 30.0, 0.0, 80 and 10. The humidity
                // limits are shown without decimals.
                Assert.Equal(new[] { "30.0", "0.0", "80", "10", "%RH" },
                    new[] { "alm1valuebox", "alm2valuebox", "alm3valuebox", "alm4valuebox", "alm3unitlable" }.Select(n => Text(form, n)));
                Assert.True(Ctl<CheckBox>(form, "alm1OncheckBox").Checked && Ctl<CheckBox>(form, "alm3OncheckBox").Checked && !Ctl<RadioButton>(form, "alm1HiBtn").Checked);
                Assert.Equal("1 min", Ctl<ComboBox>(form, "recordRatecomboBox").SelectedItem);
                Assert.Equal("10 sec", Ctl<ComboBox>(form, "sampleratecomboBox").SelectedItem);
                Assert.True(Ctl<RadioButton>(form, "averagebtn").Checked && Ctl<CheckBox>(form, "chan2enablecheckBox").Checked);
                // Zone byte 10 reads back as a StandardBias of 60 minutes.
                Assert.Equal(60, ((TimeZoneInformation)Ctl<ComboBox>(form, "timezonecomboBox").SelectedItem).StandardBias);
                // base 12:00 UTC + 60 min zone + 2 records of 1 min
                Assert.Equal("03/01/2024 13:02:00", Text(form, "unittimetextBox"));
            }
        }

        [Fact]
        public void ReadConfigShowsBumpLogger()
        {
            byte[] image = (byte[])Logger.Bump.Clone();
            image[34] = 0x40; image[38] = 0xF4; image[39] = 0x01;   // 4 G range, threshold 500
            image[35] = 0x88;   // X and Z trigger
            using (MainForm form = NewForm(image))
            {
                TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "CDL-RFB8K  1.00", "Bump Logger", "1234", "Fridge 7", "3.00v" },
                    new[] { "bumploggertypelabel", "bumpDeviceDescriptionlabel", "bumpserialnumtextBox", "bumpunittagtextBox", "bumpbatteryvallabel" }.Select(n => Text(form, n)));
                Assert.Equal("4 G", Ctl<ComboBox>(form, "bumpselectrangecomboBox").SelectedItem);
                Assert.True(Ctl<RadioButton>(form, "bumpeventbtn").Checked && Ctl<RadioButton>(form, "bumpAbsolutebtn").Checked);
                Assert.Equal(496m, Ctl<NumericUpDown>(form, "bumpthresholdnumericUpDown").Value);   // 500 to the 31 mg step
                // Zone byte -50 (0xCE) reads back as -300 minutes.
                Assert.Equal(-300, ((TimeZoneInformation)Ctl<ComboBox>(form, "bumptimezonecomboBox").SelectedItem).StandardBias);
                Func<bool[]> triggers = () => new[] { "X", "Y", "Z" }.Select(a => Ctl<CheckBox>(form, "bumpTrigger" + a + "checkBox").Checked).ToArray();
                Assert.Equal(new[] { true, false, true }, triggers());
                // a second logger that triggers on Y alone
                image[35] = 0x20;
                // The same form reads the changed tag again, which checks that the X and Z boxes
                // get cleared and not only that new boxes get set.
                Logger.Tag(image);
                TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { false, true, false }, triggers());
            }
        }

        [Fact]
        public void AlarmLimitKeepsItsValueThroughAUnitRoundTrip()
        {
            // m_Degree is static and shared by every form, so it is saved here and restored in
            // finally.
            string degree = MainForm.m_Degree;
            byte[] temperature = (byte[])Logger.Temperature.Clone();
            temperature[36] = 85;   // alarm 1 at 22.5 °C: 72.5 °F, shown as 73
            // Starts from the bump image; the temperature image is put on the same form's tag
            // later.
            using (MainForm form = NewForm(Logger.Bump))
            {
                try
                {
                    // after a bump logger its alarm boxes show a unit too, and share the stored limits
                    TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                    Logger.Tag(temperature);
                    TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                    // Switches to Fahrenheit and back. 22.5 °C shows as 73 °F, and converting 73
                    // back would give 22.8. So "22.5" is only expected if the unit change converts
                    // the stored limit rather than the shown text.
                    foreach (bool fahrenheit in new[] { true, false })
                        Preferences(form, fahrenheit);
                    // The bump alarm box keeps the 30.0 it got from the bump image's alarm byte
                    // 100.
                    Assert.Equal(new[] { "22.5", "30.0" }, new[] { Text(form, "alm1valuebox"), Text(form, "bumpalm1valuetextBox") });
                }
                finally
                {
                    MainForm.m_Degree = degree;
                }
            }
        }

        [Fact]
        public void AnEmptyAlarmBoxTakesTheNewUnitAndTheLaterPreferencesApply()
        {
            // Both statics are saved because the preferences dialog changes them for the whole
            // program.
            string degree = MainForm.m_Degree, date = MainForm.m_DateFormat;
            using (MainForm form = NewForm(Logger.Temperature))
            {
                try
                {
                    TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                    // The box is emptied before the unit changes, to check that an empty value
                    // stays empty while its unit label still changes.
                    Ctl<TextBox>(form, "alm1valuebox").Text = "";
                    // Index 1 of the date combo box is the day-month format, which the last
                    // assertion checks.
                    Preferences(form, true, d => d.dateformatcomboBox.SelectedIndex = 1);
                    Assert.Equal(new[] { "", "°F", "°F" }, new[] { Text(form, "alm1valuebox"), Text(form, "alm1unitlable"), Text(form, "alm2unitlable") });
                    Assert.Equal(MainForm.DDMMFormat, MainForm.m_DateFormat);
                }
                finally
                {
                    MainForm.m_Degree = degree;
                    MainForm.m_DateFormat = date;
                }
            }
        }

        /// <summary>Chooses the unit, and any other given choice, in the preferences dialog and presses OK.</summary>
        static void Preferences(MainForm form, bool fahrenheit, Action<ApplicationPreferencesDlg> more = null)
        {
            TestSupport.WithDialog<ApplicationPreferencesDlg>(form, "preferencesToolStripMenuItem_Click", d =>
            {
                d.degCbtn.Checked = !fahrenheit;
                TestSupport.Get<RadioButton>(d, "degFbtn").Checked = fahrenheit;
                if (more != null)
                    more(d);
                TestSupport.Call(d, "okbtn_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void SendConfigWritesTheEditedSetupAndALaterReadShowsIt()
        {
            using (MainForm form = NewForm(Logger.Temperature))
            {
                TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                Ctl<TextBox>(form, "unittagtextBox").Text = "Freezer 2";
                Ctl<TextBox>(form, "alm1valuebox").Text = "35.0";
                TestSupport.Call(form, "sendConfigbtn_Click", null, EventArgs.Empty);
                // Sending starts the write timer, and the tag is only complete once that timer
                // stops.
                PumpWhile(() => Ctl<Timer>(form, "rfidwritetimer").Enabled);
                // No recorded message means the send raised no warning or failure.
                Assert.Empty(TestSupport.Answered);

                byte[] b = File.ReadAllBytes(Logger.TagFile);
                // The 20 bytes 12-31 are the tag name field.
                Assert.Equal("Freezer 2          \0", Encoding.ASCII.GetString(b, 12, 20));
                // (35.0 + 20) × 2 = 110, the inverse of the byte/2 - 20 reading.
                Assert.Equal(110, b[36]);                       // 35.0 °C
                Assert.Equal(0x90, b[33]);                      // average + new-configuration flag
                // 30, 0 is the 2-byte record interval and 5 the sample interval, both kept as they
                // were read.
                Assert.Equal(new byte[] { 30, 0, 5 }, b.Skip(42).Take(3));
                Assert.Equal(0xCE, b[54]);                      // UTC-5 kept
                Assert.Equal(0, BitConverter.ToUInt16(b, 55));  // samples cleared
                // The start time is written as seconds after MainForm.DTTime, so adding them back
                // must give a moment within the last minute.
                Assert.InRange(DateTime.UtcNow - MainForm.DTTime.AddSeconds(BitConverter.ToUInt32(b, 50)), TimeSpan.Zero, TimeSpan.FromMinutes(1));

                // The next read waits for the battery timer to finish. The tag box is then emptied
                // so that the read has to fill it in from the tag.
                PumpWhile(() => Ctl<Timer>(form, "waitForBatterytimer").Enabled);
                Ctl<TextBox>(form, "unittagtextBox").Text = "";
                TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                Assert.Equal("Freezer 2", Text(form, "unittagtextBox"));
                Assert.Equal("35.0", Text(form, "alm1valuebox"));
            }
        }

        [Fact]
        public void DefaultConfigurationSetsUpABlankTag()
        {
            // The program reads DefaultConfig beside Application.StartupPath, here the test host's folder.
            string defaults = Path.Combine(Application.StartupPath, "DefaultConfig");
            // The folder is copied only if it is absent, and the finally deletes it only in that
            // case, so a folder that already exists is left as it was.
            bool copied = !Directory.Exists(defaults);
            if (copied)
            {
                Directory.CreateDirectory(defaults);
                // The DefaultConfig files come from the test output folder.
                foreach (string bin in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DefaultConfig")))
                    File.Copy(bin, Path.Combine(defaults, Path.GetFileName(bin)));
            }
            try
            {
                // An all-FF tag reads as blank, which the form answers by showing the
                // unknown-device tab.
                using (MainForm form = NewForm(Enumerable.Repeat((byte)0xFF, 8192).ToArray()))
                {
                    // The read runs with the device setup tab selected.
                    Ctl<TabControl>(form, "applicationtabControl").SelectedTab = Ctl<TabPage>(form, "devicesetuptabPage");
                    TestSupport.Call(form, "readconfigbtn_Click", null, EventArgs.Empty);
                    Assert.True(Ctl<TabControl>(form, "unknownDevicetabControl").Visible);
                    Ctl<ComboBox>(form, "availableLoggerTypecomboBox").SelectedItem = form.Default_Temp_Logger_STR;
                    Ctl<TextBox>(form, "unknowDeviceSerialNumtextBox").Text = "258";   // the warehouse number
                    // No file dialog is expected here; message boxes are answered Yes.
                    Answer(null, DialogResult.Yes);
                    TestSupport.Call(form, "writeDefaultCfgBtn_Click", null, EventArgs.Empty);
                    PumpWhile(() => Ctl<Timer>(form, "rfidwritetimer").Enabled);
                    TestSupport.OnModal = null;

                    byte[] expected = File.ReadAllBytes(Path.Combine(defaults, form.Default_Temp_Logger_FILE));
                    // 258 is 0x0102, so the serial bytes 9-10 become 1, 2, high byte first as in
                    // Logger.Image.
                    expected[9] = 1; expected[10] = 2;
                    expected[33] |= 0x80;                  // the new-configuration flag
                    // Only the 64 configuration bytes are compared; the rest of the tag is left
                    // out of this check.
                    Assert.Equal(expected, File.ReadAllBytes(Logger.TagFile).Take(64));
                    // After the write, the form reads the tag again and shows it as a temperature
                    // logger.
                    Assert.Equal("CDL-RFT8K  1.00", Text(form, "loggertypelabel"));
                }
            }
            finally
            {
                if (copied)
                    Directory.Delete(defaults, true);
            }
        }

        [Fact]
        public void ReadMemoryButtonUploadsSavesAndPlots()
        {
            using (MainForm form = NewForm(Logger.Temperature))
            {
                string saved = Path.Combine(TestSupport.Home, "uploaded.dat");
                File.Delete(saved);
                // The file dialog gets the save path, and message boxes get Yes.
                Answer(saved, DialogResult.Yes);
                // PerformClick goes through the button's Click event, not a handler called by
                // name.
                Ctl<Button>(form, "readmemorybtn").PerformClick();
                TestSupport.OnModal = null;

                // The whole uploaded memory is saved unchanged.
                Assert.Equal(Logger.Temperature, File.ReadAllBytes(saved));
                Assert.Equal(new[] { 25.0, 25.5, 26.0, 30.5, 26.5 }, Enumerable.Range(0, 5).Select(i => MainForm.s_CdlPlot.Channels.Trace[0][i].Y));
                Assert.Equal(5, MainForm.m_WkSheet.Data.Count);
                // Worksheet rows are string arrays of time, value and alarm mark.
                string[] row = (string[])MainForm.m_WkSheet.Data[3];   // 4th record, 12:00 UTC-5 + 3 min, over alarm 1
                Assert.Equal(new[] { "03/01/2024 07:03:00", "30.5" }, row.Take(2));
                Assert.NotEqual("", row[2]);
                Assert.Equal("uploaded.dat", Text(form, "filenamelabel"));
                string summary = Text(form, "datatablepagesummarytextBox");
                // (25.0 + 25.5 + 26.0 + 30.5 + 26.5) / 5 = 133.5 / 5 = 26.7.
                Assert.Contains("AVG      26.7°C", summary);
                Assert.Contains("No. of Samples: 5", summary);
                Assert.Contains("Sample Rate: 10 sec", summary);
                Assert.Contains("Sample Mode: Average", summary);
            }
        }

        // The last event's record starts at byte 74, inside block 18; with a Z of -512 the
        // block's byte 73 holds FE, the event flag.
        [Theory]
        [InlineData(0)]
        [InlineData(-512)]
        public void QuickReadDeviceShowsTheLoggerSummary(short z)
        {
            // Only the first event's Z changes. -512 is 0xFE00, stored little-endian as 00 FE in
            // bytes 72-73.
            using (MainForm form = NewForm(Logger.Image("CRFB8K", 0x00, 2, Logger.Event(10, 16000, 0, z).Concat(Logger.Event(40, 0, 9600, 12800)).ToArray())))
            {
                TestSupport.Call(form, "quickReadbtn_Click", null, EventArgs.Empty);
                // Single requires exactly one quick view to be open. The finally closes it so the
                // OpenForms check in the no-tag test does not see it.
                QuickCfgViewForm view = Application.OpenForms.OfType<QuickCfgViewForm>().Single();
                try
                {
                    Func<string, string> label = n => TestSupport.Get<Label>(view, n).Text;
                    Assert.Equal("CDL-RFB8K Bump Logger", label("bumploggerTypeLabel"));
                    Assert.Equal(new[] { "Fridge 7", "1234" }, new[] { label("bumpunitTagValuelabel"), label("bumpserValValuelabel") });
                    // first event 10 x 2 s after base (zone -5 h), last event (read from its blocks) 40 x 2 s after
                    Assert.Equal(new[] { "03/01/2024 07:00:20", "03/01/2024 07:01:20" }, new[] { label("bumprecordStartVallabel"), label("bumprecordEndVallabel") });
                }
                finally
                {
                    view.Close();
                }
            }
        }

        [Fact]
        public void ReadImageSavesTheTagMemory()
        {
            using (MainForm form = NewForm(Logger.Bump))
            {
                string saved = Path.Combine(TestSupport.Home, "image.dat");
                File.Delete(saved);
                // Only a file dialog is expected here; a message box would get the default Cancel.
                Answer(saved);
                TestSupport.Call(form, "readImageFromDeviceToolStripMenuItem_Click", null, EventArgs.Empty);
                TestSupport.OnModal = null;
                // All 8192 bytes of the tag end up in the file.
                Assert.Equal(Logger.Bump, File.ReadAllBytes(saved));
            }
        }

        [Fact]
        public void TestTabCopiesAnImageToTheTag()
        {
            using (MainForm form = NewForm(Logger.Temperature))
            {
                // the configuration block and the events: the tag is written as far as the file goes
                string image = Path.Combine(TestSupport.Home, "copy.bin");
                // The first 96 bytes hold the configuration, both events (bytes 64-83) and FF up
                // to byte 95.
                File.WriteAllBytes(image, Logger.Bump.Take(96).ToArray());
                Answer(image);
                TestSupport.Call(form, "copyImageToDeviceBtn_Click", null, EventArgs.Empty);
                PumpWhile(() => Ctl<Timer>(form, "rfidwritetimer").Enabled);
                TestSupport.OnModal = null;
                // Past byte 96 the tag keeps the temperature image it held before.
                Assert.Equal(Logger.Bump.Take(96).Concat(Logger.Temperature.Skip(96)), File.ReadAllBytes(Logger.TagFile));
                // After the copy, the form reads the tag again and now shows a bump logger.
                Assert.Equal("CDL-RFB8K  1.00", Text(form, "bumploggertypelabel"));
            }
        }

        [Fact]
        public void TestTabSwitchesTheFieldPollsAndShowsVersions()
        {
            using (MainForm form = NewForm(Logger.Temperature))
            {
                TestSupport.Call(form, "showVersionsBtn_Click", null, EventArgs.Empty);
                // The pattern only asks for two version texts that are not blank.
                Assert.Matches(@"^DLL version \S.*\.   MCU version \S", Text(form, "replytextBox"));

                TestSupport.Call(form, "fieldOffBtn_Click", null, EventArgs.Empty);
                byte[] cfg = null;
                // With the field off the read returns nonzero and records a failure message.
                Assert.NotEqual(0, form.ReadRFIDConfig(out cfg));
                Assert.Contains("Reading logger memory failed.", TestSupport.Answered.Last());

                TestSupport.Call(form, "fieldOnBtn_Click", null, EventArgs.Empty);
                Assert.Equal(0, form.ReadRFIDConfig(out cfg));
                // The configuration read returns the first 64 bytes of the tag.
                Assert.Equal(Logger.Temperature.Take(64), cfg);

                // continue reading polls the tag: take it away and the next poll says so
                Assert.True(Ctl<Button>(form, "continueReadMemBtn").Enabled);
                TestSupport.Call(form, "continueReadMemBtn_Click", null, EventArgs.Empty);
                Logger.Tag(null);
                int answered = TestSupport.Answered.Count;
                // Counting answers waits for a new message rather than any message.
                PumpWhile(() => TestSupport.Answered.Count == answered);
                Assert.Contains("Reading logger memory failed.", TestSupport.Answered.Last());
                TestSupport.Call(form, "fieldOffBtn_Click", null, EventArgs.Empty);
                // Turning the field off also stops the polling timer.
                Assert.False(Ctl<Timer>(form, "continueReadMemorytimer").Enabled);
            }
        }

        [Theory]
        [InlineData("readconfigbtn_Click", "Can not do Reset To Ready.")]
        [InlineData("uploadDeviceDataToolStripMenuItem_Click", "Reading memory failed.")]
        [InlineData("quickReadbtn_Click", "Reading configuration failed.")]
        public void WithoutATagTheJobsSayReadingFailed(string handler, string message)
        {
            // A null image leaves no tag file.
            using (MainForm form = NewForm(null))
            {
                TestSupport.Call(form, handler, null, EventArgs.Empty);
                // The first message is the general read failure and the last names the step that
                // failed. No quick view may be left open.
                Assert.Contains("Reading logger memory failed.", TestSupport.Answered[0]);
                Assert.Contains(message, TestSupport.Answered.Last());
                Assert.Empty(Application.OpenForms.OfType<QuickCfgViewForm>());
            }
        }
    }
}
