using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Iocomp.Classes;
using System.IO.Ports;
using System.Timers;
using System.Threading;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Iocomp;
using System.Security.Cryptography;

namespace RFIDApp
{
    /// <summary>
    /// Main form to open and plot CDL files and to set and read configuration from the RFID logger
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// string to text encoding
        /// </summary>
        public System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
        /// <summary>
        /// string to text encoding
        /// </summary>
        public System.Text.UnicodeEncoding unicode = new System.Text.UnicodeEncoding();
        /// <summary>
        /// the data file name RFID logger will create, now support binary only
        /// </summary>
        public string m_RecordMemoryFName = "DeviceMemory.bin";
        /// <summary>
        /// the default configuration file name
        /// </summary>
        public string m_DefaultConfigFName = "DefaultCfg.bin";
        /// <summary>
        /// It keeps the file name the summary sheet opens
        /// </summary>
        private string m_OpenedFileName = "";
        /// <summary>
        /// it has configuration file maximu size
        /// </summary>
        private int RESERVEDCFGSIZE = 64;
        /// <summary>
        /// temporary stores the written images before writing to the hard disk
        /// </summary>
        private string m_FilePath = "";
        /// <summary>
        /// device temperature and humidity file identifier
        /// </summary>
        private string m_RFTLogger = "RFT";
        /// <summary>
        /// device humidity logger file identifier
        /// </summary>
        private string m_RFHLogger = "RFH";
        /// <summary>
        /// user for detecting shock logger data
        /// </summary>
        private string m_RFJLogger = "RFJ";

        /// <summary>
        /// user for detecting temperature naked logger data
        /// </summary>
        private string m_RFLLogger = "RFL";

        /// <summary>
        /// the device memory size is 8K
        /// </summary>
        public long MEMORY8K = 8192;

        /// <summary>
        /// pre-defined sample rate has 5 items
        /// </summary>
        public int SAMPLERATENUM = 5;
        /// <summary>
        /// pre-defined record rate has 13 items
        /// </summary>
        public int RECORDRATENUM = 13;
        /// <summary>
        /// it keeps the latest configuration sending/loading time
        /// </summary>
        public DateTime m_DeviceConfigTime = DateTime.Now;

        /// <summary>
        /// it is the device pre-defined system name
        /// </summary>
        public string CDLRFT8K = "CDL-RFT8K";
        /// <summary>
        /// the data starts in bytes after the configurations
        /// </summary>
        public int DATASTARTINDEX = 64;

        /// <summary>
        /// it is the minimum sample rate supportted for different devices.
        /// It is varied for different version of devices
        /// </summary>
        public DateTime MINIMUMSAMPERATE = new DateTime(1970, 1, 1, 0, 0, 10);

        /// <summary>
        /// byte buffer for storing filebytes
        /// </summary>
        public byte[] m_FileData = new byte[MaxDataLength];
        /// <summary>
        /// configuration areas has 128 bytes
        /// </summary>
        public short m_DataPointStartPosition = 128;


        /// <summary>
        /// it keeps device maximum values
        /// </summary>
        public DCConfig.RFID_MAX MAXLIMIT = new DCConfig.RFID_MAX();

        /// <summary>
        /// it is a parameter to hide the data that are in the calibration mode during loading.
        /// The calibration mode will cause offset index to be shifted and the value will cause value on the graph to
        /// instraight in the high and low display
        /// </summary>
        public bool m_HideCalibrationTrace = true;

        /// <summary>
        /// 2 G range Prefined range index
        /// </summary>
        public readonly int PREDEFINED_2G = 16;
        /// <summary>
        /// maximum range value of 2 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_2G = 2000;
        /// <summary>
        /// 4 G range Prefined range index
        /// </summary>
        public readonly int PREDEFINED_4G = 31;
        /// <summary>
        /// maximum range value of 4 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_4G = 3999;

        /// <summary>
        /// 8 G range Prefined range index
        /// </summary>
        public readonly int PREDEFINED_8G = 63;
        /// <summary>
        /// maximum range value of 8 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_8G = 7938;
        /// <summary>
        /// 16 G range Prefined range index
        /// </summary>
        public readonly int PREDEFINED_16G = 125;
        /// <summary>
        /// maximum range value of 16 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_16G = 16000;

        /// <summary>
        /// 100 G range Prefined range index
        /// </summary>       
        public readonly decimal PREDEFINED_100G = 0.8M;
        /// <summary>
        /// minimum range value of 100 G range
        /// </summary>
        public readonly decimal PREDEFINED_MIN_100G = 15.2M;
        /// <summary>
        /// maximum range value of 100 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_100G = 100;
        /// <summary>
        /// 200 G range Prefined range index
        /// </summary>
        public readonly decimal PREDEFINED_200G = 1.6M;
        /// <summary>
        /// minimum range value of 200 G range
        /// </summary>
        public readonly decimal PREDEFINED_MIN_200G = 16;
        /// <summary>
        /// maximum range value of 200 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_200G = 200;

        /// <summary>
        /// 400 G range Prefined range index
        /// </summary>
        public readonly decimal PREDEFINED_400G = 3.2M;
        /// <summary>
        /// minimum range value of 400 G range
        /// </summary>
        public readonly decimal PREDEFINED_MIN_400G = 16;
        /// <summary>
        /// maximum range value of 400 G range
        /// </summary>
        public readonly decimal PREDEFINED_MAX_400G = 400;

