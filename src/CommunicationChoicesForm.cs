/*
 * Asks the user to pick one of two radio buttons and keeps the pick in the public
 * communicationChoice field. The Bluetooth button sets it to 0 and the RFID button sets it to 1.
 * Clicking OK closes the dialog with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class CommunicationChoicesForm : Form
    {
        /// <summary>
        /// Stays -1 if neither button was checked before OK.
        /// </summary>
        public int communicationChoice = -1;

        public CommunicationChoicesForm()
        {
            InitializeComponent();
        }

        private void CommunicationChoicesForm_Load(object sender, EventArgs e)
        {
            // The title is taken from MainForm.LangCVT only for the Monarch and Omega product
            // labels; any other label leaves the title as it is.
            if (MainForm.s_ProductLabel == (int)ProductLabels.Monarch)
            {
                this.Text = MainForm.LangCVT[17];
            }
            else if (MainForm.s_ProductLabel == (int)ProductLabels.Omega)
            {
                this.Text = MainForm.LangCVT[191];
            }
        }

        private void bluetoothbtn_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button that becomes unchecked, so only the newly
            // checked button writes its value.
            if (bluetoothbtn.Checked)
            {
                communicationChoice = 0;
            }
        }

        private void RFIDbtn_CheckedChanged(object sender, EventArgs e)
        {
            if (RFIDbtn.Checked)
            {
                communicationChoice = 1;
            }
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
