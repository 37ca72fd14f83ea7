/*
 * Checks MainForm's decoding rules one at a time: sample bytes turned into worksheet rows per
 * logger type, the 62-byte APPL_CFG layout, time zones both ways, the record end time, where
 * sample data ends, and hex-text reader replies. Most tests build a fresh form through NewForm,
 * give it an image from Logger.Image, call a private method by name through TestSupport.Call and
 * read the result from MainForm's static fields.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>The rules the logger jobs rest on: memory decoding, configuration layout, times, reader replies.</summary>
    public class DecodingTests
    {
        /// <summary>
        /// Reads two hex digits per byte, so "5A65" gives 0x5A, 0x65 and an empty string gives an
        /// empty array.
        /// </summary>
        static byte[] Hex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        static MainForm NewForm()
        {
            TestSupport.WatchModals();
            // Cleared here so the later Assert.Empty sees only dialogs answered during this test.
            TestSupport.Answered.Clear();
            return TestSupport.NewMainForm();
        }

        /// <summary>One stream event at time 10: ten X samples of 0.1 g steps (2 G range, 1/16 units).</summary>
        static string StreamEvent()
        {
            // Each sample is the little-endian hex of 1600 × i followed by eight zero digits, so
            // sample 1 is "4006" then "00000000", which decodes to 0.10 g on X with Y and Z at
            // zero.
            return "FE0A0000" + string.Concat(Enumerable.Range(0, 10).Select(i => BitConverter.ToString(BitConverter.GetBytes((short)(1600 * i))).Replace("-", "") + "00000000"));
        }

        // Zone UTC-5: base 12:00:00 UTC is 07:00:00; records every minute, events at 2 s units.
        [Theory]
        [InlineData("CRFT8K", 0x01, 0, "5A65", 1, "03/01/2024 07:01:00|30.5|^|||")]
        [InlineData("CRFH8K", 0x03, 0, "5A647979", 1, "03/01/2024 07:01:00|40.5|^||60.5||")]
        [InlineData("CRFB8K", 0x00, 0, "FE0A0000803E00000000FE280000000080250032", 1, "03/01/2024 07:01:20|0.00|0.60|0.80|1.00|90.00|53.13|36.87")]
        [InlineData("CRFS8K", 0x00, 4, "FE0A0000803E00000000", 0, "03/01/2024 07:00:20|49.00|0.00|0.00|49.00|0.00|90.00|90.00")]
        [InlineData("CRFB8K", 0x20, 1, "stream", 2, "001|0.10|0.00|0.00|0.10|0.00|90.00|90.00")]
        public void SamplesAreDecodedPerLoggerType(string type, byte mode, byte duration, string data, int row, string expected)
        {
            // Temperature bytes are (°C + 20) × 2 and humidity bytes %RH × 2: in "5A647979" the
            // second pair 0x79, 0x79 gives 40.5 °C and 60.5 %RH, which appear in row 1, one minute
            // after the base.
            byte[] image = Logger.Image(type, mode, 2, Hex(data == "stream" ? StreamEvent() : data));
            image[59] = duration;   // event duration in 25 ms units
            using (MainForm form = NewForm())
            {
                TestSupport.Call(form, "PlotData", image, true);
                // Only as many leading columns as the expected string has fields are compared, so
                // any later columns are ignored.
                Assert.Equal(expected, string.Join("|", ((string[])MainForm.m_WkSheet.Data[row]).Take(expected.Split('|').Length)));
                Assert.Empty(TestSupport.Answered);
            }
        }

        [Fact]
        public void ConfigurationIs62BytesInLinkOrder()
        {
            Assert.Equal(62, Marshal.SizeOf(typeof(DCConfig.RFIDData.APPL_CFG)));
            using (MainForm form = NewForm())
            {
                TestSupport.Call(form, "DecodeRFIDConfig", Logger.Temperature);
                DCConfig.RFIDData.APPL_CFG c = MainForm.m_RFID_App_Cfg;
                Assert.Equal("CRFT8K ", Encoding.ASCII.GetString(c.loggerID_info.logrType));
                Assert.Equal(new byte[] { 0x04, 0xD2 }, c.loggerID_info.serialNum);
                Assert.Equal(new object[] { (byte)0x10, (byte)0x11, (byte)100, (ushort)30, (byte)5, (byte)153, Logger.Base, (sbyte)-50, (ushort)5, (byte)1 },
                    new object[] { c.logger_status.logrSetup, c.logger_alarm.alarmSetup, c.logger_alarm.alm1Val, c.logger_time.recordRate, c.logger_time.sampleRate,
                        c.logger_time.logger_batteryVal, c.logger_time.baseTime, c.logger_time.timeZone, c.NumOfSamples, c.remode_mode });
                Assert.Equal(Logger.Temperature.Take(62), form.StructureToByteArray(c));
            }
        }

        /// <summary>
        /// The logger value is not always the bias divided by 6: 330 gives 55, but 345 gives 57 and
        /// 780 gives 127, so each pair is checked in both directions; -50 is the value read from
        /// Logger.Temperature.
        /// </summary>
        [Theory]
        [InlineData(0, 0)]
        [InlineData(330, 55)]
        [InlineData(345, 57)]
        [InlineData(-300, -50)]
        [InlineData(-570, -95)]
        [InlineData(780, 127)]
        public void TimeZonesConvertBothWays(int bias, sbyte logger)
        {
            using (MainForm form = NewForm())
                Assert.Equal(logger, form.ConvertToLoggerTimeZone(bias));
            Assert.Equal(bias, MainForm.ConvertTimeZoneFromLoggerToBias(logger));
        }

        [Fact]
        public void RecordEndTimeIsTheLastSample()
        {
            // Sets MainForm's statics directly, with no form; recordRate counts 2 s units, so 30
            // means 60 s.
            MainForm.m_RFID_App_Cfg.NumOfSamples = 5;
            MainForm.m_RFID_App_Cfg.logger_time.recordRate = 30;
            Assert.Equal(1240u, MainForm.CalculateRecordEndTime(1000));   // 4 intervals of 60 s after the start
        }

        [Theory]
        [InlineData("CRFT8K", "5A5B5C655D", 69)]
        [InlineData("CRFT8K", "", -1)]                                              // memory full, no FF FF
        [InlineData("CRFB8K", "FE0A0000FFFF0000FFFFFE280000000080250032", 84)]  // FF FF inside events is data
        public void DataEndsAtTheFirstFreeFFFF(string type, string data, int end)
        {
            byte[] image = Logger.Image(type, 0x01, 1, Hex(data));
            // Filling all 8128 bytes after offset 64 with 0x5A leaves no FF FF in the data area,
            // so the expected end is -1.
            if (data == "")
                Array.Copy(Enumerable.Repeat((byte)0x5A, 8128).ToArray(), 0, image, 64, 8128);
            using (MainForm form = NewForm())
            {
                TestSupport.Call(form, "DecodeRFIDConfig", image);
                // Five sample bytes fill offsets 64 to 68, so the end flag is at 69; the 20 CRFB8K
                // bytes end at 83, so that end is 84.
                Assert.Equal(end, form.GetDataEndIndex(image, type));
            }
        }

        [Fact]
        public void ReaderRepliesAreParsedFromHexText()
        {
            byte[] reply = Encoding.ASCII.GetBytes("8008003AFF09C4D2E100");
            using (MainForm form = NewForm())
            {
                byte[] bytes;
                // The 8 matches the second hex pair, 08.
                Assert.Equal(8, form.GetReceivedDataLength(reply));
                form.ConvertByteArray(reply, out bytes);
                Assert.Equal(new byte[] { 0x80, 0x08, 0x00, 0x3A, 0xFF, 0x09, 0xC4, 0xD2, 0xE1, 0x00 }, bytes);
            }
        }
    }
}