        /// <summary>
        /// range value array of bump min and max
        /// </summary>
        public readonly double RANGEVALUE_2G = 1.0;
        /// <summary>
        /// range value array of bump min and max
        /// </summary>
        public readonly double RANGEVALUE_4G = 2.0;
        /// <summary>
        /// range value array of bump min and max
        /// </summary>
        public readonly double RANGEVALUE_8G = 4.0;
        /// <summary>
        /// range value array of bump min and max
        /// </summary>
        public readonly double RANGEVALUE_16G = 12.0;

        /// <summary>
        /// range value array of shock min and max
        /// </summary>
        public readonly double RANGEVALUE_100G = 49.0;
        /// <summary>
        /// range value array of shock min and max
        /// </summary>

        public readonly double RANGEVALUE_200G = 98.0;
        /// <summary>
        /// range value array of shock min and max
        /// </summary>
        public readonly double RANGEVALUE_400G = 195.0;



        /// <summary>
        /// bump data summary index
        /// </summary>
        public int m_BumpSummaryIndex = 1;

        /// <summary>
        /// bump cursor name
        /// </summary>
        public string m_BumpChannelCursor = "BUMP CHANNEL CURSOR";
        /// <summary>
        /// waveform cursor name
        /// </summary>
        public string m_WaveFormChannelCursor = "Waveform CHANNEL CURSOR";

        public double m_Bump400HZDivisor = 2.5;
        /// <summary>
        /// condition parameter for samplerate 1000HZ
        /// </summary>
        public double m_Bump1000HZDivisor = 1.0;
        /// <summary>
        /// condition parameter for samplerate 1250HZ
        /// </summary>
        public double m_Bump1250HZDivisor = 0.8;
        /// <summary>
        /// Tilt angle constant
        /// </summary>
        public double m_BumpTiltAngleConstant = 1000.0;

        public string m_Temporary_DeviceName = "";

        /// <summary>
        /// temperature/rh logger string
        /// </summary>
        public string Default_Temp_Hum_Logger_STR = "Temperature/Humidity Logger";
        /// <summary>
        /// temperature/rh logger file name
        /// after the configurations
        /// </summary>
        public string Default_Temp_Hum_Logger_FILE = "CRFH8K_DefaultCfg.BIN";

        /// <summary>
        /// temperature logger string
        /// </summary>
        public string Default_Temp_Logger_STR = "Temperature Logger";
        /// <summary>
        /// temperature logger file name
        /// after the configurations
        /// </summary>
        public string Default_Temp_Logger_FILE = "CRFT8K_DefaultCfg.BIN";
        /// <summary>
        /// naked temperature logger string
        /// </summary>
        public string Default_Temp_NAKED_Logger_STR = "Temperature Naked Logger";
        /// <summary>
        /// naked temperature logger file name
        /// after the configurations
        /// </summary>
        public string Default_Temp_NAKED_Logger_FILE = "CRFL8K_DefaultCfg.BIN";

        /// <summary>
        /// Bump logger string
        /// </summary>
        public string Default_BUMP_Logger_STR = "Bump Logger";
        /// <summary>
        /// Bump logger file name
        /// after the configurations
        /// </summary>
        public string Default_BUMP_Logger_FILE = "CRFB8K_DefaultCfg.BIN";
        /// <summary>
        /// Shock logger string
        /// </summary>
        public string Default_SHOCK_Logger_STR = "Shock Logger";
        /// <summary>
        /// Shock logger file name
        /// after the configurations
        /// </summary>
        public string Default_SHOCK_Logger_FILE = "CRFS8K_DefaultCfg.BIN";

        /// <summary>
        /// size of the serial command output buffer
        /// </summary>
        public readonly int MAX_OUTBUF = 512;

        #region Main Form View Components

        /// <summary>
        /// Setup order matters here. DefaultLang must fill LangCVT before the dew point trace and
        /// vector channel take their names from it. WriteDefaultSetups and ReadSetup must run
        /// before LoadLanguage, which reads m_SelectedLanguage. The serial objects are only built
        /// when m_CommunicationChoice is 0, so that choice must be known by then.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();

            // Runs before any other form state is set, so it can rely only on what
            // InitializeComponent has built.
            CheckSoftwareUpdateWizard();
            
            s_AppTabControl = this.applicationtabControl;
            s_CdlPlot = this.dataplot;
            
            // -1 marks that no CR95HF handle is open yet.
            m_CR95HFHandler = -1;
            InitializeRFIDAppConfig();

            // SampleRateArray holds the display text and SampleRateValArray holds the value sent
            // to the logger. Both are sized by SAMPLERATENUM and must stay in the same order,
            // because a combo box index selects from both.
            SampleRateArray = new string[SAMPLERATENUM];
            SampleRateArray[0] = "0";
            SampleRateArray[1] = "10 sec";
            SampleRateArray[2] = "30 sec";
            SampleRateArray[3] = "1 min";
            SampleRateArray[4] = "5 min";

            // Each value is half the period in seconds, so one count is 2 seconds. For example,
            // "10 sec" is 5, "1 min" is 30 and "5 min" is 150. The array is byte, so a value can
            // be at most 255, which is 510 seconds.
            SampleRateValArray = new byte[SAMPLERATENUM];
            // Index 0 pairs the text "0" with the value 0.
            SampleRateValArray[0] = 0;
            SampleRateValArray[1] = 5;
            SampleRateValArray[2] = 15;
            SampleRateValArray[3] = 30;
            SampleRateValArray[4] = 150;



