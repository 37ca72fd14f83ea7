/*
 * Lists the accepted alarm limits when alarm values are out of range. On load it first relabels
 * every caption from MainForm.LangCVT. It then writes the limits read from MainForm: temperature
 * in both °C and °F, and humidity with a percent sign. OK closes the dialog with DialogResult.OK,
 * and the designer hides the control box.
 */
using System;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class InvalidValueDlg : Form
    {
        public InvalidValueDlg()
        {
            InitializeComponent();
        }

        private void InvalidValueDlg_Load(object sender, EventArgs e)
        {
            InvalidValueDlgResetText();

            // Each °C and °F limit is a separate MainForm value formatted on its own; nothing here
            // converts between the units.
            temperaturemaxvalueClabel.Text = MainForm.MAXTEMPERATUREDEGC.ToString() + "°C";
            temperaturemaxFlabel.Text = MainForm.MAXTEMPERATUREDEGF.ToString() + "°F";
            temperatureminvalueClabel.Text = MainForm.MINTEMPERATUREDEGC.ToString() + "°C";
            temperatureminvalueFlabel.Text = MainForm.MINTEMPERATUREDEGF.ToString() + "°F";

            humiditymaxvaluelabel.Text = MainForm.MAXHUMIDITY.ToString() + "%";
            humidiyminvaluelabel.Text = MainForm.MINHUMIDITY.ToString() + "%";           
        }

        private void InvalidValueDlgResetText()
        {
            this.invalidlabel.Text = MainForm.LangCVT[152];
            this.outofrangelabel.Text = MainForm.LangCVT[153] + "!";

            this.temperaturelabel.Text = MainForm.LangCVT[72];
            // The Max and Min captions reuse the same two entries for the temperature and humidity
            // rows, each with a colon appended.
            this.temperaturemaxlabel.Text = MainForm.LangCVT[68] + ":";
            this.temperatureminlabel.Text = MainForm.LangCVT[67] + ":";

            this.humiditylabel.Text = MainForm.LangCVT[73];
            this.humiditymaxlabel.Text = MainForm.LangCVT[68] + ":";
            this.humidityminlabel.Text = MainForm.LangCVT[67] + ":";

            this.okbtn.Text = MainForm.LangCVT[88];
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
