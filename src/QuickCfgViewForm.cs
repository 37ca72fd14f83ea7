/*
 * Shows a read-only summary of the logger settings held in MainForm.m_RFID_App_Cfg and lets the
 * user print it. On load the form first writes its localised captions. It then matches the logger
 * type string and picks one of two panels that overlap on screen: the bump panel for the impact
 * and shock names, the temperature/humidity panel for everything else. It fills labels, alarm
 * icons and Hi/Lo buttons from bit fields of that shared configuration. Printing copies the shown
 * texts into the temporary file named by MainForm.m_TempSummaryFileName, and the page handler
 * reads that file back through a reader field that lasts between PrintPage calls. An optional
 * timer closes the form when its interval elapses.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace RFIDApp
{
    public partial class QuickCfgViewForm : Form
    {
        #region local variables.
        /// <summary>
        /// Reader over the summary file while a print job runs. It is kept between PrintPage calls
        /// so each page continues where the previous one stopped, and it is null between jobs.
        /// </summary>
        private StreamReader  printReader;
        /// <summary>
        /// Pages already emitted in the current print job; it is set to zero when a job starts and
        /// again after the last page.
        /// </summary>
        private int m_PrintSummaryPageCount;
        /// <summary>
        /// Start time shown by the bump and shock layouts. The caller must assign it before the
        /// form loads, otherwise the default DateTime (year 1, midnight) is formatted; the
        /// temperature layout computes its own times and ignores this field.
        /// </summary>
        public DateTime m_RecordStartDT = new DateTime();
        /// <summary>
        /// Used like m_RecordStartDT. In the bump layouts its text is replaced by dashes when the
        /// logger is disabled and holds no events.
        /// </summary>
        public DateTime m_RecordEndDT   = new DateTime();
        #endregion
        /// <summary>
        /// Only builds the controls. Every value is filled by the Load handler, so labels read
        /// before the form is shown still hold the designer's placeholder texts.
        /// </summary>
        public QuickCfgViewForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the whole view from the shared MainForm.m_RFID_App_Cfg snapshot when the form is
        /// first shown, and the logger type name decides the branch. Any exception inside the try
        /// stops filling at that point and silently leaves the remaining labels as they were; the
        /// auto-close timer is still configured afterwards because that code sits outside the try.
        /// </summary>
        private void QuickCfgViewForm_Load(object sender, EventArgs e)
        {
            // Scratch string reused for every formatted value before it is copied into a label.
            String    ldev = "";
            String  lname = "";
            String  lplabel = "";
            UInt16 serialNum = 0;
            UInt32 loggerBase = 0;    //time in seconds from the logger base date with the time zone included.
            UInt32 samplesToSecondsOffset = 0; //the elapsed time calculation direct offset from logger base time.
            DateTime timeStamp = new DateTime();
            // Scratch byte reused in turn for the setup bits, the three status bits and the Hi/Lo
            // nibble of alarmSetup.
            Byte isEnabled = 0;
            // Unit suffixes appended to alarm values. Temperatures get the degree sign directly,
            // while humidity gets a space before the percent sign.
            string ldc = "°C";
            string ldf = "°F";
            string lph = "%";
            // Multiplier for a first-sample delay in the start time sum. It stays 0 in this
            // method, so that term adds nothing.
            int mFirstSampleOffset = 0;
            // Set from bits 0 and 1 of remode_mode in the temperature layout and handed to
            // AlarmCtrlsQuickViewVisible.
            bool chan1Enabled = false;
            bool chan2Enabled = false;
            
            try
            {
                // Captions are localised first so the branches below only write values. Value
                // labels are not touched there and keep their designer text until a branch
                // overwrites them.
                QuickCfgViewFormResetText();
         
                //The controls are reset to the correct language and ready to be filled with info.
                ldev = MainForm.enc.GetString(MainForm.m_RFID_App_Cfg.loggerID_info.logrType);
                // The first Contains test that matches wins. If no known marker is found, lname
                // and lplabel stay empty and control reaches the temperature/humidity layout with
                // a blank type caption.
                if (ldev.Contains(MainForm.CRFT8KLOGGERSTRING))
                {
                    lname = MainForm.CRFT8KLOGGERNAME;
                    lplabel = MainForm.TEMPERATURELOGGERSTRING;  
                }
                else if (ldev.Contains(MainForm.CRFL8KLOGGERSTRING))
                {
                    lname = MainForm.CRFL8KLOGGERNAME;
                    lplabel = MainForm.TEMPERATURELOGGERSTRING;  
                }
                else if (ldev.Contains(MainForm.CRFH8KLOGGERSTRING))
                {
                    lname = MainForm.CRFH8KLOGGERNAME;
                    lplabel = MainForm.TEMPERATUREHUMLOGGERSTRING;  
                }
                else if (ldev.Contains(MainForm.CRFJ8KLOGGERSTRING))
                {
                    lname = MainForm.CRFJ8KLOGGERNAME;
                    lplabel = MainForm.TEMPERATUREHUMLOGGERSTRING;  
                }
                else if (ldev.Contains(MainForm.CRFB8KLOGGERSTRING))
                {
                    // Only the CRFB8K and CRFB8KSHOCK names select the bump panel below; every
                    // other match uses the temperature/humidity panel.
                    lname = MainForm.CRFB8KLOGGERNAME;
                    lplabel = MainForm.BUMPLOGGERSTRING;  
                }
                else if (ldev.Contains(MainForm.CRFB8KSHOCKLOGGERSTRING))
                {
                    lname = MainForm.CRFB8KSHOCKLOGGERNAME;
                    lplabel = MainForm.SHOCKLOGGERSTRING;  
                }
                
                //NEW FORMAT CODE for impact logger and future gs loggers and updates. 

                if (lname == MainForm.CRFB8KLOGGERNAME)  //reconfigured for new look to handle impact logger.
                {
                    // Both panels sit at (1,1) with size 359x414 and cover each other, so exactly
                    // one of them is made visible.
                    tempHumloggerpanel.Visible = false;
                    bumppanel.Visible = true;
                    bumploggerTypeLabel.Text = lname + " " + lplabel;
                    //unit tag
                    ldev = MainForm.enc.GetString(MainForm.m_RFID_App_Cfg.loggerID_info.unitTag);
                    // The raw tag bytes are decoded with MainForm.enc, passed through
                    // MainForm.FormatString and then trimmed of surrounding white space.
                    ldev = MainForm.FormatString(ldev);
                    bumpunitTagValuelabel.Text = ldev.Trim();
                    //serial number
                    MainForm.GlobeBytes[0] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[1];
                    // The two serial bytes are swapped into the static MainForm.GlobeBytes buffer
                    // so that serialNum[0] becomes the high byte. On a little-endian machine bytes
                    // {0x12, 0x34} become 0x1234, shown as 4660. The buffer is shared state, so
                    // the ToUInt16 read must follow these writes directly.
                    MainForm.GlobeBytes[1] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[0];
                    MainForm.GlobeBytes[2] = 0;
                    MainForm.GlobeBytes[3] = 0;
                    serialNum = BitConverter.ToUInt16(MainForm.GlobeBytes, 0);
                    bumpserValValuelabel.Text = serialNum.ToString();
                    //time available based on options record start time
                    ldev = MainForm.ReturnCorrectDateFormat(m_RecordStartDT) + " " + MainForm.ReturnCorrectHourFormat(m_RecordStartDT, true);
                    // Start and end texts come straight from the caller-supplied DateTime fields,
                    // formatted with MainForm's date and hour helpers.
                    bumprecordStartVallabel.Text = ldev;
                    ldev = MainForm.ReturnCorrectDateFormat(m_RecordEndDT) + " " + MainForm.ReturnCorrectHourFormat(m_RecordEndDT, true);
                    bumprecordEndVallabel.Text = ldev;
                    //battery
                    float bat = (float)(MainForm.m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
                    // The raw battery reading is scaled by 19.6/1000 before the comparison, so a
                    // reading of 150 gives 2.94. Values above m_BatteryGood show GOOD, values from
                    // m_BatteryLow up to m_BatteryGood inclusive show OK LOW, and anything below
                    // m_BatteryLow shows REPLACE LOW.
                    if (bat > MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[88]; //GOOD
                    else if (bat >= MainForm.m_BatteryLow && bat <= MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[102];  //OK LOW
                    else
                        ldev = MainForm.LangCVT[103];  //REPLACE LOW
                    bumpbatteryVallabel.Text = ldev;
                    //record status
                    isEnabled = (Byte)(MainForm.m_RFID_App_Cfg.logger_status.logrStatus & 0x07);
                    // Only the low three status bits are read, and they are tested in priority
                    // order: bit 2 first, then bit 0, then bit 1. For example 5 (bits 0 and 2)
                    // shows the ABORTED text, 3 shows COMPLETED because bit 0 is tested before bit
                    // 1, and 2 alone shows RECORDING.
                    if (isEnabled == 0)  //no bits set
                    {
                        ldev = MainForm.LangCVT[123]; //DISABLED
                        // This overwrites the start and end texts already set above, so it has to
                        // stay after them.
                        if (MainForm.m_RFID_App_Cfg.NumOfEvents == 0)  //and have no events and disabled than don't show data.
                        {
                            bumprecordStartVallabel.Text = bumprecordEndVallabel.Text = "- - - - - - - - - - -";
                        }
                    }
                    else if ((isEnabled >> 2 & 0x01) == 1)
                        ldev = MainForm.LangCVT[124];  //ABORTED // circular mode
                    else if ((isEnabled & 0x01) == 1)
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    else if ((isEnabled & 0x02) == 0x02)
                        ldev = MainForm.LangCVT[126];  //RECORDING
                    else if ((isEnabled & 0x03) == 0x03)  //triggered to running 
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    bumprecordStatusVallabel.Text = ldev;
                    //Number of events records on RFID logger.
                    bumpeventsvallabel.Text = MainForm.m_RFID_App_Cfg.NumOfEvents.ToString();
                    
                    // The event indicator turns red when the logger holds at least one event and
                    // lime green when it holds none. The count itself was written to
                    // bumpeventsvallabel just above.
                    if (MainForm.m_RFID_App_Cfg.NumOfEvents > 0)
                        bumpeventpictureBox.BackColor = Color.Red;
                    else
                        bumpeventpictureBox.BackColor = Color.LimeGreen;
                     
                    //Alarms that can be set if turned on.
                    bumptemperaturepanel.Visible = false;
                    //Bump uses the same channel 1 bit 0 field as the temperature loggers.
                    if ((MainForm.m_RFID_App_Cfg.remode_mode & 0x01) == 1)  //if true or if channel 1 bit 0 is set to true than alarms are on.
                    {
                        // Bit 0 of remode_mode gates the whole alarm section. When it is clear,
                        // the alarm controls keep their designer state, in which both the On and
                        // the Off icons are hidden.
                        bumpalarmpicpanel.Visible = true;
                        bumpalm1panel.Visible = true;
                        bumpalm2panel.Visible = true;
                        // Bit n of alarmSetup enables alarm n+1, and bit n of alarmStatus marks
                        // that alarm as triggered. An enabled alarm shows its On box coloured red
                        // or green, while a disabled one shows the Off image instead. Both boxes
                        // sit at the same point, so only one of them is made visible.
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup & 0x01) == 1)
                        {
                            bumpalm1OnpictureBox.Visible = true;
                            bumpalm1OffpictureBox.Visible = false;
                            if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus & 0x01) == 1)
                                //logger reported alm1 alarm has been triggered.
                                bumpalm1OnpictureBox.BackColor = Color.Red;
                            else
                                //logger reported alm1 has not been triggered.
                                bumpalm1OnpictureBox.BackColor = Color.Green;
                        }
                        else
                        {
                            bumpalm1OnpictureBox.Visible = false;
                            bumpalm1OffpictureBox.Visible = true;
                        }
                        // Same test for alarm 2, using bit 1 of both bytes.
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 1  & 0x01) == 1)
                        {
                            bumpalm2OnpictureBox.Visible = true;
                            bumpalm2OffpictureBox.Visible = false;
                            if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus >> 1 & 0x01) == 1)
                                bumpalm2OnpictureBox.BackColor = Color.Red;
                            else
                                bumpalm2OnpictureBox.BackColor = Color.Green;
                        }
                        else
                        {
                            bumpalm2OnpictureBox.Visible = false;
                            bumpalm2OffpictureBox.Visible = true;
                        }
                        //This section fills the alarm  value and configuration logger settings were transmited into this form and this
                        //form is now filling the text labels with the correct temperature, Hi, or low data.
                        isEnabled = (Byte)((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 0x04) & 0x0F);
                        // The upper nibble of alarmSetup holds the Hi/Lo choice, one bit per
                        // alarm. For example alarmSetup 0x35 gives nibble 3, so both alarms are
                        // Hi. Checking one radio button unchecks its partner because both sit in
                        // the same HiLo panel.
                        if ((isEnabled & 0x01) == 1)
                            bumpalm1HiBtn.Checked = true;
                        else
                            bumpalm1LoBtn.Checked = true;
                        
                        if ((isEnabled >> 1 & 0x01) == 1) 
                            bumpalm2HiBtn.Checked = true;
                        else 
                            bumpalm2LoBtn.Checked = true;

                        // The raw threshold is converted by MainForm.CalculateTemperatureFromData.
                        // When calibration testing is on, half the signed calibration byte is
                        // added: a stored 0xFD counts as -3 and lowers the value by 1.5 degrees.
                        double temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm1Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        // Fahrenheit values are shown without decimals and Celsius values with
                        // one, so 21.46 becomes 21.5 before the degree suffix. The suffix is
                        // appended by the separate test that follows.
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            bumpalm1Valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            bumpalm1Valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            bumpalm1Valuelabel.Text += ldf;
                        else    
                            bumpalm1Valuelabel.Text += ldc;
                        // Alarm 2 uses the same channel 1 calibration byte as alarm 1.
                        temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm2Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            bumpalm2Valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            bumpalm2Valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            bumpalm2Valuelabel.Text += ldf;
                        else    
                            bumpalm2Valuelabel.Text += ldc;
                    }
                    else
                        bumptemperaturepanel.Visible = false;  //make sure invisible
                    //number of samples fits into parts of the loggers record so is it full or what percenet full maybe.
                    bumpsamplesVallabel.Text = MainForm.m_RFID_App_Cfg.NumOfSamples.ToString();
                }//if (lname == MainForm.CRFB8KLOGGERNAME)
                else if (lname == MainForm.CRFB8KSHOCKLOGGERNAME)  //reconfigured for new look to handle impact logger.
                {
                    // The shock layout repeats the impact layout step for step; only the name
                    // match and the caption differ, so a change made in one branch is not picked
                    // up by the other.
                    tempHumloggerpanel.Visible = false;
                    bumppanel.Visible = true;
                    bumploggerTypeLabel.Text = lname + " " + lplabel;
                    //unit tag
                    ldev = MainForm.enc.GetString(MainForm.m_RFID_App_Cfg.loggerID_info.unitTag);
                    ldev = MainForm.FormatString(ldev);
                    bumpunitTagValuelabel.Text = ldev.Trim();
                    //serial number
                    MainForm.GlobeBytes[0] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[1];
                    MainForm.GlobeBytes[1] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[0];
                    MainForm.GlobeBytes[2] = 0;
                    MainForm.GlobeBytes[3] = 0;
                    serialNum = BitConverter.ToUInt16(MainForm.GlobeBytes, 0);
                    bumpserValValuelabel.Text = serialNum.ToString();
                    //time available based on options record start time
                    ldev = MainForm.ReturnCorrectDateFormat(m_RecordStartDT) + " " + MainForm.ReturnCorrectHourFormat(m_RecordStartDT, true);
                    // Start and end times again come from the caller-supplied fields, exactly as
                    // in the impact branch.
                    bumprecordStartVallabel.Text = ldev;
                    ldev = MainForm.ReturnCorrectDateFormat(m_RecordEndDT) + " " + MainForm.ReturnCorrectHourFormat(m_RecordEndDT, true);
                    bumprecordEndVallabel.Text = ldev;
                    //battery
                    float bat = (float)(MainForm.m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
                    // Same battery scaling and thresholds as the impact branch: a raw 150 gives
                    // 2.94, which is compared with m_BatteryGood and m_BatteryLow.
                    if (bat > MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[88]; //GOOD
                    else if (bat >= MainForm.m_BatteryLow && bat <= MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[102];  //OK LOW
                    else
                        ldev = MainForm.LangCVT[103];  //REPLACE LOW
                    bumpbatteryVallabel.Text = ldev;
                    //record status
                    isEnabled = (Byte)(MainForm.m_RFID_App_Cfg.logger_status.logrStatus & 0x07);
                    // Status bits are tested in the same priority order as in the impact branch,
                    // bit 2 before bit 0 before bit 1.
                    if (isEnabled == 0)  //no bits set
                    {
                        ldev = MainForm.LangCVT[123]; //DISABLED
                        if (MainForm.m_RFID_App_Cfg.NumOfEvents == 0)  //and have no events and disabled than don't show data.
                        {
                            bumprecordStartVallabel.Text = bumprecordEndVallabel.Text = "- - - - - - - - - - -";
                        }
                    }
                    else if ((isEnabled >> 2 & 0x01) == 1)
                        ldev = MainForm.LangCVT[124];  //ABORTED // circular mode
                    else if ((isEnabled & 0x01) == 1)
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    else if ((isEnabled & 0x02) == 0x02)
                        ldev = MainForm.LangCVT[126];  //RECORDING
                    else if ((isEnabled & 0x03) == 0x03)  //triggered to running 
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    bumprecordStatusVallabel.Text = ldev;
                    //Number of events records on RFID logger.
                    bumpeventsvallabel.Text = MainForm.m_RFID_App_Cfg.NumOfEvents.ToString();
                    
                    if (MainForm.m_RFID_App_Cfg.NumOfEvents > 0)
                        bumpeventpictureBox.BackColor = Color.Red;
                    else
                        bumpeventpictureBox.BackColor = Color.LimeGreen;
                     
                    //Alarms that can be set if turned on.
                    bumptemperaturepanel.Visible = false;
                    //Bump uses the same channel 1 bit 0 field as the temperature loggers.
                    if ((MainForm.m_RFID_App_Cfg.remode_mode & 0x01) == 1)  //if true or if channel 1 bit 0 is set to true than alarms are on.
                    {
                        // Alarm section gated by bit 0 of remode_mode, with the same On/Off and
                        // red/green rules as the impact branch.
                        bumpalarmpicpanel.Visible = true;
                        bumpalm1panel.Visible = true;
                        bumpalm2panel.Visible = true;
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup & 0x01) == 1)
                        {
                            bumpalm1OnpictureBox.Visible = true;
                            bumpalm1OffpictureBox.Visible = false;
                            if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus & 0x01) == 1)
                                //logger reported alm1 alarm has been triggered.
                                bumpalm1OnpictureBox.BackColor = Color.Red;
                            else
                                //logger reported alm1 has not been triggered.
                                bumpalm1OnpictureBox.BackColor = Color.Green;
                        }
                        else
                        {
                            bumpalm1OnpictureBox.Visible = false;
                            bumpalm1OffpictureBox.Visible = true;
                        }
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 1  & 0x01) == 1)
                        {
                            bumpalm2OnpictureBox.Visible = true;
                            bumpalm2OffpictureBox.Visible = false;
                            if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus >> 1 & 0x01) == 1)
                                bumpalm2OnpictureBox.BackColor = Color.Red;
                            else
                                bumpalm2OnpictureBox.BackColor = Color.Green;
                        }
                        else
                        {
                            bumpalm2OnpictureBox.Visible = false;
                            bumpalm2OffpictureBox.Visible = true;
                        }
                        //This section fills the alarm  value and configuration logger settings were transmited into this form and this
                        //form is now filling the text labels with the correct temperature, Hi, or low data.
                        isEnabled = (Byte)((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 0x04) & 0x0F);
                        if ((isEnabled & 0x01) == 1)
                            bumpalm1HiBtn.Checked = true;
                        else
                            bumpalm1LoBtn.Checked = true;
                        
                        if ((isEnabled >> 1 & 0x01) == 1) 
                            bumpalm2HiBtn.Checked = true;
                        else 
                            bumpalm2LoBtn.Checked = true;

                        // Both thresholds are temperatures corrected with chan1Calibration when
                        // calibration testing is on.
                        double temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm1Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            bumpalm1Valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            bumpalm1Valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            bumpalm1Valuelabel.Text += ldf;
                        else    
                            bumpalm1Valuelabel.Text += ldc;

                        temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm2Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            bumpalm2Valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            bumpalm2Valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            bumpalm2Valuelabel.Text += ldf;
                        else    
                            bumpalm2Valuelabel.Text += ldc;
                    }
                    else
                        bumptemperaturepanel.Visible = false;  //make sure invisible
                    //number of samples fits into parts of the loggers record so is it full or what percenet full maybe.
                    bumpsamplesVallabel.Text = MainForm.m_RFID_App_Cfg.NumOfSamples.ToString();
                }//end of else if (lname == MainForm.CRFB8KSHOCKLOGGERNAME) 
                else  //temperature and humidity loggers keep the original panel layout.
                {
                    // This layout derives its own start and end times from the logger clock fields
                    // instead of the caller-supplied DateTime fields.
                    tempHumloggerpanel.Visible = true;
                    bumppanel.Visible = false;
                    loggerTypeLabel.Text = lname + "  " + lplabel;
                    //unit tag
                    ldev = MainForm.enc.GetString(MainForm.m_RFID_App_Cfg.loggerID_info.unitTag);
                    ldev = MainForm.FormatString(ldev);
                    unitTagValuelabel.Text = ldev.Trim();
                    //serial number
                    MainForm.GlobeBytes[0] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[1];
                    MainForm.GlobeBytes[1] = MainForm.m_RFID_App_Cfg.loggerID_info.serialNum[0];
                    MainForm.GlobeBytes[2] = 0;
                    MainForm.GlobeBytes[3] = 0;
                    serialNum = BitConverter.ToUInt16(MainForm.GlobeBytes, 0);
                    serValValuelabel.Text = serialNum.ToString();
                    //time start where 0 is yes so it is used.
                    isEnabled = (Byte)(MainForm.m_RFID_App_Cfg.logger_status.logrSetup << 6);
                    // Shifting left by 6 inside a byte cast and then right by 6 keeps only the two
                    // lowest bits of logrSetup: 0x2D becomes 0x40 after the cast and 1 after the
                    // right shift.
                    isEnabled = (Byte)(isEnabled >> 6);
                    // elapseTime is doubled to get seconds, so an elapseTime of 50 gives an offset
                    // of 100 seconds.
                    samplesToSecondsOffset = MainForm.m_RFID_App_Cfg.logger_time.elapseTime * 2;
                    //Find the selected time zone and DST data so the correct time bias can be used for the correct start time for record.
                    TimeZoneInfo.ClearCachedData();
                    // Bias in minutes, multiplied by 60 further down. ClearCachedData just above
                    // makes TimeZoneInfo.Local re-read the system settings, so the fallback branch
                    // sees a time zone change made while the program runs.
                    int lTimeZoneBias;
                    // With m_IgnoreLoggerTimeZone set, the PC's current UTC offset replaces the
                    // zone stored in the logger.
                    if (!MainForm.m_IgnoreLoggerTimeZone)
                    {  
                        lTimeZoneBias = MainForm.ConvertTimeZoneFromLoggerToBias(MainForm.m_RFID_App_Cfg.logger_time.timeZone);
                    }
                    else
                    {
                        lTimeZoneBias = (int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes; 
                    }
                    // Start time in seconds after MainForm.DTTime: the base time, plus the bias in
                    // seconds, plus the elapsed offset, with the first-sample term adding 0. For
                    // example baseTime 1000, a 60-minute bias and elapseTime 50 give 1000 + 3600 +
                    // 100 = 4700 seconds. The sum is cast to UInt32 before AddSeconds.
                    loggerBase = (UInt32)(MainForm.m_RFID_App_Cfg.logger_time.baseTime + (lTimeZoneBias * 60) + samplesToSecondsOffset + ((int)mFirstSampleOffset * MainForm.m_RFID_App_Cfg.logger_time.recordRate * 2));
                    //because the bias is in minutes it is converted to seconds for correct date time calc start with.
                    timeStamp = MainForm.DTTime.AddSeconds(loggerBase);
                    ldev = MainForm.ReturnCorrectDateFormat(timeStamp) + " " + MainForm.ReturnCorrectHourFormat(timeStamp, true);
                    recordStartVallabel.Text = ldev;
                    //time end and if no samples than don't matter that logger was first send to do a search.
                    if (MainForm.m_RFID_App_Cfg.NumOfSamples == 0)
                    {
                        // With no samples there is no end time to compute, so dashes are shown and
                        // CalculateRecordEndTime is not called.
                        ldev = "- - - - - - - - - - -";
                    }
                    else
                    {
                        // CalculateRecordEndTime receives the start seconds computed above, so the
                        // end time carries the same time zone bias.
                        loggerBase = MainForm.CalculateRecordEndTime(loggerBase);
                        timeStamp = MainForm.DTTime.AddSeconds(loggerBase);
                        ldev = MainForm.ReturnCorrectDateFormat(timeStamp) + " " + MainForm.ReturnCorrectHourFormat(timeStamp, true);
                    }
                    recordEndVallabel.Text = ldev;
                    //number of samples fits into parts of the loggers record so is it full or what percenet full maybe.
                    ldev = MainForm.m_RFID_App_Cfg.NumOfSamples.ToString();
                    samplesVallabel.Text = ldev;
                    //battery
                    float bat = (float)(MainForm.m_RFID_App_Cfg.logger_time.logger_batteryVal * 19.6 / 1000);
                    // Same battery scaling and thresholds as the bump layouts.
                    if (bat > MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[88]; //GOOD
                    else if (bat >= MainForm.m_BatteryLow && bat <= MainForm.m_BatteryGood)
                        ldev = MainForm.LangCVT[102];  //OK LOW
                    else
                        ldev = MainForm.LangCVT[103];  //REPLACE LOW
                    batteryVallabel.Text = ldev;
                    //record status
                    isEnabled = (Byte)(MainForm.m_RFID_App_Cfg.logger_status.logrStatus & 0x07);
                    if (isEnabled == 0)  //no bits set
                    {
                        ldev = MainForm.LangCVT[123]; //DISABLED
                        // Here the dashes depend on the sample count, whereas the bump layouts
                        // check the event count.
                        if (MainForm.m_RFID_App_Cfg.NumOfSamples == 0)  //and have no samples and disabled than don't show data.
                        {
                            recordStartVallabel.Text = recordEndVallabel.Text = "- - - - - - - - - - -";
                        }
                    }
                    else if ((isEnabled >> 2 & 0x01) == 1)
                        ldev = MainForm.LangCVT[124];  //ABORTED // circular mode
                    else if ((isEnabled & 0x01) == 1)
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    else if ((isEnabled & 0x02) == 0x02)
                        ldev = MainForm.LangCVT[126];  //RECORDING
                    else if ((isEnabled & 0x03) == 0x03)  //triggered to running 
                        ldev = MainForm.LangCVT[125];  //COMPLETED
                    recordStatusVallabel.Text = ldev;
                    //The controls are all visible until decided otherwise from information from the logger.
                    alarmpicpanel.Visible = true;
                    // All four alarm panels start visible. AlarmCtrlsQuickViewVisible at the end
                    // of this branch then hides the panels whose channel is off, except for the
                    // types it leaves unchanged.
                    alm1panel.Visible = true;
                    alm2panel.Visible = true;
                    alm3panel.Visible = true;
                    alm4panel.Visible = true;
                    //alarm stuff online so are the alarms on.
                    if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup & 0x01) == 1)
                    {
                        alm1OnpictureBox.Visible = true;
                        alm1OffpictureBox.Visible = false;
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus & 0x01) == 1)
                            //logger reported alm1 alarm has been triggered.
                            alm1OnpictureBox.BackColor = Color.Red;
                        else
                            //logger reported alm1 has not been triggered.
                            alm1OnpictureBox.BackColor = Color.Green;
                    }
                    else
                    {
                        alm1OnpictureBox.Visible = false;
                        alm1OffpictureBox.Visible = true;
                    }
                    if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 1  & 0x01) == 1)
                    {
                        alm2OnpictureBox.Visible = true;
                        alm2OffpictureBox.Visible = false;
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus >> 1 & 0x01) == 1)
                            alm2OnpictureBox.BackColor = Color.Red;
                        else
                            alm2OnpictureBox.BackColor = Color.Green;
                    }
                    else
                    {
                        alm2OnpictureBox.Visible = false;
                        alm2OffpictureBox.Visible = true;
                    }
                    // Alarms 3 and 4 use bits 2 and 3 of the same two bytes.
                    if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 2  & 0x01) == 1)
                    {
                        alm3OnpictureBox.Visible = true;
                        alm3OffpictureBox.Visible = false;
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus >> 2 & 0x01) == 1)
                            alm3OnpictureBox.BackColor = Color.Red;
                        else
                            alm3OnpictureBox.BackColor = Color.Green;
                    }
                    else
                    {
                        alm3OnpictureBox.Visible = false;
                        alm3OffpictureBox.Visible = true;
                    }
                    if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 3  & 0x01) == 1)
                    {
                        alm4OnpictureBox.Visible = true;
                        alm4OffpictureBox.Visible = false;
                        if ((MainForm.m_RFID_App_Cfg.logger_alarm.alarmStatus >> 3 & 0x01) == 1)
                            alm4OnpictureBox.BackColor = Color.Red;
                        else
                            alm4OnpictureBox.BackColor = Color.Green;
                    }
                    else
                    {
                        alm4OnpictureBox.Visible = false;
                        alm4OffpictureBox.Visible = true;
                    }
                    //This section fills the alarm  value and configuration logger settings were transmited into this form and this
                    //form is now filling the text labels with the correct temperature, Hi, or low data.
                    isEnabled = (Byte)((MainForm.m_RFID_App_Cfg.logger_alarm.alarmSetup >> 0x04) & 0x0F);
                    // All four bits of the upper nibble are used here, from bit 0 for alarm 1 up
                    // to bit 3 for alarm 4.
                    if ((isEnabled & 0x01) == 1)
                        alm1HiBtn.Checked = true;
                    else
                        alm1LoBtn.Checked = true;
                    
                    if ((isEnabled >> 1 & 0x01) == 1) 
                        alm2HiBtn.Checked = true;
                    else 
                        alm2LoBtn.Checked = true;
                    
                    if ((isEnabled >> 2 & 0x01) == 1) 
                        alm3HiBtn.Checked = true;
                    else 
                        alm3LoBtn.Checked = true;
                    
                    if ((isEnabled >> 3 & 0x01) == 1) 
                        alm4HiBtn.Checked = true;
                    else 
                        alm4LoBtn.Checked = true;
                    
                    // Alarms 1 and 2 are always temperature thresholds here and use
                    // chan1Calibration.
                    double temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm1Val);
                    if (MainForm.m_TestUseCalibratoin)
                        temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                    if (MainForm.m_Degree == MainForm.DEGREEF)
                    {
                        temp = MainForm.CelsiusToFarenheit(temp);
                        alm1Valuelabel.Text = temp.ToString("F0");
                    }
                    else
                        alm1Valuelabel.Text = temp.ToString("F1");
                    if (MainForm.m_Degree == MainForm.DEGREEF)
                        alm1Valuelabel.Text += ldf;
                    else    
                        alm1Valuelabel.Text += ldc;
                    temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm2Val);
                    if (MainForm.m_TestUseCalibratoin)
                        temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                    if (MainForm.m_Degree == MainForm.DEGREEF)
                    {
                        temp = MainForm.CelsiusToFarenheit(temp);
                        alm2Valuelabel.Text = temp.ToString("F0");
                    }
                    else
                        alm2Valuelabel.Text = temp.ToString("F1");
                    if (MainForm.m_Degree == MainForm.DEGREEF)
                        alm2Valuelabel.Text += ldf;
                    else    
                        alm2Valuelabel.Text += ldc;
                    // The meaning of alarms 3 and 4 depends on the type: temperature for the T8K
                    // and L8K names, humidity for the H8K and J8K names. For any other name the
                    // two value labels keep their designer texts alm3 and alm4.
                    if (lname == MainForm.CRFT8KLOGGERNAME || lname == MainForm.CRFL8KLOGGERNAME)
                    {
                        temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm3Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            alm3Valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            alm3Valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            alm3Valuelabel.Text += ldf;
                        else    
                            alm3Valuelabel.Text += ldc;
                        temp = MainForm.CalculateTemperatureFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm4Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan1Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                        {
                            temp = MainForm.CelsiusToFarenheit(temp);
                            alm4valuelabel.Text = temp.ToString("F0");
                        }
                        else
                            alm4valuelabel.Text = temp.ToString("F1");
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            alm4valuelabel.Text += ldf;
                        else    
                            alm4valuelabel.Text += ldc;
                    }
                    else if (lname == MainForm.CRFH8KLOGGERNAME || lname == MainForm.CRFJ8KLOGGERNAME)
                    {
                        // humdity doesn't use the temperature option so it does it here. numbers are different so different calculation and offset.
                        temp = MainForm.CalculateHumidityFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm3Val);
                        // Humidity uses the channel 2 calibration byte with the same halving. The
                        // number of decimals still follows the temperature unit setting, so 45.26
                        // shows as 45.3 % in Celsius mode and as 45 % in Fahrenheit mode.
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan2Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            alm3Valuelabel.Text = temp.ToString("F0") + " " + lph;
                        else
                            alm3Valuelabel.Text = temp.ToString("F1") + " " + lph;
                        temp = MainForm.CalculateHumidityFromData(MainForm.m_RFID_App_Cfg.logger_alarm.alm4Val);
                        if (MainForm.m_TestUseCalibratoin)
                            temp = temp + ((sbyte)MainForm.m_RFID_App_Cfg.chan2Calibration / 2.0);
                        if (MainForm.m_Degree == MainForm.DEGREEF)
                            alm4valuelabel.Text = temp.ToString("F0") + " " + lph;
                        else
                            alm4valuelabel.Text = temp.ToString("F1") + " " + lph;
                    }
                    //per settings turn on alarms channels 1 and/or 2.
                    if ((MainForm.m_RFID_App_Cfg.remode_mode & 0x01) == 1)
                        chan1Enabled = true;
                    // Bit 0 of remode_mode enables channel 1 (alarms 1 and 2) and bit 1 enables
                    // channel 2 (alarms 3 and 4).
                    if ((MainForm.m_RFID_App_Cfg.remode_mode >> 1 & 0x01) == 1)
                        chan2Enabled = true;
                    // Called last so the visibility it sets replaces the all-visible start above.
                    AlarmCtrlsQuickViewVisible(chan1Enabled, chan2Enabled);
                }//end of else to original temperature panel type loggers
            }
            catch
            {
            }
            //the timer closes the form if it stays open without any activity.
            if (MainForm.m_AutoCloseQuickView == "TRUE")
                closetimer.Enabled = true;
            else
                closetimer.Enabled = false;
        } //QuickCfgViewForm_Load(object sender, EventArgs e)

        /// <summary>
        /// Writes the localised captions from MainForm.LangCVT into the fixed labels of both
        /// layouts and into the two buttons, whichever panel ends up shown. Compound captions join
        /// two table entries with a space and end with a colon.
        /// </summary>
        private void QuickCfgViewFormResetText()
        {
            this.Text = MainForm.LangCVT[9];
            //temperature and humidity logger first
            unitTaglabel.Text = MainForm.LangCVT[39] + ":" ;
            serNumlabel.Text = MainForm.LangCVT[37] + " " + MainForm.LangCVT[137] + ":";
            recordStartlabel.Text = MainForm.LangCVT[62] + " " + MainForm.LangCVT[113] + ":";
            recordEndlabel.Text = MainForm.LangCVT[114] + " " + MainForm.LangCVT[99] + ":";
            recordStatuslabel.Text = MainForm.LangCVT[62] + " " + MainForm.LangCVT[122] + ":";
            sampleslabel.Text = MainForm.LangCVT[138] + ":";
            batterylabel.Text = MainForm.LangCVT[50] + ":";
            closebtn.Text = MainForm.LangCVT[131];
            printbtn.Text = MainForm.LangCVT[45];
            //bump or impact logger second
            bumpunitTaglabel.Text = MainForm.LangCVT[39] + ":";
            bumpserNumlabel.Text = MainForm.LangCVT[37] + " " + MainForm.LangCVT[137] + ":";
            bumprecordStatuslabel.Text = MainForm.LangCVT[62] + " " + MainForm.LangCVT[122] + ":";
            bumpbatterylabel.Text = MainForm.LangCVT[50] + ":";
            bumptemperaturelabel.Text = MainForm.LangCVT[72];
            bumprecordStartlabel.Text = MainForm.LangCVT[62] + " " + MainForm.LangCVT[113] + ":";
            bumprecordEndlabel.Text = MainForm.LangCVT[114] + " " + MainForm.LangCVT[99] + ":";
            bumpsampleslabel.Text = MainForm.LangCVT[138] + ":";
        }//private void QuickCfgViewFormResetText()
        /// <summary>
        /// Decides alarm panel visibility from MainForm.m_DeviceName rather than the lname computed
        /// in the Load handler, so it relies on m_DeviceName being set for the same logger. Each
        /// channel flag controls two panels.
        /// </summary>
        private void AlarmCtrlsQuickViewVisible(Boolean chan1Enabled, Boolean chan2Enabled)
        {
            //temperature loggers keep all the alarm panels visible.
            if (MainForm.m_DeviceName == MainForm.CRFT8KLOGGERNAME || MainForm.m_DeviceName == MainForm.CRFL8KLOGGERNAME)
            {
                // For the T8K and L8K names all four panels stay visible, whatever the channel
                // flags say.
                return;
            }
            //other loggers show the alarm panels of the enabled channels only.
            alm1panel.Visible = chan1Enabled;
            alm2panel.Visible = chan1Enabled;
            alm3panel.Visible = chan2Enabled;
            alm4panel.Visible = chan2Enabled;
        } //private void AlarmCtrlsQuickViewVisible( Boolean chan1Enabled, Boolean chan2Enabled)

        //manual closing of form when the user hits the close button or the system timer is done without using the mouse or key board.
        private void closebtn_Click(object sender, EventArgs e)
        {
            // The timer is stopped before Close so that no later Tick calls Close again on a
            // closing form.
            closetimer.Enabled = false;
            Close();
        }
        //timer has expired to stop it and close the form and return to main form.
        private void closetimer_Tick(object sender, EventArgs e)
        {
            // Runs once the 300000 ms (five minute) designer interval elapses. The timer is
            // enabled at load only when m_AutoCloseQuickView equals the exact string TRUE, and
            // nothing here restarts it on user input.
            closetimer.Enabled = false;
            Close();
        }
        //stops the timer whenever the form closes.
        private void QuickCfgViewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Covers closing through the window frame, which does not pass through the two
            // handlers above.
            closetimer.Enabled = false;
        }
        //saves what's on this form to a text file and prints that file.
        private void printbtn_Click(object sender, EventArgs e)
        {
            // A reader left over from an earlier job is released, so the file can be rewritten and
            // the next PrintPage starts again at the first line.
            if (printReader != null)
            {
                printReader.Dispose();
                printReader = null;
            }
            // The file must exist before printing because PrintPage reads the text back from disk,
            // not from the controls. On failure LangCVT[6] is shown and nothing is printed.
            if (!SaveQuickViewToFile(MainForm.m_TempSummaryFileName))
            {
                MessageBox.Show(MainForm.LangCVT[6] + ".");
                return;
            }       
            PrintDialog dlgSettings = new PrintDialog();
            // Only whole-job printing is offered, and the dialog edits the settings of
            // dialogprintDocument directly.
            dlgSettings.AllowSomePages = false;
            dlgSettings.Document = dialogprintDocument;
            // If the dialog is cancelled, the temporary file stays on disk until a later job
            // prints its last page.
            if (dlgSettings.ShowDialog() == DialogResult.OK)
            {
                m_PrintSummaryPageCount = 0;
                // Print raises PrintPage once per page until a handler call sets HasMorePages to
                // false.
                dialogprintDocument.Print();
                return;
            }
        }//private void printbtn_Click(object sender, EventArgs e)

        /// <summary>
        /// Prints the summary file as plain text in 9-point Courier New, heading each page with the
        /// file name and a blank line. After the last line it closes and deletes the file.
        /// </summary>
        private void dialogprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            float blockcount, ypos = 0;
            int count = 0;
            float leftMargin = e.MarginBounds.Left;
            float topMargin = e.MarginBounds.Top;
            string line = null;
            Font printFont = new Font("Courier New", 9);
            StringFormat sf = new StringFormat();
            
            // Opened lazily on the first page so that later pages keep reading from the same
            // position.
            if (printReader == null)
                printReader = new StreamReader(MainForm.m_TempSummaryFileName);
            
            // Line slots per page are the margin height divided by the font's line height. For
            // example 900 / 15 gives 60 slots, two of which go to the title and the blank line.
            blockcount = e.MarginBounds.Height / printFont.GetHeight(g);
                                  
            // count is tested before ReadLine, so a full page stops without consuming the next
            // line, and that line is read on the following page.
            while (count < blockcount && ((line = printReader.ReadLine()) != null))
            {
                // The header is drawn only after a line has been read, so it appears on every page
                // that has at least one data line.
                if (count == 0)
                {
                    ypos = topMargin + (count * printFont.GetHeight(g));
                    g.DrawString(MainForm.m_TempSummaryFileName, printFont, Brushes.Black, leftMargin, ypos, sf);  //file name as the page title.
                    count++;
                    ypos = topMargin + (count * printFont.GetHeight(g));   //blank line under the title.
                    g.DrawString("", printFont, Brushes.Black, leftMargin, ypos, sf);
                    count++;
                }                                
                ypos = topMargin + (count * printFont.GetHeight(g));
                g.DrawString(line, printFont, Brushes.Black, leftMargin, ypos, new StringFormat());
                count++;
            }
            // line is still non-null only when the loop stopped because the page was full, so
            // another page is requested. A null line means the file has been read to its end.
            if (line != null)
            {
                e.HasMorePages = true;
                m_PrintSummaryPageCount++;    
            }
            else
            {
                e.HasMorePages = false;
                m_PrintSummaryPageCount = 0;
                if (printReader != null)
                {
                    printReader.Close();
                    printReader.Dispose();
                    printReader = null;
                }
                // The temporary summary is removed only after the final page, so it stays
                // available for every page of the job.
                if (File.Exists(MainForm.m_TempSummaryFileName))
                    File.Delete(MainForm.m_TempSummaryFileName);
            }
        } // private void dialogprintDocument_PrintPage(object sender, PrintPageEventArgs e)
        //build a text file with the data shown on the form, one title and value per line.
        private Boolean SaveQuickViewToFile(String fname)
        {
            // Returns false if any step of writing throws, and true otherwise. The layout is
            // chosen from MainForm.m_DeviceName, not from which panel is visible, and every row is
            // built from label texts so the file matches what the form shows.
            Boolean ret_val = true;
            String ltitle = "";
            String ldata = "";
            String lflagData = "";
            String lflag = "";
            String format = "";

            try 
            {
                // append false overwrites any earlier summary with the same name.
                StreamWriter sw = new StreamWriter(fname, false);
                if (MainForm.m_DeviceName == MainForm.CRFB8KLOGGERNAME)  //impact logger data.
                {  
                    ltitle = bumploggerTypeLabel.Text;  
                    // Each row is a 29-character left-aligned title, a space and a 22-character
                    // left-aligned value, so Unit Tag: is padded with 20 spaces before its value.
                    // The first row uses ldata while it is still empty, so only the type caption
                    // appears.
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpunitTaglabel.Text;
                    ldata = bumpunitTagValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpserNumlabel.Text;
                    ldata = bumpserValValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordStartlabel.Text;
                    ldata = bumprecordStartVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordEndlabel.Text;
                    ldata = bumprecordEndVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordStatuslabel.Text;
                    ldata = bumprecordStatusVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpbatterylabel.Text;
                    ldata = bumpbatteryVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    //white space between to 2 sections.
                    sw.WriteLine(""); 
                    // LangCVT[163] is the caption for the events count that follows the blank
                    // separator line.
                    ltitle = MainForm.LangCVT[163];
                    ldata = bumpeventsvallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                }
                else if (MainForm.m_DeviceName == MainForm.CRFB8KSHOCKLOGGERNAME)  //shock logger data.
                {  
                    // Writes the same rows as the impact layout but without the blank line before
                    // the events row.
                    ltitle = bumploggerTypeLabel.Text;  
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpunitTaglabel.Text;
                    ldata = bumpunitTagValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpserNumlabel.Text;
                    ldata = bumpserValValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordStartlabel.Text;
                    ldata = bumprecordStartVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordEndlabel.Text;
                    ldata = bumprecordEndVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumprecordStatuslabel.Text;
                    ldata = bumprecordStatusVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = bumpbatterylabel.Text;
                    ldata = bumpbatteryVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = MainForm.LangCVT[163];
                    ldata = bumpeventsvallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                }
                else  //any thing else uses this since they are all closer to the original
                {
                    // Temperature and humidity loggers, and any unrecognised type, write the
                    // general rows followed by four alarm rows.
                    ltitle = loggerTypeLabel.Text;  
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = unitTaglabel.Text;
                    ldata = unitTagValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = serNumlabel.Text;
                    ldata = serValValuelabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = recordStartlabel.Text;
                    ldata = recordStartVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = recordEndlabel.Text;
                    ldata = recordEndVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = recordStatuslabel.Text;
                    ldata = recordStatusVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = sampleslabel.Text;
                    ldata = samplesVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    ltitle = batterylabel.Text;
                    ldata = batteryVallabel.Text; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    //white space between to 2 sections.
                    sw.WriteLine(""); 
            
                    //alm1 label
                    ltitle = MainForm.LangCVT[0];
                    // Row with the alarm section caption from LangCVT[0] and an empty value.
                    ldata = ""; 
                    format = String.Format("{0, -29} {1, -22}", ltitle, ldata);
                    sw.WriteLine(format);
                    //alarm 1 data has Hi or Lo and the  value and the alarm status what icon is showing red or green or off status.
                    ltitle = "1";
                    // The row title is the alarm number, four spaces and the localised high or low
                    // word, taken from whichever radio button is checked.
                    if (alm1HiBtn.Checked)
                        ltitle = ltitle + "    " + MainForm.LangCVT[1];  //high
                    else
                        ltitle = ltitle + "    " + MainForm.LangCVT[2];  //low
                    ldata = alm1Valuelabel.Text;
                    // Control.Visible reads false while any parent panel is hidden, so a hidden
                    // alarm panel means its channel is off and the alarm is printed as Off.
                    // Otherwise the colour of the On box decides: red means
                    // triggered, and any other colour means within range.
                    if (!alm1panel.Visible || alm1OffpictureBox.Visible)
                        lflag = MainForm.LangCVT[3];  //Off
                    else if (alm1OnpictureBox.BackColor == Color.Red) 
                        lflag = MainForm.LangCVT[4];  //alarm has trigger Red
                    else
                        lflag = MainForm.LangCVT[5];  //within range Green
                    // Alarm rows use a narrower format: the title padded to 10, the value
                    // right-aligned in 8, the always empty lflagData as 9 spaces, then the status
                    // word. A value 25.0°C (6 characters) gets two leading spaces.
                    format = String.Format("{0, -10} {1, 8} {2, -9} {3, -22}", new object[] {ltitle, ldata, lflagData, lflag});
                    sw.WriteLine(format);
                    
                    ltitle = "2";
                    if (alm2HiBtn.Checked)
                        ltitle = ltitle + "    " + MainForm.LangCVT[1];  //high
                    else
                        ltitle = ltitle + "    " + MainForm.LangCVT[2];  //low
                    ldata = alm2Valuelabel.Text;
                    // Same rules as alarm 1, so a panel hidden by AlarmCtrlsQuickViewVisible
                    // prints Off even when its On box is set.
                    if (!alm2panel.Visible || alm2OffpictureBox.Visible)
                        lflag = MainForm.LangCVT[3];  //Off
                    else if (alm2OnpictureBox.BackColor == Color.Red) 
                        lflag = MainForm.LangCVT[4];  //alarm has trigger Red
                    else
                        lflag = MainForm.LangCVT[5];  //within range Green
                    format = String.Format("{0, -10} {1, 8} {2, -9} {3, -22}", new object[] {ltitle, ldata, lflagData, lflag});
                    sw.WriteLine(format);
                    
                    ltitle = "3";
                    if (alm3HiBtn.Checked)
                        ltitle = ltitle + "    " + MainForm.LangCVT[1];  //high
                    else
                        ltitle = ltitle + "    " + MainForm.LangCVT[2];  //low
                    ldata = alm3Valuelabel.Text;
                    if (!alm3panel.Visible || alm3OffpictureBox.Visible)
                        lflag = MainForm.LangCVT[3];  //Off
                    else if (alm3OnpictureBox.BackColor == Color.Red) 
                        lflag = MainForm.LangCVT[4];  //alarm has trigger Red
                    else
                        lflag = MainForm.LangCVT[5];  //within range Green
                    format = String.Format("{0, -10} {1, 8} {2, -9} {3, -22}", new object[] {ltitle, ldata, lflagData, lflag});
                    sw.WriteLine(format);
                    
                    ltitle = "4";
                    if (alm4HiBtn.Checked)
                        ltitle = ltitle + "    " + MainForm.LangCVT[1];  //high
                    else
                        ltitle = ltitle + "    " + MainForm.LangCVT[2];  //low
                    ldata = alm4valuelabel.Text;
                    if (!alm4panel.Visible || alm4OffpictureBox.Visible)
                        lflag = MainForm.LangCVT[3];  //Off
                    else if (alm4OnpictureBox.BackColor == Color.Red) 
                        lflag = MainForm.LangCVT[4];  //alarm has trigger Red
                    else
                        lflag = MainForm.LangCVT[5];  //within range Green
                    format = String.Format("{0, -10} {1, 8} {2, -9} {3, -22}", new object[] {ltitle, ldata, lflagData, lflag});
                    sw.WriteLine(format);
                }                
                // Close flushes the buffered text to disk; the print handler reads the file
                // afterwards and needs the complete content.
                sw.Close();
                sw.Dispose();
                sw = null;
            }
            catch
            {
                // Any exception, such as an invalid path or denied access, ends here, and the
                // caller shows a message instead of printing.
                ret_val = false;
                return ret_val;
            }            
            return ret_val;
        } //private Boolean SaveQuickViewToFile(String fname)  
    }//public partial class QuickCfgViewForm : Form
} //namespace RFIDApp