            // This list follows the same rule as the sample rates. Text and value arrays are
            // parallel, both are sized by RECORDRATENUM, and entries are indexed together.
            RecordRateArray = new string[RECORDRATENUM];
            RecordRateArray[0] = "10 sec";
            RecordRateArray[1] = "30 sec";
            RecordRateArray[2] = "1 min";
            RecordRateArray[3] = "2 min";
            RecordRateArray[4] = "5 min";
            RecordRateArray[5] = "10 min";
            RecordRateArray[6] = "15 min";
            RecordRateArray[7] = "20 min";
            RecordRateArray[8] = "30 min";
            RecordRateArray[9] = "45 min";
            RecordRateArray[10] = "60 min";
            RecordRateArray[11] = "2 hour";
            RecordRateArray[12] = "4 hour";

            // Values use the same 2-second unit as the sample rates. For example, "10 min" is 300
            // and "4 hour" is 7200, which is 14400 seconds. The array is ushort, so the longest
            // rate that fits is 65535 counts, about 36.4 hours.
            RecordRateValArray = new ushort[RECORDRATENUM];

            RecordRateValArray[0] = 5;
            RecordRateValArray[1] = 15;
            RecordRateValArray[2] = 30;
            RecordRateValArray[3] = 60;
            RecordRateValArray[4] = 150;
            RecordRateValArray[5] = 300;
            RecordRateValArray[6] = 450;
            RecordRateValArray[7] = 600;
            RecordRateValArray[8] = 900;
            RecordRateValArray[9] = 1350;
            RecordRateValArray[10] = 1800;
            RecordRateValArray[11] = 3600;
            RecordRateValArray[12] = 7200;

            // There are four alarm slots. Each slot keeps its reading in both °C and °F, so a unit
            // switch does not need a reconversion.
            m_LoggerAlarmValues = new LoggerAlarmValue_S[4];
            for (int i = 0; i < m_LoggerAlarmValues.Length; i++)
            {
                m_LoggerAlarmValues[i] = new LoggerAlarmValue_S();
                m_LoggerAlarmValues[i].readingValueInC = 0.0;
                m_LoggerAlarmValues[i].readingValueInF = 0.0;
            }

            // DTTime is the Unix epoch and serves as the base for time values counted in seconds.
            DTTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            //load default lang file first
            DefaultLang();

            // There is one property set per possible trace. Channel 0 and any index above 2 stay
            // blue, channel 1 is aqua and channel 2 is green-yellow, so adjacent traces are told
            // apart.
            m_ChannelsStruct = new ChannelsPropertyStruct[m_MaxAvailableTraces];
            for (int i = 0; i < m_ChannelsStruct.Length; i++)
            {
                m_ChannelsStruct[i] = new ChannelsPropertyStruct();
                m_ChannelsStruct[i].channelName = "";
                m_ChannelsStruct[i].visible = 0;
                m_ChannelsStruct[i].markerType = MarkerType.None;
                m_ChannelsStruct[i].markerSize = 1;
                m_ChannelsStruct[i].lineThickness = 1;
                m_ChannelsStruct[i].lineType = LineType.Solid;
                m_ChannelsStruct[i].chanColor = Color.Blue;
                if (i == 1)
                {
                    m_ChannelsStruct[i].chanColor = Color.Aqua;
                }
                else if (i == 2)
                {
                    m_ChannelsStruct[i].chanColor = Color.GreenYellow;
                }

                m_ChannelsStruct[i].alarmColor = Color.Red;
                m_ChannelsStruct[i].gridlineVisble = 0;
                m_ChannelsStruct[i].gridlineColor = System.Drawing.Color.DarkGreen;
                m_ChannelsStruct[i].digitalbackcolor = System.Drawing.Color.Blue;
                m_ChannelsStruct[i].digitalforecolor = System.Drawing.Color.Yellow;
            }

            // -1 in channelNum and chanStructureNum means the trace is not bound to a plot channel
            // yet. available and plotted both start false until data is loaded.
            m_AvailabelTraces = new S_AvailableTrace[m_MaxAvailableTraces];
            for (int i = 0; i < m_AvailabelTraces.Length; i++)
            {
                m_AvailabelTraces[i].name = "";
                m_AvailabelTraces[i].available = false;
                m_AvailabelTraces[i].plotted = false;
                m_AvailabelTraces[i].channelNum = -1;
                m_AvailabelTraces[i].chanStructureNum = -1;
            }
            // Dew point is not one of the m_MaxAvailableTraces slots. It has its own trace and
            // property set, and it is only drawn when m_NeedDewPoint becomes true.
            m_NeedDewPoint = false;
            // The name is taken from the language table at this point, so a later language change
            // does not rename it unless it is set again.
            m_DewPointTrace.name = LangCVT[10];  //Dew point
            m_DewPointTrace.available = false;
            m_DewPointTrace.plotted = false;
            m_DewPointTrace.channelNum = -1;
            m_DewPointTrace.chanStructureNum = -1;
            m_DewPointChannelsStruct = new ChannelsPropertyStruct();
            m_DewPointChannelsStruct.visible = 0;
            m_DewPointChannelsStruct.markerType = MarkerType.None;
            m_DewPointChannelsStruct.markerSize = 1;
            m_DewPointChannelsStruct.lineThickness = 1;
            m_DewPointChannelsStruct.lineType = LineType.Solid;
            m_DewPointChannelsStruct.chanColor = Color.Turquoise;
            m_DewPointChannelsStruct.alarmColor = Color.Red;
            m_DewPointChannelsStruct.gridlineVisble = 0;
            m_DewPointChannelsStruct.gridlineColor = System.Drawing.Color.DarkGreen;
            m_DewPointChannelsStruct.digitalbackcolor = System.Drawing.Color.Blue;
            m_DewPointChannelsStruct.digitalforecolor = System.Drawing.Color.Yellow;
            // Dew point has its own MKT accumulator, kept apart from m_MKTSamples. The two sums
            // must not mix.
            m_DewPointMKTSamples = new S_MKT();
            m_DewPointMKTSamples.TotalSamples = 0;
            m_DewPointMKTSamples.TotalDataTemperature = 0.0;

