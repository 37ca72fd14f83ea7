/*
 * Fills the About box on Load: caption and button text from MainForm.LangCVT, product name and
 * assembly version from the running application.
 */
using System;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class AboutDialog : Form
    {
        public AboutDialog()
        {
            InitializeComponent();
        }

        private void AboutDialog_Load(object sender, EventArgs e)
        {
            // 33 equals ChangeLanguage.IDX_ABOUT.
            this.Text = MainForm.LangCVT[33];
            productlabel.Text = Application.ProductName;
            versionlabel.Text = "Version " + typeof(AboutDialog).Assembly.GetName().Version.ToString();
            okbtn.Text = MainForm.LangCVT[88];
        }
    }
}
