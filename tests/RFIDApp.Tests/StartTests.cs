/*
 * Runs Program.Main, answers its link choice window by selecting the RFID reader, then checks the
 * stored choice, the main window's built-in English texts and where the data sheet sits.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RFIDApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainAsksForTheLinkAndOpensTheMainWindowWithTheBuiltInEnglishTexts()
        {
            MainForm shown = null;
            string[] texts = null;
            bool sheetOnItsTab = false;
            // The main window is not modal: a timer of its own reads it once it shows, and closes it.
            Timer close = new Timer { Interval = 100 };
            // Main does not return until the main window closes. The timer checks every 100 ms and
            // stops once the window is visible, so it reads the window once and closes it.
            close.Tick += delegate
            {
                shown = Application.OpenForms.OfType<MainForm>().FirstOrDefault(f => f.Visible);
                if (shown == null)
                    return;
                close.Stop();
                TabControl tabs = TestSupport.Get<TabControl>(shown, "applicationtabControl");
                texts = new[] { shown.Text, shown.MainMenuStrip.Items[0].Text, shown.MainMenuStrip.Items[1].Text, tabs.TabPages[0].Text, tabs.TabPages[1].Text };
                sheetOnItsTab = TestSupport.Get<TabPage>(shown, "datatabletabPage").Controls.Contains(MainForm.m_WkSheet);
                shown.Close();
            };
            close.Start();
            // Starting from -1 makes the later check of 1 prove that the choice window set it.
            MainForm.m_CommunicationChoice = -1;
            TestSupport.CallAnswering(f =>
            {
                if (f is CommunicationChoicesForm)
                    TestSupport.Get<RadioButton>(f, "RFIDbtn").Checked = true;
            }, typeof(MainForm).Assembly.GetType("RFIDApp.Program"), "Main");

            Assert.Equal(1, MainForm.m_CommunicationChoice);
            Assert.Equal(new[] { "RFID Logger Software", "File", "Device", "Graph", "Data Table" }, texts);
            Assert.True(sheetOnItsTab);
        }
    }
}
