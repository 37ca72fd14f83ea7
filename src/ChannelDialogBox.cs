/*
 * Edits the plot style of each trace and of the dew point on copies of MainForm's settings, so
 * MainForm's own values stay as they were while the dialog is open. Picking a trace in
 * channelComboBox finds its slot and loads that slot into the controls. Every later control
 * change, including a color chosen through colorDialog, writes all the controls back into that
 * same slot of the copy. The caller reads the copies after an OK result.
 */
using System;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class ChannelDialogBox : Form
    {
        /// <summary>
        /// Copies of MainForm's channel settings, one per trace slot, plus the dew point. Editing
        /// changes only these copies; the caller reads them back when the dialog returns OK.
        /// </summary>
        public ChannelsPropertyStruct[] Dialog_ChannelsStruct;
        public ChannelsPropertyStruct Dialog_DewPointStruct;

        // Slot of the trace picked in channelComboBox; -1 means the dew point.
        private int m_Slot = -1;
        /// <summary>
        /// Set while the controls are filled from a slot, so the change events those assignments
        /// raise don't write half-loaded values back through Setting_Changed.
        /// </summary>
        private bool m_Loading = false;

        public ChannelDialogBox()
        {
            InitializeComponent();
            // Clone gives a new array, so replacing an element here leaves MainForm's array as it
            // was.
            Dialog_ChannelsStruct = (ChannelsPropertyStruct[])MainForm.m_ChannelsStruct.Clone();
            Dialog_DewPointStruct = MainForm.m_DewPointChannelsStruct;
        }

        private void ChannelDialogBox_Load(object sender, EventArgs e)
        {
            ChannelDialogBoxResetText();
        }

        private void ChannelDialogBoxResetText()
        {
            // Captions come from the LangCVT table, so they follow the selected language; several
            // are two entries joined with a space.
            this.Text = MainForm.LangCVT[34] + " " + MainForm.LangCVT[36];
            channellabel.Text = MainForm.LangCVT[139];
            visiblecheckBox.Text = MainForm.LangCVT[140];
            markertypelabel.Text = MainForm.LangCVT[141] + " " + MainForm.LangCVT[49];
            markersizelabel.Text = MainForm.LangCVT[141] + " " + MainForm.LangCVT[142];
            linetypelabel.Text = MainForm.LangCVT[143] + " " + MainForm.LangCVT[49];
            linethicknesslabel.Text = MainForm.LangCVT[143] + " " + MainForm.LangCVT[144];
            chancolorlabel.Text = MainForm.LangCVT[145];
            alarmcolorlabel.Text = MainForm.LangCVT[146];
            gridlinevisiblecheckBox.Text = MainForm.LangCVT[147];
            gridlinecolorlabel.Text = MainForm.LangCVT[148];
            okbtn.Text = MainForm.LangCVT[88];
            cancelbtn.Text = MainForm.LangCVT[87];
        }

        /// <summary>
        /// The combo holds trace names only, so the slot is found by matching the name against
        /// MainForm's plotted traces; a name that matches none is the dew point.
        /// </summary>
        private void channelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = channelComboBox.Text;
            m_Slot = -1;
            for (int i = 0; i < MainForm.m_AvailabelTraces.Length; i++)
            {
                if (MainForm.m_AvailabelTraces[i].plotted && MainForm.m_AvailabelTraces[i].name == name)
                {
                    m_Slot = MainForm.m_AvailabelTraces[i].chanStructureNum;
                    break;
                }
            }

            // visible and gridlineVisble store 0 for shown, so the check boxes are checked on 0;
            // marker and line types map straight onto combo indexes.
            ChannelsPropertyStruct s = (m_Slot < 0) ? Dialog_DewPointStruct : Dialog_ChannelsStruct[m_Slot];
            m_Loading = true;
            visiblecheckBox.Checked = (s.visible == 0);
            markertypecomboBox.SelectedIndex = (int)s.markerType;
            // A stored size outside the spinner's range is clamped rather than making Value throw;
            // e.g. markerSize 50 with a Maximum of 20 shows 20.
            markersizenumericUpDown.Value = Math.Max(markersizenumericUpDown.Minimum, Math.Min(markersizenumericUpDown.Maximum, s.markerSize));
            linetypecomboBox.SelectedIndex = (int)s.lineType;
            linethicknessnumericUpDown.Value = Math.Max(linethicknessnumericUpDown.Minimum, Math.Min(linethicknessnumericUpDown.Maximum, s.lineThickness));
            chancolorbtn.BackColor = s.chanColor;
            alarmcolorbtn.BackColor = s.alarmColor;
            gridlinevisiblecheckBox.Checked = (s.gridlineVisble == 0);
            gridlinecolorbtn.BackColor = s.gridlineColor;
            m_Loading = false;
        }

        /// <summary>
        /// Writes the controls into the selected slot. visible and gridlineVisble use 0 for shown.
        /// </summary>
        private void Setting_Changed(object sender, EventArgs e)
        {
            // Nothing is written while loading, or before any trace has been picked, when m_Slot
            // is still -1 and the controls' defaults would overwrite the dew point.
            if (m_Loading || channelComboBox.SelectedIndex < 0)
            {
                return;
            }
            // The slot is read, changed and stored back whole; the assignment at the end is what
            // updates the array element or the dew-point field.
            ChannelsPropertyStruct s = (m_Slot < 0) ? Dialog_DewPointStruct : Dialog_ChannelsStruct[m_Slot];
            s.visible = visiblecheckBox.Checked ? 0 : 1;
            s.markerType = (MarkerType)markertypecomboBox.SelectedIndex;
            s.markerSize = (int)markersizenumericUpDown.Value;
            s.lineType = (LineType)linetypecomboBox.SelectedIndex;
            s.lineThickness = (int)linethicknessnumericUpDown.Value;
            s.chanColor = chancolorbtn.BackColor;
            s.alarmColor = alarmcolorbtn.BackColor;
            s.gridlineVisble = gridlinevisiblecheckBox.Checked ? 0 : 1;
            s.gridlineColor = gridlinecolorbtn.BackColor;
            if (m_Slot < 0)
            {
                Dialog_DewPointStruct = s;
            }
            else
            {
                Dialog_ChannelsStruct[m_Slot] = s;
            }
        }

        private void colorbtn_Click(object sender, EventArgs e)
        {
            // Shared by the three color buttons. The button's own BackColor is both the value
            // shown and the value Setting_Changed stores, so the new color goes into the slot
            // through it. Cancel leaves button and slot unchanged.
            Button btn = (Button)sender;
            colorDialog.Color = btn.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                btn.BackColor = colorDialog.Color;
                Setting_Changed(sender, e);
            }
        }

        private void okbtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