            // m_FilePath is set here, before ReadSetup runs.
            m_FilePath = APPLICATIONDATAFOLDER;
            
            // These four defaults are assigned before ReadSetup. They are what stays in effect for
            // any setting that ReadSetup does not assign.
            m_Degree = DEGREEC;
            m_AutoCloseQuickView = "FALSE";
            m_HourFormat = "HH:mm:ss";
            m_DateFormat = MMDDFormat;

            // WriteDefaultSetups runs before ReadSetup, and the order of the two calls must be
            // kept. LoadLanguage then uses the m_SelectedLanguage value in place after both calls.
            // MainFormReloadLanguage pushes the loaded text onto the controls.
            WriteDefaultSetups();
            ReadSetup();
            LoadLanguage(m_SelectedLanguage);
            MainFormReloadLanguage();

            // The hide-calibration flag is copied from the check box's current state here. Changes
            // made later through the check box have to update it again.
            m_HideCalibrationTrace = this.hideCalcheckBox.Checked;

            // Index 0 and index 1 each get their own alarm pen and marker, all red. The marker
            // size is 1 so alarm points do not cover the trace.
            m_ChannelAlarmPen = new PlotPen[2];
            m_ChannelAlarmPen[0] = new PlotPen();
            m_ChannelAlarmPen[1] = new PlotPen();

            m_ChannelAlarmMarker = new PlotMarker[2];
            m_ChannelAlarmMarker[0] = new PlotMarker();
            m_ChannelAlarmMarker[1] = new PlotMarker();

            for (int i = 0; i < m_ChannelAlarmPen.Length; i++)
            {
                m_ChannelAlarmPen[i].Color = System.Drawing.Color.Red;
                m_ChannelAlarmMarker[i].Fill.Pen.Color = System.Drawing.Color.Red;
                m_ChannelAlarmMarker[i].Fill.Brush.SolidColor = System.Drawing.Color.Red;
                m_ChannelAlarmMarker[i].Size = 1;
            }
            // A span of 0 means no original X scale has been stored yet for the original-scale
            // button. Y scales are kept per channel in the list.
            OrigScaleBtn_OrigX_ScaleSet = new S_ScaleSet();
            OrigScaleBtn_OrigX_ScaleSet.min = 0.0;
            OrigScaleBtn_OrigX_ScaleSet.span = 0.0;
            OrigScaleBtn_OrigY_ScaleSet = new ArrayList();

            // The order of this array is channels 1, 2 and 3, then dew point. Code that indexes
            // m_ChanCheckBoxes depends on that order.
            m_ChanCheckBoxes = new CheckBox[4] { chan1checkBox, chan2checkBox, chan3checkBox, dewpointcheckBox };
            m_DataTraceBtn = this.datatracebtn;
            m_DataTracePanel = this.datatracepanel;
            m_VectorTraceBtn = this.vectortracebtn;
            m_VectorTracePanel = this.vectortracepanel;
            m_BumpStreamBtnPanel = this.bumpstreambtnpanel;

            // GlobeBytes is cleared in place, so its existing length is kept.
            for (int i = 0; i < GlobeBytes.Length; i++)
            {
                GlobeBytes[i] = 0;
            }
            // There are four alarm summary slots. Each starts as not active, with no type and not
            // occurred, until data is loaded.
            m_AlarmSummary = new ALAMRSUMMARY[4];
            for (int i = 0; i < m_AlarmSummary.Length; i++)
            {
                m_AlarmSummary[i].status = "Not Active";
                m_AlarmSummary[i].type = "";
                m_AlarmSummary[i].occured = false;
                m_AlarmSummary[i].value = 0;
                m_AlarmSummary[i].engUnit = "";
            }
            // There are two data summaries, one per channel. min starts at 99999 and max at
            // -99999, so the first sample replaces both. A reading beyond either seed would never
            // be recorded as the minimum or maximum.
            m_DataSummary = new DATASUMMARY[2];
            for (int i = 0; i < m_DataSummary.Length; i++)
            {
                m_DataSummary[i] = new DATASUMMARY();
                m_DataSummary[i].min = 99999.0;
                m_DataSummary[i].max = -99999.0;
                m_DataSummary[i].average = 0.0;
                m_DataSummary[i].totalSamples = 0;
                m_DataSummary[i].start_dt = DateTime.Now;
                m_DataSummary[i].end_dt = DateTime.Now;
                m_DataSummary[i].needMKT = false;
            }

            // The temporary summary text file lives in the application data folder, next to the
            // setup files.
            m_TempSummaryFileName = APPLICATIONDATAFOLDER + "\\TempSummary.txt";

