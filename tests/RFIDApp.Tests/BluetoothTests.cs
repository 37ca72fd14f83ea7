/*
 * Feeds framed replies into the static MainForm.BuildPacket one byte at a time and checks the
 * command flags it sets. A whole packet must arrive and set cmdPacketRcved before
 * DecodeReceiveBuffer copies its data into m_RFID_App_Cfg.
 */
using System;
using System.Linq;
using Xunit;

namespace RFIDApp.Tests
{
    /// <summary>
    /// The Bluetooth link's reply packets: STX, function, object, length, data, checksum (low byte
    /// of the sum of function..data), fed byte by byte as the serial port hands them on.
    /// </summary>
    public class BluetoothTests
    {
        /// <summary>
        /// The sum runs as an int and the byte cast keeps its low byte; checksumError is added
        /// first, so 1 gives a checksum one above the correct one.
        /// </summary>
        static byte[] Packet(byte obj, byte[] data, int checksumError = 0)
        {
            byte[] body = new byte[] { 0x47, obj, (byte)data.Length }.Concat(data).ToArray();
            return new byte[] { 0x02 }.Concat(body).Concat(new[] { (byte)(body.Sum(b => b) + checksumError) }).ToArray();
        }

        static MainForm NewBluetoothForm()
        {
            TestSupport.WatchModals();
            return TestSupport.NewMainForm(0);
        }

        [Fact]
        public void ConfigurationReplyIsDecoded()
        {
            byte[] config = Logger.Image("CRFH8K", 0x03, 3).Take(62).ToArray();
            using (MainForm form = NewBluetoothForm())
            {
                foreach (byte b in Packet(2, config))
                    MainForm.BuildPacket(b);
                Assert.True(MainForm.s_Command.cmdPacketRcved);
                // Decoding object 2 replaces m_RFID_App_Cfg, which must serialize back to the
                // exact bytes sent, and it clears cmdPacketRcved.
                form.DecodeReceiveBuffer(2);
                Assert.Equal(config, form.StructureToByteArray(MainForm.m_RFID_App_Cfg));
                Assert.Equal(MainForm.CRFH8KLOGGERNAME, MainForm.m_DeviceName);
                Assert.False(MainForm.s_Command.cmdPacketRcved);
            }
        }

        [Fact]
        public void BadChecksumIsRefusedAndChangesNothing()
        {
            using (MainForm form = NewBluetoothForm())
            {
                byte[] before = form.StructureToByteArray(MainForm.m_RFID_App_Cfg);
                foreach (byte b in Packet(2, Logger.Temperature.Take(62).ToArray(), 1))
                    MainForm.BuildPacket(b);
                // A checksum one too high is answered as a NAK, so the later DecodeReceiveBuffer
                // has nothing to copy.
                Assert.True(MainForm.s_Command.nack_rcved);
                Assert.False(MainForm.s_Command.cmdPacketRcved);
                form.DecodeReceiveBuffer(2);
                Assert.Equal(before, form.StructureToByteArray(MainForm.m_RFID_App_Cfg));
            }
        }

        [Theory]
        [InlineData(0x06, true, false)]
        [InlineData(0x15, false, true)]
        public void AckAndNakAreNoted(byte reply, bool ack, bool nak)
        {
            using (NewBluetoothForm())
            {
                // A lone 0x06 (ACK) or 0x15 (NAK) is a complete reply: it sets one flag and leaves
                // buildingPk false.
                MainForm.BuildPacket(reply);
                Assert.Equal(new[] { ack, nak, false }, new[] { MainForm.s_Command.ack_rcved, MainForm.s_Command.nack_rcved, MainForm.s_Command.buildingPk });
            }
        }
    }
}
