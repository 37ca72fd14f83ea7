/*
 * Shows a read-only summary box, whose text this class never sets, and asks whether loading should
 * go on. Continue closes the dialog with DialogResult.OK and stop closes it with
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class DataInformationDlg : Form
    {
        public DataInformationDlg()
        {
            InitializeComponent();
        }

        private void continueloadbtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void stopbtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void DataInformationDlg_Load(object sender, EventArgs e)
        {
            DataInformationDlgResetText();
        }

        /// <summary>
        /// Replaces the designer's English captions with MainForm.LangCVT entries; the title joins
        /// two entries with a space.
        /// </summary>
        private void DataInformationDlgResetText()
        {
            this.Text = MainForm.LangCVT[100] + " " + MainForm.LangCVT[23];
            continueloadbtn.Text = MainForm.LangCVT[150];
            stopbtn.Text = MainForm.LangCVT[151];
        }
    }
}
