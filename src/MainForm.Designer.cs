using System; 
namespace RFIDApp
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.showVersionsBtn = new System.Windows.Forms.Button();
            this.plotContextmenustrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replytextBox = new System.Windows.Forms.TextBox();
            this.sendrcvbox = new System.Windows.Forms.TextBox();
            this.rfidwritetimer = new System.Windows.Forms.Timer(this.components);
            this.showprogressBar = new System.Windows.Forms.ProgressBar();
            this.rfidconfigtabControl = new System.Windows.Forms.TabControl();
            this.generaltabPage = new System.Windows.Forms.TabPage();
            this.deviceDescriptionlabel = new System.Windows.Forms.Label();
            this.devicetypelabel = new System.Windows.Forms.Label();
            this.chansgroupBox = new System.Windows.Forms.GroupBox();
            this.chan2enablecheckBox = new System.Windows.Forms.CheckBox();
            this.chan1enablecheckBox = new System.Windows.Forms.CheckBox();
            this.batterylevlabel = new System.Windows.Forms.Label();
            this.batteryvallabel = new System.Windows.Forms.Label();
            this.batterylabel = new System.Windows.Forms.Label();
            this.serialnumtextBox = new System.Windows.Forms.TextBox();
            this.loggertimegroupBox = new System.Windows.Forms.GroupBox();
            this.loggertzgroupBox = new System.Windows.Forms.GroupBox();
            this.timelabel = new System.Windows.Forms.Label();
            this.unittimetextBox = new System.Windows.Forms.TextBox();
            this.unittimedateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.unittimelabel = new System.Windows.Forms.Label();
            this.useLoggerTZcheckBox = new System.Windows.Forms.CheckBox();
            this.timezonelabel = new System.Windows.Forms.Label();
            this.timezonecomboBox = new System.Windows.Forms.ComboBox();
            this.recordRategroupBox = new System.Windows.Forms.GroupBox();
            this.recordRatelabel = new System.Windows.Forms.Label();
            this.recordRatecomboBox = new System.Windows.Forms.ComboBox();
            this.totalRecordTimelabel = new System.Windows.Forms.Label();
            this.totalTimeVallabel = new System.Windows.Forms.Label();
            this.advancecheckBox = new System.Windows.Forms.CheckBox();
            this.coverTimearrowtextBox = new System.Windows.Forms.TextBox();
            this.datatypepanel = new System.Windows.Forms.Panel();
            this.nonebtn = new System.Windows.Forms.RadioButton();
            this.maxbtn = new System.Windows.Forms.RadioButton();
            this.minbtn = new System.Windows.Forms.RadioButton();
            this.averagebtn = new System.Windows.Forms.RadioButton();
            this.datatypelabel = new System.Windows.Forms.Label();
            this.sampleratecomboBox = new System.Windows.Forms.ComboBox();
            this.sampleRatelabel = new System.Windows.Forms.Label();
            this.statusgroupBox = new System.Windows.Forms.GroupBox();
            this.delayminuteslabel = new System.Windows.Forms.Label();
            this.recordpanel = new System.Windows.Forms.Panel();
            this.recordnowbtn = new System.Windows.Forms.RadioButton();
            this.recordonbuttonbtn = new System.Windows.Forms.RadioButton();
            this.recordlaterbtn = new System.Windows.Forms.RadioButton();
            this.delayminutesnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayHournumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.delayhourlabel = new System.Windows.Forms.Label();
            this.delaytimelabel = new System.Windows.Forms.Label();
            this.unittagtextBox = new System.Windows.Forms.TextBox();
            this.unittaglabel = new System.Windows.Forms.Label();
            this.serialnumberlabel = new System.Windows.Forms.Label();
            this.loggertypelabel = new System.Windows.Forms.Label();
            this.alarmtabPage = new System.Windows.Forms.TabPage();
            this.alm4panel = new System.Windows.Forms.Panel();
            this.alm4OncheckBox = new System.Windows.Forms.CheckBox();
            this.alm4valuebox = new System.Windows.Forms.TextBox();
            this.alm4unitlable = new System.Windows.Forms.Label();
            this.alm4HiLopanel = new System.Windows.Forms.Panel();
            this.alm4LoBtn = new System.Windows.Forms.RadioButton();
            this.alm4HiBtn = new System.Windows.Forms.RadioButton();
            this.alm4label = new System.Windows.Forms.Label();
            this.alm4OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm4OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm3panel = new System.Windows.Forms.Panel();
            this.alm3OncheckBox = new System.Windows.Forms.CheckBox();
            this.alm3valuebox = new System.Windows.Forms.TextBox();
            this.alm3unitlable = new System.Windows.Forms.Label();
            this.alm3HiLopanel = new System.Windows.Forms.Panel();
            this.alm3LoBtn = new System.Windows.Forms.RadioButton();
            this.alm3HiBtn = new System.Windows.Forms.RadioButton();
            this.alm3label = new System.Windows.Forms.Label();
            this.alm3OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm3OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm2panel = new System.Windows.Forms.Panel();
            this.alm2OnCheckbox = new System.Windows.Forms.CheckBox();
            this.alm2valuebox = new System.Windows.Forms.TextBox();
            this.alm2unitlable = new System.Windows.Forms.Label();
            this.alm2HiLopanel = new System.Windows.Forms.Panel();
            this.alm2LoBtn = new System.Windows.Forms.RadioButton();
            this.alm2HiBtn = new System.Windows.Forms.RadioButton();
            this.alm2label = new System.Windows.Forms.Label();
            this.alm2OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alm2OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm1panel = new System.Windows.Forms.Panel();
            this.alm1OncheckBox = new System.Windows.Forms.CheckBox();
            this.alm1valuebox = new System.Windows.Forms.TextBox();
            this.alm1unitlable = new System.Windows.Forms.Label();
            this.alm1HiLopanel = new System.Windows.Forms.Panel();
            this.alm1LoBtn = new System.Windows.Forms.RadioButton();
            this.alm1HiBtn = new System.Windows.Forms.RadioButton();
            this.alm1label = new System.Windows.Forms.Label();
            this.alm1OffpictureBox = new System.Windows.Forms.PictureBox();
            this.alm1OnpictureBox = new System.Windows.Forms.PictureBox();
            this.alarmpicpanel = new System.Windows.Forms.Panel();
            this.alarmpictureBox = new System.Windows.Forms.PictureBox();
            this.humiditybar2panel = new System.Windows.Forms.Panel();
            this.humiditylabel = new System.Windows.Forms.Label();
            this.humiditybar1panel = new System.Windows.Forms.Panel();
            this.temperaturebar2panel = new System.Windows.Forms.Panel();
            this.temperaturelabel = new System.Windows.Forms.Label();
            this.temperaturebar1panel = new System.Windows.Forms.Panel();
            this.devicetesttabPage = new System.Windows.Forms.TabPage();
            this.continueReadMemBtn = new System.Windows.Forms.Button();
            this.fieldOffBtn = new System.Windows.Forms.Button();
            this.fieldOnBtn = new System.Windows.Forms.Button();
            this.copyImageToDeviceBtn = new System.Windows.Forms.Button();
            this.quickreadingcheckBox = new System.Windows.Forms.CheckBox();
            this.allowserialEditcheckBox = new System.Windows.Forms.CheckBox();
            this.newcfglabel = new System.Windows.Forms.Label();
            this.smtcheckBox = new System.Windows.Forms.CheckBox();
            this.chan2Callabel = new System.Windows.Forms.Label();
            this.hideCalcheckBox = new System.Windows.Forms.CheckBox();
            this.calfactorlabel = new System.Windows.Forms.Label();
            this.readcfgfromPCbtn = new System.Windows.Forms.Button();
            this.savecfgToPCbtn = new System.Windows.Forms.Button();
            this.applicationtabControl = new System.Windows.Forms.TabControl();
            this.graphtabPage = new System.Windows.Forms.TabPage();
            this.bumpstreambtnpanel = new System.Windows.Forms.Panel();
            this.bumpstreameventnumlabel = new System.Windows.Forms.Label();
            this.bumpdatetimelable = new System.Windows.Forms.Label();
            this.bumpstreamnextbtn = new System.Windows.Forms.Button();
            this.bumpstreamprevbtn = new System.Windows.Forms.Button();
            this.bumpstreamnextlabel = new System.Windows.Forms.Label();
            this.bumpstreamprevlabel = new System.Windows.Forms.Label();
            this.vectortracepanel = new System.Windows.Forms.Panel();
            this.vectortracebtn = new System.Windows.Forms.RadioButton();
            this.datatracepanel = new System.Windows.Forms.Panel();
            this.datatracebtn = new System.Windows.Forms.RadioButton();
            this.chan1checkBox = new System.Windows.Forms.CheckBox();
            this.chan2checkBox = new System.Windows.Forms.CheckBox();
            this.chan3checkBox = new System.Windows.Forms.CheckBox();
            this.dewpointcheckBox = new System.Windows.Forms.CheckBox();
            this.plotbuttonspanel = new System.Windows.Forms.Panel();
            this.deviceDeslabel = new System.Windows.Forms.Label();
            this.originalscalebtn = new System.Windows.Forms.Button();
            this.unittagvallabel = new System.Windows.Forms.Label();
            this.unitlabel = new System.Windows.Forms.Label();
            this.serialNolabel = new System.Windows.Forms.Label();
            this.seriallabel = new System.Windows.Forms.Label();
            this.devicenamelabel = new System.Windows.Forms.Label();
            this.devicelabel = new System.Windows.Forms.Label();
            this.clearbtn = new System.Windows.Forms.Button();
            this.toendbtn = new System.Windows.Forms.Button();
            this.tobeginningbtn = new System.Windows.Forms.Button();
            this.cursorbtn = new System.Windows.Forms.Button();
            this.zoomfitbtn = new System.Windows.Forms.Button();
            this.zoomboxbtn = new System.Windows.Forms.Button();
            this.zoomoutbtn = new System.Windows.Forms.Button();
            this.zoominbtn = new System.Windows.Forms.Button();
            this.scrollbtn = new System.Windows.Forms.Button();
            this.penbtn = new System.Windows.Forms.Button();
            this.dataplot = new Iocomp.Instrumentation.Plotting.Plot();
            this.datatabletabPage = new System.Windows.Forms.TabPage();
            this.bumptableMinimumDataBox = new System.Windows.Forms.CheckBox();
            this.dataprintexportpanel = new System.Windows.Forms.Panel();
            this.includeDTcheckBox = new System.Windows.Forms.CheckBox();
            this.datatableSummaryExportBtn = new System.Windows.Forms.Button();
            this.printDataTableSummaryBtn = new System.Windows.Forms.Button();
            this.mktbtn = new System.Windows.Forms.Button();
            this.mkttextBox = new System.Windows.Forms.TextBox();
            this.datatablepagesummarytextBox = new System.Windows.Forms.TextBox();
            this.devicesetuptabPage = new System.Windows.Forms.TabPage();
            this.pcCfggroupBox = new System.Windows.Forms.GroupBox();
            this.deviceCfggroupBox = new System.Windows.Forms.GroupBox();
            this.readconfigbtn = new System.Windows.Forms.Button();
            this.sendConfigbtn = new System.Windows.Forms.Button();
            this.bumploggertabControl = new System.Windows.Forms.TabControl();
            this.bumpgeneraltabPage = new System.Windows.Forms.TabPage();
            this.bumprecordgroupBox = new System.Windows.Forms.GroupBox();
            this.bumptiltanglepanel = new System.Windows.Forms.Panel();
            this.bumptiltanglescomboBox = new System.Windows.Forms.ComboBox();
            this.bumptiltanglelabel = new System.Windows.Forms.Label();
            this.bumpwaveformbtn = new System.Windows.Forms.RadioButton();
            this.bumptiltbtn = new System.Windows.Forms.RadioButton();
            this.bumpeventbtn = new System.Windows.Forms.RadioButton();
            this.shockloggereventdurationpanel = new System.Windows.Forms.Panel();
            this.shorckfastsampleratebtn = new System.Windows.Forms.RadioButton();
            this.shorckslowsampleratebtn = new System.Windows.Forms.RadioButton();
            this.shorcksampleratelabel = new System.Windows.Forms.Label();
            this.shorcknumofeventsvallabel = new System.Windows.Forms.Label();
            this.shorcknumofeventlabel = new System.Windows.Forms.Label();
            this.shockloggereventunitlabel = new System.Windows.Forms.Label();
            this.shockloggereventdurationlabel = new System.Windows.Forms.Label();
            this.shockloggereventdurationcomboBox = new System.Windows.Forms.ComboBox();
            this.bumpsensitivitygroupBox = new System.Windows.Forms.GroupBox();
            this.bumpselectrangelabel = new System.Windows.Forms.Label();
            this.bumpselectrangecomboBox = new System.Windows.Forms.ComboBox();
            this.bumpImpactgroupBox = new System.Windows.Forms.GroupBox();
            this.bumpTriggerZcheckBox = new System.Windows.Forms.CheckBox();
            this.bumpTriggerYcheckBox = new System.Windows.Forms.CheckBox();
            this.bumpTriggerXcheckBox = new System.Windows.Forms.CheckBox();
            this.bumptriggersourcelabel = new System.Windows.Forms.Label();
            this.bumpVectorbtn = new System.Windows.Forms.RadioButton();
            this.bumpAbsolutebtn = new System.Windows.Forms.RadioButton();
            this.bumpthresholdglabel = new System.Windows.Forms.Label();
            this.bumpthresholdnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bumpthresholdlabel = new System.Windows.Forms.Label();
            this.bumptempratepanel = new System.Windows.Forms.Panel();
            this.bumprecordRatelabel = new System.Windows.Forms.Label();
            this.bumpadvancedcheckBox = new System.Windows.Forms.CheckBox();
            this.bumpRecordRatecomboBox = new System.Windows.Forms.ComboBox();
            this.bumpDeviceDescriptionlabel = new System.Windows.Forms.Label();
            this.bumpdevicetypelabel = new System.Windows.Forms.Label();
            this.bumptimegroupBox = new System.Windows.Forms.GroupBox();
            this.bumpunittimetextBox = new System.Windows.Forms.TextBox();
            this.bumptimezonecomboBox = new System.Windows.Forms.ComboBox();
            this.bumpunitimelabel = new System.Windows.Forms.Label();
            this.bumptimezonelabel = new System.Windows.Forms.Label();
            this.bumpcovertimearrowtextBox = new System.Windows.Forms.TextBox();
            this.bumpuseloggertzcheckBox = new System.Windows.Forms.CheckBox();
            this.bumpunittimedateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.bumptimelabel = new System.Windows.Forms.Label();
            this.bumpstatusgroupBox = new System.Windows.Forms.GroupBox();
            this.bumpdelayminuteslabel = new System.Windows.Forms.Label();
            this.bumprecordpanel = new System.Windows.Forms.Panel();
            this.bumprecordnowbtn = new System.Windows.Forms.RadioButton();
            this.bumprecordonbuttonbtn = new System.Windows.Forms.RadioButton();
            this.bumprecordlaterbtn = new System.Windows.Forms.RadioButton();
            this.bumpdelayminutesnumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bumpdelayHournumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.bumpdelayhourlabel = new System.Windows.Forms.Label();
            this.bumpdelaytimelabel = new System.Windows.Forms.Label();
            this.bumpbatterylevlabel = new System.Windows.Forms.Label();
            this.bumpbatteryvallabel = new System.Windows.Forms.Label();
            this.bumpbatterylabel1 = new System.Windows.Forms.Label();
            this.bumpserialnumtextBox = new System.Windows.Forms.TextBox();
            this.bumpunittagtextBox = new System.Windows.Forms.TextBox();
            this.bumptaglabel = new System.Windows.Forms.Label();
            this.bumpchannelsgroupBox = new System.Windows.Forms.GroupBox();
            this.bumprecordTempcheckBox = new System.Windows.Forms.CheckBox();
            this.bumpdatetypepanel = new System.Windows.Forms.Panel();
            this.bumpinstantbtn = new System.Windows.Forms.RadioButton();
            this.bumpmaxbtn = new System.Windows.Forms.RadioButton();
            this.bumpminbtn = new System.Windows.Forms.RadioButton();
            this.bumpaveragebtn = new System.Windows.Forms.RadioButton();
            this.bumpdatatypelabel = new System.Windows.Forms.Label();
            this.bumpsampleratelabel = new System.Windows.Forms.Label();
            this.bumpsampleratecomboBox = new System.Windows.Forms.ComboBox();
            this.bumpseriallabel = new System.Windows.Forms.Label();
            this.bumploggertypelabel = new System.Windows.Forms.Label();
            this.bumpalarmstabPage = new System.Windows.Forms.TabPage();
            this.bumpalm2panel = new System.Windows.Forms.Panel();
            this.bumpalm2oncheckBox = new System.Windows.Forms.CheckBox();
            this.bumpalm2valuetextBox = new System.Windows.Forms.TextBox();
            this.bumpalm2unitlabel = new System.Windows.Forms.Label();
            this.bumpalm2HiLopanel = new System.Windows.Forms.Panel();
            this.bumpalm2lobtn = new System.Windows.Forms.RadioButton();
            this.bumpalm2hibtn = new System.Windows.Forms.RadioButton();
            this.bumpalm2label = new System.Windows.Forms.Label();
            this.bumpalm2offpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm2onpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm1panel = new System.Windows.Forms.Panel();
            this.bumpalm1oncheckBox = new System.Windows.Forms.CheckBox();
            this.bumpalm1valuetextBox = new System.Windows.Forms.TextBox();
            this.bumpalm1unitlabel = new System.Windows.Forms.Label();
            this.bumpalm1HiLopanel = new System.Windows.Forms.Panel();
            this.bumpalm1lobtn = new System.Windows.Forms.RadioButton();
            this.bumpalm1hibtn = new System.Windows.Forms.RadioButton();
            this.bumpalm1label = new System.Windows.Forms.Label();
            this.bumpalm1onpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpalm1offpictureBox = new System.Windows.Forms.PictureBox();
            this.bumptemperaturelabel = new System.Windows.Forms.Label();
            this.bumptemperaturebar2panel = new System.Windows.Forms.Panel();
            this.bumptemperaturebar1panel = new System.Windows.Forms.Panel();
            this.bumpalarmpicpanel = new System.Windows.Forms.Panel();
            this.bumpalarmpictureBox = new System.Windows.Forms.PictureBox();
            this.bumpdevicetesttabPage = new System.Windows.Forms.TabPage();
            this.bumpcopyimagetodevicebtn = new System.Windows.Forms.Button();
            this.bumpallowserialEditcheckBox = new System.Windows.Forms.CheckBox();
            this.unknownDevicetabControl = new System.Windows.Forms.TabControl();
            this.unknowDeviceGeneraltabPage = new System.Windows.Forms.TabPage();
            this.defaultCfggroupBox = new System.Windows.Forms.GroupBox();
            this.writeDefaultCfgBtn = new System.Windows.Forms.Button();
            this.availableLoggerTypecomboBox = new System.Windows.Forms.ComboBox();
            this.unknowDevicebattervallabel = new System.Windows.Forms.Label();
            this.unknowDeviceDeslabel = new System.Windows.Forms.Label();
            this.unknownDevicetypelabel = new System.Windows.Forms.Label();
            this.unknowDeviceBattertflaglabel = new System.Windows.Forms.Label();
            this.unknowDevicebatterylabel = new System.Windows.Forms.Label();
            this.unknowDeviceSerialNumtextBox = new System.Windows.Forms.TextBox();
            this.unknowDeviceUnitTagtextBox = new System.Windows.Forms.TextBox();
            this.unknowDeviceUnitTaglabel = new System.Windows.Forms.Label();
            this.unknowDeviceSerialNumlabel = new System.Windows.Forms.Label();
            this.unknowDeviceTypeValuelabel = new System.Windows.Forms.Label();
            this.testtabPage = new System.Windows.Forms.TabPage();
            this.helpmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printSummaryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uploadDeviceDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readImageFromDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.preferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.apptoolTip = new System.Windows.Forms.ToolTip(this.components);
            this.loadfilebtn = new System.Windows.Forms.Button();
            this.readmemorybtn = new System.Windows.Forms.Button();
            this.quickReadFilebtn = new System.Windows.Forms.Button();
            this.quickReadbtn = new System.Windows.Forms.Button();
            this.updateUnitTimetimer = new System.Windows.Forms.Timer(this.components);
            this.summaryprintDocument = new System.Drawing.Printing.PrintDocument();
            this.filelabel = new System.Windows.Forms.Label();
            this.filenamelabel = new System.Windows.Forms.Label();
            this.dataTableSummaryprintDocument = new System.Drawing.Printing.PrintDocument();
            this.autoUpdatetimer = new System.Windows.Forms.Timer(this.components);
            this.waitForBatterytimer = new System.Windows.Forms.Timer(this.components);
            this.continueReadMemorytimer = new System.Windows.Forms.Timer(this.components);
            this.plotContextmenustrip.SuspendLayout();
            this.rfidconfigtabControl.SuspendLayout();
            this.generaltabPage.SuspendLayout();
            this.chansgroupBox.SuspendLayout();
            this.loggertimegroupBox.SuspendLayout();
            this.loggertzgroupBox.SuspendLayout();
            this.recordRategroupBox.SuspendLayout();
            this.datatypepanel.SuspendLayout();
            this.statusgroupBox.SuspendLayout();
            this.recordpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.delayminutesnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.delayHournumericUpDown)).BeginInit();
            this.alarmtabPage.SuspendLayout();
            this.alm4panel.SuspendLayout();
            this.alm4HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OffpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm4OnpictureBox)).BeginInit();
            this.alm3panel.SuspendLayout();
            this.alm3HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OffpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm3OnpictureBox)).BeginInit();
            this.alm2panel.SuspendLayout();
            this.alm2HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OnpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm2OffpictureBox)).BeginInit();
            this.alm1panel.SuspendLayout();
            this.alm1HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OffpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alm1OnpictureBox)).BeginInit();
            this.alarmpicpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alarmpictureBox)).BeginInit();
            this.devicetesttabPage.SuspendLayout();
            this.applicationtabControl.SuspendLayout();
            this.graphtabPage.SuspendLayout();
            this.bumpstreambtnpanel.SuspendLayout();
            this.vectortracepanel.SuspendLayout();
            this.datatracepanel.SuspendLayout();
            this.plotbuttonspanel.SuspendLayout();
            this.datatabletabPage.SuspendLayout();
            this.dataprintexportpanel.SuspendLayout();
            this.devicesetuptabPage.SuspendLayout();
            this.pcCfggroupBox.SuspendLayout();
            this.deviceCfggroupBox.SuspendLayout();
            this.bumploggertabControl.SuspendLayout();
            this.bumpgeneraltabPage.SuspendLayout();
            this.bumprecordgroupBox.SuspendLayout();
            this.bumptiltanglepanel.SuspendLayout();
            this.shockloggereventdurationpanel.SuspendLayout();
            this.bumpsensitivitygroupBox.SuspendLayout();
            this.bumpImpactgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpthresholdnumericUpDown)).BeginInit();
            this.bumptempratepanel.SuspendLayout();
            this.bumptimegroupBox.SuspendLayout();
            this.bumpstatusgroupBox.SuspendLayout();
            this.bumprecordpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpdelayminutesnumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpdelayHournumericUpDown)).BeginInit();
            this.bumpchannelsgroupBox.SuspendLayout();
            this.bumpdatetypepanel.SuspendLayout();
            this.bumpalarmstabPage.SuspendLayout();
            this.bumpalm2panel.SuspendLayout();
            this.bumpalm2HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2offpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm2onpictureBox)).BeginInit();
            this.bumpalm1panel.SuspendLayout();
            this.bumpalm1HiLopanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1onpictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalm1offpictureBox)).BeginInit();
            this.bumpalarmpicpanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bumpalarmpictureBox)).BeginInit();
            this.bumpdevicetesttabPage.SuspendLayout();
            this.unknownDevicetabControl.SuspendLayout();
            this.unknowDeviceGeneraltabPage.SuspendLayout();
            this.defaultCfggroupBox.SuspendLayout();
            this.helpmenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // showVersionsBtn
            // 
            this.showVersionsBtn.Location = new System.Drawing.Point(52, 145);
            this.showVersionsBtn.Margin = new System.Windows.Forms.Padding(4);
            this.showVersionsBtn.Name = "showVersionsBtn";
            this.showVersionsBtn.Size = new System.Drawing.Size(100, 28);
            this.showVersionsBtn.TabIndex = 0;
            this.showVersionsBtn.Text = "button1";
            this.showVersionsBtn.UseVisualStyleBackColor = true;
            this.showVersionsBtn.Click += new System.EventHandler(this.showVersionsBtn_Click);
            // 
            // plotContextmenustrip
            // 
            this.plotContextmenustrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.plotContextmenustrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setupToolStripMenuItem});
            this.plotContextmenustrip.Name = "S";
            this.plotContextmenustrip.Size = new System.Drawing.Size(117, 28);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(116, 24);
            this.setupToolStripMenuItem.Text = "Setup";
            this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
            // 
            // replytextBox
            // 
            this.replytextBox.Location = new System.Drawing.Point(197, 143);
            this.replytextBox.Margin = new System.Windows.Forms.Padding(4);
            this.replytextBox.Name = "replytextBox";
            this.replytextBox.Size = new System.Drawing.Size(313, 22);
            this.replytextBox.TabIndex = 3;
            // 
            // sendrcvbox
            // 
            this.sendrcvbox.Location = new System.Drawing.Point(197, 175);
            this.sendrcvbox.Margin = new System.Windows.Forms.Padding(4);
            this.sendrcvbox.Name = "sendrcvbox";
            this.sendrcvbox.Size = new System.Drawing.Size(313, 22);
            this.sendrcvbox.TabIndex = 9;
            // 
            // rfidwritetimer
            // 
            this.rfidwritetimer.Tick += new System.EventHandler(this.rfidwritetimer_Tick);
            // 
            // showprogressBar
            // 
            this.showprogressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.showprogressBar.Location = new System.Drawing.Point(-1, 667);
            this.showprogressBar.Margin = new System.Windows.Forms.Padding(4);
            this.showprogressBar.Name = "showprogressBar";
            this.showprogressBar.Size = new System.Drawing.Size(1088, 12);
            this.showprogressBar.TabIndex = 13;
            this.showprogressBar.Visible = false;
            // 
            // rfidconfigtabControl
            // 
            this.rfidconfigtabControl.Controls.Add(this.generaltabPage);
            this.rfidconfigtabControl.Controls.Add(this.alarmtabPage);
            this.rfidconfigtabControl.Controls.Add(this.devicetesttabPage);
            this.rfidconfigtabControl.Location = new System.Drawing.Point(8, 7);
            this.rfidconfigtabControl.Margin = new System.Windows.Forms.Padding(4);
            this.rfidconfigtabControl.Name = "rfidconfigtabControl";
            this.rfidconfigtabControl.SelectedIndex = 0;
            this.rfidconfigtabControl.Size = new System.Drawing.Size(1057, 390);
            this.rfidconfigtabControl.TabIndex = 14;
            this.rfidconfigtabControl.SelectedIndexChanged += new System.EventHandler(this.rfidconfigtabControl_SelectedIndexChanged);
            // 
            // generaltabPage
            // 
            this.generaltabPage.BackColor = System.Drawing.Color.Beige;
            this.generaltabPage.Controls.Add(this.deviceDescriptionlabel);
            this.generaltabPage.Controls.Add(this.devicetypelabel);
            this.generaltabPage.Controls.Add(this.chansgroupBox);
            this.generaltabPage.Controls.Add(this.batterylevlabel);
            this.generaltabPage.Controls.Add(this.batteryvallabel);
            this.generaltabPage.Controls.Add(this.batterylabel);
            this.generaltabPage.Controls.Add(this.serialnumtextBox);
            this.generaltabPage.Controls.Add(this.loggertimegroupBox);
            this.generaltabPage.Controls.Add(this.statusgroupBox);
            this.generaltabPage.Controls.Add(this.unittagtextBox);
            this.generaltabPage.Controls.Add(this.unittaglabel);
            this.generaltabPage.Controls.Add(this.serialnumberlabel);
            this.generaltabPage.Controls.Add(this.loggertypelabel);
            this.generaltabPage.Location = new System.Drawing.Point(4, 25);
            this.generaltabPage.Margin = new System.Windows.Forms.Padding(4);
            this.generaltabPage.Name = "generaltabPage";
            this.generaltabPage.Padding = new System.Windows.Forms.Padding(4);
            this.generaltabPage.Size = new System.Drawing.Size(1049, 361);
            this.generaltabPage.TabIndex = 0;
            this.generaltabPage.Text = "General";
            this.generaltabPage.UseVisualStyleBackColor = true;
            // 
            // deviceDescriptionlabel
            // 
            this.deviceDescriptionlabel.AutoSize = true;
            this.deviceDescriptionlabel.Location = new System.Drawing.Point(145, 49);
            this.deviceDescriptionlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.deviceDescriptionlabel.Name = "deviceDescriptionlabel";
            this.deviceDescriptionlabel.Size = new System.Drawing.Size(130, 17);
            this.deviceDescriptionlabel.TabIndex = 14;
            this.deviceDescriptionlabel.Text = "Device Descritption";
            // 
            // devicetypelabel
            // 
            this.devicetypelabel.AutoSize = true;
            this.devicetypelabel.Location = new System.Drawing.Point(33, 18);
            this.devicetypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.devicetypelabel.Name = "devicetypelabel";
            this.devicetypelabel.Size = new System.Drawing.Size(91, 17);
            this.devicetypelabel.TabIndex = 13;
            this.devicetypelabel.Text = "Device Type:";
            // 
            // chansgroupBox
            // 
            this.chansgroupBox.Controls.Add(this.chan2enablecheckBox);
            this.chansgroupBox.Controls.Add(this.chan1enablecheckBox);
            this.chansgroupBox.Location = new System.Drawing.Point(4, 244);
            this.chansgroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.chansgroupBox.Name = "chansgroupBox";
            this.chansgroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.chansgroupBox.Size = new System.Drawing.Size(333, 86);
            this.chansgroupBox.TabIndex = 12;
            this.chansgroupBox.TabStop = false;
            this.chansgroupBox.Text = "Channels";
            // 
            // chan2enablecheckBox
            // 
            this.chan2enablecheckBox.AutoSize = true;
            this.chan2enablecheckBox.Checked = true;
            this.chan2enablecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chan2enablecheckBox.Location = new System.Drawing.Point(8, 54);
            this.chan2enablecheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.chan2enablecheckBox.Name = "chan2enablecheckBox";
            this.chan2enablecheckBox.Size = new System.Drawing.Size(134, 21);
            this.chan2enablecheckBox.TabIndex = 0;
            this.chan2enablecheckBox.Text = "Record Humidity";
            this.chan2enablecheckBox.UseVisualStyleBackColor = true;
            this.chan2enablecheckBox.CheckedChanged += new System.EventHandler(this.chan1enablecheckBox_CheckedChanged);
            // 
            // chan1enablecheckBox
            // 
            this.chan1enablecheckBox.AutoSize = true;
            this.chan1enablecheckBox.Checked = true;
            this.chan1enablecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chan1enablecheckBox.Location = new System.Drawing.Point(8, 27);
            this.chan1enablecheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.chan1enablecheckBox.Name = "chan1enablecheckBox";
            this.chan1enablecheckBox.Size = new System.Drawing.Size(162, 21);
            this.chan1enablecheckBox.TabIndex = 0;
            this.chan1enablecheckBox.Text = "Record Temperature";
            this.chan1enablecheckBox.UseVisualStyleBackColor = true;
            this.chan1enablecheckBox.CheckedChanged += new System.EventHandler(this.chan1enablecheckBox_CheckedChanged);
            // 
            // batterylevlabel
            // 
            this.batterylevlabel.AutoSize = true;
            this.batterylevlabel.Location = new System.Drawing.Point(933, 17);
            this.batterylevlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.batterylevlabel.Name = "batterylevlabel";
            this.batterylevlabel.Size = new System.Drawing.Size(28, 17);
            this.batterylevlabel.TabIndex = 11;
            this.batterylevlabel.Text = "OK";
            // 
            // batteryvallabel
            // 
            this.batteryvallabel.AutoSize = true;
            this.batteryvallabel.Location = new System.Drawing.Point(885, 17);
            this.batteryvallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.batteryvallabel.Name = "batteryvallabel";
            this.batteryvallabel.Size = new System.Drawing.Size(16, 17);
            this.batteryvallabel.TabIndex = 10;
            this.batteryvallabel.Text = "0";
            // 
            // batterylabel
            // 
            this.batterylabel.AutoSize = true;
            this.batterylabel.Location = new System.Drawing.Point(827, 17);
            this.batterylabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.batterylabel.Name = "batterylabel";
            this.batterylabel.Size = new System.Drawing.Size(57, 17);
            this.batterylabel.TabIndex = 9;
            this.batterylabel.Text = "Battery:";
            // 
            // serialnumtextBox
            // 
            this.serialnumtextBox.BackColor = System.Drawing.SystemColors.Window;
            this.serialnumtextBox.Location = new System.Drawing.Point(653, 48);
            this.serialnumtextBox.Margin = new System.Windows.Forms.Padding(4);
            this.serialnumtextBox.MaxLength = 9;
            this.serialnumtextBox.Name = "serialnumtextBox";
            this.serialnumtextBox.ReadOnly = true;
            this.serialnumtextBox.Size = new System.Drawing.Size(132, 22);
            this.serialnumtextBox.TabIndex = 6;
            // 
            // loggertimegroupBox
            // 
            this.loggertimegroupBox.Controls.Add(this.loggertzgroupBox);
            this.loggertimegroupBox.Controls.Add(this.recordRategroupBox);
            this.loggertimegroupBox.Controls.Add(this.coverTimearrowtextBox);
            this.loggertimegroupBox.Controls.Add(this.datatypepanel);
            this.loggertimegroupBox.Controls.Add(this.sampleratecomboBox);
            this.loggertimegroupBox.Controls.Add(this.sampleRatelabel);
            this.loggertimegroupBox.Location = new System.Drawing.Point(368, 76);
            this.loggertimegroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.loggertimegroupBox.Name = "loggertimegroupBox";
            this.loggertimegroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.loggertimegroupBox.Size = new System.Drawing.Size(663, 254);
            this.loggertimegroupBox.TabIndex = 5;
            this.loggertimegroupBox.TabStop = false;
            // 
            // loggertzgroupBox
            // 
            this.loggertzgroupBox.Controls.Add(this.timelabel);
            this.loggertzgroupBox.Controls.Add(this.unittimetextBox);
            this.loggertzgroupBox.Controls.Add(this.unittimedateTimePicker);
            this.loggertzgroupBox.Controls.Add(this.unittimelabel);
            this.loggertzgroupBox.Controls.Add(this.useLoggerTZcheckBox);
            this.loggertzgroupBox.Controls.Add(this.timezonelabel);
            this.loggertzgroupBox.Controls.Add(this.timezonecomboBox);
            this.loggertzgroupBox.Location = new System.Drawing.Point(8, 9);
            this.loggertzgroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.loggertzgroupBox.Name = "loggertzgroupBox";
            this.loggertzgroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.loggertzgroupBox.Size = new System.Drawing.Size(655, 74);
            this.loggertzgroupBox.TabIndex = 32;
            this.loggertzgroupBox.TabStop = false;
            this.loggertzgroupBox.Text = "Logger";
            // 
            // timelabel
            // 
            this.timelabel.AutoSize = true;
            this.timelabel.Location = new System.Drawing.Point(8, 20);
            this.timelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timelabel.Name = "timelabel";
            this.timelabel.Size = new System.Drawing.Size(43, 17);
            this.timelabel.TabIndex = 4;
            this.timelabel.Text = "Time:";
            // 
            // unittimetextBox
            // 
            this.unittimetextBox.BackColor = System.Drawing.SystemColors.Window;
            this.unittimetextBox.Location = new System.Drawing.Point(589, 15);
            this.unittimetextBox.Margin = new System.Windows.Forms.Padding(4);
            this.unittimetextBox.Name = "unittimetextBox";
            this.unittimetextBox.ReadOnly = true;
            this.unittimetextBox.Size = new System.Drawing.Size(39, 22);
            this.unittimetextBox.TabIndex = 31;
            this.unittimetextBox.Visible = false;
            // 
            // unittimedateTimePicker
            // 
            this.unittimedateTimePicker.CustomFormat = "MM/dd/yyyy HH:mm:ss";
            this.unittimedateTimePicker.Enabled = false;
            this.unittimedateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.unittimedateTimePicker.Location = new System.Drawing.Point(97, 18);
            this.unittimedateTimePicker.Margin = new System.Windows.Forms.Padding(4);
            this.unittimedateTimePicker.Name = "unittimedateTimePicker";
            this.unittimedateTimePicker.ShowUpDown = true;
            this.unittimedateTimePicker.Size = new System.Drawing.Size(185, 22);
            this.unittimedateTimePicker.TabIndex = 12;
            // 
            // unittimelabel
            // 
            this.unittimelabel.AutoSize = true;
            this.unittimelabel.Location = new System.Drawing.Point(456, 22);
            this.unittimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unittimelabel.Name = "unittimelabel";
            this.unittimelabel.Size = new System.Drawing.Size(125, 17);
            this.unittimelabel.TabIndex = 30;
            this.unittimelabel.Text = "Last Sample Time:";
            this.unittimelabel.Visible = false;
            // 
            // useLoggerTZcheckBox
            // 
            this.useLoggerTZcheckBox.AutoSize = true;
            this.useLoggerTZcheckBox.Location = new System.Drawing.Point(427, 48);
            this.useLoggerTZcheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.useLoggerTZcheckBox.Name = "useLoggerTZcheckBox";
            this.useLoggerTZcheckBox.Size = new System.Drawing.Size(224, 21);
            this.useLoggerTZcheckBox.TabIndex = 25;
            this.useLoggerTZcheckBox.Text = "Use Logger Time Zone Setting";
            this.useLoggerTZcheckBox.UseVisualStyleBackColor = true;
            this.useLoggerTZcheckBox.CheckedChanged += new System.EventHandler(this.useLoggerTZcheckBox_CheckedChanged);
            // 
            // timezonelabel
            // 
            this.timezonelabel.AutoSize = true;
            this.timezonelabel.Location = new System.Drawing.Point(8, 48);
            this.timezonelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.timezonelabel.Name = "timezonelabel";
            this.timezonelabel.Size = new System.Drawing.Size(80, 17);
            this.timezonelabel.TabIndex = 27;
            this.timezonelabel.Text = "Time Zone:";
            // 
            // timezonecomboBox
            // 
            this.timezonecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timezonecomboBox.DropDownWidth = 300;
            this.timezonecomboBox.FormattingEnabled = true;
            this.timezonecomboBox.Location = new System.Drawing.Point(96, 46);
            this.timezonecomboBox.Margin = new System.Windows.Forms.Padding(4);
            this.timezonecomboBox.Name = "timezonecomboBox";
            this.timezonecomboBox.Size = new System.Drawing.Size(320, 24);
            this.timezonecomboBox.TabIndex = 28;
            // 
            // recordRategroupBox
            // 
            this.recordRategroupBox.Controls.Add(this.recordRatelabel);
            this.recordRategroupBox.Controls.Add(this.recordRatecomboBox);
            this.recordRategroupBox.Controls.Add(this.totalRecordTimelabel);
            this.recordRategroupBox.Controls.Add(this.totalTimeVallabel);
            this.recordRategroupBox.Controls.Add(this.advancecheckBox);
            this.recordRategroupBox.Location = new System.Drawing.Point(8, 86);
            this.recordRategroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.recordRategroupBox.Name = "recordRategroupBox";
            this.recordRategroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.recordRategroupBox.Size = new System.Drawing.Size(331, 90);
            this.recordRategroupBox.TabIndex = 29;
            this.recordRategroupBox.TabStop = false;
            this.recordRategroupBox.Text = "Record Rate";
            // 
            // recordRatelabel
            // 
            this.recordRatelabel.AutoSize = true;
            this.recordRatelabel.Location = new System.Drawing.Point(8, 20);
            this.recordRatelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.recordRatelabel.Name = "recordRatelabel";
            this.recordRatelabel.Size = new System.Drawing.Size(92, 17);
            this.recordRatelabel.TabIndex = 2;
            this.recordRatelabel.Text = "Record Rate:";
            // 
            // recordRatecomboBox
            // 
            this.recordRatecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.recordRatecomboBox.DropDownWidth = 50;
            this.recordRatecomboBox.FormattingEnabled = true;
            this.recordRatecomboBox.Items.AddRange(new object[] {
            "10 sec",
            "30 sec",
            "1 min",
            "2 min",
            "5 min",
            "10 min",
            "15 min",
            "20 min",
            "30 min",
            "45 min",
            "60 min",
            "2 hour",
            "4 hour"});
            this.recordRatecomboBox.Location = new System.Drawing.Point(116, 14);
            this.recordRatecomboBox.Margin = new System.Windows.Forms.Padding(4);
            this.recordRatecomboBox.Name = "recordRatecomboBox";
            this.recordRatecomboBox.Size = new System.Drawing.Size(88, 24);
            this.recordRatecomboBox.TabIndex = 22;
            this.recordRatecomboBox.SelectedIndexChanged += new System.EventHandler(this.recordRatecomboBox_SelectedIndexChanged);
            // 
            // totalRecordTimelabel
            // 
            this.totalRecordTimelabel.AutoSize = true;
            this.totalRecordTimelabel.Location = new System.Drawing.Point(8, 47);
            this.totalRecordTimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.totalRecordTimelabel.Name = "totalRecordTimelabel";
            this.totalRecordTimelabel.Size = new System.Drawing.Size(93, 17);
            this.totalRecordTimelabel.TabIndex = 23;
            this.totalRecordTimelabel.Text = "Record Time:";
            // 
            // totalTimeVallabel
            // 
            this.totalTimeVallabel.AutoSize = true;
            this.totalTimeVallabel.Location = new System.Drawing.Point(112, 47);
            this.totalTimeVallabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.totalTimeVallabel.Name = "totalTimeVallabel";
            this.totalTimeVallabel.Size = new System.Drawing.Size(45, 17);
            this.totalTimeVallabel.TabIndex = 24;
            this.totalTimeVallabel.Text = "999hr";
            // 
            // advancecheckBox
            // 
            this.advancecheckBox.AutoSize = true;
            this.advancecheckBox.Location = new System.Drawing.Point(12, 66);
            this.advancecheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.advancecheckBox.Name = "advancecheckBox";
            this.advancecheckBox.Size = new System.Drawing.Size(93, 21);
            this.advancecheckBox.TabIndex = 26;
            this.advancecheckBox.Text = "Advanced";
            this.advancecheckBox.UseVisualStyleBackColor = true;
            this.advancecheckBox.CheckedChanged += new System.EventHandler(this.advancecheckBox_CheckedChanged);
            // 
            // coverTimearrowtextBox
            // 
            this.coverTimearrowtextBox.BackColor = System.Drawing.Color.White;
            this.coverTimearrowtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.coverTimearrowtextBox.Enabled = false;
            this.coverTimearrowtextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.coverTimearrowtextBox.Location = new System.Drawing.Point(260, 16);
            this.coverTimearrowtextBox.Margin = new System.Windows.Forms.Padding(4);
            this.coverTimearrowtextBox.Name = "coverTimearrowtextBox";
            this.coverTimearrowtextBox.Size = new System.Drawing.Size(23, 17);
            this.coverTimearrowtextBox.TabIndex = 13;
            // 
            // datatypepanel
            // 
            this.datatypepanel.Controls.Add(this.nonebtn);
            this.datatypepanel.Controls.Add(this.maxbtn);
            this.datatypepanel.Controls.Add(this.minbtn);
            this.datatypepanel.Controls.Add(this.averagebtn);
            this.datatypepanel.Controls.Add(this.datatypelabel);
            this.datatypepanel.Location = new System.Drawing.Point(15, 213);
            this.datatypepanel.Margin = new System.Windows.Forms.Padding(4);
            this.datatypepanel.Name = "datatypepanel";
            this.datatypepanel.Size = new System.Drawing.Size(471, 34);
            this.datatypepanel.TabIndex = 13;
            // 
            // nonebtn
            // 
            this.nonebtn.AutoSize = true;
            this.nonebtn.Location = new System.Drawing.Point(87, 10);
            this.nonebtn.Margin = new System.Windows.Forms.Padding(4);
            this.nonebtn.Name = "nonebtn";
            this.nonebtn.Size = new System.Drawing.Size(118, 21);
            this.nonebtn.TabIndex = 13;
            this.nonebtn.TabStop = true;
            this.nonebtn.Text = "Instantaneous";
            this.nonebtn.UseVisualStyleBackColor = true;
            this.nonebtn.CheckedChanged += new System.EventHandler(this.nonebtn_CheckedChanged);
            // 
            // maxbtn
            // 
            this.maxbtn.AutoSize = true;
            this.maxbtn.Location = new System.Drawing.Point(405, 10);
            this.maxbtn.Margin = new System.Windows.Forms.Padding(4);
            this.maxbtn.Name = "maxbtn";
            this.maxbtn.Size = new System.Drawing.Size(54, 21);
            this.maxbtn.TabIndex = 12;
            this.maxbtn.TabStop = true;
            this.maxbtn.Text = "Max";
            this.maxbtn.UseVisualStyleBackColor = true;
            // 
            // minbtn
            // 
            this.minbtn.AutoSize = true;
            this.minbtn.Location = new System.Drawing.Point(329, 10);
            this.minbtn.Margin = new System.Windows.Forms.Padding(4);
            this.minbtn.Name = "minbtn";
            this.minbtn.Size = new System.Drawing.Size(51, 21);
            this.minbtn.TabIndex = 11;
            this.minbtn.TabStop = true;
            this.minbtn.Text = "Min";
            this.minbtn.UseVisualStyleBackColor = true;
            // 
            // averagebtn
            // 
            this.averagebtn.AutoSize = true;
            this.averagebtn.Location = new System.Drawing.Point(219, 10);
            this.averagebtn.Margin = new System.Windows.Forms.Padding(4);
            this.averagebtn.Name = "averagebtn";
            this.averagebtn.Size = new System.Drawing.Size(82, 21);
            this.averagebtn.TabIndex = 10;
            this.averagebtn.TabStop = true;
            this.averagebtn.Text = "Average";
            this.averagebtn.UseVisualStyleBackColor = true;
            // 
            // datatypelabel
            // 
            this.datatypelabel.AutoSize = true;
            this.datatypelabel.Location = new System.Drawing.Point(3, 12);
            this.datatypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.datatypelabel.Name = "datatypelabel";
            this.datatypelabel.Size = new System.Drawing.Size(78, 17);
            this.datatypelabel.TabIndex = 9;
            this.datatypelabel.Text = "Data Type:";
            // 
            // sampleratecomboBox
            // 
            this.sampleratecomboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sampleratecomboBox.DropDownWidth = 50;
            this.sampleratecomboBox.FormattingEnabled = true;
            this.sampleratecomboBox.Location = new System.Drawing.Point(117, 178);
            this.sampleratecomboBox.Margin = new System.Windows.Forms.Padding(4);
            this.sampleratecomboBox.Name = "sampleratecomboBox";
            this.sampleratecomboBox.Size = new System.Drawing.Size(88, 24);
            this.sampleratecomboBox.TabIndex = 20;
            // 
            // sampleRatelabel
            // 
            this.sampleRatelabel.AutoSize = true;
            this.sampleRatelabel.Location = new System.Drawing.Point(11, 185);
            this.sampleRatelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.sampleRatelabel.Name = "sampleRatelabel";
            this.sampleRatelabel.Size = new System.Drawing.Size(100, 17);
            this.sampleRatelabel.TabIndex = 19;
            this.sampleRatelabel.Text = "Samples Rate:";
            // 
            // statusgroupBox
            // 
            this.statusgroupBox.Controls.Add(this.delayminuteslabel);
            this.statusgroupBox.Controls.Add(this.recordpanel);
            this.statusgroupBox.Controls.Add(this.delayminutesnumericUpDown);
            this.statusgroupBox.Controls.Add(this.delayHournumericUpDown);
            this.statusgroupBox.Controls.Add(this.delayhourlabel);
            this.statusgroupBox.Controls.Add(this.delaytimelabel);
            this.statusgroupBox.Location = new System.Drawing.Point(4, 76);
            this.statusgroupBox.Margin = new System.Windows.Forms.Padding(4);
            this.statusgroupBox.Name = "statusgroupBox";
            this.statusgroupBox.Padding = new System.Windows.Forms.Padding(4);
            this.statusgroupBox.Size = new System.Drawing.Size(333, 162);
            this.statusgroupBox.TabIndex = 4;
            this.statusgroupBox.TabStop = false;
            this.statusgroupBox.Text = "Start Recording";
            // 
            // delayminuteslabel
            // 
            this.delayminuteslabel.AutoSize = true;
            this.delayminuteslabel.Location = new System.Drawing.Point(232, 123);
            this.delayminuteslabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.delayminuteslabel.Name = "delayminuteslabel";
            this.delayminuteslabel.Size = new System.Drawing.Size(57, 17);
            this.delayminuteslabel.TabIndex = 18;
            this.delayminuteslabel.Text = "minutes";
            // 
            // recordpanel
            // 
            this.recordpanel.Controls.Add(this.recordnowbtn);
            this.recordpanel.Controls.Add(this.recordonbuttonbtn);
            this.recordpanel.Controls.Add(this.recordlaterbtn);
            this.recordpanel.Location = new System.Drawing.Point(0, 18);
            this.recordpanel.Margin = new System.Windows.Forms.Padding(4);
            this.recordpanel.Name = "recordpanel";
            this.recordpanel.Size = new System.Drawing.Size(167, 94);
            this.recordpanel.TabIndex = 9;
            // 
            // recordnowbtn
            // 
            this.recordnowbtn.AutoSize = true;
            this.recordnowbtn.Location = new System.Drawing.Point(5, 11);
            this.recordnowbtn.Margin = new System.Windows.Forms.Padding(4);
            this.recordnowbtn.Name = "recordnowbtn";
            this.recordnowbtn.Size = new System.Drawing.Size(126, 21);
            this.recordnowbtn.TabIndex = 5;
            this.recordnowbtn.TabStop = true;
            this.recordnowbtn.Text = "On Send (Now)";
            this.recordnowbtn.UseVisualStyleBackColor = true;
            // 
            // recordonbuttonbtn
            // 
            this.recordonbuttonbtn.AutoSize = true;
            this.recordonbuttonbtn.Location = new System.Drawing.Point(5, 39);
            this.recordonbuttonbtn.Margin = new System.Windows.Forms.Padding(4);
            this.recordonbuttonbtn.Name = "recordonbuttonbtn";
            this.recordonbuttonbtn.Size = new System.Drawing.Size(110, 21);
            this.recordonbuttonbtn.TabIndex = 7;
            this.recordonbuttonbtn.TabStop = true;
            this.recordonbuttonbtn.Text = "Button Press";
            this.recordonbuttonbtn.UseVisualStyleBackColor = true;
            // 
            // recordlaterbtn
            // 
            this.recordlaterbtn.AutoSize = true;
            this.recordlaterbtn.Location = new System.Drawing.Point(5, 68);
            this.recordlaterbtn.Margin = new System.Windows.Forms.Padding(4);
            this.recordlaterbtn.Name = "recordlaterbtn";
            this.recordlaterbtn.Size = new System.Drawing.Size(62, 21);
            this.recordlaterbtn.TabIndex = 6;
            this.recordlaterbtn.TabStop = true;
            this.recordlaterbtn.Text = "Later";
            this.recordlaterbtn.UseVisualStyleBackColor = true;
            this.recordlaterbtn.CheckedChanged += new System.EventHandler(this.recordlaterbtn_CheckedChanged);
            // 
            // delayminutesnumericUpDown
            // 
            this.delayminutesnumericUpDown.Location = new System.Drawing.Point(171, 121);
            this.delayminutesnumericUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.delayminutesnumericUpDown.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.delayminutesnumericUpDown.Name = "delayminutesnumericUpDown";
            this.delayminutesnumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.delayminutesnumericUpDown.TabIndex = 17;
            this.delayminutesnumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // delayHournumericUpDown
            // 
            this.delayHournumericUpDown.Location = new System.Drawing.Point(84, 121);
            this.delayHournumericUpDown.Margin = new System.Windows.Forms.Padding(4);
            this.delayHournumericUpDown.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.delayHournumericUpDown.Name = "delayHournumericUpDown";
            this.delayHournumericUpDown.Size = new System.Drawing.Size(60, 22);
            this.delayHournumericUpDown.TabIndex = 15;
            this.delayHournumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // delayhourlabel
            // 
            this.delayhourlabel.AutoSize = true;
            this.delayhourlabel.Location = new System.Drawing.Point(145, 123);
            this.delayhourlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.delayhourlabel.Name = "delayhourlabel";
            this.delayhourlabel.Size = new System.Drawing.Size(28, 17);
            this.delayhourlabel.TabIndex = 16;
            this.delayhourlabel.Text = "hrs";
            // 
            // delaytimelabel
            // 
            this.delaytimelabel.AutoSize = true;
            this.delaytimelabel.Location = new System.Drawing.Point(4, 123);
            this.delaytimelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.delaytimelabel.Name = "delaytimelabel";
            this.delaytimelabel.Size = new System.Drawing.Size(83, 17);
            this.delaytimelabel.TabIndex = 14;
            this.delaytimelabel.Text = "Delay Time:";
            // 
            // unittagtextBox
            // 
            this.unittagtextBox.Location = new System.Drawing.Point(629, 14);
            this.unittagtextBox.Margin = new System.Windows.Forms.Padding(4);
            this.unittagtextBox.MaxLength = 19;
            this.unittagtextBox.Name = "unittagtextBox";
            this.unittagtextBox.Size = new System.Drawing.Size(175, 22);
            this.unittagtextBox.TabIndex = 3;
            // 
            // unittaglabel
            // 
            this.unittaglabel.AutoSize = true;
            this.unittaglabel.Location = new System.Drawing.Point(553, 17);
            this.unittaglabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.unittaglabel.Name = "unittaglabel";
            this.unittaglabel.Size = new System.Drawing.Size(66, 17);
            this.unittaglabel.TabIndex = 2;
            this.unittaglabel.Text = "Unit Tag:";
            // 
            // serialnumberlabel
            // 
            this.serialnumberlabel.AutoSize = true;
            this.serialnumberlabel.Location = new System.Drawing.Point(553, 49);
            this.serialnumberlabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.serialnumberlabel.Name = "serialnumberlabel";
            this.serialnumberlabel.Size = new System.Drawing.Size(100, 17);
            this.serialnumberlabel.TabIndex = 1;
            this.serialnumberlabel.Text = "Serial number:";
            // 
            // loggertypelabel
            // 
            this.loggertypelabel.AutoSize = true;
            this.loggertypelabel.Location = new System.Drawing.Point(145, 17);
            this.loggertypelabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.loggertypelabel.Name = "loggertypelabel";
            this.loggertypelabel.Size = new System.Drawing.Size(79, 17);
            this.loggertypelabel.TabIndex = 0;
            this.loggertypelabel.Text = "logger type";
            // 
            // alarmtabPage
            // 
            this.alarmtabPage.Controls.Add(this.alm4panel);
            this.alarmtabPage.Controls.Add(this.alm3panel);
            this.alarmtabPage.Controls.Add(this.alm2panel);
            this.alarmtabPage.Controls.Add(this.alm1panel);
            this.alarmtabPage.Controls.Add(this.alarmpicpanel);
            this.alarmtabPage.Controls.Add(this.humiditybar2panel);
            this.alarmtabPage.Controls.Add(this.humiditylabel);
            this.alarmtabPage.Controls.Add(this.humiditybar1panel);
            this.alarmtabPage.Controls.Add(this.temperaturebar2panel);
            this.alarmtabPage.Controls.Add(this.temperaturelabel);
            this.alarmtabPage.Controls.Add(this.temperaturebar1panel);
            this.alarmtabPage.Location = new System.Drawing.Point(4, 25);
            this.alarmtabPage.Margin = new System.Windows.Forms.Padding(4);
            this.alarmtabPage.Name = "alarmtabPage";
            this.alarmtabPage.Padding = new System.Windows.Forms.Padding(4);
            this.alarmtabPage.Size = new System.Drawing.Size(1049, 361);
            this.alarmtabPage.TabIndex = 1;
            this.alarmtabPage.Text = "Alarms";
            this.alarmtabPage.UseVisualStyleBackColor = true;
            // 
            // alm4panel
            // 
            this.alm4panel.BackColor = System.Drawing.Color.Bisque;
            this.alm4panel.Controls.Add(this.alm4OncheckBox);
            this.alm4panel.Controls.Add(this.alm4valuebox);
            this.alm4panel.Controls.Add(this.alm4unitlable);
            this.alm4panel.Controls.Add(this.alm4HiLopanel);
            this.alm4panel.Controls.Add(this.alm4label);
            this.alm4panel.Controls.Add(this.alm4OffpictureBox);
            this.alm4panel.Controls.Add(this.alm4OnpictureBox);
            this.alm4panel.Location = new System.Drawing.Point(7, 297);
            this.alm4panel.Margin = new System.Windows.Forms.Padding(4);
            this.alm4panel.Name = "alm4panel";
            this.alm4panel.Size = new System.Drawing.Size(1031, 54);
            this.alm4panel.TabIndex = 21;
            // 
            // alm4OncheckBox
            // 
            this.alm4OncheckBox.AutoSize = true;
            this.alm4OncheckBox.Location = new System.Drawing.Point(135, 21);
            this.alm4OncheckBox.Margin = new System.Windows.Forms.Padding(4);
            this.alm4OncheckBox.Name = "alm4OncheckBox";
            this.alm4OncheckBox.Size = new System.Drawing.Size(88, 21);
            this.alm4OncheckBox.TabIndex = 16;
            this.alm4OncheckBox.Text = "Alm 4 On";
            this.alm4OncheckBox.UseVisualStyleBackColor = true;
            this.alm4OncheckBox.Visible = false;
            // 
            // alm4valuebox
            // 
            this.alm4valuebox.AccessibleName = "Alm4Value";
            this.alm4valuebox.Location = new System.Drawing.Point(696, 16);
            this.alm4valuebox.Margin = new System.Windows.Forms.Padding(4);
            this.alm4valuebox.Name = "alm4valuebox";
            this.alm4valuebox.Size = new System.Drawing.Size(63, 22);
            this.alm4valuebox.TabIndex = 15;
            this.alm4valuebox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.alm1valuebox_KeyPress);
            // 
            // alm4unitlable
            // 
            this.alm4unitlable.AutoSize = true;
            this.alm4unitlable.Location = new System.Drawing.Point(764, 22);
            this.alm4unitlable.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.alm4unitlable.Name = "alm4unitlable";
            this.alm4unitlable.Size = new System.Drawing.Size(38, 17);
            this.alm4unitlable.TabIndex = 4;
            this.alm4unitlable.Text = "alm4";
            // 
            // alm4HiLopanel
            // 
            this.alm4HiLopanel.BackColor = System.Drawing.Color.Lavender;
            this.alm4HiLopanel.Controls.Add(this.alm4LoBtn);
            this.alm4HiLopanel.Controls.Add(this.alm4HiBtn);
            this.alm4HiLopanel.Location = new System.Drawing.Point(331, 5);
            this.alm4HiLopanel.Margin = new System.Windows.Forms.Padding(4);
            this.alm4HiLopanel.Name = "alm4HiLopanel";
            this.alm4HiLopanel.Size = new System.Drawing.Size(159, 44);
            this.alm4HiLopanel.TabIndex = 3;
            // 
            // alm4LoBtn
            // 
            this.alm4LoBtn.AutoSize = true;
            this.alm4LoBtn.Image = ((System.Drawing.Image)(resources.GetObject("alm4LoBtn.Image")));
            this.alm4LoBtn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.alm4LoBtn.Location = new System.Drawing.Point(93, 4);
            this.alm4LoBtn.Margin = new System.Windows.Forms.Padding(4);
            this.alm4LoBtn.Name = "alm4LoBtn";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
