/*
 * Gives names to fixed positions in the shared MainForm.LangCVT text table, so code that relabels
 * controls after a language change can fetch each caption by name instead of by a bare number. The
 * values follow the table's own order, not a running count, so each constant must equal its
 * entry's position. If an entry in the table moves and its constant is not updated, the wrong text
 * appears on that control.
 */
namespace RFIDApp
{
    /// <summary>
    /// Indexes into MainForm.LangCVT of the texts that MainFormReloadLanguage puts on the
    /// controls. Each value is the entry whose English text in DefaultLang labels that control.
    /// </summary>
    public static class ChangeLanguage
    {
        /// <summary>
        /// Lowest index named here; table entries 0 to 16 get no constant.
        /// </summary>
        public const int IDX_APPLICATION_TITEL = 17;
        public const int IDX_FILE = 18;
        public const int IDX_OPEN = 19;
        public const int IDX_SAVEAS = 20;
        public const int IDX_EXPORT = 21;
        public const int IDX_VIEW = 22;
        public const int IDX_SUMMARY = 23;
        /// <summary>
        /// Index 24 has no constant, so the sequence jumps from 23 to 25.
        /// </summary>
        public const int IDX_EXIT = 25;
        public const int IDX_DEVICE = 26;
        public const int IDX_UPLOADDEVICEDATA = 27;
        public const int IDX_READIMAGEFROMDEVICE = 28;
        public const int IDX_PREFERENCE = 29;
        public const int IDX_HELP = 30;
        public const int IDX_HELPFILE = 31;
        public const int IDX_CHECKFORUPDATES = 32;
        /// <summary>
        /// AboutDialog_Load reads LangCVT[33] as a literal, so renumbering this entry means
        /// changing both places.
        /// </summary>
        public const int IDX_ABOUT = 33;
        public const int IDX_GRAPH = 34;
        public const int IDX_DATATABLE = 35;
        public const int IDX_SETUP = 36;
        public const int IDX_SERIALPORT = 37;
        public const int IDX_PORT = 38;
        public const int IDX_UNIT = 39;
        public const int IDX_TOOLTIP_QUICKREADFILE = 40;
        public const int IDX_TOOLTIP_LOADFILE = 41;
        public const int IDX_TOOLTIP_QUICKREADDEVICE = 42;
        public const int IDX_TOOLTIP_READMEMORY = 43;
        public const int IDX_INCLUDE = 44;
        public const int IDX_PRINT = 45;
        public const int IDX_MAKETABLE = 46;
        public const int IDX_GENERAL = 47;
        public const int IDX_ALARM = 48;
        public const int IDX_TYPE = 49;
        public const int IDX_BATTERY = 50;
        public const int IDX_NUMBER = 51;
        public const int IDX_STATUS = 52;
        public const int IDX_RECORDNOW = 53;
        public const int IDX_ONBUTTONREC = 54;
        public const int IDX_RECORDLATER = 55;
        public const int IDX_TIMEDELAY = 56;
        public const int IDX_HOU = 57;
        public const int IDX_TIME = 59;
        public const int IDX_ZONE = 60;
        public const int IDX_USELOGGERTZ = 61;
        public const int IDX_RECORD = 62;
        public const int IDX_RATE = 63;
        public const int IDX_ADVANCED = 64;
        public const int IDX_NONE = 65;
        public const int IDX_AVERAGE = 66;
        public const int IDX_MIN = 67;
        public const int IDX_MAX = 68;
        public const int IDX_CHANNELS = 69;
        /// <summary>
        /// Indexes 70 and 71 are skipped; each value is taken from the table, not counted.
        /// </summary>
        public const int IDX_TEMPERATURE = 72;
        public const int IDX_HUMIDITY = 73;
        public const int IDX_PC = 76;
        public const int IDX_SAMPLE = 99;
        /// <summary>
        /// Values leap from 99 to 154; they are positions, so the gaps carry no meaning of their
        /// own.
        /// </summary>
        public const int IDX_VECTOR = 154;
        public const int IDX_IMPACTSENSITIVITY = 158;
        public const int IDX_SELECTRANGED = 159;
        public const int IDX_THRESHOLD = 160;
        public const int IDX_DUAL = 161;
        public const int IDX_TILT = 162;
        public const int IDX_EVENT = 174;
        public const int IDX_EVENTDURATION = 175;
        public const int IDX_SELECTTRIGGERMODEANDSETTINGS = 179;
        public const int IDX_WAVEFORM = 180;
        public const int IDX_NO_DATA_IN_MEMORY = 181;
        public const int IDX_TRIGGER_SOURCE = 183;
        public const int IDX_ABSOLUTE = 185;
        public const int IDX_LOGGERTIMEANDTZ = 186;
        public const int IDX_DOWNLOADDEFAULTCFG = 188;
        public const int IDX_WRITEDEFAULTCFG = 189;
        public const int IDX_MIN_DATATABLE_1 = 190;
        /// <summary>
        /// Highest index here: LangCVT must hold at least 192 entries, indexes 0 to 191, for every
        /// constant to point at a text.
        /// </summary>
        public const int IDX_APPLICATION_TITEL2 = 191;
    }
}
