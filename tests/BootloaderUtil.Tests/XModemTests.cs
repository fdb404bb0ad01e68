/*
 * Runs XModem.XModem against itself and against hand-made bytes over a Line, with the near end
 * opened here as a SerialPort and the far end as line.FarPort. It checks the CRC against a
 * reference value and sends whole files in both block sizes and both check modes. It also has the
 * far side speak raw protocol to test rejected blocks, duplicate blocks and cancel. Each receiver
 * or sender runs on its own thread, because both ends block on reads.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>XModem on both ends of a pty pair: check modes, resent blocks, 128-byte blocks, cancel.</summary>
    public class XModemTests
    {
        static SerialPort Open(string path)
        {
            // The 5000 read timeout makes a stalled protocol step fail the test instead of hanging
            // it.
            var port = new SerialPort(path, 115200) { ReadTimeout = 5000 };
            port.Open();
            return port;
        }

        /// <summary>
        /// Builds a 1029-byte 1K block: STX, block number, its complement, 1024 data bytes padded
        /// with 0x1A, then the CRC high byte first. goodCrc false flips the lowest CRC bit so the
        /// block must be refused.
        /// </summary>
        static byte[] Block(byte number, byte[] data, bool goodCrc)
        {
            var block = new byte[1029];
            block[0] = 0x02;
            block[1] = number;
            block[2] = (byte)~number;
            for (int i = 0; i < 1024; i++)
                block[3 + i] = i < data.Length ? data[i] : (byte)0x1A;
            ushort crc = XModem.CRC16.CRC16_ccitt(block, 3, 1024);
            if (!goodCrc)
                crc ^= 1;
            block[1027] = (byte)(crc >> 8);
            block[1028] = (byte)crc;
            return block;
        }

        [Fact]
        public void CrcIsTheXModemCrc16()
        {
            byte[] text = System.Text.Encoding.ASCII.GetBytes("x123456789");
            // Offset 1 and length 9 skip the leading 'x', so only "123456789" is summed. 0x31C3 is
            // the standard check value for the XModem CRC-16.
            Assert.Equal(0x31C3, XModem.CRC16.CRC16_ccitt(text, 1, 9));
        }

        [Theory]
        [InlineData(false, true, 1500, 2048)]
        [InlineData(true, false, 200, 256)]
        public void AFileArrivesWholeWithChecksumsAnd1KBlocksOrCrcAnd128ByteBlocks(bool useCRC, bool use1K, int length, int sent)
        {
            var data = Enumerable.Range(0, length).Select(i => (byte)(i * 7)).ToArray();
            using (var line = new Line(tracker: false))
            using (var near = Open(line.Near))
            {
                line.FarPort.ReadTimeout = 3000;
                var sender = new XModem.XModem(near, null);
                // The same sender sends the file twice; each transfer starts again from block 1.
                for (int transfer = 0; transfer < 2; transfer++)
                {
                    byte[] received = null;
                    var receiver = new Thread(() => received = new XModem.XModem(line.FarPort, null).XModemReceive(useCRC));
                    receiver.Start();
                    // The return value counts whole blocks sent: 1500 bytes in 1024-byte blocks
                    // takes 2 blocks, giving 2048; 200 bytes in 128-byte blocks takes 2 blocks,
                    // giving 256. The equality check on the next lines requires the padding to be
                    // absent from the received data.
                    Assert.Equal(sent, sender.XmodemTransmit(data, data.Length, use1K));
                    receiver.Join();
                    Assert.Equal(data, received);
                }
            }
        }

        [Fact]
        public void AResentBlockIsRefusedWithABadCrcAndKeptOnceWhenItsAckWasLost()
        {
            byte[] data = { 1, 2, 3, 4, 5 };
            using (var line = new Line(tracker: false))
            using (var near = Open(line.Near))
            {
                line.FarPort.ReadTimeout = 3000;
                byte[] received = null;
                var receiver = new Thread(() => received = new XModem.XModem(line.FarPort, null).XModemReceive(true));
                receiver.Start();
                // The receiver was asked for CRC mode, so it opens with 'C'.
                Assert.Equal('C', near.ReadByte());
                near.Write(Block(1, data, false), 0, 1029);
                // 0x15 is NAK for the bad CRC; 0x06 below is ACK.
                Assert.Equal(0x15, near.ReadByte());
                near.Write(Block(1, data, true), 0, 1029);
                Assert.Equal(0x06, near.ReadByte());
                // The ACK is taken as lost and the block comes again: ACKed, not kept twice.
                near.Write(Block(1, data, true), 0, 1029);
                Assert.Equal(0x06, near.ReadByte());
                // 0x04 is EOT; the receiver must ACK it and return the single copy of the data.
                near.Write(new byte[] { 0x04 }, 0, 1);
                Assert.Equal(0x06, near.ReadByte());
                receiver.Join();
                Assert.Equal(data, received);
            }
        }

        [Fact]
        public void TwoCancelsFromTheReceiverEndTheTransfer()
        {
            using (var line = new Line(tracker: false))
            using (var near = Open(line.Near))
            {
                int result = 0;
                var sender = new Thread(() => result = new XModem.XModem(near, null).XmodemTransmit(new byte[3000], 3000, true));
                sender.Start();
                // The far end acts as the receiver and requests CRC mode. It then reads one whole
                // block in a loop, since a Read call can return fewer bytes than asked.
                line.FarPort.Write("C");
                var first = new byte[1029];
                for (int got = 0; got < first.Length;)
                    got += line.FarPort.Read(first, got, first.Length - got);
                // Two CAN bytes must make the sender give up and return -1; first[1] being 1 shows
                // the block read was block number 1.
                line.FarPort.Write(new byte[] { 0x18, 0x18 }, 0, 2);
                sender.Join();
                Assert.Equal(-1, result);
                Assert.Equal(1, first[1]);
            }
        }
    }
}
