/*
 * Drives whole file jobs through MainForm's private menu and button handlers, answering each file
 * dialog with a path under TestSupport.Home as a user would. It then checks the plot traces, the
 * worksheet grid, the summary text boxes and the files written. Image builds small logger images
 * whose sample bytes give known readings, Temp puts them on disk, and Open combines the two into a
 * form with a file already opened. Results are read from MainForm's static plot and worksheet, so
 * each assertion depends on the handler just called having refreshed them.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SourceGrid2;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>
    /// The file jobs (open, save, export, configuration to/from PC, quick read, summaries, MKT)
    /// driven through MainForm's handlers, with the file dialogs filled in as a user would.
    /// </summary>
    public class FileJobTests
    {
        /// <summary>
        /// Code page 28591 is ISO-8859-1, one character per byte, so the ° in exported headers
        /// compares equal only when the file stores it as a single byte.
        /// </summary>
        static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        /// <summary>
        /// An 8192-byte logger image: APPL_CFG + FF FF, then the sample bytes and the FF FF end.
        /// Starts 2024-01-15 10:00:00 UTC (zone 0), one row a minute, unit tag "TEST UNIT 1",
        /// serial 258; mode 1 = temperature, 3 = temperature + humidity.
        /// </summary>
        static byte[] Image(string type, byte mode, params byte[] samples)
        {
            // Everything starts as FF and only the first 62 bytes are cleared, so bytes 62 and 63
            // stay FF FF after the configuration, and the FF after the samples forms the end flag.
            byte[] b = Enumerable.Repeat((byte)0xFF, 8192).ToArray();
            Array.Clear(b, 0, 62);
            b[0] = 0xAA; b[1] = 0x55;
            Encoding.ASCII.GetBytes(type + " ").CopyTo(b, 2);
            // Bytes 9 and 10 hold serial 258 high byte first: 1 × 256 + 2.
            b[9] = 1; b[10] = 2; b[11] = 100;
            Encoding.ASCII.GetBytes("TEST UNIT 1".PadRight(19)).CopyTo(b, 12);
            b[33] = 0x10;                                   // average data type
            BitConverter.GetBytes((ushort)30).CopyTo(b, 42); // record rate 30 x 2 s
            b[44] = 15;                                     // sample rate 30 s
            BitConverter.GetBytes(1705312800u).CopyTo(b, 50);
            // Mode 3 stores a temperature byte and a humidity byte per sample, so ten bytes count
            // as 5 samples.
            BitConverter.GetBytes((ushort)(samples.Length / (mode == 3 ? 2 : 1))).CopyTo(b, 55);
            b[57] = mode;
            samples.CopyTo(b, 64);
            return b;
        }

        // Temperature byte = (°C + 20) x 2, humidity byte = %RH x 2.
        static readonly byte[] TempHum = Image("CRFH8K", 3, 90, 100, 91, 104, 92, 110, 89, 102, 94, 96);
        /// <summary>
        /// These four bytes read 20.0 to 23.0 °C; in TempHum a pair such as 90, 100 reads 25.0 °C
        /// and 50 %RH.
        /// </summary>
        static readonly byte[] TempOnly = Image("CRFT8K", 1, 80, 82, 84, 86);

        static string Temp(string name, byte[] content = null)
        {
            string path = Path.Combine(TestSupport.Home, name);
            // Any leftover from an earlier test is removed first, and without content the path is
            // left free for the handler to create; File.Delete does not throw on a missing file.
            File.Delete(path);
            if (content != null)
                File.WriteAllBytes(path, content);
            return path;
        }

        /// <summary>Calls a handler while its file dialog is answered with the given path and OK.</summary>
        static void WithDialog(MainForm form, string handler, string path)
        {
            TestSupport.CallAnswering(f =>
            {
                // Forms that are not file dialogs give null here and are left as they are.
                FileDialog fd = TestSupport.FileDialogOf(f);
                if (fd == null)
                    return;
                fd.FileName = path;
                f.DialogResult = DialogResult.OK;
            }, form, handler, null, EventArgs.Empty);
        }

        static MainForm Open(byte[] image)
        {
            MainForm form = TestSupport.NewMainForm();
            WithDialog(form, "openToolStripMenuItem_Click", Temp("logger.dat", image));
            return form;
        }

        static string Cell(int row, int col)
        {
            // Row 0 holds no sample, so grid row n is sample n, counting from 1.
            return (string)MainForm.m_WkSheet.Grid.GetCell(row, col).GetValue(new Position(row, col));
        }

        [Fact]
        public void OpenDatShowsTracesRowsAndSummary()
        {
            using (MainForm form = Open(TempHum))
            {
                // m_FilePath keeps only the folder, while the label shows the bare file name.
                Assert.Equal(Path.GetDirectoryName(Temp("logger.dat")), TestSupport.Get<string>(form, "m_FilePath"));
                Assert.Equal("logger.dat", TestSupport.Get<Label>(form, "filenamelabel").Text);
                Assert.Equal(new[] { 25.0, 25.5, 26.0, 24.5, 27.0 }, Enumerable.Range(0, 5).Select(i => MainForm.s_CdlPlot.Channels.Trace[0][i].Y));
                Assert.Equal(new[] { 50.0, 52.0, 55.0, 51.0, 48.0 }, Enumerable.Range(0, 5).Select(i => MainForm.s_CdlPlot.Channels.Trace[1][i].Y));
                // Five samples plus the first row give 6.
                Assert.Equal(6, MainForm.m_WkSheet.Grid.Rows.Count);
                Assert.Equal(new[] { "01/15/2024 10:02:00", "26.0", "55.0" }, new[] { Cell(3, 1), Cell(3, 2), Cell(3, 5) });
                string summary = TestSupport.Get<TextBox>(form, "datatablepagesummarytextBox").Text;
                // 25.6 is 128 / 5 from 25.0, 25.5, 26.0, 24.5 and 27.0; humidity averages 51.2 and
                // shows as 51.
                Assert.Contains("AVG      25.6°C   51%RH", summary);
                Assert.Contains("MIN      24.5°C   48%RH", summary);
                Assert.Contains("Last Sample: 01/15/2024 10:04:00", summary);
                Assert.Contains("No. of Samples: 5", summary);
            }
        }

        [Fact]
        public void DataWithoutTheEndFlagIsShownWhenTheUserGoesOn()
        {
            byte[] image = Image("CRFT8K", 1, 80, 82, 84, 86);
            // Samples fill offsets 64 to 67 and byte 68 stays FF, so from there to the end the
            // bytes run FF 00 and no FF FF pair follows.
            for (int i = 69; i < image.Length; i += 2)
                image[i] = 0;   // FF 00 to the end: no FF FF end flag
            string path = Temp("logger.dat", image);
            using (MainForm form = TestSupport.NewMainForm())
            {
                TestSupport.CallAnswering(f =>
                {
                    FileDialog fd = TestSupport.FileDialogOf(f);
                    if (fd != null)
                        fd.FileName = path;
                    // One callback serves every form shown: the file dialog gets the path and OK,
                    // and any other form gets Yes.
                    f.DialogResult = fd != null ? DialogResult.OK : DialogResult.Yes;   // Continue? Yes
                }, form, "openToolStripMenuItem_Click", null, EventArgs.Empty);
                // Only the four stored samples become points, with 80 to 86 giving 20.0 to 23.0
                // °C.
                Assert.Equal(new[] { 20.0, 21.0, 22.0, 23.0 }, Enumerable.Range(0, MainForm.s_CdlPlot.Channels.Trace[0].Count).Select(i => MainForm.s_CdlPlot.Channels.Trace[0][i].Y));
            }
        }

        [Fact]
        public void SaveAsWritesTheOpenedImage()
        {
            using (MainForm form = Open(TempHum))
            {
                string saved = Temp("saved.dat");
                WithDialog(form, "saveAsToolStripMenuItem_Click", saved);
                // The saved file matches the image byte for byte, FF fill included.
                Assert.Equal(TempHum, File.ReadAllBytes(saved));
            }
        }

        [Fact]
        public void ExportWritesTheTableWithoutHiddenColumns()
        {
            using (MainForm form = Open(TempHum))
            {
                // Hiding column 3 drops Alm 1 from the header and from each row; column 2 is CH 1
                // and column 5 is CH 2.
                MainForm.m_WkSheet.HideColumn(3);   // Alm 1
                string csv = Temp("table.csv");
                WithDialog(form, "exportToolStripMenuItem_Click", csv);
                string[] lines = File.ReadAllText(csv, Latin1).Split('\n');
                Assert.Equal("Time,CH 1 °C,Alm 2,CH 2 %RH,Alm 3,Alm 4,", lines[0]);
                // lines[5] is the fifth sample, whose bytes 94 and 96 give 27.0 °C and 48 %RH.
                Assert.Equal("01/15/2024 10:04:00,27.0,,48.0,,,", lines[5]);
                // The header, five sample lines and the empty string after the final newline give
                // 7.
                Assert.Equal(7, lines.Length);
            }
        }

        [Fact]
        public void ConfigurationGoesToAndComesFromThePC()
        {
            using (MainForm form = Open(TempHum))
            {
                // The tag is edited first, so the saved block must take it from the text box and
                // not from the opened image.
                TestSupport.Get<TextBox>(form, "unittagtextBox").Text = "SAVED TAG";
                string cfg = Temp("cfg.bin");
                WithDialog(form, "savecfgToPCbtn_Click", cfg);
                byte[] saved = File.ReadAllBytes(cfg);
                // The 62 configuration bytes plus the FF FF that follows them, checked at
                // saved[62] and saved[63].
                Assert.Equal(64, saved.Length);
                Assert.Equal("CRFH8K", Encoding.ASCII.GetString(saved, 2, 6));
                Assert.Equal("SAVED TAG", Encoding.ASCII.GetString(saved, 12, 19).Trim());
                Assert.Equal(new byte[] { 3, 0xFF, 0xFF }, new[] { saved[57], saved[62], saved[63] });

                WithDialog(form, "readcfgfromPCbtn_Click", Temp("t.bin", TempOnly.Take(64).ToArray()));
                Assert.Equal("CDL-RFT8K  1.00", form.loggertypelabel.Text);   // type, its 7th byte (space), firmware
                // Reading the file back replaces the edited tag with the one stored in TempOnly.
                Assert.Equal("TEST UNIT 1", TestSupport.Get<TextBox>(form, "unittagtextBox").Text);
            }
        }

        [Fact]
        public void QuickReadFileShowsTheFileSummary()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                WithDialog(form, "quickReadFilebtn_Click", Temp("quick.dat", TempOnly));
                // The view is still open after the handler returns, so exactly one must be found;
                // it is closed at the end so later tests see none.
                QuickCfgViewForm view = Application.OpenForms.OfType<QuickCfgViewForm>().Single();
                Assert.Equal("01/15/2024 10:00:00", TestSupport.Get<Label>(view, "recordStartVallabel").Text);
                // Four samples one minute apart end three minutes after the 10:00:00 start.
                Assert.Equal("01/15/2024 10:03:00", TestSupport.Get<Label>(view, "recordEndVallabel").Text);
                Assert.Equal("4", TestSupport.Get<Label>(view, "samplesVallabel").Text);
                view.Close();
            }
        }

        [Fact]
        public void DataTableSummaryIsExportedAndWrittenForPrinting()
        {
            using (MainForm form = Open(TempHum))
            {
                // With this checked, the export adds the data table: the 10:00:00 row below has
                // all seven columns, because none is hidden.
                form.includeDTcheckBox.Checked = true;
                string csv = Temp("summary.csv");
                WithDialog(form, "datatableSummaryExportBtn_Click", csv);
                string[] lines = File.ReadAllText(csv, Latin1).Split('\n');
                Assert.Equal("UNIT TAG: TEST UNIT 1", lines[0]);
                Assert.Contains("AVG      25.6°C   51%RH   ", lines);
                Assert.Contains("01/15/2024 10:00:00,25.0,,,50.0,,,", lines);

                // Print: the summary file is written before the print dialog (answered Cancel).
                TestSupport.Call(form, "printDataTableSummaryBtn_Click", null, EventArgs.Empty);
                string[] printed = File.ReadAllLines(MainForm.m_TempSummaryFileName);
                // Printed lines are padded, so they are compared after TrimEnd; 258 comes from
                // bytes 9 and 10 of the image.
                Assert.Equal("UNIT TAG:       TEST UNIT 1", printed[0].TrimEnd());
                Assert.Equal("SERIAL NO:      258", printed[1].TrimEnd());
                Assert.Contains(printed, l => l.StartsWith("MAX") && l.Contains("27.0") && l.Contains("55"));
            }
        }

        [Fact]
        public void ViewSummaryShowsTheConfigurationAndData()
        {
            using (MainForm form = Open(TempHum))
            {
                string text = null;
                // The text is captured while the ViewConfigForm is being answered; other forms
                // pass through untouched.
                TestSupport.CallAnswering(f => { if (f is ViewConfigForm) text = ((ViewConfigForm)f).datasummarytextBox.Text; },
                    form, "viewSummaryToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Contains("CDL-RFH8K", text);
                Assert.Contains("TEST UNIT 1", text);
                Assert.Contains("First Sample:        01/15/2024 10:00:00", text);
                Assert.Contains("Last Sample:         01/15/2024 10:04:00", text);
                Assert.Contains("No. of Samples:      5", text);
                Assert.Contains("25.6°C", text);
            }
        }

        [Fact]
        public void MktOfAllOrSelectedRows()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                // The flag is static and is set before the file is opened, so the opening summary
                // already includes MKT.
                MainForm.m_ShowMKT = true;   // Preferences: show MKT (the next start reads it back from the settings)
                WithDialog(form, "openToolStripMenuItem_Click", Temp("logger.dat", TempOnly));
                // The MKT of 20 to 23 °C is 21.6, a little above the 21.5 mean, because mean
                // kinetic temperature weighs warm readings more.
                Assert.Contains("MKT      21.6°C", TestSupport.Get<TextBox>(form, "datatablepagesummarytextBox").Text);
                // With nothing selected, the button works over every row.
                MainForm.m_WkSheet.Grid.Selection.Clear();
                TestSupport.Call(form, "mktbtn_Click", null, EventArgs.Empty);
                Assert.Equal("21.6", form.mkttextBox.Text);
                // Rows 3 and 4 hold 22.0 and 23.0 °C, giving 22.5.
                MainForm.m_WkSheet.Grid.Rows[3].Select = true;
                MainForm.m_WkSheet.Grid.Rows[4].Select = true;
                TestSupport.Call(form, "mktbtn_Click", null, EventArgs.Empty);
                Assert.Equal("22.5", form.mkttextBox.Text);
            }
        }

        [Fact]
        public void DoubleClickingAGraphPointSelectsItsRow()
        {
            using (MainForm form = Open(TempHum))
            {
                // Point index 2 is the third sample, so row 3 is selected and the table tab, index
                // 1, comes to the front.
                TestSupport.Call(MainForm.s_CdlPlot.Channels.Trace[0], "OnDataPointDoubleClick", 2);
                Assert.Equal(new[] { 3 }, MainForm.m_WkSheet.Grid.Selection.SelectedRows.Select(r => r.Index));
                Assert.Equal(1, TestSupport.Get<TabControl>(form, "applicationtabControl").SelectedIndex);
            }
        }

        [Fact]
        public void DoubleClickingATableCellLabelsItsSampleOnTheGraph()
        {
            using (MainForm form = Open(TempHum))
            {
                // Row 3, column 2 is sample 3 on CH 1; the double click fills annotation
                // TextBox[1] and brings the graph tab, index 0, to the front.
                SourceGrid2.Cells.Virtual.CellVirtual cell = (SourceGrid2.Cells.Virtual.CellVirtual)MainForm.m_WkSheet.Grid.GetCell(3, 2);
                cell.OnDoubleClick(new PositionEventArgs(new Position(3, 2), cell));
                Iocomp.Classes.PlotAnnotationTextBox label = MainForm.s_CdlPlot.Annotations.TextBox[1];
                Assert.True(label.Visible);
                Assert.StartsWith("Sample #3 on channel 1", label.Text);
                Assert.Equal(0, TestSupport.Get<TabControl>(form, "applicationtabControl").SelectedIndex);
            }
        }
    }
}
