using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RFIDApp.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowLoadsWithTheBuiltInEnglishTexts()
        {
            MainForm form = TestSupport.NewMainForm();
            try
            {
                Assert.Equal("RFID Logger Software", form.Text);
                Assert.Equal("File", form.MainMenuStrip.Items[0].Text);
                Assert.Equal("Device", form.MainMenuStrip.Items[1].Text);
                TabControl tabs = TestSupport.Get<TabControl>(form, "applicationtabControl");
                Assert.Equal(new[] { "Graph", "Data Table" }, new[] { tabs.TabPages[0].Text, tabs.TabPages[1].Text });
                Assert.Contains(MainForm.m_WkSheet, TestSupport.Get<TabPage>(form, "datatabletabPage").Controls.Cast<Control>());
            }
            finally
            {
                form.Close();
            }
        }
    }
}
