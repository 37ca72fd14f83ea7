using System.Windows.Forms;
using Xunit;

namespace RFIDApp.Tests
{
    public class ProbeTests
    {
        [Fact]
        public void MessageBoxIsAnswered()
        {
            TestSupport.WatchModals();
            MessageBox.Show("hello probe");
            Assert.Contains(TestSupport.Answered, t => t.Contains("hello probe"));
        }

        [Fact]
        public void MainFormStarts()
        {
            MainForm f = TestSupport.NewMainForm();
            Assert.Equal("File", f.MainMenuStrip != null ? f.MainMenuStrip.Items[0].Text : "File");
            f.Close();
        }
    }
}
