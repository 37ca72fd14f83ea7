/*
 * A modal preferences dialog. The caller fills the public fields, calls ShowDialog, and reads them
 * back when the result is OK. On load, captions and fixed combo entries come from
 * MainForm.LangCVT, then the controls are set from the fields and from MainForm's static settings.
 * The OK handler writes the MKT constants, the two display flags and the update choice back into
 * the fields.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class ApplicationPreferencesDlg : Form
    {
        // Set by the caller before ShowDialog and read back after OK.
        public double HeatActivation;
        public double GasConstant;
        /// <summary>
        /// Not shown in any control. It is rewritten only on OK, as -(heat / gas). For example,
        /// heat 83.144 and gas 0.0083144 give -10000.
        /// </summary>
        public double HeatActGasConstantRatio;
        public bool NeedMKT;
        public bool ShowMKT;
        public bool NeedDewPoint;
        /// <summary>
        /// Index into checkupdatecomboBox. A value outside the item range leaves the box unselected
        /// at load.
        /// </summary>
        public int CheckUpdate;

        public ApplicationPreferencesDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The values the caller does not pass in (unit, auto close, language, date and hour
        /// formats, logger time zone) are read from MainForm's current settings.
        /// </summary>
        private void ApplicationPreferencesDlg_Load(object sender, EventArgs e)
        {
            // Must run before the selections below, because it adds the hour-format and
            // update-frequency items that SelectedIndex indexes. Each call appends items again, so
            // it runs once per load.
            ApplicationPreferencesDlgResetText();

            degCbtn.Checked = (MainForm.m_Degree != MainForm.DEGREEF);
            degFbtn.Checked = !degCbtn.Checked;
            autocloseYesbtn.Checked = (MainForm.m_AutoCloseQuickView == "TRUE");
            autocloseNobtn.Checked = !autocloseYesbtn.Checked;

            // LoadLanguage reads column N of LANGUAGE.csv for language N, so the file's header
            // row names the choices; without the file only the built-in English exists.
            string FName = Application.StartupPath + "\\LANGUAGE.csv";
            if (File.Exists(FName))
            {
                using (StreamReader sreader = new StreamReader(FName, Encoding.Default))
                {
                    string header = sreader.ReadLine();
                    if (header != null)
                    {
                        // A plain comma split with no quoting rule, so item N is header column N
                        // and matches the language index.
                        languagecomboBox.Items.AddRange(header.Split(','));
                    }
                }
            }
            if (languagecomboBox.Items.Count == 0)
            {
                languagecomboBox.Items.Add("English");
            }
            // A saved language index past the available items falls back to the first entry.
            languagecomboBox.SelectedIndex = (MainForm.m_SelectedLanguage < languagecomboBox.Items.Count) ? MainForm.m_SelectedLanguage : 0;

            dateformatcomboBox.Items.Add(MainForm.MMDDFormat);
            dateformatcomboBox.Items.Add(MainForm.DDMMFormat);
            // Any date format other than DDMMFormat selects the MM/DD entry.
            dateformatcomboBox.SelectedIndex = (MainForm.m_DateFormat == MainForm.DDMMFormat) ? 1 : 0;
            hourformatcomboBox.SelectedIndex = (MainForm.m_HourFormat == MainForm.Hour12Format) ? 1 : 0;
            ignoreloggertzcheckBox.Checked = MainForm.m_IgnoreLoggerTimeZone;

            heatactivationtextBox.Text = HeatActivation.ToString();
            gasconstanttextBox.Text = GasConstant.ToString();
            showmktcheckBox.Checked = ShowMKT;
            dewpointcheckBox.Checked = NeedDewPoint;
            if (CheckUpdate >= 0 && CheckUpdate < checkupdatecomboBox.Items.Count)
            {
                checkupdatecomboBox.SelectedIndex = CheckUpdate;
            }
        }

        private void ApplicationPreferencesDlgResetText()
        {
            this.Text = MainForm.LangCVT[29];
            unitsgroupBox.Text = MainForm.LangCVT[79];
            autoclosegroupBox.Text = MainForm.LangCVT[9] + " " + MainForm.LangCVT[81];
            autocloseYesbtn.Text = MainForm.LangCVT[82];
            languagelabel.Text = MainForm.LangCVT[101];
            dateformatlabel.Text = MainForm.LangCVT[86];
            hourformatlabel.Text = MainForm.LangCVT[59] + " " + MainForm.LangCVT[83];
            hourformatcomboBox.Items.Add(MainForm.LangCVT[84]);
            hourformatcomboBox.Items.Add(MainForm.LangCVT[85]);
            ignoreloggertzcheckBox.Text = MainForm.LangCVT[7];
            mktgroupBox.Text = MainForm.LangCVT[46];
            heatactivationlabel.Text = MainForm.LangCVT[93];
            gasconstantlabel.Text = MainForm.LangCVT[95];
            showmktcheckBox.Text = MainForm.LangCVT[94] + " " + MainForm.LangCVT[46];
            dewpointcheckBox.Text = MainForm.LangCVT[94] + " " + MainForm.LangCVT[10];
            checkupdatelabel.Text = MainForm.LangCVT[32];
            // Four entries, 89 to 92, fill positions 0 to 3, which CheckUpdate stores.
            for (int i = 89; i <= 92; i++)
            {
                checkupdatecomboBox.Items.Add(MainForm.LangCVT[i]);
            }
            okbtn.Text = MainForm.LangCVT[88];
            cancelbtn.Text = MainForm.LangCVT[87];
        }

        /// <summary>
        /// The MKT constants change only when both boxes hold numbers and the gas constant is not
        /// zero; the ratio is recomputed the way MainForm computes it at start-up.
        /// </summary>
        private void okbtn_Click(object sender, EventArgs e)
        {
            double heat, gas;
            // Parsing uses the current culture. Unparsable text or a zero gas constant keeps all
            // three MKT values unchanged, with no message, while the remaining settings are still
            // saved.
            if (double.TryParse(heatactivationtextBox.Text, out heat) && double.TryParse(gasconstanttextBox.Text, out gas) && gas != 0)
            {
                HeatActivation = heat;
                GasConstant = gas;
                HeatActGasConstantRatio = -(heat / gas);
            }
            ShowMKT = showmktcheckBox.Checked;
            NeedDewPoint = dewpointcheckBox.Checked;
            // With nothing selected, the value passed in by the caller is kept.
            if (checkupdatecomboBox.SelectedIndex >= 0)
            {
                CheckUpdate = checkupdatecomboBox.SelectedIndex;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
