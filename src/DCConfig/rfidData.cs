using System;
using System.Runtime.InteropServices;

namespace DCConfig
{
    public class RFIDData
    {
        #region STRUCT DECLARATION

        /// <summary>
        /// Pack = 1 removes padding, so field order and sizes here are the byte layout on the link.
        /// With these types APPL_CFG is 62 bytes; reordering or retyping any field shifts every
        /// later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPL_CFG
        {
            public byte LoggerCheckByte1;
            public byte LoggerCheckByte2;
            /// <summary>
            /// Begins at byte offset 2, right after the two check bytes.
            /// </summary>
            public LOGGERID_INFO loggerID_info;
            public LOGGER_STATUS logger_status;
            public LOGGER_ALARM logger_alarm;
            public LOGGER_TIME logger_time;
            public UInt16 NumOfSamples; //This is the number of samples per logging. 
            public Byte remode_mode;
            public Byte chan1Calibration;
            public Byte chan2Calibration;
            public UInt16 NumOfEvents; //Number of events occurred
        }

        ////////////////////////////////////////////
        // Logger ID Info access format //
        // -> APPL_CFG.loggerID_info
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGGERID_INFO
        {
            /// <summary>
            /// SizeConst fixes each array's marshalled length. LOGGERID_INFO is therefore 7 + 2 + 1
            /// + 20 = 30 bytes, and the arrays must be allocated before the struct is marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
            public byte[] logrType;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
            public byte[] serialNum;
            public byte FWRevision;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
            public byte[] unitTag;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGGER_ALARM
        {
            public byte alarmSetup;		// alarmSetup
            public byte alarmStatus;		// alarmStatus  (edge alarm) - Must be initialized to false
            public byte alm1Val;		// alarm 1 setup
            public byte alm2Val;		// alarm 2 setup
            public byte alm3Val;		// alarm 3 setup
            public byte alm4Val;		// alarm 4 setup
        }

        // Name of logger
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGGER_NAME_S
        {
            /// <summary>
            /// These fields repeat the first 32 bytes of APPL_CFG in the same order, so the name
            /// block keeps the same offsets as the full configuration.
            /// </summary>
            public byte LoggerCheckByte1;
            public byte LoggerCheckByte2;
            public LOGGERID_INFO loggerID_info;
        }

        ////////////////////////////////////////////
        // Logger Status access format //
        // -> APPL_CFG.logger_status
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGGER_STATUS
        {
            public byte logrStatus;
            public byte logrSetup;
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGGER_TIME
        {
            /// <summary>
            /// LOGGER_TIME is 15 bytes: 2 + 2 + 1 + 4 + 1 + 4 + 1.
            /// </summary>
            public UInt16 delayTime;     //   Delay time for logging
            public UInt16 recordRate;    //   Recording rate
            public byte sampleRate;     // This is in Seconds. MultipleSampleRate by 2 to get ms.
            public UInt32 elapseTime;     // This is for elapsed time.
            public byte logger_batteryVal;
            public UInt32 baseTime;       // Logger time-based 
            /// <summary>
            /// Signed, so offsets below zero can be held.
            /// </summary>
            public sbyte timeZone;        // Timezone info 
        }

        #endregion
    }

    public class RFID_MAX
    {
        /*    RFID parameters    */
        public readonly int NCHANS = 2;                                // Max allowable number of channels
        public readonly int NALMS = 4;                                // 4 configurable alarms (NEW)
        public readonly int DEBUGNALMS = 2;                                // 2 configurable alarms (debug)
        /// <summary>
        /// Matches SizeConst of LOGGERID_INFO.serialNum.
        /// </summary>
        public readonly int SERIALSZ = 2;
        /// <summary>
        /// Matches SizeConst of LOGGERID_INFO.logrType.
        /// </summary>
        public readonly int MODLESZ = 7;
        public readonly int UNITTAGSZ = 19;
    }
}
