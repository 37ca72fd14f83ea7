/*
 * Holds shared constants and value types, and the serial exchange that fetches the logger's
 * application configuration. SendGetApplicationCfgCmd writes a request, then waits and keeps the
 * UI pumping until one of three flags in s_Command is set. BuildPacket, which is fed received
 * bytes one at a time, sets cmdPacketRcved or nack_rcved, and WatchDog_Elapsed sets cmdTimedOut.
 * DecodeReceiveBuffer then passes the completed packet's data to DecodeRFIDConfig. The print
 * handlers save the plot's X-axis range before a print run and put it back afterwards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace RFIDApp
{
    public partial class MainForm
    {
        public const string CRFT8KLOGGERSTRING = "CRFT8K";
        public const string CRFL8KLOGGERSTRING = "CRFL8K";
        public const string CRFH8KLOGGERSTRING = "CRFH8K";
        public const string CRFJ8KLOGGERSTRING = "CRFJ8K";
        public const string CRFB8KLOGGERSTRING = "CRFB8K";
        public const string CRFB8KSHOCKLOGGERSTRING = "CRFS8K";
        public static string CRFT8KLOGGERNAME = "CDL-RFT8K";
        public static string CRFL8KLOGGERNAME = "CDL-RFL8K";
        public static string CRFH8KLOGGERNAME = "CDL-RFH8K";
        public static string CRFJ8KLOGGERNAME = "CDL-RFJ8K";
        public static string TEMPERATURELOGGERSTRING = "Temperature Logger";
        public static string TEMPERATUREHUMLOGGERSTRING = "Temperature/Humidity Logger";
        public static string BUMPLOGGERSTRING = "Bump Logger";
        public static string SHOCKLOGGERSTRING = "Shock Logger";
        public static string m_DeviceDescription = "";

        public static System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
        public static byte[] GlobeBytes = new byte[4];
        public const int MaxDataLength = 8192;
        public const int MAX_LANGS = 267;
        public const int MAX_INBUF = 1024;
        public static int m_MaxAvailableTraces = 4;

        public const string DEGREEC = "C";
        public const string DEGREEF = "F";
        public const string degCString = "°C";
        public const string degFString = "°F";
        public const string humString = "%";
        /// <summary>
        /// The Fahrenheit limits are the Celsius ones converted: -20 × 1.8 + 32 = -4 and 107.5 ×
        /// 1.8 + 32 = 225.5.
        /// </summary>
        public const double MINTEMPERATUREDEGC = -20.0;
        public const double MAXTEMPERATUREDEGC = 107.5;
        public const double MINTEMPERATUREDEGF = -4.0;
        public const double MAXTEMPERATUREDEGF = 225.5;
        public const double MINHUMIDITY = 0.0;
        public const double MAXHUMIDITY = 127.5;

        public static string m_HourFormat;
        public static string m_DateFormat;
        /// <summary>
        /// Format strings for DateTime.ToString; m_HourFormat and m_DateFormat are filled from
        /// Setups.ini by ReadSetup.
        /// </summary>
        public const string Hour24Format = "HH:mm:ss";
        public const string Hour12Format = "hh:mm:ss tt";
        public const string MMDDFormat = "MM/dd/yyyy";
        public const string DDMMFormat = "dd/MM/yyyy";
        /// <summary>
        /// A fixed culture, so the update date stored in the setup file parses the same way
        /// whatever the machine's regional settings are.
        /// </summary>
        public static System.Globalization.CultureInfo DefaultCulture = new System.Globalization.CultureInfo("en-US");
        public static int m_Decimals = 2;
        public static DateTime m_UpdateDateTime = DateTime.Now;
        public static int m_CheckUpdate = (int)CHECKUPDATE.NEVER;
        public static string m_AutoCloseQuickView;
        public static bool m_IgnoreLoggerTimeZone;
        public static bool m_NeedDewPoint;
        public static bool m_TestUseCalibratoin;
        public bool m_TestTabVisible;
        public static bool m_SendCfgToDeviceBtnClicked;
        public static string m_TempSummaryFileName;
        /// <summary>
        /// Folder that holds Setups.ini, which ReadSetup reads and WriteSetups rewrites.
        /// </summary>
        public static readonly string APPLICATIONDATAFOLDER = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\RFIDApp";

        public const double m_BatteryGood = 2.8;
        public const double m_BatteryLow = 2.5;
        /// <summary>
        /// Multiply radians by this to get degrees; π/2 gives 90.
        /// </summary>
        public const double RADIANTODEGREESCONVERSION = 180.0 / Math.PI;
        /// <summary>
        /// Defaults until ReadSetup loads the [MKT] section; with these two values the activation
        /// to gas-constant ratio is 83144 / 8.3144 = 10000.
        /// </summary>
        public static double m_HeatActivation = 83144.0;
        public static double m_GasConstant = 8.3144;
        public static double m_HeatActGasConstantRatio;

        public static byte m_StreamBit = 5;
        public static byte m_TiltBit = 6;
        public static int m_XYZChannelYAixIndex = 0;
        public static string m_XYZChannelName = "XYZ";
        public static int m_ShockDurationBase = 25;
        public const byte m_BumpEventFlag = 0xFE;
        public const double VECTOR = 1000.0;
        public const float FMVERSION098 = 0.98f;

        public static int s_ProductLabel = (int)ProductLabels.Monarch;
        public static int m_CommunicationChoice = (int)CommunicationChoice.RFID;
        public static string s_PortName = string.Empty;
        public const string RFID_PRODUCTSTR = "RFID USB Reader";
        public const string FTDIid = "FTDI";
        public static DCConfig.RFIDData.LOGGER_STATUS RFIDRecordStatus;

        // The update server is a setting (RFIDAPP_UPDATE_SERVER), never a fixed address.
        public static string m_MonarchFileServer = Environment.GetEnvironmentVariable("RFIDAPP_UPDATE_SERVER") ?? "http://localhost/";
        /// <summary>
        /// Takes the Monarch server's value when the type is initialized; a later change to
        /// m_MonarchFileServer doesn't carry over to this field.
        /// </summary>
        public static string m_OmegaFileServer = m_MonarchFileServer;
        public static string m_MonarchScript = "update.txt";
        public static string m_MonarchStartScript = "startupdate.txt";
        public static string m_OmegaScript = "update.txt";
        public static string m_OmegaStartScript = "startupdate.txt";

        public struct S_MKT
        {
            public int TotalSamples;
            public double TotalDataTemperature;

            /// <summary>
            /// Starts the running temperature total at zero for the given sample count.
            /// </summary>
            public S_MKT(int totalSamples)
            {
                TotalSamples = totalSamples;
                TotalDataTemperature = 0.0;
            }
        }

        public struct S_ScaleSet
        {
            public double min;
            public double span;
        }

        public struct LoggerAlarmValue_S
        {
            public double readingValueInC;
            public double readingValueInF;
        }

        public struct DATASUMMARY
        {
            public double min;
            public double max;
            public double average;
            public int totalSamples;
            public DateTime start_dt;
            public DateTime end_dt;
            public bool needMKT;
        }

        public struct BUMP_DATASUMMARY
        {
            public double min, max, average;
            public double max_x, max_y, max_z;
            public double min_x, min_y, min_z;
            public double xAngle, yAngle, zAngle;
            public int totalSamples;
            public DateTime start_dt;
            public DateTime end_dt;
        }

        public struct ALAMRSUMMARY
        {
            public string status;
            public string type;
            public string engUnit;
            public bool occured;
            public double value;
        }

        public struct VALUECONVERT_S
        {
            public bool useRealValue;
            public double displayValue;
            public double realValue;

            /// <summary>
            /// Sets the display and real values to the same number, with useRealValue false.
            /// </summary>
            public VALUECONVERT_S(int value)
            {
                useRealValue = false;
                displayValue = value;
                realValue = value;
            }
        }

        public struct S_PlotPrint
        {
            public int printCount;
            public int prevPrintPage;
            public byte totalPages;
            public Color y_AxesChan1Color, y_AxesChan2Color, x_AxesColor, plotBkColor;
            public double x_AxesMin, x_AxesMax, splitSpan;
            public bool currentPage;
        }

        public struct S_ShockStreamEvent
        {
            public DateTime startTime;
            public DateTime endTime;
            public int tableStartRow;
            public int tableEndRow;
            public int eventDuration;
            public bool displayed;
        }

        public struct BUMP_VALS
        {
            public double xVal, yVal, zVal, vectorVal;
            public DateTime bumpDT;
        }

        public enum CR95_ERROR_CODE
        {
            CR95_NO_ERROR = 0
        }

        public enum Languages
        {
            lActive = 128,
            lHigherThan = 134,
            lLessThan = 135,
            lInactive = 136
        }

        // Serial (Bluetooth) packets: STX, function, object, length, data, checksum (the low
        // byte of the sum of function..data). The device answers ACK/NAK or a packet.
        public const byte STX = 0x02, ACK = 0x06, NAK = 0x15;
        public const byte GETCMD = 0x47;

        public static void SendGetApplicationCfgCmd()
        {
            // Builds a request with no data: function, object 2, length 0, then a checksum of
            // those three bytes, e.g. 0x47 + 2 + 0 = 0x49. Byte 0 is sent as cmdBuffer already
            // holds it.
            s_Command.cmdFunc = GETCMD;
            s_Command.objName = 2;
            s_Command.cmdBuffer[1] = s_Command.cmdFunc;
            s_Command.cmdBuffer[2] = s_Command.objName;
            s_Command.cmdBuffer[3] = 0;
            CheckSum = (byte)(s_Command.cmdBuffer[1] + s_Command.cmdBuffer[2] + s_Command.cmdBuffer[3]);
            s_Command.cmdBuffer[4] = CheckSum;
            // All result flags are cleared before sending, so a result left over from an earlier
            // command can't end the wait below.
            s_Command.ack_rcved = s_Command.nack_rcved = s_Command.cmdTimedOut = s_Command.cmdPacketRcved = false;
            // With no open port the call reports a timeout at once instead of throwing.
            if (s_ComPort == null || !s_ComPort.IsOpen)
            {
                s_Command.cmdTimedOut = true;
                return;
            }
            s_ComPort.Write(s_Command.cmdBuffer, 0, 5);
            WatchDog.Enabled = true;
            // An ACK alone doesn't end the wait; only a full packet, a NAK (BuildPacket also
            // reports a bad checksum as one) or the watchdog does. DoEvents keeps the window
            // responsive while this loop runs.
            while (!s_Command.cmdPacketRcved && !s_Command.nack_rcved && !s_Command.cmdTimedOut)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            // The timer is stopped whichever flag ended the wait, so it doesn't keep running into
            // the next command.
            WatchDog.Enabled = false;
        }

        /// <summary>
        /// Outside a packet only ACK, NAK and STX matter, and any other byte is dropped. Inside a
        /// packet each byte is appended until the count reaches 5 plus the length byte: STX,
        /// function, object, length, data, checksum.
        /// </summary>
        public static void BuildPacket(byte b)
        {
            if (!s_Command.buildingPk)
            {
                if (b == ACK) s_Command.ack_rcved = true;
                else if (b == NAK) s_Command.nack_rcved = true;
                else if (b == STX)
                {
                    s_Command.buildingPk = true;
                    s_Command.buildPkIndex = DDataSourceConfigInfo.Serial.INDEX_0;
                    s_Command.pkBuffer[s_Command.buildPkIndex++] = b;
                }
                return;
            }
            s_Command.pkBuffer[s_Command.buildPkIndex++] = b;
            // The index is checked against 4 first, so the length byte in pkBuffer[3] is only read
            // once it has arrived; with length 3 the packet is complete at 8 bytes.
            if (s_Command.buildPkIndex < 4 || s_Command.buildPkIndex < 5 + s_Command.pkBuffer[3])
                return;
            s_Command.buildingPk = false;
            byte sum = 0;
            // Sums bytes 1 up to the one before the checksum as a byte, wrapping past 255; for an
            // 8-byte packet that is indexes 1–6, compared with b, the last byte received.
            for (int i = 1; i < s_Command.buildPkIndex - 1; i++)
                sum += s_Command.pkBuffer[i];
            // A checksum mismatch is reported as a NAK, which ends SendGetApplicationCfgCmd's
            // wait.
            if (sum != b)
            {
                s_Command.nack_rcved = true;
                return;
            }
            // The finished packet is copied out, so pkBuffer can collect the next one without
            // overwriting what DecodeReceiveBuffer will read.
            Array.Copy(s_Command.pkBuffer, s_Command.decodeBuffer, s_Command.buildPkIndex);
            s_Command.decodePkIndex = s_Command.buildPkIndex;
            s_Command.cmdPacketRcved = true;
        }

        /// <summary>
        /// Object 2 is the application configuration (APPL_CFG).
        /// </summary>
        public void DecodeReceiveBuffer(int objName)
        {
            // Returns unchanged when no packet is waiting or the packet is for another object;
            // clearing the flag keeps one packet from being decoded twice.
            if (!s_Command.cmdPacketRcved || s_Command.decodeBuffer[2] != objName)
                return;
            s_Command.cmdPacketRcved = false;
            // The buffer is at least as long as the configuration struct, so a shorter payload
            // still gives DecodeRFIDConfig a full-length array with zeros after the data; e.g. 10
            // data bytes and a 64-byte struct give 64 bytes, the last 54 zero.
            byte[] data = new byte[Math.Max((int)s_Command.decodeBuffer[3], Marshal.SizeOf(m_RFID_App_Cfg))];
            Array.Copy(s_Command.decodeBuffer, 4, data, 0, s_Command.decodeBuffer[3]);
            if (objName == 2)
                DecodeRFIDConfig(data);
        }

        /// <summary>
        /// Turns itself off and raises the timeout flag that ends the wait loop in
        /// SendGetApplicationCfgCmd.
        /// </summary>
        static void WatchDog_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            WatchDog.Enabled = false;
            s_Command.cmdTimedOut = true;
        }

        // A multi-page print moves the X axis page by page (PrintAdapter_PrintPage); the view
        // the user had is put back when printing ends.
        private void PrintAdapter_PrintBefore(object sender, EventArgs e)
        {
            // The current view is saved at the start of each print run; printCount counts the runs
            // and prevPrintPage starts again at 0.
            m_PlotPrintStuct.x_AxesMin = s_CdlPlot.XAxes[0].Min;
            m_PlotPrintStuct.x_AxesMax = s_CdlPlot.XAxes[0].Max;
            m_PlotPrintStuct.prevPrintPage = 0;
            m_PlotPrintStuct.printCount++;
        }

        private void PrintAdapter_PrintAfter(object sender, EventArgs e)
        {
            s_CdlPlot.XAxes[0].Min = m_PlotPrintStuct.x_AxesMin;
            // Span is rebuilt from the saved ends; a view from 10 to 70 gets back Min 10 and Span
            // 60.
            s_CdlPlot.XAxes[0].Span = m_PlotPrintStuct.x_AxesMax - m_PlotPrintStuct.x_AxesMin;
        }

        public delegate void RedimGridDelegate(Control target, int row, int column);
        public delegate void AutoSizeGridDelegate(Control target, bool autosize);
        public delegate void StringDelegate(Control target, string text);
        public delegate void SetVisibleDelegate(Control target, bool visible);
        public delegate void SetLocationDelegate(Control target, Point location);
        public delegate void SetSizeDelegate(Control target, Size asize);
        public delegate void SetCheckedDelegate(RadioButton target, bool check);
        public delegate void SetEnabledDelegate(Control target, bool enable);
    }

    public static class SerialCommands
    {
        /// <summary>
        /// State for one request/reply exchange, shared by the sender, the byte handler and the
        /// decoder. cmdBuffer holds the outgoing request, pkBuffer the packet being assembled with
        /// buildPkIndex as its length so far, and decodeBuffer the last complete packet with
        /// decodePkIndex as its length.
        /// </summary>
        public class COMMAND
        {
            public byte cmdFunc;
            public byte objName;
            public bool ack_rcved;
            public bool nack_rcved;
            public bool cmdTimedOut;
            public bool buildingPk;
            public bool cmdPacketRcved;
            public byte[] cmdBuffer;
            public byte[] pkBuffer;
            public byte[] decodeBuffer;
            public int buildPkIndex;
            public int decodePkIndex;
        }
    }

    public static class DDataSourceConfigInfo
    {
        public static class Serial
        {
            /// <summary>
            /// Position in pkBuffer where a new packet starts; the STX byte is stored there.
            /// </summary>
            public const int INDEX_0 = 0;
        }
    }
}
