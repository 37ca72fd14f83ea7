/*
 * Loads a generated logger image into the main window, runs each print path (graph print and
 * preview, summary print and view, data table, quick view) and checks the resulting cups-pdf
 * output. Run drives a handler through TestSupport and answers the windows it opens, Open loads
 * the image and confirms the serial label, and Printed polls the PDF folder for a new file holding
 * the expected text. Every test notes the UTC time before printing, so PDFs already in the folder
 * are ignored.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using SourceGrid2;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>
    /// The print jobs on the default printer: the cups-pdf printer "PDF" (.ci/run sets it up),
    /// whose pages land as PDF files in ~/PDF of the job's user; their text is read with pdftotext.
    /// </summary>
    public class PrintJobTests
    {
        // cups-pdf writes to the home in the user database, not to the HOME the tests set.
        static readonly string PdfDir = Path.Combine(File.ReadAllLines("/etc/passwd").Select(l => l.Split(':'))
            .First(f => f[0] == Environment.UserName)[5], "PDF");

        // A unit tag of this run: other runs may print to the same folder meanwhile.
        static readonly string Tag = "PRINT " + new Random().Next(100000, 1000000);

        /// <summary>A CRFT8K image: serial 0x1234 = 4660, unit tag Tag, from 2023-11-14 22:13:20 UTC.</summary>
        static byte[] Image()
        {
            // All other bytes of the 8192-byte image stay zero.
            byte[] b = new byte[8192];
            b[0] = 0xAA; b[1] = 0x55;
            Encoding.ASCII.GetBytes("CRFT8K").CopyTo(b, 2);
            // The serial is written high byte first, so 0x12, 0x34 reads as 0x1234 = 4660, the
            // value Open checks on the label.
            b[9] = 0x12; b[10] = 0x34;
            Encoding.ASCII.GetBytes(Tag.PadRight(19)).CopyTo(b, 12);
            b[33] = 0x10;
            BitConverter.GetBytes((ushort)300).CopyTo(b, 42);
            b[44] = 30;
            // BitConverter uses the machine's byte order, which is little-endian on the usual
            // platforms, unlike the hand-placed serial bytes.
            BitConverter.GetBytes(1700000000u).CopyTo(b, 50);
            b[55] = 4;
            b[57] = 1;
            b[62] = b[63] = 0xFF;
            new byte[] { 83, 84, 87, 90, 0xFF, 0xFF }.CopyTo(b, 64);
            return b;
        }

        /// <summary>
        /// Calls a handler while each modal window is answered as a user would: file dialogs with
        /// the given path, else the "Print" button, else "OK".
        /// </summary>
        static void Run(object target, string handler, string path = null)
        {
            // The watcher sets Cancel on each modal window before calling this answer and closes
            // it afterwards, so an OK set here overrides that Cancel.
            TestSupport.CallAnswering(f =>
            {
                FileDialog fd = TestSupport.FileDialogOf(f);
                if (fd != null)
                {
                    fd.FileName = path;
                    f.DialogResult = DialogResult.OK;
                    return;
                }
                // "Print" is tried before "OK" so that print windows go ahead. A window with
                // neither keeps the watcher's Cancel.
                Button b = Buttons(f).FirstOrDefault(c => c.Text == "Print") ?? Buttons(f).FirstOrDefault(c => c.Text == "OK");
                if (b != null)
                    b.PerformClick();
            }, target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Walks the control tree depth first, so buttons inside panels or group boxes at any depth
        /// are found, each parent's button before its children's.
        /// </summary>
        static IEnumerable<Button> Buttons(Control c)
        {
            foreach (Control child in c.Controls)
            {
                if (child is Button)
                    yield return (Button)child;
                foreach (Button b in Buttons(child))
                    yield return b;
            }
        }

        static MainForm Open()
        {
            MainForm form = TestSupport.NewMainForm();
            string path = Path.Combine(TestSupport.Home, "print.dat");
            File.WriteAllBytes(path, Image());
            Run(form, "openToolStripMenuItem_Click", path);
            // Checking the label makes a failed load show up here rather than as a missing
            // printout later.
            Assert.Equal("4660", TestSupport.Get<Label>(form, "serialNolabel").Text);
            return form;
        }

        /// <summary>Waits up to 30 s for a PDF written after since whose text holds all of expected; returns its text.</summary>
        static string Printed(DateTime since, params string[] expected)
        {
            // If nothing is found, the failure shows the last PDF text read, or this message when
            // no new PDF appeared.
            string seen = "(no new PDF in " + PdfDir + ")";
            for (Stopwatch w = Stopwatch.StartNew(); w.Elapsed.TotalSeconds < 30; Thread.Sleep(500))
            {
                // CreateDirectory returns the folder and creates it if cups-pdf has not yet, so
                // GetFiles never fails on a missing folder.
                foreach (FileInfo pdf in Directory.CreateDirectory(PdfDir).GetFiles("*.pdf").Where(p => p.LastWriteTimeUtc >= since))
                {
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf.FullName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
                    // Standard output is read to its end before WaitForExit, so pdftotext never
                    // blocks on a full pipe. Whitespace is collapsed to single spaces, so expected
                    // strings match however -layout spaces or breaks the lines.
                    seen = Regex.Replace(p.StandardOutput.ReadToEnd(), @"\s+", " ");
                    p.WaitForExit();
                    if (expected.All(seen.Contains))
                    {
                        // Only a matching PDF is deleted, so it is not matched again. PDFs from
                        // other runs are left alone.
                        pdf.Delete();
                        return seen;
                    }
                }
            }
            Assert.Fail("printed: " + seen);
            // Assert.Fail throws, so this return is never reached.
            return null;
        }

        [Fact]
        public void PrintGraphPrintsTheHeaderAndScales()
        {
            using (MainForm form = Open())
            {
                DateTime since = DateTime.UtcNow;
                Run(form, "printToolStripMenuItem_Click");
                Printed(since, "Data Date: 11/14/2023 22:13:20", "Unit Tag: " + Tag, "File: print.dat", "Serial Number: 4660", "27.50");
                // The header label shows only while printing and must be hidden again afterwards.
                Assert.False(MainForm.s_CdlPlot.Labels[0].Visible);
            }
        }

        [Fact]
        public void GraphPreviewOpensWithTheHeader()
        {
            using (MainForm form = Open())
            using (PrintDlg pd = new PrintDlg())
            {
                pd.Show();
                string header = null;
                int pages = 0;
                // Counts the pages the plot's print adapter renders for the preview. The handler
                // is removed in the finally block so that the static plot keeps no reference to
                // it.
                Iocomp.Delegates.PrintPageEventHandler count = (s, e) => pages++;
                MainForm.s_CdlPlot.PrintAdapter.PrintPage += count;
                try
                {
                    TestSupport.CallAnswering(f =>
                    {
                        if (!(f is PrintPreviewDialog))
                            return;
                        // The header is read while the preview is open, because the label is
                        // hidden again once the preview closes.
                        header = MainForm.s_CdlPlot.Labels[0].Visible ? MainForm.s_CdlPlot.Labels[0].Text : "";
                        // The preview draws its pages when it is painted.
                        ((PrintPreviewDialog)f).PrintPreviewControl.Refresh();
                    }, pd, "previewBtn_Click", null, EventArgs.Empty);
                }
                finally
                {
                    MainForm.s_CdlPlot.PrintAdapter.PrintPage -= count;
                }
                Assert.NotEqual(0, pages);
                // Whitespace is collapsed because the header text may span several lines.
                Assert.Contains("Unit Tag: " + Tag + " File: print.dat Serial Number: 4660", Regex.Replace(header, @"\s+", " "));
                Assert.False(MainForm.s_CdlPlot.Labels[0].Visible);
            }
        }

        [Theory]
        [InlineData("printSummaryToolStripMenuItem_Click")]
        [InlineData("viewSummaryToolStripMenuItem_Click")]
        public void SummaryPrintsTheLoggerSummary(string handler)
        {
            using (MainForm form = Open())
            {
                DateTime since = DateTime.UtcNow;
                Run(form, handler);
                // For the view handler, any window it opens is answered by Run, which presses
                // "Print" when the window has one.
                Printed(since, "print.dat", Tag, "4660", "AVG 23.0°C", "MAX 25.0°C");
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void DataTablePrintHoldsTheRowsOnlyWhenIncluded(bool includeTable)
        {
            using (MainForm form = Open())
            {
                TestSupport.Get<CheckBox>(form, "includeDTcheckBox").Checked = includeTable;
                GridVirtual grid = MainForm.m_WkSheet.Grid;
                // Joins two cells of grid row 3 with a single space, the spacing Printed leaves
                // after collapsing whitespace.
                string row = grid.GetCell(3, 1).GetValue(new Position(3, 1)) + " " + grid.GetCell(3, 2).GetValue(new Position(3, 2));
                DateTime since = DateTime.UtcNow;
                Run(form, "printDataTableSummaryBtn_Click");
                string text = Printed(since, "print.dat", Tag, "SERIAL NO: 4660");
                // The row text must appear exactly when the checkbox was set.
                Assert.Equal(includeTable, text.Contains(row));
            }
        }

        [Fact]
        public void QuickViewPrintsTheQuickSummary()
        {
            using (MainForm form = TestSupport.NewMainForm())
            {
                string path = Path.Combine(TestSupport.Home, "quick.dat");
                File.WriteAllBytes(path, Image());
                Run(form, "quickReadFilebtn_Click", path);
                // Single requires exactly one quick view window to be open after the read.
                // Disposing it keeps later tests from finding it.
                using (QuickCfgViewForm view = Application.OpenForms.OfType<QuickCfgViewForm>().Single())
                {
                    DateTime since = DateTime.UtcNow;
                    Run(view, "printbtn_Click");
                    Printed(since, "Unit Tag: " + Tag, "Serial Number: 4660", "Samples: 4");
                }
            }
        }
    }
}
