/*
 * Localises the main form's controls, checks the logger alarm settings, keeps the record-rate and
 * sample-rate controls in step, advances the displayed logger clocks and prints a data summary.
 * Both alarm checks read the alarm text boxes, On check boxes and High buttons directly. Both
 * branch on the shared fields m_DeviceName and m_Degree, so those fields must describe the
 * connected device before either check runs. IsAllValueValid range-checks the enabled alarms. When
 * the user accepts InvalidValueDlg, it clamps the values through ChangeToValidAlarmValue and
 * writes them back with UpdateAlamCtrls or UpdateBumpAlamCtrls, while CheckAlarmSetpoint
 * separately tests that no enabled low alarm sits above an enabled high alarm. A record-rate
 * change rebuilds the sample-rate list through AdjustSampleRateBox and then recomputes the total
 * record time label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Timers;


namespace RFIDApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reapplies the form's captions and tooltips from LangCVT, so it can be called again after
        /// the language table changes. It reads only LangCVT and s_ProductLabel and changes only
        /// control text and tooltips, never values or enabled states.
        /// </summary>
        public void MainFormReloadLanguage()
        {

            // The window title depends on s_ProductLabel. When that value matches neither of the
            // two ProductLabels values tested here, Text keeps whatever it held before.
            if (s_ProductLabel == (int)ProductLabels.Monarch)
            {
                Text = LangCVT[ChangeLanguage.IDX_APPLICATION_TITEL];
            }
            else if (s_ProductLabel == (int)ProductLabels.Omega)
            {
                Text = LangCVT[ChangeLanguage.IDX_APPLICATION_TITEL2];
            }
            // The File caption appears both as the menu entry and on filelabel, so both take the
            // same string.
            fileToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_FILE];
            filelabel.Text = LangCVT[ChangeLanguage.IDX_FILE];
            openToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_OPEN];
            saveAsToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_SAVEAS];
            exportToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_EXPORT];
            // Compound captions join two entries with a single space, so the word order is fixed
            // here for every language rather than taken from the table.
            viewSummaryToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_VIEW] + " " + LangCVT[ChangeLanguage.IDX_SUMMARY];
            printSummaryToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_PRINT] + " " + LangCVT[ChangeLanguage.IDX_SUMMARY];
            // Looked up by a bare index rather than a ChangeLanguage constant. Entries like this
            // one have to be kept in step with the table's order by hand.
            clearToolStripMenuItem.Text = LangCVT[24];
            printToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_PRINT] + " " + LangCVT[ChangeLanguage.IDX_GRAPH];
            exitToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_EXIT];
            deviceToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_DEVICE];
            uploadDeviceDataToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_UPLOADDEVICEDATA];
            readImageFromDeviceToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_READIMAGEFROMDEVICE];
            preferencesToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_PREFERENCE];
            helpToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_HELP];
            helpFileToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_HELPFILE];
            checkForUpdatesToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_CHECKFORUPDATES];
            aboutToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_ABOUT];
            graphtabPage.Text = LangCVT[ChangeLanguage.IDX_GRAPH];
            datatabletabPage.Text = LangCVT[ChangeLanguage.IDX_DATATABLE];

            // The trailing colons on these labels are added here; they do not come from LangCVT.
            devicesetuptabPage.Text = LangCVT[ChangeLanguage.IDX_DEVICE] + " " + LangCVT[ChangeLanguage.IDX_SETUP];
            devicelabel.Text = LangCVT[ChangeLanguage.IDX_DEVICE] + ":";
            seriallabel.Text = LangCVT[ChangeLanguage.IDX_SERIALPORT] + " " + LangCVT[ChangeLanguage.IDX_PORT] + ":";
            unitlabel.Text = LangCVT[ChangeLanguage.IDX_UNIT] + ":";

            // SetToolTip replaces any tip already registered for the same button, so repeated
            // reloads do not stack tooltips.
            apptoolTip.SetToolTip(this.quickReadFilebtn, LangCVT[ChangeLanguage.IDX_TOOLTIP_QUICKREADFILE]);
            apptoolTip.SetToolTip(this.loadfilebtn, LangCVT[ChangeLanguage.IDX_TOOLTIP_LOADFILE]);
            apptoolTip.SetToolTip(this.quickReadbtn , LangCVT[ChangeLanguage.IDX_TOOLTIP_QUICKREADDEVICE]);
            apptoolTip.SetToolTip(this.readmemorybtn , LangCVT[ChangeLanguage.IDX_TOOLTIP_READMEMORY]);
          
            // The data-table summary controls reuse the export and print strings that the menu
            // uses.
            includeDTcheckBox.Text =  LangCVT[ChangeLanguage.IDX_INCLUDE] + " " +LangCVT[ChangeLanguage.IDX_DATATABLE];
            mktbtn.Text = LangCVT[ChangeLanguage.IDX_MAKETABLE];
            datatableSummaryExportBtn.Text = LangCVT[ChangeLanguage.IDX_EXPORT] ;
            printDataTableSummaryBtn.Text = LangCVT[ChangeLanguage.IDX_PRINT];
            setupToolStripMenuItem.Text = LangCVT[ChangeLanguage.IDX_SETUP]; 
            // Joins a named entry with entry 100. Entry 100 also starts the data-type labels on
            // both setup pages, so changing it affects all three captions.
            bumptableMinimumDataBox.Text = LangCVT[ChangeLanguage.IDX_MIN_DATATABLE_1] + " " + LangCVT[100];
            //General tab; RFB-8K shock Logger's General tab excluded
            generaltabPage.Text = LangCVT[ChangeLanguage.IDX_GENERAL];
            alarmtabPage.Text = LangCVT[ChangeLanguage.IDX_ALARM];
            devicetypelabel.Text = LangCVT[ChangeLanguage.IDX_DEVICE] + " " + LangCVT[ChangeLanguage.IDX_TYPE] + ":";
            unittaglabel.Text = LangCVT[ChangeLanguage.IDX_UNIT] + ":";
            batterylabel.Text = LangCVT[ChangeLanguage.IDX_BATTERY] + ":";
            serialnumberlabel.Text = LangCVT[ChangeLanguage.IDX_SERIALPORT] + " " + LangCVT[ChangeLanguage.IDX_NUMBER] + ":";
            statusgroupBox.Text = LangCVT[ChangeLanguage.IDX_STATUS];
            // The three record-start options use the same IDX_RECORDNOW, IDX_ONBUTTONREC and
            // IDX_RECORDLATER entries as their bump-page counterparts further down.
            recordnowbtn.Text = LangCVT[ChangeLanguage.IDX_RECORDNOW];
            recordonbuttonbtn.Text = LangCVT[ChangeLanguage.IDX_ONBUTTONREC];
            recordlaterbtn.Text = LangCVT[ChangeLanguage.IDX_RECORDLATER];
            // TimeDelayCtlVisible shows or hides these delay controls as a group. Their text is
            // set whether or not they are visible.
            delaytimelabel.Text = LangCVT[ChangeLanguage.IDX_TIMEDELAY] + " " + LangCVT[ChangeLanguage.IDX_TIME] + ":";
            delayhourlabel.Text = LangCVT[ChangeLanguage.IDX_HOU];
            delayminuteslabel.Text = LangCVT[58];
            chansgroupBox.Text = LangCVT[ChangeLanguage.IDX_CHANNELS];
            // Each channel check box combines IDX_RECORD with its own entry, 70 or 71. Entry 70 is
            // reused for the bump page's temperature check box.
            chan1enablecheckBox.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[70];
            chan2enablecheckBox.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[71];
            loggertzgroupBox.Text = LangCVT[ChangeLanguage.IDX_LOGGERTIMEANDTZ];
            timelabel.Text = LangCVT[ChangeLanguage.IDX_TIME] + ":";
            timezonelabel.Text = LangCVT[ChangeLanguage.IDX_TIME]+ " " + LangCVT[ChangeLanguage.IDX_ZONE] + ":";
            unittimelabel.Text = LangCVT[156] + ":";
            useLoggerTZcheckBox.Text = LangCVT[ChangeLanguage.IDX_USELOGGERTZ];
            recordRategroupBox.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[ChangeLanguage.IDX_RATE];
            recordRatelabel.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[ChangeLanguage.IDX_RATE] + ":";
            totalRecordTimelabel.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[ChangeLanguage.IDX_TIME] + ":";
            advancecheckBox.Text = LangCVT[ChangeLanguage.IDX_ADVANCED];
            sampleRatelabel.Text = LangCVT[ChangeLanguage.IDX_SAMPLE] + " " + LangCVT[ChangeLanguage.IDX_RATE] + ":";
            datatypelabel.Text = LangCVT[100] + " " + LangCVT[ChangeLanguage.IDX_TYPE] + ":";
            // The four data-type radio buttons take IDX_NONE, IDX_AVERAGE, IDX_MIN and IDX_MAX.
            // The checked state of nonebtn also steers AdjustSampleRateBox.
            nonebtn.Text = LangCVT[ChangeLanguage.IDX_NONE];
            averagebtn.Text = LangCVT[ChangeLanguage.IDX_AVERAGE];
            minbtn.Text = LangCVT[ChangeLanguage.IDX_MIN];
            maxbtn.Text = LangCVT[ChangeLanguage.IDX_MAX];
            temperaturelabel.Text = LangCVT[ChangeLanguage.IDX_TEMPERATURE];
            humiditylabel.Text = LangCVT[ChangeLanguage.IDX_HUMIDITY];
            deviceCfggroupBox.Text = LangCVT[ChangeLanguage.IDX_DEVICE];
            // The device and PC configuration buttons take entries 74, 75, 77 and 78 directly.
            readconfigbtn.Text = LangCVT[74];
            sendConfigbtn.Text = LangCVT[75];
            pcCfggroupBox.Text = LangCVT[ChangeLanguage.IDX_PC];
            readcfgfromPCbtn.Text = LangCVT[77];
            savecfgToPCbtn.Text = LangCVT[78];
            

            // Bump table page
            bumpgeneraltabPage.Text = LangCVT[ChangeLanguage.IDX_GENERAL];
            // The bump page repeats most general-tab captions on its own controls, so a wording
            // change on one page usually needs the matching assignment on the other.
            bumpalarmstabPage.Text = LangCVT[ChangeLanguage.IDX_ALARM];
            bumpdevicetypelabel.Text = LangCVT[ChangeLanguage.IDX_DEVICE] + " " + LangCVT[ChangeLanguage.IDX_TYPE] + ":";
            bumpbatterylabel1.Text = LangCVT[ChangeLanguage.IDX_BATTERY] + ":";
            bumptaglabel.Text = LangCVT[ChangeLanguage.IDX_UNIT] + ":";
            bumpseriallabel.Text = LangCVT[ChangeLanguage.IDX_SERIALPORT] + " " + LangCVT[ChangeLanguage.IDX_NUMBER] + ":";
            bumpunitimelabel.Text = LangCVT[156] + ":";
            bumptimelabel.Text = LangCVT[ChangeLanguage.IDX_TIME] + ":";
            bumpuseloggertzcheckBox.Text = LangCVT[ChangeLanguage.IDX_USELOGGERTZ];
            bumptimezonelabel.Text = LangCVT[ChangeLanguage.IDX_TIME] + " " + LangCVT[ChangeLanguage.IDX_ZONE] + ":";
            bumpstatusgroupBox.Text = LangCVT[ChangeLanguage.IDX_STATUS];
            bumprecordnowbtn.Text = LangCVT[ChangeLanguage.IDX_RECORDNOW];
            bumprecordonbuttonbtn.Text = LangCVT[ChangeLanguage.IDX_ONBUTTONREC];
            bumprecordlaterbtn.Text = LangCVT[ChangeLanguage.IDX_RECORDLATER];
            bumpdelaytimelabel.Text = LangCVT[ChangeLanguage.IDX_TIMEDELAY] + " " + LangCVT[ChangeLanguage.IDX_TIME] + ":";
            bumpdelayhourlabel.Text = LangCVT[ChangeLanguage.IDX_HOU];
            bumpdelayminuteslabel.Text = LangCVT[58];
            bumpchannelsgroupBox.Text = LangCVT[ChangeLanguage.IDX_CHANNELS];
            bumprecordTempcheckBox.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[70];
            bumpImpactgroupBox.Text = LangCVT[ChangeLanguage.IDX_IMPACTSENSITIVITY];
            bumpselectrangelabel.Text = LangCVT[ChangeLanguage.IDX_SELECTRANGED] + ":";
            bumpthresholdlabel.Text = LangCVT[ChangeLanguage.IDX_THRESHOLD] + ":";
            bumpAbsolutebtn.Text = LangCVT[ChangeLanguage.IDX_ABSOLUTE];
            bumpVectorbtn.Text = LangCVT[ChangeLanguage.IDX_VECTOR];
            bumprecordgroupBox.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[117];
            bumprecordRatelabel.Text = LangCVT[ChangeLanguage.IDX_RECORD] + " " + LangCVT[ChangeLanguage.IDX_RATE] + ":";
            bumpadvancedcheckBox.Text = LangCVT[ChangeLanguage.IDX_ADVANCED];
            bumpsampleratelabel.Text = LangCVT[138] + " " + LangCVT[ChangeLanguage.IDX_RATE] + ":";
            bumpdatatypelabel.Text = LangCVT[100] + " " + LangCVT[ChangeLanguage.IDX_TYPE] + ":";
            // bumpinstantbtn shows the same IDX_NONE text as nonebtn on the general page.
            bumpinstantbtn.Text = LangCVT[ChangeLanguage.IDX_NONE];
            bumpaveragebtn.Text = LangCVT[ChangeLanguage.IDX_AVERAGE];
            bumpminbtn.Text = LangCVT[ChangeLanguage.IDX_MIN];
            bumpmaxbtn.Text = LangCVT[ChangeLanguage.IDX_MAX];
            bumptemperaturelabel.Text = LangCVT[ChangeLanguage.IDX_TEMPERATURE];
            shockloggereventdurationlabel.Text = LangCVT[ChangeLanguage.IDX_EVENTDURATION];
            
            bumpsensitivitygroupBox.Text = LangCVT[ChangeLanguage.IDX_SELECTTRIGGERMODEANDSETTINGS];
            bumpeventbtn.Text = LangCVT[ChangeLanguage.IDX_EVENT];
            bumptiltbtn.Text = LangCVT[ChangeLanguage.IDX_TILT];
            // The tilt-angle caption is entries 182 and 176 joined by a space and followed by a
            // colon.
            bumptiltanglelabel.Text = LangCVT[182] + " " + LangCVT[176] + ":";
            bumpwaveformbtn.Text = LangCVT[ChangeLanguage.IDX_WAVEFORM];

            shorcksampleratelabel.Text = LangCVT[ChangeLanguage.IDX_SAMPLE] + " " + LangCVT[ChangeLanguage.IDX_RATE];
            // The event-count label starts out showing the IDX_NO_DATA_IN_MEMORY text.
            shorcknumofeventlabel.Text = LangCVT[ChangeLanguage.IDX_NO_DATA_IN_MEMORY];
            bumpImpactgroupBox.Text = LangCVT[ChangeLanguage.IDX_IMPACTSENSITIVITY] +" "+ LangCVT[182];
            bumptriggersourcelabel.Text = LangCVT[ChangeLanguage.IDX_TRIGGER_SOURCE] + ":";
            bumpVectorbtn.Text =  LangCVT[ChangeLanguage.IDX_DUAL] + " " +LangCVT[ChangeLanguage.IDX_VECTOR];
            //Unknow device general tab
            unknowDeviceGeneraltabPage.Text = LangCVT[ChangeLanguage.IDX_GENERAL];
            // The unknown-device tab shows only the identification fields and the
            // default-configuration controls. Each takes the same entries as the matching
            // general-tab caption.
            unknownDevicetypelabel.Text = LangCVT[ChangeLanguage.IDX_DEVICE] + " " + LangCVT[ChangeLanguage.IDX_TYPE] + ":";
            unknowDeviceUnitTaglabel.Text = LangCVT[ChangeLanguage.IDX_UNIT] + ":";
            unknowDevicebatterylabel.Text = LangCVT[ChangeLanguage.IDX_BATTERY] + ":";
            unknowDeviceSerialNumlabel.Text = LangCVT[ChangeLanguage.IDX_SERIALPORT] + " " + LangCVT[ChangeLanguage.IDX_NUMBER] + ":";
            defaultCfggroupBox.Text = LangCVT[ChangeLanguage.IDX_DOWNLOADDEFAULTCFG];
            writeDefaultCfgBtn.Text = LangCVT[ChangeLanguage.IDX_WRITEDEFAULTCFG];


        }


        /// <summary>
        /// Application.Exit closes the application's open forms and ends its message loops.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void hideCalcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Only stores the flag in m_HideCalibrationTrace. Nothing is redrawn here, so the
            // setting takes effect wherever that field is next read.
            m_HideCalibrationTrace = hideCalcheckBox.Checked;
        }

        /// <summary>
        /// Strips null padding from text. Leading null characters are skipped first; then, if the
        /// result ends in a null, everything from its first null onward is dropped.
        /// </summary>
        public static string FormatString(string strVal)
        {
            // j starts at 0, so a string made only of null characters keeps its full length after
            // the first step and is cut to empty by the second.
            int i = 0;
            int j = 0;
            string retVal = strVal;

            // A null strVal makes StartsWith throw. The empty catch then returns retVal, which is
            // still null.
            try
            {
                // Remove the null characters from the beginning
                if (strVal.StartsWith("\0"))
                {
                    // This sets j to 0, and j stays 0 if the scan below finds no non-null
                    // character.
                    j = i;

                    // Stops at the first non-null character. For two nulls followed by AB, the
                    // loop stops at i = 2 and Substring(2) gives AB.
                    for (i = 0; i < strVal.Length; i++)
                    {
                        if (strVal[i] != 0)
                        {
                            j = i;
                            break;
                        }

                    }

                    retVal = strVal.Substring(j);
                }

                // Remove from the 1st null character
                if (retVal.EndsWith("\0"))
                {
                    // IndexOf finds the first null, not the trailing one, so AB, null, C, null
                    // becomes AB. Text with a null inside but a non-null last character is
                    // returned untouched.
                    retVal = retVal.Substring(0, retVal.IndexOf('\0'));
                }

            }
            catch
            {
            }

            // Input that neither starts nor ends with a null character comes back unchanged.
            return retVal;
        }


        // Check to see if the user has put the alarms out of a valid range
        private bool IsAllValueValid(bool checkAlmForTagpageChange)
        {
            // Returns false when an enabled alarm lies outside its range, when a required channel
            // or record rate is missing, or when anything throws. Otherwise it returns true,
            // including for bump-type devices with temperature recording off, because that branch
            // then checks nothing.
            bool bRet = true;

            // On the bump path alm3 and alm4 stay 0. ChangeToValidAlarmValue still receives them,
            // but only alm1Ret and alm2Ret are passed to UpdateBumpAlamCtrls.
            double alm1 = 0;
            double alm2 = 0;
            double alm3 = 0;
            double alm4 = 0;
            double alm1Ret = 0;
            double alm2Ret = 0;
            double alm3Ret = 0;
            double alm4Ret = 0;

            try
            {
                // Both bump-type device names use the bump page's two temperature alarms. Every
                // other device name takes the four-alarm branch.
                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    // With temperature recording unchecked nothing below runs, and the method
                    // falls through to return true.
                    if (bumprecordTempcheckBox.Checked)
                    {

                        bool alm1On = this.bumpalm1oncheckBox.Checked;
                        bool alm2On = this.bumpalm2oncheckBox.Checked;


                        // An empty box is handed to SetText with "0" before parsing, so a blank
                        // alarm counts as zero. Non-numeric text makes double.Parse throw, and the
                        // catch returns false without showing the dialog.
                        if (bumpalm1valuetextBox.Text == "")
                        {
                            SetText(bumpalm1valuetextBox, "0");
                        }
                        alm1 = double.Parse(bumpalm1valuetextBox.Text);
                        if (bumpalm2valuetextBox.Text == "")
                        {
                            SetText(bumpalm2valuetextBox, "0");
                        }
                        alm2 = double.Parse(bumpalm2valuetextBox.Text);

                        // Only alarms whose On box is checked are range-checked. If m_Degree is
                        // neither DEGREEC nor DEGREEF, no temperature check runs at all.
                        if (m_Degree == DEGREEC)
                        {
                            if (alm1On)
                            {
                                if (alm1 < MINTEMPERATUREDEGC || alm1 > MAXTEMPERATUREDEGC)
                                {
                                    bRet = false;
                                }
                            }
                            if (alm2On)
                            {
                                if (alm2 < MINTEMPERATUREDEGC || alm2 > MAXTEMPERATUREDEGC)
                                {
                                    bRet = false;
                                }
                            }
                        }
                        else if (m_Degree == DEGREEF)
                        {
                            if (alm1On)
                            {
                                if (alm1 < MINTEMPERATUREDEGF || alm1 > MAXTEMPERATUREDEGF)
                                {
                                    bRet = false;
                                }
                            }
                            if (alm2On)
                            {
                                if (alm2 < MINTEMPERATUREDEGF || alm2 > MAXTEMPERATUREDEGF)
                                {
                                    bRet = false;
                                }
                            }
                        }


                        // If the user presses OK, the boxes get clamped values. False is returned
                        // either way, so the settings count as invalid for this call even after
                        // the boxes are corrected.
                        if (bRet == false)
                        {
                            InvalidValueDlg dlg = new InvalidValueDlg();

                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                ChangeToValidAlarmValue(alm1, alm2, alm3, alm4,
                                                        out alm1Ret, out alm2Ret, out alm3Ret, out alm4Ret);
                                UpdateBumpAlamCtrls(alm1Ret, alm2Ret);
                            }

                            return bRet;   // User need to change the alarms
                        }
                        else   // If alarm is valid
                        {
                            if (checkAlmForTagpageChange) return true;   // Return to check this before change tab page to tag page
                        }

                    }
                }
                else
                {
                    // All four slots are read for every non-bump device. Which slots are
                    // range-checked, and against which limits, depends on the device name below.
                    bool alm1On = this.alm1OncheckBox.Checked;
                    bool alm2On = this.alm2OnCheckbox.Checked;
                    bool alm3On = this.alm3OncheckBox.Checked;
                    bool alm4On = this.alm4OncheckBox.Checked;

                    // Each of the four boxes is defaulted and parsed even when its alarm is off.
                    // Bad text in a disabled alarm therefore still fails the check through the
                    // catch.
                    if (alm1valuebox.Text == "")
                    {
                        SetText(alm1valuebox, "0");
                    }
                    alm1 = double.Parse(alm1valuebox.Text);
                    if (alm2valuebox.Text == "")
                    {
                        SetText(alm2valuebox, "0");
                    }
                    alm2 = double.Parse(alm2valuebox.Text);
                    if (alm3valuebox.Text == "")
                    {
                        SetText(alm3valuebox, "0");
                    }
                    alm3 = double.Parse(alm3valuebox.Text);
                    if (alm4valuebox.Text == "")
                    {
                        SetText(alm4valuebox, "0");
                    }
                    alm4 = double.Parse(alm4valuebox.Text);

                    if (m_Degree == DEGREEC)
                    {
                        if (alm1On)
                        {
                            if (alm1 < MINTEMPERATUREDEGC || alm1 > MAXTEMPERATUREDEGC)
                            {
                                bRet = false;
                            }
                        }
                        if (alm2On)
                        {
                            if (alm2 < MINTEMPERATUREDEGC || alm2 > MAXTEMPERATUREDEGC)
                            {
                                bRet = false;
                            }
                        }
                        // Alarms 3 and 4 are checked as temperatures only on the CRFT8KLOGGERNAME
                        // and CRFL8KLOGGERNAME devices.
                        if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                        {
                            if (alm3On)
                            {
                                if (alm3 < MINTEMPERATUREDEGC || alm3 > MAXTEMPERATUREDEGC)
                                {
                                    bRet = false;
                                }
                            }
                            if (alm4On)
                            {
                                if (alm4 < MINTEMPERATUREDEGC || alm4 > MAXTEMPERATUREDEGC)
                                {
                                    bRet = false;
                                }
                            }
                        }
                    }
                    else if (m_Degree == DEGREEF)
                    {
                        if (alm1On)
                        {
                            if (alm1 < MINTEMPERATUREDEGF || alm1 > MAXTEMPERATUREDEGF)
                            {
                                bRet = false;
                            }
                        }
                        if (alm2On)
                        {
                            if (alm2 < MINTEMPERATUREDEGF || alm2 > MAXTEMPERATUREDEGF)
                            {
                                bRet = false;
                            }
                        }

                        if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                        {
                            if (alm3On)
                            {
                                if (alm3 < MINTEMPERATUREDEGF || alm3 > MAXTEMPERATUREDEGF)
                                {
                                    bRet = false;
                                }
                            }
                            if (alm4On)
                            {
                                if (alm4 < MINTEMPERATUREDEGF || alm4 > MAXTEMPERATUREDEGF)
                                {
                                    bRet = false;
                                }
                            }
                        }
                    }

                    // On CRFH8KLOGGERNAME and CRFJ8KLOGGERNAME, alarms 3 and 4 are checked against
                    // the humidity limits instead, whatever m_Degree is. On any other non-bump
                    // device they are never checked.
                    if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                    {
                        if (alm3On)
                        {
                            if (alm3 < MINHUMIDITY || alm3 > MAXHUMIDITY)
                            {
                                bRet = false;
                            }
                        }
                        if (alm4On)
                        {
                            if (alm4 < MINHUMIDITY || alm4 > MAXHUMIDITY)
                            {
                                bRet = false;
                            }
                        }
                    }

                    if (bRet == false)
                    {
                        InvalidValueDlg dlg = new InvalidValueDlg();

                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            ChangeToValidAlarmValue(alm1, alm2, alm3, alm4,
                                                    out alm1Ret, out alm2Ret, out alm3Ret, out alm4Ret);
                            UpdateAlamCtrls(alm1Ret, alm2Ret, alm3Ret, alm4Ret);
                        }

                        return bRet;   // User need to change the alarms
                    }
                    else   // If alarm is valid
                    {
                        if (checkAlmForTagpageChange) return true;   // Return to check this before change tab page to tag page

                        // The two humidity-type devices need at least one of the two channels
                        // enabled. This check and the record-rate check are skipped when the
                        // caller asks only about alarms for a tab change.
                        if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
                        {
                            if (!chan1enablecheckBox.Checked && !chan2enablecheckBox.Checked)
                            {
                                System.Windows.Forms.MessageBox.Show("At least one channel has to be enabled.");
                                bRet = false;
                                return bRet;
                            }
                        }


                        // SelectedItem is null while no record rate has been picked.
                        if (recordRatecomboBox.SelectedItem == null)
                        {
                            System.Windows.Forms.MessageBox.Show("Please select record mode.");
                            bRet = false;
                            return bRet;
                        }
                    }
                }
            }
            catch
            {
                // Any exception, whether from parsing or from the dialog path, becomes false with
                // no message.
                bRet = false;
            }

            return bRet;
        }


        /// <summary>
        /// Clamps each out-of-range alarm to one limit, chosen by comparing the value with half the
        /// maximum: a value below MAX / 2 becomes the minimum, any other value becomes the maximum.
        /// In-range values pass through unchanged. The On flags are not consulted, so disabled
        /// alarms are clamped too.
        /// </summary>
        private void ChangeToValidAlarmValue(double origAlm1, double origAlm2, double origAlm3, double origAlm4, out double alm1, out double alm2, out double alm3, out double alm4)
        {
            // The outputs start as the inputs, so any slot not handled below, such as alarms 3 and
            // 4 on a bump device, is returned as passed in.
            alm1 = origAlm1;
            alm2 = origAlm2;
            alm3 = origAlm3;
            alm4 = origAlm4;

            if (m_Degree == DEGREEC)
            {
                if (alm1 < MINTEMPERATUREDEGC || alm1 > MAXTEMPERATUREDEGC)
                {
                    // The split point is half the maximum, not the middle of the range. If the
                    // maximum were 80, an input of 95 is not below 40 and becomes 80, while -60 is
                    // below 40 and becomes the minimum.
                    if (alm1 < MAXTEMPERATUREDEGC / 2.0)
                    {
                        alm1 = MINTEMPERATUREDEGC;
                    }
                    else
                    {
                        alm1 = MAXTEMPERATUREDEGC;
                    }
                }
                if (alm2 < MINTEMPERATUREDEGC || alm2 > MAXTEMPERATUREDEGC)
                {
                    if (alm2 < MAXTEMPERATUREDEGC / 2.0)
                    {
                        alm2 = MINTEMPERATUREDEGC;
                    }
                    else
                    {
                        alm2 = MAXTEMPERATUREDEGC;
                    }
                }
                // Alarms 3 and 4 are clamped to temperature limits only for CRFT8KLOGGERNAME and
                // CRFL8KLOGGERNAME, the same devices IsAllValueValid checks them for.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (alm3 < MINTEMPERATUREDEGC || alm3 > MAXTEMPERATUREDEGC)
                    {
                        if (alm3 < MAXTEMPERATUREDEGC / 2.0)
                        {
                            alm3 = MINTEMPERATUREDEGC;
                        }
                        else
                        {
                            alm3 = MAXTEMPERATUREDEGC;
                        }
                    }
                    if (alm4 < MINTEMPERATUREDEGC || alm4 > MAXTEMPERATUREDEGC)
                    {
                        if (alm4 < MAXTEMPERATUREDEGC / 2.0)
                        {
                            alm4 = MINTEMPERATUREDEGC;
                        }
                        else
                        {
                            alm4 = MAXTEMPERATUREDEGC;
                        }
                    }
                }
            }
            else if (m_Degree == DEGREEF)
            {
                if (alm1 < MINTEMPERATUREDEGF || alm1 > MAXTEMPERATUREDEGF)
                {
                    if (alm1 < MAXTEMPERATUREDEGF / 2.0)
                    {
                        alm1 = MINTEMPERATUREDEGF;
                    }
                    else
                    {
                        alm1 = MAXTEMPERATUREDEGF;
                    }
                }
                if (alm2 < MINTEMPERATUREDEGF || alm2 > MAXTEMPERATUREDEGF)
                {
                    if (alm2 < MAXTEMPERATUREDEGF / 2.0)
                    {
                        alm2 = MINTEMPERATUREDEGF;
                    }
                    else
                    {
                        alm2 = MAXTEMPERATUREDEGF;
                    }
                }
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    if (alm3 < MINTEMPERATUREDEGF || alm3 > MAXTEMPERATUREDEGF)
                    {
                        if (alm3 < MAXTEMPERATUREDEGF / 2.0)
                        {
                            alm3 = MINTEMPERATUREDEGF;
                        }
                        else
                        {
                            alm3 = MAXTEMPERATUREDEGF;
                        }
                    }
                    if (alm4 < MINTEMPERATUREDEGF || alm4 > MAXTEMPERATUREDEGF)
                    {
                        if (alm4 < MAXTEMPERATUREDEGF / 2.0)
                        {
                            alm4 = MINTEMPERATUREDEGF;
                        }
                        else
                        {
                            alm4 = MAXTEMPERATUREDEGF;
                        }
                    }
                }
            }

            // Humidity clamping for the two humidity devices runs after the temperature-unit
            // branch and independently of it, so it applies in either unit.
            if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                if (alm3 < MINHUMIDITY || alm3 > MAXHUMIDITY)
                {
                    if (alm3 < MAXHUMIDITY / 2.0)
                    {
                        alm3 = MINHUMIDITY;
                    }
                    else
                    {
                        alm3 = MAXHUMIDITY;
                    }
                }
                if (alm4 < MINHUMIDITY || alm4 > MAXHUMIDITY)
                {
                    if (alm4 < MAXHUMIDITY / 2.0)
                    {
                        alm4 = MINHUMIDITY;
                    }
                    else
                    {
                        alm4 = MAXHUMIDITY;
                    }
                }
            }
        }


        /// <summary>
        /// Writes clamped values back to the four alarm boxes. Temperatures get one decimal in
        /// Celsius and none in Fahrenheit, so 25.36 shows as 25.4 in Celsius and 77.6 as 78 in
        /// Fahrenheit.
        /// </summary>
        private void UpdateAlamCtrls(double alm1, double alm2, double alm3, double alm4)
        {
            // If m_Degree matches neither unit, boxes 1 and 2 keep their current text.
            if (m_Degree == DEGREEC)
            {

                alm1valuebox.Text = alm1.ToString("F1");
                alm2valuebox.Text = alm2.ToString("F1");
                // Boxes 3 and 4 are written as temperatures only for the devices where they hold
                // temperature alarms.
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    alm3valuebox.Text = alm3.ToString("F1");
                    alm4valuebox.Text = alm4.ToString("F1");
                }
            }
            else if (m_Degree == DEGREEF)
            {
                alm1valuebox.Text = alm1.ToString("F0");
                alm2valuebox.Text = alm2.ToString("F0");
                if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                {
                    alm3valuebox.Text = alm3.ToString("F0");
                    alm4valuebox.Text = alm4.ToString("F0");
                }
            }

            // Humidity alarms always get one decimal, whatever m_Degree is. For other devices,
            // boxes 3 and 4 are left as they were.
            if (m_DeviceName == CRFH8KLOGGERNAME || m_DeviceName == CRFJ8KLOGGERNAME)
            {
                alm3valuebox.Text = alm3.ToString("F1");
                alm4valuebox.Text = alm4.ToString("F1");
            }
        }

        // Make sure that the HighAlarm is higher than the lowAlarm.
        private bool CheckAlarmSetpoint(bool changeTabPage)
        {
            // bReverse becomes true when some enabled low alarm has a value above an enabled high
            // alarm. The method then warns and returns according to changeTabPage; with no
            // reversal it returns true.
            bool bReverse = false;
            bool bRet = true;
            double alm1 = 0;
            double alm2 = 0;
            double alm3 = 0;
            double alm4 = 0;
            bool alm1On = false;
            bool alm2On = false;
            bool alm3On = false;
            bool alm4On = false;
            bool alm1High = false;
            bool alm2High = false;
            bool alm3High = false;
            bool alm4High = false;

            // A parse failure ends the scan in the empty catch and leaves bReverse as already set.
            // If no reversal was found before the throw, the method returns true.
            try
            {
                // On the bump page only the two temperature alarms are compared, and only while
                // temperature recording is checked.
                if (m_DeviceName == CRFB8KLOGGERNAME || m_DeviceName == CRFB8KSHOCKLOGGERNAME)
                {
                    if (bumprecordTempcheckBox.Checked)
                    {
                        alm1On = this.bumpalm1oncheckBox.Checked;
                        alm2On = this.bumpalm2oncheckBox.Checked;
                        alm1High = this.bumpalm1hibtn.Checked;
                        alm2High = this.bumpalm2hibtn.Checked;

                        alm1 = double.Parse(bumpalm1valuetextBox.Text);
                        alm2 = double.Parse(bumpalm2valuetextBox.Text);

                        // Example: alarm 1 high at 30 with alarm 2 low at 35 gives alm2 > alm1, so
                        // bReverse is set. Equal values are never reversed, because every
                        // comparison is strict.
                        if (alm1On)
                        {
                            if (alm1High)
                            {
                                if (alm2On && !alm2High)
                                {
                                    if (alm2 > alm1)
                                    {
                                        bReverse = true;
                                    }
                                }
                            }
                            else  // alms are low
                            {
                                if (alm2On)
                                {
                                    if (alm2High)
                                    {
                                        if (alm1 > alm2)
                                            bReverse = true;
                                    }
                                }
                            }
                        }

                        // Checks the same pair from alarm 2's side, so a reversed pair is caught
                        // whichever alarm is marked high.
                        if (alm2On)
                        {
                            if (alm2High)
                            {
                                if (alm1On)
                                {
                                    if (!alm1High)
                                    {
                                        if (alm1 > alm2)
                                            bReverse = true;
                                    }
                                }
                            }
                            else  // alms are low
                            {
                                if (alm1On)
                                {
                                    if (alm1High)
                                    {
                                        if (alm2 > alm1)
                                            bReverse = true;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // The boxes are parsed here without the empty-box defaulting that
                    // IsAllValueValid applies, so a blank box throws and ends the scan.
                    alm1On = this.alm1OncheckBox.Checked;
                    alm2On = this.alm2OnCheckbox.Checked;
                    alm3On = this.alm3OncheckBox.Checked;
                    alm4On = this.alm4OncheckBox.Checked;
                    alm1High = this.alm1HiBtn.Checked;
                    alm2High = this.alm2HiBtn.Checked;
                    alm3High = this.alm3HiBtn.Checked;
                    alm4High = this.alm4HiBtn.Checked;

                    alm1 = double.Parse(alm1valuebox.Text);
                    alm2 = double.Parse(alm2valuebox.Text);
                    alm3 = double.Parse(alm3valuebox.Text);
                    alm4 = double.Parse(alm4valuebox.Text);

                    // For CRFT8KLOGGERNAME and CRFL8KLOGGERNAME, every enabled low alarm is
                    // compared with every enabled high alarm across all four slots.
                    if (m_DeviceName == CRFT8KLOGGERNAME || m_DeviceName == CRFL8KLOGGERNAME)
                    {
                        if (alm1On)
                        {
                            if (alm1High)
                            {
                                if (alm2On && !alm2High)
                                {
                                    if (alm2 > alm1)
                                    {
                                        bReverse = true;
                                    }
                                }

                                if (alm3On && !alm3High)
                                {
                                    if (alm3 > alm1)
                                    {
                                        bReverse = true;
                                    }
                                }
                                if (alm4On && !alm4High)
                                {
                                    if (alm4 > alm1)
                                    {
                                        bReverse = true;
                                    }
                                }
                            }
                            else  // alms are low
                            {
                                if (alm2On)
                                {
                                    if (alm2High)
                                    {
                                        if (alm1 > alm2)
                                            bReverse = true;
                                    }
                                }
                                if (alm3On)
                                {
                                    if (alm3High)
                                    {
                                        if (alm1 > alm3)
                                            bReverse = true;
                                    }
                                }
                                if (alm4On)
                                {
                                    if (alm4High)
                                    {
                                        if (alm1 > alm4)
                                            bReverse = true;
                                    }
                                }

                            }
                        }

                        if (alm2On)
                        {
                            if (alm2High)
                            {
                                if (alm1On)
                                {
                                    if (!alm1High)
                                    {
                                        if (alm1 > alm2)
                                            bReverse = true;
                                    }
                                }
                                if (alm3On)
                                {
                                    if (!alm3High)
                                    {
                                        if (alm3 > alm2)
                                            bReverse = true;
                                    }
                                }
                                if (alm4On)
                                {
                                    if (!alm4High)
                                    {
                                        if (alm4 > alm2)
                                            bReverse = true;
                                    }
                                }
                            }
                            else // Alms are low
                            {
                                if (alm1On)
                                {
                                    if (alm1High)
                                    {
                                        if (alm2 > alm1)
                                            bReverse = true;
                                    }
                                }
                                if (alm3On)
                                {
                                    if (alm3High)
                                    {
                                        if (alm2 > alm3)
                                            bReverse = true;
                                    }
                                }
                                if (alm4On)
                                {
                                    if (alm4High)
                                    {
                                        if (alm2 > alm4)
                                            bReverse = true;
                                    }
                                }
                            }
                        }

                        // Alarms 3 and 4 are compared with every other slot in the same way, so
                        // each pair is tested once from each side.
                        if (alm3On)
                        {
                            if (alm3High)
                            {
                                if (alm1On)
                                {
                                    if (!alm1High)
                                    {
                                        if (alm1 > alm3)
                                            bReverse = true;
                                    }
                                }
                                if (alm2On)
                                {
                                    if (!alm2High)
                                    {
                                        if (alm2 > alm3)
                                            bReverse = true;
                                    }
                                }
                                if (alm4On)
                                {
                                    if (!alm4High)
                                    {
                                        if (alm4 > alm3)
                                            bReverse = true;
                                    }
                                }
                            }
                            else  // alms are low
                            {
                                if (alm1On)
                                {
                                    if (alm1High)
                                    {
                                        if (alm3 > alm1)
                                            bReverse = true;
                                    }
                                }
                                if (alm2On)
                                {
                                    if (alm2High)
                                    {
                                        if (alm3 > alm2)
                                            bReverse = true;
                                    }
                                }
                                if (alm4On)
                                {
                                    if (alm4High)
                                    {
                                        if (alm3 > alm4)
                                            bReverse = true;
                                    }
                                }
                            }
                        }

                        if (alm4On)
                        {
                            if (alm4High)
                            {
                                if (alm1On)
                                {
                                    if (!alm1High)
                                    {
                                        if (alm1 > alm4)
                                            bReverse = true;
                                    }
                                }
                                if (alm2On)
                                {
                                    if (!alm2High)
                                    {
                                        if (alm2 > alm4)
                                            bReverse = true;
                                    }
                                }
                                if (alm3On)
                                {
                                    if (!alm3High)
                                    {
                                        if (alm3 > alm4)
                                            bReverse = true;
                                    }
                                }
                            }
                            else  // alms are low
                            {
                                if (alm1On)
                                {
                                    if (alm1High)
                                    {
                                        if (alm4 > alm1)
                                            bReverse = true;
                                    }
                                }
                                if (alm2On)
                                {
                                    if (alm2High)
                                    {
                                        if (alm4 > alm2)
                                            bReverse = true;
                                    }
                                }
                                if (alm3On)
                                {
                                    if (alm3High)
                                    {
                                        if (alm4 > alm3)
                                            bReverse = true;
                                    }
                                }
                            }
                        }
                    }


                    // For every non-bump device, alarm 1 is compared with alarm 2 and alarm 3 with
                    // alarm 4. On devices other than the two above these are the only comparisons,
                    // so alarms 1 and 2 are never compared with alarms 3 and 4 there.
                    if (alm1On)
                    {
                        if (alm1High)
                        {
                            if (alm2On && !alm2High)
                            {
                                if (alm2 > alm1)
                                {
                                    bReverse = true;
                                }	
                            }
                        }
                        else  // alms are low
                        {
                            if (alm2On)
                            {
                                if (alm2High)
                                {
                                    if (alm1 > alm2)
                                        bReverse = true;
                                }	
                            }

                        }
                    }

                    if (alm2On)
                    {
                        if (alm2High)
                        {
                            if (alm1On)
                            {
                                if (!alm1High)
                                {
                                    if (alm1 > alm2)
                                        bReverse = true;
                                }
                            }

                        }
                        else  // alms are low
                        {
                            if (alm1On)
                            {
                                if (alm1High)
                                {
                                    if (alm2 > alm1)
                                        bReverse = true;
                                }
                            }

                        }
                    }

                    // Example: alarm 3 low at 80 with alarm 4 high at 70 has alm3 above alm4, so
                    // it counts as reversed.
                    if (alm3On)
                    {
                        if (alm3High)
                        {
                            if (alm4On && !alm4High)
                            {
                                if (alm4 > alm3)
                                {
                                    bReverse = true;
                                }
                            }
                        }
                        else  // alms are low
                        {
                            if (alm4On)
                            {
                                if (alm4High)
                                {
                                    if (alm3 > alm4)
                                        bReverse = true;
                                }

                            }

                        }
                    }

                    if (alm4On)
                    {
                        if (alm4High)
                        {
                            if (alm3On)
                            {
                                if (!alm3High)
                                {
                                    if (alm3 > alm4)
                                        bReverse = true;
                                }
                            }

                        }
                        else  // alms are low
                        {
                            if (alm3On)
                            {
                                if (alm3High)
                                {
                                    if (alm4 > alm3)
                                        bReverse = true;
                                }
                            }

                        }
                    }

                    
                }
            }
            catch
            {
            }

            if (bReverse)
            {
                string Message = "The set point of low alarm is higher than the high alarm!!"; 
                // When changeTabPage is false the user may keep the values by answering Yes. No is
                // the default button, so pressing Enter returns false.
                if (!changeTabPage)
                {
                    string Caption = "Warning";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    Message = Message + "\r\n\r\nContinue?";
                    if (System.Windows.Forms.MessageBox.Show(Message, Caption, buttons, System.Windows.Forms.MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                    {
                        bRet = true;
                    }
                    else
                    {
                        bRet = false;
                    }
                }
                else
                {
                    // When changeTabPage is true there is no override: the warning offers only OK
                    // and the method returns false.
                    System.Windows.Forms.MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    bRet = false;
                }
            }
            return bRet;
        }


        /// <summary>
        /// Advances both logger clock pickers by one second per tick, so the shown time keeps pace
        /// with the logger only if the timer fires once a second.
        /// </summary>
        private void updateUnitTimetimer_Tick(object sender, EventArgs e)
        {
            unittimedateTimePicker.Value = unittimedateTimePicker.Value.AddSeconds(1.0);   
            bumpunittimedateTimePicker.Value = bumpunittimedateTimePicker.Value.AddSeconds(1.0);
        }


        /// <summary>
        /// Each timer tick assigns Value, which raises this event, so anything added here would run
        /// on every tick.
        /// </summary>
        private void unittimedateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Do not do anything. Once set it will be updated by the timer.
        }

        /// <summary>
        /// Rebuilds the sample-rate choices for the new record rate, then shows how long memory
        /// lasts for the number of enabled channels.
        /// </summary>
        private void recordRatecomboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int chanNum = 0;

            // AdjustSampleRateBox runs first so the sample-rate list matches the new selection
            // before the time label is refreshed.
            AdjustSampleRateBox();

            string strTime = "";
            // chanNum counts the checked channel boxes and can be 0, 1 or 2. It is passed
            // unchanged to CalculateRecordTime.
            if (chan1enablecheckBox.Checked)
            {
                chanNum += 1;
            }
            if (chan2enablecheckBox.Checked)
            {
                chanNum += 1;
            }

            long days, hours, minutes, seconds;


	        // The control's record rate is doubled and cast to ushort, then passed with MEMORY8K.
	        // CalculateRecordTime returns the split seconds, minutes, hours and days through out
	        // parameters.
	        ushort tbCtlValue = (ushort)(GetRecordRateFromCtrl() * 2);

	            CalculateRecordTime(chanNum, tbCtlValue, MEMORY8K, 
					                out seconds, out minutes, out hours, out days);
	            

            // Days appear only when non-zero. Days 0, hours 3, minutes 5 and seconds 0 give "3 hrs
            // 5 m 0 s", while days 2 adds the prefix "2 Days ".
            if (days > 0)
            {
                strTime = days.ToString() + " Days ";
            }
            strTime = strTime + hours.ToString() + " hrs " 
                        + minutes.ToString() + " m " 
                        + seconds.ToString() + " s";

            totalTimeVallabel.Text = strTime;
        }

        /// <summary>
        /// Switching the data type to or from none changes which sample rates are allowed, so the
        /// list is rebuilt.
        /// </summary>
        private void nonebtn_CheckedChanged(object sender, EventArgs e)
        {
            AdjustSampleRateBox();
        }

        /// <summary>
        /// The delay controls are shown only while record-later is chosen, and they are hidden
        /// again when another start option is picked.
        /// </summary>
        private void recordlaterbtn_CheckedChanged(object sender, EventArgs e)
        {
            TimeDelayCtlVisible(recordlaterbtn.Checked);
        }

        /// <summary>
        /// Shows or hides the delay caption, both number boxes and their unit labels as one group.
        /// </summary>
        private void TimeDelayCtlVisible(bool visible)
        {
            delaytimelabel.Visible = visible;
            delayHournumericUpDown.Visible = visible;
            delayhourlabel.Visible = visible;
            delayminutesnumericUpDown.Visible = visible;
            delayminuteslabel.Visible = visible;
        }


        /// <summary>
        /// Refills sampleratecomboBox from the record-rate selection. With data type none, the
        /// sample rate mirrors the record rate and is locked; otherwise a higher record-rate index
        /// offers more entries from SampleRateArray.
        /// </summary>
        private void AdjustSampleRateBox()
        {
            try
            {
                // Clearing the items resets SelectedIndex to -1, and the check near the end relies
                // on that value to pick a default.
                sampleratecomboBox.Items.Clear();
                if (nonebtn.Checked)
                {
                    // With no record rate selected the list stays empty, but the controls are
                    // still disabled.
                    if (recordRatecomboBox.SelectedIndex != -1)
                    {
                        sampleratecomboBox.Items.Add(((string)recordRatecomboBox.SelectedItem));
                        sampleratecomboBox.SelectedIndex = 0;
                    }
                    sampleRatelabel.Enabled = false;
                    sampleratecomboBox.Enabled = false;
                }
                else
                {
                    // Record-rate index 0 forces the data type back to none and leaves the list
                    // empty here. Checking nonebtn raises its CheckedChanged event; if
                    // nonebtn_CheckedChanged is attached, that reruns this method through the
                    // first branch.
                    if (recordRatecomboBox.SelectedIndex == 0)
                    {
                        nonebtn.Checked = true;
                        sampleRatelabel.Enabled = false;
                        sampleratecomboBox.Enabled = false;
                    }
                    else if (recordRatecomboBox.SelectedIndex == 1)
                    {
                        // Index 1 offers one entry, 2 offers two, 3 and 4 offer three, and any
                        // other index, including -1 when nothing is selected, offers four.
                        // SampleRateArray[0] is never added in this branch.
                        sampleratecomboBox.Items.Add(SampleRateArray[1]);
                        sampleRatelabel.Enabled = true;
                        sampleratecomboBox.Enabled = true;
                    }
                    else if (recordRatecomboBox.SelectedIndex == 2)
                    {
                        sampleratecomboBox.Items.Add(SampleRateArray[1]);
                        sampleratecomboBox.Items.Add(SampleRateArray[2]);
                        sampleRatelabel.Enabled = true;
                        sampleratecomboBox.Enabled = true;
                    }
                    else if (recordRatecomboBox.SelectedIndex == 3 ||
                             recordRatecomboBox.SelectedIndex == 4)
                    {
                        sampleratecomboBox.Items.Add(SampleRateArray[1]);
                        sampleratecomboBox.Items.Add(SampleRateArray[2]);
                        sampleratecomboBox.Items.Add(SampleRateArray[3]);
                        sampleRatelabel.Enabled = true;
                        sampleratecomboBox.Enabled = true;
                    }
                    else
                    {
                        sampleratecomboBox.Items.Add(SampleRateArray[1]);
                        sampleratecomboBox.Items.Add(SampleRateArray[2]);
                        sampleratecomboBox.Items.Add(SampleRateArray[3]);
                        sampleratecomboBox.Items.Add(SampleRateArray[4]);
                        sampleRatelabel.Enabled = true;
                        sampleratecomboBox.Enabled = true;
                    }

                    // Selects the first offered rate. Record-rate index 2, for example, leaves
                    // SampleRateArray[1] and SampleRateArray[2] in the list with the first one
                    // selected.
                    if (sampleratecomboBox.Items.Count > 0 && sampleratecomboBox.SelectedIndex == -1)
                    {
                        sampleratecomboBox.SelectedIndex = 0;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Prints the summary only when at least one plot channel holds data, by writing the
        /// summary to m_TempSummaryFileName and printing summaryprintDocument.
        /// </summary>
        private void printSummaryToolStripMenuItem_Click(object sender, EventArgs e)
        { 
            int chanNum;
            // Any exception, including one from printing, is swallowed by the empty catch, so
            // failures after the checks show no message.
            bool bDataFileLoaded = false;

            // Check to see if there is file loaded
            try
            {
                // The first channel with a non-zero Count is enough to treat a file as loaded.
                // With no channels at all, the message below is shown.
                for (chanNum = 0; chanNum < s_CdlPlot.Channels.Count; chanNum++)
                {
                    if (s_CdlPlot.Channels[chanNum].Count > 0)
                    {
                        bDataFileLoaded = true;
                        break;
                    }
                }

                if (!bDataFileLoaded)
                {
                    MessageBox.Show("No file is opened and can not print the summary.");
                    return;
                }

                // ClosePrintReader runs before SaveSummaryToFile writes the temporary file. The
                // file's existence afterwards is the only test of whether the save worked.
                ClosePrintReader();
                SaveSummaryToFile(m_TempSummaryFileName);

                if (File.Exists(m_TempSummaryFileName))
                {
                    PrintDialog dialog = new PrintDialog();
                    dialog.Document = summaryprintDocument;


                    // Nothing is printed if the dialog is cancelled, and the temporary file stays
                    // on disk.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        // The page counter is reset before each Print call so the count starts
                        // from zero for this job.
                        m_PrintSummaryPageCount = 0;
                        summaryprintDocument.Print();
                    }
                }
                else
                {
                    MessageBox.Show("Can not print the summary.");
                }
            }
            catch
            {
            }
        }
    }
}
