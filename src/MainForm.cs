/*
 * Holds the main window's state: Windows Forms controls for configuration, plotting, alarms, the
 * data table and device tests; native entry points into three unmanaged libraries; and static
 * fields for plot, channel, serial-link and print state that every instance shares. The static Set
 * and Grid helpers let any thread change a control. Each one checks InvokeRequired. Off the owning
 * thread, it re-invokes itself through a delegate on that thread and returns, so the actual
 * property write always runs on the UI thread. Every timer field except WatchDog is a Windows
 * Forms timer; WatchDog uses the System.Timers alias.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime.InteropServices;
using DCConfig;

using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Instrumentation;
using Iocomp.Classes;

namespace RFIDApp
{
   public partial class MainForm : System.Windows.Forms.Form
   {

      /// <summary>
      /// control source for logger time
      /// </summary>
      public static DateTime DTTime;
      /// <summary>
      /// Starts as null, and this declaration neither opens nor closes it. Code that assigns it
      /// must release the old stream before replacing it, or that file handle stays open until
      /// finalization.
      /// </summary>
      public FileStream m_RecordMemoryFS;

		/// <summary>
		/// These static control references let code without a MainForm instance reach the labels.
		/// They are null until something assigns them, and because there is one shared slot, a
		/// second form instance would overwrite the first one's references.
		/// </summary>
		public static Label s_FileNamelabel;
        public static Label s_UnitTaglabel;
        public static Label s_SerialNolabel;
        public static string[] LangCVT;
        public static System.Windows.Forms.TabControl s_AppTabControl;
        private System.Windows.Forms.Button showVersionsBtn;
        private System.Windows.Forms.TextBox unittagtextBox;
        public System.Windows.Forms.Label unittaglabel;
        public System.Windows.Forms.Label serialnumberlabel;
        public System.Windows.Forms.Label loggertypelabel;
        public System.Windows.Forms.GroupBox statusgroupBox;
        public System.Windows.Forms.Label newcfglabel;
        /// <summary>
        /// The form's own Iocomp plot control. The static s_CdlPlot further down is a separate
        /// field of the same type, so the two refer to one plot only if code copies this reference
        /// into it.
        /// </summary>
        private Iocomp.Instrumentation.Plotting.Plot dataplot;
        private System.Windows.Forms.TextBox replytextBox;
        private System.Windows.Forms.TextBox sendrcvbox;
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread through the message loop. A
        /// handler may touch controls directly, but a slow handler freezes the window, and ticks
        /// keep coming until Enabled is set false.
        /// </summary>
        private System.Windows.Forms.Timer rfidwritetimer;
        private System.Windows.Forms.ProgressBar showprogressBar;
        private System.Windows.Forms.TabControl rfidconfigtabControl;
        private System.Windows.Forms.TabPage generaltabPage;
        private System.Windows.Forms.TabPage alarmtabPage;
        public System.Windows.Forms.RadioButton recordonbuttonbtn;
        public System.Windows.Forms.RadioButton recordlaterbtn;
        public System.Windows.Forms.RadioButton recordnowbtn;
        public System.Windows.Forms.GroupBox loggertimegroupBox;
        public System.Windows.Forms.Label recordRatelabel;
        public System.Windows.Forms.Label timelabel;
        private System.Windows.Forms.Button readcfgfromPCbtn;
        private System.Windows.Forms.Button savecfgToPCbtn;
        private System.Windows.Forms.TextBox serialnumtextBox;
        private System.Windows.Forms.Panel recordpanel;
        public System.Windows.Forms.DateTimePicker unittimedateTimePicker;
        private System.Windows.Forms.TabControl applicationtabControl;
        private System.Windows.Forms.TabPage graphtabPage;
        private System.Windows.Forms.TabPage devicesetuptabPage;
        private System.Windows.Forms.TabPage testtabPage;
        private System.Windows.Forms.TabPage datatabletabPage;
        private System.Windows.Forms.MenuStrip helpmenuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uploadDeviceDataToolStripMenuItem;
        private System.Windows.Forms.Panel plotbuttonspanel;
        private System.Windows.Forms.Button scrollbtn;
        private System.Windows.Forms.Button penbtn;
        private System.Windows.Forms.Button zoominbtn;
        private System.Windows.Forms.Button zoomoutbtn;
        private System.Windows.Forms.Button zoomboxbtn;
        private System.Windows.Forms.Button zoomfitbtn;
        private System.Windows.Forms.Button toendbtn;
        private System.Windows.Forms.Button tobeginningbtn;
        private System.Windows.Forms.Button cursorbtn;
        private System.Windows.Forms.ToolTip apptoolTip;
        private System.Windows.Forms.Button clearbtn;
        private System.Windows.Forms.Button readconfigbtn;
        private System.Windows.Forms.Button sendConfigbtn;
        private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
        public System.Windows.Forms.Label delaytimelabel;
        public System.Windows.Forms.Label delayminuteslabel;
        /// <summary>
        /// NumericUpDown.Value is a decimal clamped to the control's Minimum and Maximum. Reading
        /// it as an hour or minute count needs a conversion, and it can never exceed those bounds.
        /// </summary>
        private System.Windows.Forms.NumericUpDown delayminutesnumericUpDown;
        public System.Windows.Forms.Label delayhourlabel;
        private System.Windows.Forms.NumericUpDown delayHournumericUpDown;
        public System.Windows.Forms.Label batteryvallabel;
        public System.Windows.Forms.Label batterylabel;
        private System.Windows.Forms.Label devicenamelabel;
        private System.Windows.Forms.Label devicelabel;
        private System.Windows.Forms.Label serialNolabel;
        private System.Windows.Forms.Label seriallabel;
        private System.Windows.Forms.Label unittagvallabel;
        private System.Windows.Forms.Label unitlabel;
        private System.Windows.Forms.CheckBox hideCalcheckBox;
        public System.Windows.Forms.Label sampleRatelabel;
        private System.Windows.Forms.ComboBox sampleratecomboBox;
        private System.Windows.Forms.Panel datatypepanel;
        public System.Windows.Forms.Label datatypelabel;
        private System.Windows.Forms.RadioButton minbtn;
        private System.Windows.Forms.RadioButton averagebtn;
        private System.Windows.Forms.RadioButton maxbtn;
        /// <summary>
        /// Ticks on the UI thread like the other Windows Forms timers, so it can refresh labels
        /// without the Invoke helpers.
        /// </summary>
        private System.Windows.Forms.Timer updateUnitTimetimer;
        private System.Windows.Forms.ToolStripMenuItem printSummaryToolStripMenuItem;
        /// <summary>
        /// A PrintDocument raises PrintPage once per page and prints another page only while the
        /// handler sets HasMorePages to true. Any paging state has to live in fields, because the
        /// event arguments are new for each page.
        /// </summary>
        private System.Drawing.Printing.PrintDocument summaryprintDocument;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        public System.Windows.Forms.Label batterylevlabel;
        private System.Windows.Forms.Label calfactorlabel;
        private System.Windows.Forms.GroupBox pcCfggroupBox;
        private System.Windows.Forms.GroupBox deviceCfggroupBox;
        private System.Windows.Forms.RadioButton nonebtn;
        private System.Windows.Forms.ComboBox recordRatecomboBox;
        private System.Windows.Forms.Label filelabel;
        private System.Windows.Forms.Label filenamelabel;
        private System.Windows.Forms.CheckBox quickreadingcheckBox;
        public System.Windows.Forms.Label totalTimeVallabel;
        public System.Windows.Forms.Label totalRecordTimelabel;
        public System.Windows.Forms.GroupBox chansgroupBox;
        public System.Windows.Forms.CheckBox chan2enablecheckBox;
        public System.Windows.Forms.CheckBox chan1enablecheckBox;
        private System.Windows.Forms.Label chan2Callabel;
        private System.Windows.Forms.ToolStripMenuItem preferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewSummaryToolStripMenuItem;
        private System.Windows.Forms.Button originalscalebtn;
        private System.Windows.Forms.ToolStripMenuItem readImageFromDeviceToolStripMenuItem;
        private System.Windows.Forms.Panel temperaturebar1panel;
        private System.Windows.Forms.Panel humiditybar2panel;
        private System.Windows.Forms.Label humiditylabel;
        private System.Windows.Forms.Panel humiditybar1panel;
        private System.Windows.Forms.Panel temperaturebar2panel;
        private System.Windows.Forms.Label temperaturelabel;
        /// <summary>
        /// A second configuration tab set for the bump logger that mirrors the general and alarm
        /// pages of rfidconfigtabControl with bump-prefixed copies. The two sets are separate
        /// controls, so a value entered in one never shows in the other unless code copies it.
        /// </summary>
        private System.Windows.Forms.TabControl bumploggertabControl;
        private System.Windows.Forms.TabPage bumpgeneraltabPage;
        public System.Windows.Forms.Label bumpbatterylevlabel;
        public System.Windows.Forms.Label bumpbatteryvallabel;
        public System.Windows.Forms.Label bumpbatterylabel1;
        private System.Windows.Forms.TextBox bumpserialnumtextBox;
        private System.Windows.Forms.TextBox bumpunittagtextBox;
        public System.Windows.Forms.Label bumptaglabel;
        public System.Windows.Forms.Label bumpseriallabel;
        public System.Windows.Forms.Label bumploggertypelabel;
        public System.Windows.Forms.GroupBox bumpstatusgroupBox;
        public System.Windows.Forms.Label bumpdelayminuteslabel;
        private System.Windows.Forms.Panel bumprecordpanel;
        public System.Windows.Forms.RadioButton bumprecordnowbtn;
        public System.Windows.Forms.RadioButton bumprecordonbuttonbtn;
        public System.Windows.Forms.RadioButton bumprecordlaterbtn;
        private System.Windows.Forms.NumericUpDown bumpdelayminutesnumericUpDown;
        private System.Windows.Forms.NumericUpDown bumpdelayHournumericUpDown;
        public System.Windows.Forms.Label bumpdelayhourlabel;
        public System.Windows.Forms.Label bumpdelaytimelabel;
        private System.Windows.Forms.GroupBox bumptimegroupBox;
        public System.Windows.Forms.DateTimePicker bumpunittimedateTimePicker;
        public System.Windows.Forms.Label bumptimelabel;
        private System.Windows.Forms.GroupBox bumpImpactgroupBox;
        public System.Windows.Forms.GroupBox bumpchannelsgroupBox;
        public System.Windows.Forms.ComboBox bumpselectrangecomboBox;
        public System.Windows.Forms.Label bumpselectrangelabel;
        public System.Windows.Forms.Label bumpthresholdglabel;
        /// <summary>
        /// Same clamping as the other NumericUpDown fields: the threshold read from Value is a
        /// decimal bounded by the control's Minimum and Maximum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown bumpthresholdnumericUpDown;
        public System.Windows.Forms.Label bumpthresholdlabel;
        private System.Windows.Forms.Button quickReadbtn;
        private System.Windows.Forms.Button readmemorybtn;
        private System.Windows.Forms.CheckBox smtcheckBox;
        private System.Windows.Forms.Panel alarmpicpanel;
        private System.Windows.Forms.PictureBox alarmpictureBox;
        /// <summary>
        /// Alarms alm1 to alm4 each have the same field set: a panel, a value text box, a unit
        /// label, a Hi/Lo panel with two radio buttons, on and off picture boxes, a name label and
        /// an enable check box. The unit labels are spelled "unitlable" and the second alarm's
        /// check box is alm2OnCheckbox, unlike the other three, so search for them by these exact
        /// names.
        /// </summary>
        private System.Windows.Forms.Panel alm2panel;
        private System.Windows.Forms.TextBox alm2valuebox;
        private System.Windows.Forms.Label alm2unitlable;
        private System.Windows.Forms.Panel alm2HiLopanel;
        private System.Windows.Forms.RadioButton alm2LoBtn;
        private System.Windows.Forms.RadioButton alm2HiBtn;
        private System.Windows.Forms.Label alm2label;
        private System.Windows.Forms.PictureBox alm2OffpictureBox;
        private System.Windows.Forms.PictureBox alm2OnpictureBox;
        private System.Windows.Forms.Panel alm1panel;
        private System.Windows.Forms.TextBox alm1valuebox;
        private System.Windows.Forms.Label alm1unitlable;
        private System.Windows.Forms.Panel alm1HiLopanel;
        private System.Windows.Forms.RadioButton alm1LoBtn;
        private System.Windows.Forms.RadioButton alm1HiBtn;
        private System.Windows.Forms.PictureBox alm1OnpictureBox;
        private System.Windows.Forms.Label alm1label;
        private System.Windows.Forms.PictureBox alm1OffpictureBox;
        private System.Windows.Forms.Panel alm4panel;
        private System.Windows.Forms.Label alm4unitlable;
        private System.Windows.Forms.Panel alm4HiLopanel;
        private System.Windows.Forms.RadioButton alm4LoBtn;
        private System.Windows.Forms.RadioButton alm4HiBtn;
        private System.Windows.Forms.PictureBox alm4OnpictureBox;
        private System.Windows.Forms.Label alm4label;
        private System.Windows.Forms.PictureBox alm4OffpictureBox;
        private System.Windows.Forms.Panel alm3panel;
        private System.Windows.Forms.Label alm3unitlable;
        private System.Windows.Forms.Panel alm3HiLopanel;
        private System.Windows.Forms.RadioButton alm3LoBtn;
        private System.Windows.Forms.RadioButton alm3HiBtn;
        private System.Windows.Forms.PictureBox alm3OnpictureBox;
        private System.Windows.Forms.Label alm3label;
        private System.Windows.Forms.PictureBox alm3OffpictureBox;
        private System.Windows.Forms.TextBox alm3valuebox;
        private System.Windows.Forms.TextBox alm4valuebox;
        /// <summary>
        /// A plain text box that holds the data table page summary, which the print and export
        /// buttons below share.
        /// </summary>
        private System.Windows.Forms.TextBox datatablepagesummarytextBox;
        private System.Windows.Forms.CheckBox alm3OncheckBox;
        private System.Windows.Forms.CheckBox alm2OnCheckbox;
        private System.Windows.Forms.CheckBox alm1OncheckBox;
        private System.Windows.Forms.CheckBox alm4OncheckBox;
        public System.Windows.Forms.Button printDataTableSummaryBtn;
        public System.Windows.Forms.Button datatableSummaryExportBtn;
        public System.Windows.Forms.CheckBox includeDTcheckBox;
        private System.Drawing.Printing.PrintDocument dataTableSummaryprintDocument;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip plotContextmenustrip;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        /// <summary>
        /// The general page and the bump page each have their own logger-time-zone check box. They
        /// are independent controls, so their states can differ.
        /// </summary>
        public System.Windows.Forms.CheckBox useLoggerTZcheckBox;
        public System.Windows.Forms.CheckBox bumpuseloggertzcheckBox;
        /// <summary>
        /// Paired with bumpallowserialEditcheckBox on the bump page; each check box belongs to its
        /// own tab set.
        /// </summary>
        private System.Windows.Forms.CheckBox allowserialEditcheckBox;
        private System.Windows.Forms.CheckBox advancecheckBox;
        private System.Windows.Forms.TextBox coverTimearrowtextBox;
        private System.Windows.Forms.TextBox bumpcovertimearrowtextBox;
        public System.Windows.Forms.Label deviceDescriptionlabel;
        public System.Windows.Forms.Label devicetypelabel;
        public System.Windows.Forms.Label bumpDeviceDescriptionlabel;
        public System.Windows.Forms.Label bumpdevicetypelabel;
        private System.Windows.Forms.Label deviceDeslabel;
        private System.Windows.Forms.TabPage devicetesttabPage;
        /// <summary>
        /// Three independent check boxes rather than radio buttons, so any combination of channels,
        /// including none, can be checked at once.
        /// </summary>
        private System.Windows.Forms.CheckBox chan3checkBox;
        private System.Windows.Forms.CheckBox chan2checkBox;
        private System.Windows.Forms.CheckBox chan1checkBox;
        private System.Windows.Forms.Button quickReadFilebtn;
        private System.Windows.Forms.Button loadfilebtn;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ComboBox timezonecomboBox;
        public System.Windows.Forms.Label timezonelabel;
        public System.Windows.Forms.Label bumptimezonelabel;
        private System.Windows.Forms.ComboBox bumptimezonecomboBox;
        private System.Windows.Forms.Button copyImageToDeviceBtn;
        public System.Windows.Forms.Button mktbtn;
        public System.Windows.Forms.TextBox mkttextBox;
        private System.Windows.Forms.Panel dataprintexportpanel;
        private System.Windows.Forms.CheckBox dewpointcheckBox;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;

        private System.Windows.Forms.GroupBox recordRategroupBox;
        /// <summary>
        /// Like the other Windows Forms timers here, it stays idle until enabled and then ticks on
        /// the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer autoUpdatetimer;
        private System.Windows.Forms.TextBox unittimetextBox;
        public System.Windows.Forms.Label unittimelabel;
        private System.Windows.Forms.TextBox bumpunittimetextBox;
        public System.Windows.Forms.Label bumpunitimelabel;
        private System.Windows.Forms.RadioButton bumpVectorbtn;
        private System.Windows.Forms.RadioButton bumpAbsolutebtn;
        public System.Windows.Forms.CheckBox bumprecordTempcheckBox;
        private System.Windows.Forms.GroupBox bumprecordgroupBox;
        public System.Windows.Forms.Label bumprecordRatelabel;
        private System.Windows.Forms.ComboBox bumpRecordRatecomboBox;
        private System.Windows.Forms.CheckBox bumpadvancedcheckBox;
        private System.Windows.Forms.Panel bumpdatetypepanel;
        private System.Windows.Forms.RadioButton bumpinstantbtn;
        private System.Windows.Forms.RadioButton bumpmaxbtn;
        private System.Windows.Forms.RadioButton bumpminbtn;
        private System.Windows.Forms.RadioButton bumpaveragebtn;
        public System.Windows.Forms.Label bumpdatatypelabel;
        private System.Windows.Forms.ComboBox bumpsampleratecomboBox;
        public System.Windows.Forms.Label bumpsampleratelabel;
        private System.Windows.Forms.TabPage bumpalarmstabPage;
        private System.Windows.Forms.Panel bumptemperaturebar2panel;
        private System.Windows.Forms.Panel bumptemperaturebar1panel;
        private System.Windows.Forms.Panel bumpalarmpicpanel;
        private System.Windows.Forms.PictureBox bumpalarmpictureBox;
        /// <summary>
        /// The bump alarm page has only two alarm groups, bumpalm1 and bumpalm2, each with the same
        /// field set as the general alarms, but its names use "valuetextBox", "unitlabel" and
        /// lowercase "oncheckBox", "hibtn" and "lobtn".
        /// </summary>
        private System.Windows.Forms.Panel bumpalm2panel;
        private System.Windows.Forms.CheckBox bumpalm2oncheckBox;
        private System.Windows.Forms.TextBox bumpalm2valuetextBox;
        private System.Windows.Forms.Label bumpalm2unitlabel;
        private System.Windows.Forms.Panel bumpalm2HiLopanel;
        private System.Windows.Forms.RadioButton bumpalm2lobtn;
        private System.Windows.Forms.RadioButton bumpalm2hibtn;
        private System.Windows.Forms.Label bumpalm2label;
        private System.Windows.Forms.PictureBox bumpalm2onpictureBox;
        private System.Windows.Forms.PictureBox bumpalm2offpictureBox;
        private System.Windows.Forms.Panel bumpalm1panel;
        private System.Windows.Forms.CheckBox bumpalm1oncheckBox;
        private System.Windows.Forms.TextBox bumpalm1valuetextBox;
        private System.Windows.Forms.Label bumpalm1unitlabel;
        private System.Windows.Forms.Panel bumpalm1HiLopanel;
        private System.Windows.Forms.RadioButton bumpalm1lobtn;
        private System.Windows.Forms.RadioButton bumpalm1hibtn;
        private System.Windows.Forms.Label bumpalm1label;
        private System.Windows.Forms.PictureBox bumpalm1onpictureBox;
        private System.Windows.Forms.PictureBox bumpalm1offpictureBox;
        private System.Windows.Forms.Label bumptemperaturelabel;
        private System.Windows.Forms.TabPage bumpdevicetesttabPage;
      private System.Windows.Forms.CheckBox bumpallowserialEditcheckBox;
      /// <summary>
      /// Waits on the UI thread like the other Windows Forms timers, so its Tick never runs at the
      /// same time as a button handler.
      /// </summary>
      private System.Windows.Forms.Timer waitForBatterytimer;
      public Button fieldOffBtn;

      /// <summary>
      /// None of the imports set CharSet, so any string argument is passed as an ANSI char pointer.
      /// SetLastError makes Marshal.GetLastWin32Error meaningful right after a call. The int result
      /// is the library's status code and is not checked here.
      /// </summary>
      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_GetNumDevices(out int NumDevices);

      /// <summary>
      /// The caller allocates the product byte array before the call, since the native side writes
      /// into memory the caller supplied. The array must be large enough for whatever the flag
      /// selects.
      /// </summary>
      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_GetProductString(int deviceNum, Byte[] product, int flag);

      /// <summary>
      /// The handle returned through the out parameter is what SI_Read, SI_Write and SI_Close take.
      /// It stays valid only until SI_Close is called on it.
      /// </summary>
      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_Open(int deviceNum, out UInt32 handle);

      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_Close(UInt32 handle);

      /// <summary>
      /// The buffer must hold at least NumBytesToRead bytes. NumBytesReturn reports how many
      /// actually arrived and can be fewer, so callers should read only that many. The overlapped
      /// argument is a plain int passed straight through.
      /// </summary>
      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_Read(UInt32 handle, Byte[] buffer, int NumBytesToRead, out int NumBytesReturn, int OverLapped);

      /// <summary>
      /// NumBytesWritten can come back smaller than NumBytesToWrite, so comparing the two is how a
      /// short write shows up.
      /// </summary>
      [DllImport("SiUSBXp.dll", SetLastError = true)]
      public static extern int SI_Write(UInt32 handle, Byte[] buffer, int NumBytesToWrite, out int NumBytesWritten, int OverLapped);

      /// <summary>
      /// Export names must match exactly: this library mixes the "CR95HFDll_" and "CR95HFDLL_"
      /// prefixes, and export lookup is case-sensitive. Changing the case makes the first call
      /// throw EntryPointNotFoundException.
      /// </summary>
      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_GetDLLrev(Byte[] stringreply);

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDLL_getMCUrev(Byte[] stringreply);

      /// <summary>
      /// Takes no arguments. The int result is the only sign of whether the connection worked.
      /// </summary>
      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDLL_USBconnect();

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDLL_USBhandlecheck();

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_Echo(Byte[] stringreply);

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDLL_getInterfacePinState(Byte[] stringreply);

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_SendIRQPulse(Byte[] stringreply);

      /// <summary>
      /// The request goes out as an ANSI string, and the reply lands in the caller's byte array,
      /// which must be allocated before the call and be large enough for the longest reply.
      /// </summary>
      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_Select(string stringMsg, byte[] replyMsg);

      /// <summary>
      /// Takes the request as a string, unlike CR95HFDll_STCmd below, which takes a raw byte array.
      /// Pick the overload to match how the request was built.
      /// </summary>
      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_SendReceive(string stringRequest, byte[] stringReply);

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_STCmd(byte[] stringRequest, byte[] stringReply);

      /// <summary>
      /// Like the other CR95HF calls, the reply buffer is supplied by the caller. fieldOffBtn and
      /// fieldOnBtn are public buttons on the form.
      /// </summary>
      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_FieldOff(byte[] replyMsg);

      [DllImport("CR95HF.dll", SetLastError = true)]
      public static extern int CR95HFDll_Idn(byte[] replyMsg);

      /// <summary>
      /// No SetLastError on either wuw4.dll import. The bool return uses the default four-byte
      /// Win32 BOOL marshalling.
      /// </summary>
      [DllImport("wuw4.dll")]
      public static extern bool WebUpdate(string URL);

      /// <summary>
      /// The timeout is unsigned, so a negative int cast to uint turns into a very large wait.
      /// </summary>
      [DllImport("wuw4.dll")]
      public static extern int WebUpdateWait(string URL, uint nTimeOut);

      /// <summary>
      /// Precondition: target must be a SourceGrid2.GridVirtual; any other control makes the cast
      /// throw InvalidCastException on the UI thread, and Invoke rethrows it to the caller. Invoke
      /// is synchronous, so a worker thread waits until the grid has been resized.
      /// </summary>
      public static void RedimGrid(Control target, int row, int column)
      {
         if (target.InvokeRequired)
         {
            // The boxed argument array must match the delegate's parameters in count, order and
            // type; a mismatch fails only at run time.
            target.Invoke(new RedimGridDelegate(MainForm.RedimGrid), new object[] { target, row, column });
            // Without this return, the worker thread would go on to resize the grid a second time,
            // off the UI thread.
            return;
         }
         ((SourceGrid2.GridVirtual)target).Redim(row, column);
      }

      /// <summary>
      /// Same marshalling pattern as RedimGrid, with the same GridVirtual cast precondition.
      /// </summary>
      public static void AutoSizeGrid(Control target, bool autosize)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new AutoSizeGridDelegate(MainForm.AutoSizeGrid), new object[] { target, autosize });
            return;
         }
         ((SourceGrid2.GridVirtual)target).AutoSizeView(autosize);
      }

      /// <summary>
      /// Example: a worker thread calls SetText(label, "Done"). InvokeRequired is true, so Invoke
      /// runs SetText again on the UI thread, where InvokeRequired is false and Text is set; then
      /// both calls return. Because Invoke blocks, calling this from a thread the UI thread is
      /// waiting on would deadlock. If the control's handle does not exist yet, InvokeRequired is
      /// false and the write happens on the calling thread.
      /// </summary>
      public static void SetText(Control target, string text)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new StringDelegate(MainForm.SetText), new object[] { target, text });
            return;
         }
         target.Text = text;
      }

      /// <summary>
      /// Same pattern. Visible is set on the owning thread, and the caller waits for it.
      /// </summary>
      public static void SetVisible(Control target, bool visible)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new SetVisibleDelegate(MainForm.SetVisible), new object[] { target, visible });
            return;
         }
         target.Visible = visible;
      }

      /// <summary>
      /// Point is a struct, so it is boxed into the argument array and the control receives a copy.
      /// </summary>
      public static void SetLocation(Control target, Point location)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new SetLocationDelegate(MainForm.SetLocation), new object[] { target, location });
            return;
         }
         target.Location = location;
      }

      /// <summary>
      /// Same pattern as SetLocation; the Size struct is boxed and copied.
      /// </summary>
      public static void SetSize(Control target, Size asize)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new SetSizeDelegate(MainForm.SetSize), new object[] { target, asize });
            return;
         }
         target.Size = asize;
      }

      /// <summary>
      /// Typed to RadioButton rather than Control because Checked lives there. Setting it raises
      /// CheckedChanged on the UI thread, and checking one button unchecks the other radio buttons
      /// in the same container.
      /// </summary>
      public static void SetChecked(RadioButton target, bool check)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new SetCheckedDelegate(MainForm.SetChecked), new object[] { target, check });
            return;
         }
         target.Checked = check;
      }

      /// <summary>
      /// Same pattern. A disabled container also disables its child controls.
      /// </summary>
      public static void SetEnable(Control target, bool enable)
      {
         if (target.InvokeRequired)
         {
            target.Invoke(new SetEnabledDelegate(MainForm.SetEnable), new object[] { target, enable });
            return;
         }
         target.Enabled = enable;
      }

      /// <summary>
      /// The designer's component container; it stays null until the designer code initializes it.
      /// </summary>
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// array to choose proper tempchart
      /// </summary>
      public static ChannelsPropertyStruct[] m_ChannelsStruct;

      /// <summary>
      /// array of available traces based on MKT logic, temperature and humidity
      /// </summary>
      public static S_AvailableTrace[] m_AvailabelTraces;
      /// <summary>
      /// The text arrays and value arrays differ in element type. A sample rate value must fit in a
      /// byte (0 to 255), while a record rate value can go up to 65535 in a ushort.
      /// </summary>
      public string[] SampleRateArray;
      public byte[] SampleRateValArray;
      public string[] RecordRateArray;
      public ushort[] RecordRateValArray;

      public LoggerAlarmValue_S[] m_LoggerAlarmValues;

      public int m_CR95HFHandler = 0;
      /// <summary>
      /// An Int16 holds at most 32767. A larger byte count cast into it wraps to a negative number
      /// under the default unchecked arithmetic.
      /// </summary>
      public Int16 m_DataTotalBytes;
      public static Iocomp.Instrumentation.Plotting.Plot s_CdlPlot;
      /// <summary>
      /// Static arrays shared by every form instance; they are null until assigned, so indexing
      /// them earlier throws.
      /// </summary>
      public static PlotPen[] m_ChannelAlarmPen;
      public static PlotMarker[] m_ChannelAlarmMarker;
      /// <summary>
      /// A non-generic ArrayList holds one entry per Y scale, and its elements come back as object
      /// and need a cast. The X scale, by contrast, is a single S_ScaleSet value.
      /// </summary>
      public static System.Collections.ArrayList OrigScaleBtn_OrigY_ScaleSet;
      public static S_ScaleSet OrigScaleBtn_OrigX_ScaleSet;
      /// <summary>
      /// A static array of channel check boxes, separate from the instance chan1checkBox to
      /// chan3checkBox fields unless code fills it with them.
      /// </summary>
      public static CheckBox[] m_ChanCheckBoxes;
      public static Panel m_DataTracePanel;
      public static RadioButton m_DataTraceBtn;
      public static Panel m_VectorTracePanel;
      public static RadioButton m_VectorTraceBtn;
      public static Panel m_BumpStreamBtnPanel;
      /// <summary>
      /// A stream reader used to get data from a report in memory
      /// </summary>
      private StreamReader printReader;

      /// <summary>
      /// Instance state for the print handlers. Since PrintPage runs once per page, a counter has
      /// to persist in a field between calls and be reset before a new print job.
      /// </summary>
      private int m_PrintSummaryPageCount;
      /// <summary>
      /// Alarm summary structure derived from BUMPLOGGERCONFIG that is used when the device memory is read and by the manual save data function.
      /// </summary>
      public static ALAMRSUMMARY[] m_AlarmSummary;
      /// <summary>
      /// Data summary structure derived from BUMPLOGGERCONFIG that is used when the device memory is read and by the manual save data function.
      /// </summary>
      public DATASUMMARY[] m_DataSummary;

      /// <summary>
      /// this value is used when reading the contents of memory, reading through all of memory or just the used memory
      /// </summary>
      public bool m_WriteWholeMem;

      /// <summary>
      /// Degree char symbol
      /// </summary>
      public static string m_Degree;
      /// <summary>
      /// array of unit strings for temperature and humidity, degree, F, Percentage.
      /// </summary>
      public static VALUECONVERT_S[] m_AlmValues = new VALUECONVERT_S[]{
	  new VALUECONVERT_S(0),
	  new VALUECONVERT_S(0x2000),
	  new VALUECONVERT_S(0x2800),
	  new VALUECONVERT_S(0xe000),
	  new VALUECONVERT_S(0xc000) 
	};

      /// <summary>
      /// this is used to calculate the column in the data table for the temperature summary; it is the number of buffers * 10
      /// </summary>
      public int m_BumpTemperatureSummaryIndex;
      /// <summary>
      /// Sensor summary structure derived from BUMPLOGGERCONFIG that is used when the device memory is read and by the manual save data function.
      /// </summary>
      public static BUMP_DATASUMMARY m_BumpSummary;

      /// <summary>
      /// generic array list to compare amount of data to plot to see if a warning needs to be issued to the user
      /// </summary>
      public static System.Collections.ArrayList m_BumpValList = new System.Collections.ArrayList();
      /// <summary>
      /// string array for the bump logger range values
      /// </summary>
      public static string[] m_BumpRange = new string[] { "--", "2g", "4g", "8g", "16g", "200g", "400g", "2g/200g", "4g/400g" };
      /// <summary>
      /// string array for the shock logger range values
      /// </summary>
      public static string[] m_ShockRange = new string[] { "--", "2g", "8g", "16g" };

      /// <summary>
      /// An instance array, unlike the static range tables above, so each form holds its own
      /// channel names; null until assigned.
      /// </summary>
      public string[] m_ShockLoggerChannelNameS;

      /// <summary>
      /// Created once at type initialization and shared by all instances, so entries stay between
      /// reads until code clears the list.
      /// </summary>
      public static System.Collections.ArrayList m_ShockStreamEventList = new System.Collections.ArrayList();

      /// <summary>
      /// Starts at 1 rather than the default 0.
      /// </summary>
      public double m_BumpTiltAngleCalibration = 1;
      public DCConfig.RFIDData.APPL_CFG m_RFID_App_Cfg_Temporary;
      /// <summary>
      /// generic array list to store the selected rows in the data table to be printed for either the dew point or MKT value depending on current active trace
      /// </summary>
      public static System.Collections.ArrayList m_PrintSelectedRows = new System.Collections.ArrayList();
      /// <summary>
      /// generic array list to store the selected columns in the data table to be printed for either the dew point or MKT value depending on current active trace
      /// </summary>
      public static System.Collections.ArrayList m_PrintSelectedColumns = new System.Collections.ArrayList();
      /// <summary>
      /// A static printer helper shared by every instance, null until assigned.
      /// </summary>
      public static PrinterClass PrintC;
      public static S_MKT m_MKTSamples;
      public static S_AvailableTrace m_DewPointTrace;
      public static ChannelsPropertyStruct m_DewPointChannelsStruct;
      /// <summary>
      /// Built eagerly with a zero argument, while m_MKTSamples just above gets no initializer.
      /// </summary>
      public static S_MKT m_DewPointMKTSamples = new S_MKT(0);
      public static S_PlotPrint m_PlotPrintStuct;
      public static SerialCommands.COMMAND s_Command;
      /// <summary>
      /// Because of the Timer alias, this is System.Timers.Timer. Its Elapsed event runs on a
      /// thread-pool thread unless SynchronizingObject is set, so a handler that changes controls
      /// must go through helpers such as SetText.
      /// </summary>
      public static Timer WatchDog;
      public static bool NakRecovered;
      /// <summary>
      /// A byte holds 0 to 255, so a running sum cast back to byte keeps only the low eight bits:
      /// (byte)(200 + 100) is 44.
      /// </summary>
      public static byte CheckSum;
      public static int ContentCNT;
      public static byte Nmsb;
      public static byte Nlsb;

      /// <summary>
      /// outgoing buffer
      /// </summary>
      public static byte[] OUTBuffer;
      /// <summary>
      /// incoming buffer
      /// </summary>
      public static byte[] INBuffer;
      /// <summary>
      /// A single static serial port shared by all instances. SerialPort.DataReceived fires on a
      /// worker thread, so UI updates from it also need the Invoke helpers.
      /// </summary>
      public static System.IO.Ports.SerialPort s_ComPort;

      #region "Appl vars"
      /// <summary>
      /// Static, so a language change applies to every form instance at once.
      /// </summary>
      public static int m_SelectedLanguage = 0;

      /// <summary>
      /// A private byte array, null until a file is loaded into it.
      /// </summary>
      private byte[] m_OpenedFileData;
      /// <summary>
      /// control to execute a quick read of the CDL (noncontinuous record, marked by LDT)
      /// </summary>
      private bool m_QuickReading;
      public bool m_ShowConfig;
      #endregion //end "Appl vars"
      /// <summary>
      /// The explicit false matches the default bool value.
      /// </summary>
      public bool m_NeedRecheckConfig = false;

		/// <summary>
		/// The static m_BumpStreamBtnPanel is a separate slot from this private panel field; the
		/// two refer to the same panel only if code assigns one from the other.
		/// </summary>
		private Panel bumpstreambtnpanel;
		private Button bumpstreamnextbtn;
		private Button bumpstreamprevbtn;
		private Label bumpstreamnextlabel;
		private Label bumpstreamprevlabel;
		public Button fieldOnBtn;
		/// <summary>
		/// A public button; continueReadMemorytimer, declared below, is a Windows Forms timer that
		/// ticks on the UI thread.
		/// </summary>
		public Button continueReadMemBtn;
		/// <summary>
		/// Timer to wait through the field on battery thing
		/// </summary>
		public System.Windows.Forms.Timer continueReadMemorytimer;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private Panel bumptempratepanel;
		private Panel shockloggereventdurationpanel;
		public Label shockloggereventunitlabel;
		public Label shockloggereventdurationlabel;
		private ComboBox shockloggereventdurationcomboBox;

		/// <summary>
		/// These instance trace panels and buttons are distinct fields from the static
		/// m_DataTracePanel, m_DataTraceBtn, m_VectorTracePanel and m_VectorTraceBtn.
		/// </summary>
		private Panel vectortracepanel;
		private RadioButton vectortracebtn;
		private Panel datatracepanel;
		private RadioButton datatracebtn;
		private Button bumpcopyimagetodevicebtn;
		/// <summary>
		/// Waveform, tilt and event are radio buttons, so within one container only one of them is
		/// checked at a time.
		/// </summary>
		private GroupBox bumpsensitivitygroupBox;
		public RadioButton bumpwaveformbtn;
		public RadioButton bumptiltbtn;
		public RadioButton bumpeventbtn;
		/// <summary>
		/// The "shorck" spelling is part of the field names and must be used as written.
		/// </summary>
		public RadioButton shorckfastsampleratebtn;
		public RadioButton shorckslowsampleratebtn;
		public Label shorcksampleratelabel;
		public Label shorcknumofeventsvallabel;
		public Label shorcknumofeventlabel;
		/// <summary>
		/// The three trigger sources are check boxes, so any combination of X, Y and Z can be
		/// enabled together.
		/// </summary>
		public CheckBox bumpTriggerZcheckBox;
		public CheckBox bumpTriggerYcheckBox;
		public CheckBox bumpTriggerXcheckBox;
		public Label bumptriggersourcelabel;
		public Label bumpstreameventnumlabel;
		public Label bumpdatetimelable;
		public GroupBox loggertzgroupBox;
		/// <summary>
		/// A third tab set, parallel to the general and bump ones. Several of its fields are
		/// spelled with "unknow" rather than "unknown".
		/// </summary>
		private TabControl unknownDevicetabControl;
		private TabPage unknowDeviceGeneraltabPage;
		public Label unknowDeviceDeslabel;
		public Label unknownDevicetypelabel;
		public Label unknowDeviceBattertflaglabel;
		public Label unknowDevicebatterylabel;
		private TextBox unknowDeviceSerialNumtextBox;
		private TextBox unknowDeviceUnitTagtextBox;
		public Label unknowDeviceUnitTaglabel;
		public Label unknowDeviceSerialNumlabel;
		public Label unknowDeviceTypeValuelabel;
		public Label unknowDevicebattervallabel;
		public GroupBox defaultCfggroupBox;
		/// <summary>
		/// A public combo box paired with writeDefaultCfgBtn in the default configuration group.
		/// </summary>
		public ComboBox availableLoggerTypecomboBox;
		private Button writeDefaultCfgBtn;
		/// <summary>
		/// The tilt angle controls sit in their own panel, apart from m_BumpTiltAngleCalibration,
		/// which is a plain double.
		/// </summary>
		private Panel bumptiltanglepanel;
		private ComboBox bumptiltanglescomboBox;
		public Label bumptiltanglelabel;
		/// <summary>
		/// A public check box on the bump page, readable from outside the form.
		/// </summary>
		public CheckBox bumptableMinimumDataBox;
    }
}