            // The bump summary min and max use the same seed rule as the data summaries. The
            // per-axis minimums start at 99999 and the per-axis maximums start at 0.
            m_BumpSummary = new BUMP_DATASUMMARY();
            m_BumpSummary.min = 99999.0;
            m_BumpSummary.max = -99999.0;
            m_BumpSummary.average = 0.0;
            m_BumpSummary.max_x = 0.0;
            m_BumpSummary.max_y = 0.0;
            m_BumpSummary.max_z = 0.0;
            m_BumpSummary.min_x = 99999.0;
            m_BumpSummary.min_y = 99999.0;
            m_BumpSummary.min_z = 99999.0;
            m_BumpSummary.xAngle = 0.0;
            m_BumpSummary.yAngle = 0.0;
            m_BumpSummary.zAngle = 0.0;
            m_BumpSummary.totalSamples = 0;
            m_BumpSummary.start_dt = DateTime.Now;
            m_BumpSummary.end_dt = DateTime.Now;
            m_BumpValList = new ArrayList();

            m_ShockStreamEventList = new ArrayList();
            // The vector channel name comes from the language table here. That is another reason
            // DefaultLang must run earlier.
            m_VectorChannelName = LangCVT[154];

            m_WriteWholeMem = false;

            // There are four alarm value conversions. When useRealValue is false, displayValue is
            // what counts and realValue is ignored.
            m_AlmValues = new VALUECONVERT_S[4];
            for (int i = 0; i < m_AlmValues.Length; i++)
            {
                m_AlmValues[i].useRealValue = false;
                m_AlmValues[i].displayValue = 0.0;
                m_AlmValues[i].realValue = 0.0;
            }

            m_PrintSelectedRows = new ArrayList();
            m_PrintSelectedColumns = new ArrayList();

            // MKT accumulates a sample count and a temperature sum. Both must start at zero before
            // a file is loaded, or the result carries over from earlier data.
            m_MKTSamples = new S_MKT();
            m_MKTSamples.TotalSamples = 0;
            m_MKTSamples.TotalDataTemperature = 0.00;

            // The ratio -(heat of activation / gas constant) is computed once, here. If either
            // constant changes later, this field must be recomputed or MKT keeps using the old
            // ratio.
            m_HeatActGasConstantRatio = -(m_HeatActivation / m_GasConstant);
            // The MKT button and text box are shown or hidden from the m_ShowMKT setting read
            // above.
            mktbtn.Visible = m_ShowMKT;
            mkttextBox.Visible = m_ShowMKT;
            // The order of these range names matches the range indexes: 2, 4, 8 and 16 G for bump,
            // and 100, 200 and 400 G for shock.
            m_BumpRange = new String[] { "2 G", "4 G", "8 G", "16 G" };
            m_ShockRange = new String[] { "100 G", "200 G", "400 G" };
            // The shock logger channel names are X, Y, Z, then the computed vector. The vector
            // comes last.
            m_ShockLoggerChannelNameS = new string[] { "X", "Y", "Z", "Vector" };

            // Printing starts with a single page. currentPage true means only the page on screen
            // is printed.
            m_PlotPrintStuct = new S_PlotPrint();
            m_PlotPrintStuct.printCount = 0;
            m_PlotPrintStuct.y_AxesChan1Color = new System.Drawing.Color();
            m_PlotPrintStuct.y_AxesChan2Color = new System.Drawing.Color();
            m_PlotPrintStuct.x_AxesColor = new System.Drawing.Color();
            m_PlotPrintStuct.x_AxesMin = 0.0;
            m_PlotPrintStuct.x_AxesMax = 0.0;
            m_PlotPrintStuct.splitSpan = 0.0;
            m_PlotPrintStuct.prevPrintPage = 0;
            m_PlotPrintStuct.currentPage = true;
            m_PlotPrintStuct.totalPages = 1;  //print is one page
            m_PlotPrintStuct.plotBkColor = System.Drawing.Color.WhiteSmoke;

            s_SerialNolabel = this.serialNolabel;
            s_FileNamelabel = this.filenamelabel;
            s_UnitTaglabel = this.unittagvallabel;

            // Both status fields start at 0 until a logger has been read.
            RFIDRecordStatus.logrSetup = 0;
            RFIDRecordStatus.logrStatus = 0;

            // The serial command state is only built for communication choice 0. With any other
            // choice, WatchDog, s_Command and the buffers stay unset. That is why the closing
            // handler checks WatchDog for null.
            if (m_CommunicationChoice == 0)
            {
                OUTBuffer = new Byte[1];
                INBuffer = new byte[MAX_INBUF];
                s_Command = new SerialCommands.COMMAND();
                // A command state starts with no ACK, no NAK, no timeout and no packet in
                // progress, so the first reply is not taken as an answer to an older command.
                s_Command.cmdFunc = 255;
                s_Command.objName = 0;
                s_Command.ack_rcved = false;
                s_Command.nack_rcved = false;
                s_Command.cmdTimedOut = false;
                s_Command.buildingPk = false;
                s_Command.cmdPacketRcved = false;
                s_Command.cmdBuffer = new byte[MAX_OUTBUF];
                // Every outgoing command buffer starts with byte value 2 at position 0. Packet
                // building writes after it.
                s_Command.cmdBuffer[0] = 2;
                s_Command.pkBuffer = new byte[MAX_INBUF];
                s_Command.decodeBuffer = new byte[MAX_INBUF];
                s_Command.buildPkIndex = DDataSourceConfigInfo.Serial.INDEX_0;
                s_Command.decodePkIndex = DDataSourceConfigInfo.Serial.INDEX_0;
                // Each command waits up to 5000 ms. The timer stays disabled until a command is
                // sent. System.Timers raises Elapsed on a thread pool thread, not on the UI
                // thread.
                WatchDog = new System.Timers.Timer(5000);//every CMD will wait 5 seconds to timeout
                WatchDog.Enabled = false;
                WatchDog.Elapsed += new System.Timers.ElapsedEventHandler(WatchDog_Elapsed);
                NakRecovered = false;
                CheckSum = 0;
            }

            // This handler is attached last, after all state exists. Any unhandled exception in
            // the app domain then ends the process through ExitOnUnhandledException.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(ExitOnUnhandledException);
        }

        public static void ExitOnUnhandledException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception ex = (Exception)args.ExceptionObject;
            // The process ends with exit code 1 and shows no message. Closing handlers such as
            // WriteSetups do not run on this path.
            Environment.Exit(1);
        }

        /// <summary>
        /// This form opened
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // The plot must be set up before any trace is added. Everything below that relates to
            // traces starts hidden until a logger type or file makes it relevant.
            InitializePlot();

            for (int i = 0; i < m_ChanCheckBoxes.Length; i++)
            {
                m_ChanCheckBoxes[i].Visible = false;
            }
            m_DataTraceBtn.Visible = false;
            m_DataTraceBtn.Checked = false;
            m_DataTracePanel.Visible = false;

            m_VectorTraceBtn.Visible = false;
            m_DataTraceBtn.Checked = false;
            m_VectorTracePanel.Visible = false;

            m_BumpStreamBtnPanel.Visible = false;
            calfactorlabel.Text = "";
            chan2Callabel.Text = "";
            m_QuickReading = this.quickreadingcheckBox.Checked;
            // No channels exist until data is loaded. Both counts start at 0 so summary and plot
            // code sees an empty set.
            m_TotalChans = 0;
            m_AvailableChan = 0;

            // The worksheet fills the data table tab and resizes with it on all four sides.
            m_WkSheet = new WorkSheet();
            m_WkSheet.Location = new Point(0, 0);
            m_WkSheet.Name = "workSheet1";
            m_WkSheet.Size = new Size(600, 400);
            m_WkSheet.AutoScroll = true;
            m_WkSheet.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)); 
            datatabletabPage.Controls.Add(m_WkSheet);
            m_WkSheet.m_ColumnHeader = new string[1];
            m_WkSheet.ColumnHeader[0] = "Time   MM/dd/yyyy hh:mm:ss";
            
            // The grid starts with dummy rows so it has a layout before data arrives. The header
            // gives the time column format.
            m_WkSheet.initiateDummy(2);
            m_WkSheet.Grid.AutoSizeView(true);
            m_WkSheet.Grid.AutoStretchColumnsToFitWidth = true;

            this.unittimedateTimePicker.Value = DateTime.Now;
            this.bumpunittimedateTimePicker.Value = DateTime.Now;
            this.autoUpdatetimer.Enabled = true;

            // The order of the logger types in the combo box is temperature/humidity, temperature,
            // naked temperature, bump, then shock. It must stay in line with the matching
            // Default_*_FILE names wherever the index selects a file.
            this.availableLoggerTypecomboBox.Items.Clear();
            this.availableLoggerTypecomboBox.Items.Add(Default_Temp_Hum_Logger_STR);
            this.availableLoggerTypecomboBox.Items.Add(Default_Temp_Logger_STR);
            this.availableLoggerTypecomboBox.Items.Add(Default_Temp_NAKED_Logger_STR);
            this.availableLoggerTypecomboBox.Items.Add(Default_BUMP_Logger_STR);
            this.availableLoggerTypecomboBox.Items.Add(Default_SHOCK_Logger_STR);

            // The test tab is always removed. The device test tabs are removed only when
            // m_TestTabVisible is false.
            applicationtabControl.TabPages.Remove(testtabPage);
            if (this.m_TestTabVisible == false)
            {
                this.rfidconfigtabControl.TabPages.Remove(this.devicetesttabPage);
                this.bumploggertabControl.TabPages.Remove(this.bumpdevicetesttabPage);
            }
        }

        /// <summary>
        /// Form closed operation here
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timers are stopped before the memory file is closed. Otherwise a tick during
            // shutdown could write to a stream that is already closed.
            if (WatchDog != null)
            {
                WatchDog.Enabled = false;
            }
            continueReadMemorytimer.Enabled = false;
            if (m_RecordMemoryFS != null)
            {
                m_RecordMemoryFS.Close();
                m_RecordMemoryFS.Dispose();
                m_RecordMemoryFS = null;
            }

            // Settings are saved before the port is closed. An exception from the port code is
            // swallowed below and cannot stop the save.
            WriteSetups();

            try
            {
                // The port is only closed when it exists and is open. The handler is removed and
                // the object is disposed, so no more data events arrive.
                if (s_ComPort != null && s_ComPort.IsOpen == true)
                {
                    s_ComPort.Close();
                    s_ComPort.DataReceived -= new SerialDataReceivedEventHandler(s_ComPort_DataReceived);
                    s_ComPort.Dispose();
                    s_ComPort = null;
                }
            }
            catch
            {
            }
        }       

        /// <summary>
        /// for research and debug
        /// show devices version numbers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void showVersionsBtn_Click(object sender, EventArgs e)
        {

            // Without the CR95HF board connected, the version queries below are skipped and only a
            // message is shown.
            if (IsCR95HRConnected() == false)
            {
                replytextBox.Text = "NO CR95HR board connected";
                return;
            }

            
           
            Get_Dll_rev();
            Get_MCU_rev();
        }


        #endregion

        #region MainForm Function Units

        /// <summary>
        /// init language code
        /// </summary>
        public static void DefaultLang()
        {
            // A new array of MAX_LANGS entries replaces the current one. Each index is used by
            // number all over the program, so entries must never be reordered. New text goes at
            // the end.
            LangCVT = new string[MAX_LANGS];

            LangCVT[0] = "ALARMS";
            LangCVT[1] = "HI";
            LangCVT[2] = "LO";

            LangCVT[3] = "Not Enabled";
            LangCVT[4] = "Alarm Occurred";
            LangCVT[5] = "No Alarm";
            LangCVT[6] = "Can not print";
            LangCVT[7] = "Ignore Logger Time Zone When Loading Data";
            LangCVT[8] = "Using Logger Time Zone";
            LangCVT[9] = "Quick View";
            // Index 10 is read in the constructor as the dew point trace name.
            LangCVT[10] = "Dew Point";
            LangCVT[11] = "Chan 1 °C";
            LangCVT[12] = "Chan 1 °F";

            LangCVT[13] = "Chan 2 %RH";
            LangCVT[14] = "Chan 1 G";
            LangCVT[15] = "Chan 2 G";
            LangCVT[16] = "Bump G";
            LangCVT[17] = "RFID Logger Software";
            LangCVT[18] = "File";
            LangCVT[19] = "Open";
            LangCVT[20] = "Save As";
            LangCVT[21] = "Export";
            LangCVT[22] = "View";

            LangCVT[23] = "Summary";
            LangCVT[24] = "Clear";
            LangCVT[25] = "Exit";
            LangCVT[26] = "Device";
            LangCVT[27] = "Upload Device Data";
            LangCVT[28] = "Read Image from Device";
            LangCVT[29] = "Preferences";
            LangCVT[30] = "Help";
            LangCVT[31] = "Manual";
            LangCVT[32] = "Check for Updates";

            LangCVT[33] = "About";
            LangCVT[34] = "Graph";
            LangCVT[35] = "Data Table";
            LangCVT[36] = "Setup";
            LangCVT[37] = "Serial";
            LangCVT[38] = "No";
            LangCVT[39] = "Unit Tag";
            LangCVT[40] = "Quick Summary from File";
            LangCVT[41] = "Load Data from File";
            LangCVT[42] = "Quick Summary from Logger";
            LangCVT[43] = "Load Data from Logger";

            LangCVT[44] = "Include";
            LangCVT[45] = "Print";
            LangCVT[46] = "MKT";
            LangCVT[47] = "General";
            LangCVT[48] = "Alarms";
            LangCVT[49] = "Type";
            LangCVT[50] = "Battery";
            LangCVT[51] = "number";
            LangCVT[52] = "Start Recording";
            LangCVT[53] = "On Send (Now)";
            LangCVT[54] = "Button Press";
            LangCVT[55] = "Later";
            LangCVT[56] = "Delay";
            LangCVT[57] = "hrs";

            LangCVT[58] = "minutes";
            LangCVT[59] = "Time";
            LangCVT[60] = "Zone";
            LangCVT[61] = "Use Logger Time Zone Setting";
            LangCVT[62] = "Record";
            LangCVT[63] = "Rate";
            LangCVT[64] = "Advanced";
            LangCVT[65] = "Instantaneous";
            LangCVT[66] = "Average";
            LangCVT[67] = "Min";
            LangCVT[68] = "Max";

            LangCVT[69] = "Channels";
            LangCVT[70] = "Temperature";
            LangCVT[71] = "Humidity";
            LangCVT[72] = "TEMPERATURE";
            LangCVT[73] = "HUMIDITY";
            LangCVT[74] = "Read Config";
            LangCVT[75] = "Send Config";
            LangCVT[76] = "PC";
            LangCVT[77] = "Load Config";

            LangCVT[78] = "Save Config";
            LangCVT[79] = "Units";
            LangCVT[80] = "Quick";
            LangCVT[81] = "Auto Close";
            LangCVT[82] = "Yes";
            LangCVT[83] = "Format";
            LangCVT[84] = "24 Hour Format";
            LangCVT[85] = "12 Hour Format";
            LangCVT[86] = "Date Format";
            LangCVT[87] = "Cancel";

            LangCVT[88] = "OK";
            LangCVT[89] = "Never";
            LangCVT[90] = "Daily";
            LangCVT[91] = "Weekly";
            LangCVT[92] = "Monthly";
            LangCVT[93] = "Heat Of Activation";
            LangCVT[94] = "Show";
            LangCVT[95] = "Universal Gas Constant";
            LangCVT[96] = "Default";
            LangCVT[97] = "Error in loading Language File";
            LangCVT[98] = "Will Use English as the default language";

            LangCVT[99] = "Sample";
            LangCVT[100] = "Data";
            LangCVT[101] = "Language";
            LangCVT[102] = "LOW";
            LangCVT[103] = "REPLACE";
            LangCVT[104] = "UNIT TAG";
            LangCVT[105] = "SERAIL NO";
            LangCVT[106] = "DATA SUMMARY";
            LangCVT[107] = "CH1";
            LangCVT[108] = "CH2";
            LangCVT[109] = "CH3";

            LangCVT[110] = "AVG";
            LangCVT[111] = "MAX";
            LangCVT[112] = "MIN";
            LangCVT[113] = "Start";
            LangCVT[114] = "Last";
            LangCVT[115] = "of Samples";
            LangCVT[116] = "Inst";
            LangCVT[117] = "Mode";
            LangCVT[118] = "UnitTag";
            LangCVT[119] = "SerialNumber";

            LangCVT[120] = "NOW";
            LangCVT[121] = "ON BUTTON";
            LangCVT[122] = "Status";
            LangCVT[123] = "OFF";
            LangCVT[124] = "MEMORY FULL";
            LangCVT[125] = "ON";
            LangCVT[126] = "ARMED";
            LangCVT[127] = "Alarm";
            LangCVT[128] = "Active";
            LangCVT[129] = "Value";

            LangCVT[130] = "Occured";
            LangCVT[131] = "Close";
            LangCVT[132] = "Unit";
            LangCVT[133] = "The Logger is not recognized";
            LangCVT[134] = "High";
            LangCVT[135] = "Low";
            LangCVT[136] = "Not";
            LangCVT[137] = "Number";
            LangCVT[138] = "Samples";
            LangCVT[139] = "Channle";

            LangCVT[140] = "Visible";
            LangCVT[141] = "Marker";
            LangCVT[142] = "Size";
            LangCVT[143] = "Line";
            LangCVT[144] = "Thickness";
            LangCVT[145] = "Data Trace Color";
            LangCVT[146] = "Alarm Trace Color";
            LangCVT[147] = "Grid Line Visible";
            LangCVT[148] = "Grid Line Color";
            LangCVT[149] = "Apply";

            LangCVT[150] = "Continue Load Data";
            LangCVT[151] = "Stop Load Data";
            LangCVT[152] = "Invalid";
            LangCVT[153] = "Alarm Value/s out of range";
            // Index 154 is read in the constructor as the vector channel name.
            LangCVT[154] = "Vector";
            LangCVT[155] = "SHOCK";
            LangCVT[156] = "Last Sample Time";
            LangCVT[157] = "Use Logger Time Zone Setting";
            LangCVT[158] = "Impact";
            LangCVT[159] = "Select Range";

            LangCVT[160] = "Threshold";
            LangCVT[161] = "Absolut";
            LangCVT[162] = "Tilt";
            LangCVT[163] = "Events";
            LangCVT[164] = "Please wait 3 seconds after send a configuration to the logger";
            LangCVT[165] = "Printer";
            LangCVT[166] = "Preview";
            LangCVT[167] = "Properties";
            LangCVT[168] = "Range";
            LangCVT[169] = "Current Page";

            LangCVT[170] = "All";
            LangCVT[171] = "Total Pages";
            LangCVT[172] = "Margin";
            LangCVT[173] = "Stream";
            LangCVT[174] = "Event";
            LangCVT[175] = "Duration";
            LangCVT[176] = "Angle";
            LangCVT[177] = "File has no event duration";
            LangCVT[178] = "File has error. Graph is not completed.";
            LangCVT[179] = "Sensitivity";

            LangCVT[180] = "Waveform";
            LangCVT[181] = "No. of Events";
            LangCVT[182] = "Trigger";
            LangCVT[183] = "Source";
            LangCVT[184] = "First";

            LangCVT[185] = "AXIS";
            LangCVT[186] = "Logger";
            LangCVT[187] = "Not A Valid Logger";
            LangCVT[188] = "Write Default Configuration";
            LangCVT[189] = "Default Configuration";
            LangCVT[190] = "Minimum";
            LangCVT[191] = "OM-RFID Loggers";
        }

        /// <summary>
        /// This function loads seleceted language text
        /// </summary>
        /// <param name="Index"></param>
        public static void LoadLanguage(int Index)
        {
            // LANGUAGE.csv is read from the folder of the executable. If the file is absent,
            // nothing is loaded and the current LangCVT stays as it is.
            string FName = Application.StartupPath + "\\LANGUAGE.csv";
            int i;
            string sr;
            string[] sr_array = new string[10]; ;
            try
            {
                if (File.Exists(FName) == true)
                {
                    // Encoding.Default is the system ANSI code page, so the file must be saved in
                    // that encoding for accented text to read correctly.
                    StreamReader sreader = new StreamReader(FName, Encoding.Default);
                    // The first line is a header and is skipped.
                    sr = sreader.ReadLine();
                    i = 0;
                    sr = "";
                    // Reading stops at end of file or at the first empty line. Rows after a blank
                    // line are ignored.
                    while ((sr = sreader.ReadLine()) != null && sr != "")
                    {
                        // Cells are split on every comma, so no text in the file may contain a
                        // comma.
                        sr_array = sr.Split(',');
                        
                        // Row n of the file, not counting the header, goes into LangCVT[n], taken
                        // from column Index. More rows than MAX_LANGS, or a row with fewer columns
                        // than Index + 1, throws and lands in the catch block.
                        LangCVT[i++] = sr_array[Index];
                    }
                    sreader.Close();
                    sreader.Dispose();
                    sreader = null;

                }
            }
            catch
            {
                // The message text comes from LangCVT as it stands, which may already be partly
                // overwritten by the file. After that, DefaultLang restores the full English
                // table, which also replaces any rows the file did load.
                MessageBox.Show(LangCVT[97] + ". " + LangCVT[98] + ".");//Error in loading Language File.  Will Use English as the default language

                DefaultLang();
            }
        }
        #endregion
    }
}
