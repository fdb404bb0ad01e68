/*
 * Runs the XModem file transfer protocol over a serial port in either direction. XModemReceive
 * asks for blocks with 'C' (CRC-16) or NAK (checksum), validates each with check, collects
 * accepted data in a memory stream and trims trailing CTRLZ padding at EOT. XmodemTransmit waits
 * for the receiver's 'C' or NAK to pick the check mode, then startTrans frames, pads and sends the
 * source in 128- or 1024-byte blocks and finishes with EOT. Both directions share the xbuff frame
 * buffer and the bufsz, crc, packetno, len and retry fields, so one instance must not run two
 * transfers at once.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace XModem
{
    public class XModem
    {
        public XModem(System.IO.Ports.SerialPort port, RichTextBox rtb)
        {
            this.port = port;
            this.richtext = rtb;
        }

        /// <summary>
        /// Returns the received bytes minus trailing padding. It returns null if the sender cancels
        /// with two CAN bytes, or after 16 consecutive unrecognised lead bytes, in which case it
        /// first sends three CAN bytes.
        /// </summary>
        public byte[] XModemReceive(bool useCRC)
        {
            MemoryStream rxStream = new MemoryStream();

            // received is the next expected block number, starting at 1; packetsize totals the
            // kilobytes accepted.
            int received = 1, errors = 0, byteToRead = 0;
            double packetsize = 0;
            // The first byte sent picks the mode: 'C' asks for CRC-16 blocks, NAK for one-byte
            // checksum blocks.
            if (useCRC == true)
                writeByte(C);
            else
                writeByte(NAK);

            do
            {
                try
                {
                    byteToRead = port.ReadByte();
                }
                catch
                { byteToRead = 0; }
                if ((byteToRead == SOH) || (byteToRead == STX))
                {
                    errors = 0;

                    if (byteToRead == STX)
                        bufsz = 1024; // 1K Transfer
                    else
                        bufsz = 128; // 128 byte Transfer

                    xbuff[0] = (byte)byteToRead;
                    // Fills xbuff from index 1 with the block number, its complement, bufsz data
                    // bytes and one checksum or two CRC bytes; a 1K CRC block needs 1 + 1 + 1024 +
                    // 2 = 1028 reads, ending at xbuff[1028].
                    for (int i = 0; i < bufsz + (useCRC ? 1 : 0) + 3; ++i)
                        xbuff[i + 1] = (byte)port.ReadByte();

                    // A block is whole if its number matches its ones' complement and the check
                    // over the data passes. It is kept if it is the expected one; a whole repeat of
                    // the block before is ACKed, anything else NAKed for a resend.
                    bool whole = (xbuff[1] == (byte)~xbuff[2]) && check(useCRC, xbuff, 3, bufsz);
                    if (whole && (xbuff[1] == received))
                    {
                        rxStream.Write(xbuff, 3, bufsz);
                        writeByte(ACK);
                        double temp = bufsz;
                        temp /= 1024; // Transfered in KB
                        packetsize += temp;
                        if (PacketReceived != null)
                            PacketReceived(this, null);
                        ++received;
                        // Block numbers are one byte, so 255 is followed by 0, and (byte)(received
                        // - 1) then gives 255 for the repeat test.
                        if (received >= 256)
                            received = 0;
                    }
                    else if (whole && (xbuff[1] == (byte)(received - 1)))
                    {
                        // The sender missed the ACK of the block already kept and sent it again:
                        // ACK it without keeping it twice.
                        writeByte(ACK);
                    }
                    else
                    {
                        writeByte(NAK);
                    }
                }
                else if (byteToRead == EOT) // We're done!
                {
                    // Strip off *all* padding CTRLZ's
                    NumberOfCTRLZ = 0;
                    // Counts CTRLZ bytes backwards from the last data byte of the last accepted
                    // packet, xbuff[bufsz + 2], whichever block size it had.
                    for (int i = bufsz + 6; (i - 1 - 3 >= 3) && (xbuff[i - 1 - 3] == CTRLZ); i--)
                    {
                        NumberOfCTRLZ++;
                    }
                    // Caps the count at the stream length so SetLength never receives a negative
                    // value.
                    if (NumberOfCTRLZ > rxStream.Length)
                        NumberOfCTRLZ = (int)rxStream.Length;
                    rxStream.SetLength(rxStream.Length - NumberOfCTRLZ);
                    port.DiscardInBuffer();
                    writeByte(ACK);

                    return rxStream.ToArray();
                }
                else if (byteToRead == CAN)
                {
                    // A single CAN not followed by a second one is ignored, and the loop reads
                    // again without counting an error.
                    int ctmp = port.ReadByte();

                    if (ctmp == CAN)
                    {
                        port.DiscardInBuffer();
                        writeByte(ACK);
                        return null;
                    }
                }
                else
                {
                    // Any other byte, including the 0 set when the first read throws, counts as an
                    // error; errors resets on every SOH or STX, so 16 means 16 in a row.
                    ++errors;
                    port.DiscardInBuffer();
                    writeByte(NAK);
                }
            } while (errors < 16);

            writeByte(CAN);
            writeByte(CAN);
            writeByte(CAN);
            port.DiscardInBuffer();

            return null;
        }

        /// <summary>
        /// Checks the sz bytes at buf[index] against the check bytes right after them. In CRC mode
        /// those are a big-endian CRC-16 compared with CRC16.CRC16_ccitt; otherwise one byte
        /// holding the sum modulo 256, e.g. data 0x80, 0x90 sums to 0x110 and is stored as 0x10.
        /// </summary>
        private bool check(bool isCRC, byte[] buf, int index, int sz)
        {
            if (isCRC == true)
            {
                ushort crc = CRC16.CRC16_ccitt(buf, index, sz);
                ushort tcrc = (ushort)((buf[sz + index] << 8) + buf[sz + index + 1]);
                if (crc == tcrc)
                    return true;
            }
            else
            {
                int i;
                byte cks = 0;
                for (i = 0; i < sz; ++i)
                {
                    // Byte addition wraps in the default unchecked context, giving the modulo-256
                    // sum.
                    cks += buf[i + index];
                }
                if (cks == buf[sz + index])
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the byte count on success or a negative code: -1 when the remote cancels, -2
        /// when no 'C' or NAK arrives within 100 reads, -4 when a block is not acknowledged within
        /// MAXRETRANS sends, and -5 when EOT is not acknowledged. It resets retry, len and
        /// packetno, so each transfer starts at block 1.
        /// </summary>
        public int XmodemTransmit(byte[] src, int srcsz, bool use1K)
        {
            retry = 0;
            len = 0;
            packetno = 1;
            for (; ; )
            {
                c = port.ReadByte();
                if (c >= 0)
                {
                    if (c == 'C')
                    {
                        // crc records the mode and is also the number of check bytes beyond one,
                        // which startTrans adds to the frame length.
                        crc = 1; // CCITT
                        return startTrans(src, srcsz, use1K);
                    }
                    if (c == NAK)
                    {
                        crc = 0; // CHECKSUM
                        return startTrans(src, srcsz, use1K);
                    }
                    if (c == CAN)
                    {
                        if ((c = port.ReadByte()) == CAN)
                        {
                            writeByte(ACK);
                            port.DiscardInBuffer();
                            return -1;
                        }
                    }
                }

                // Each byte that is neither 'C', NAK nor a double CAN uses up one of the 100
                // attempts.
                if (++retry >= 100)
                {
                    writeByte(CAN);
                    writeByte(CAN);
                    writeByte(CAN);
                    port.DiscardInBuffer();
                    return -2;
                }
            }
        }

        /// <summary>
        /// Each pass rebuilds the whole frame in xbuff: header, then data padded with CTRLZ up to
        /// bufsz, then the check bytes. Blocks are sent until len reaches srcsz, then EOT follows.
        /// </summary>
        private int startTrans(byte[] src, int srcsz, bool use1K)
        {
            do
            {
                bufsz = use1K == true ? 1024 : 128;
                xbuff[0] = use1K == true ? STX : SOH;
                xbuff[1] = packetno;
                xbuff[2] = (byte)~packetno;
                remain = srcsz - len;

                if (remain > bufsz)
                {
                    c = bufsz;
                }
                else
                {
                    c = remain;
                }

                // The loop ends here once len has reached or passed srcsz, leading on to the EOT
                // phase.
                if (remain <= 0)
                    break;

                // Init xbuff to padding
                xbuff = memset(xbuff, 3, CTRLZ, bufsz);

                // Overlay data on top of this
                xbuff = memcpy(xbuff, 3, src, len, c);

                if (crc == 1)
                {
                    ushort ccrc = CRC16.CRC16_ccitt(xbuff, 3, bufsz);
                    // The high byte goes first, matching the order check expects on receipt.
                    xbuff[bufsz + 3] = (byte)((ccrc >> 8) & 0xFF);
                    xbuff[bufsz + 4] = (byte)(ccrc & 0xFF);
                }
                else
                {
                    byte ccks = 0;
                    for (i = 3; i < (bufsz + 3); ++i)
                    {
                        ccks += xbuff[i];
                    }
                    xbuff[bufsz + 3] = ccks;
                }

                bool sent = false;
                for (retry = 0; retry < MAXRETRANS && !sent; ++retry)
                {
                    // The frame is 3 header bytes, bufsz data bytes and 1 + crc check bytes: 132
                    // for 128-byte checksum blocks, 1029 for 1K CRC blocks.
                    writeBuffer(xbuff, bufsz + 4 + crc);

                    // Any reply other than ACK or a double CAN, including NAK, leads to a resend
                    // on the next pass of this loop.
                    character = port.ReadByte();
                    if (c >= 0)
                    {
                        if (character == ACK)
                        {
                            if (PacketSent != null)
                                PacketSent(this, null);
                            ++packetno;
                            // len advances by the full block size, so for 300 bytes in 128-byte
                            // blocks it goes 128, 256, 384, and 384 is returned on success.
                            len += bufsz;
                            sent = true;
                        }
                        else if (character == CAN)
                        {
                            if ((character = port.ReadByte()) == CAN)
                            {
                                writeByte(ACK);
                                port.DiscardInBuffer();
                                return -1; /* canceled by remote */
                            }
                        }
                    }
                }

                if (!sent)
                {
                    writeByte(CAN);
                    writeByte(CAN);
                    writeByte(CAN);
                    port.DiscardInBuffer();
                    return -4; /* no sync */
                }
            } while (true);

            // Sends up to 10 EOTs, 500 ms apart, reading one reply after each; character keeps the
            // last reply for the result below.
            for (retry = 0; retry < 10; ++retry)
            {
                writeByte(EOT);
                System.Threading.Thread.Sleep(500);
                character = port.ReadByte();
                if (character == ACK)
                    break;
            }

            return (character == ACK) ? len : -5;
        }

        private void writeBuffer(byte[] xbuff, int size)
        {
            port.Write(xbuff, 0, size);
        }

        private void writeByte(byte b)
        {
            port.Write(new byte[] { b }, 0, 1);
        }

        /// <summary>
        /// Writes into the given array at the offset and returns that same array, so the
        /// reassignment at the call site keeps xbuff unchanged.
        /// </summary>
        private byte[] memset(byte[] xbuff, int index, byte c, int num)
        {
            for (int i = 0; i < num; i++)
                xbuff[i + index] = c;

            return xbuff;
        }

        /// <summary>
        /// Copies num bytes from src at d_s to dest at d_i, in place.
        /// </summary>
        private byte[] memcpy(byte[] dest, int d_i, byte[] src, int d_s, int num)
        {
            for (int i = 0; i < num; i++)
                dest[i + d_i] = src[i + d_s];

            return dest;
        }

        public event EventHandler PacketReceived;
        public event EventHandler PacketSent;
        SerialPort port;
        RichTextBox richtext;

        // protocol bytes
        byte SOH = 0x01; // 128 byte data block
        byte STX = 0x02; // 1024 byte data block
        byte EOT = 0x04; // end of transmission
        byte ACK = 0x06; // acknowledged
        byte NAK = 0x15; // no acknowledged
        byte CAN = 0x18; // error condition
        byte CTRLZ = 0x1a; // padding
        byte C = (byte)'C';

        // parameters
        ushort MAXRETRANS = 125;

        // local vars
        byte[] xbuff = new byte[1030]; /* 1024 for XModem 1k + 3 head chars + 2 crc + nul */
        /// <summary>
        /// Stays -1 until XmodemTransmit picks the mode; afterwards 1 means CRC-16 and 0 means
        /// checksum.
        /// </summary>
        int crc = -1;
        /// <summary>
        /// Block numbers start at 1; XmodemTransmit sets packetno and len back at each call.
        /// </summary>
        byte packetno = 1;
        /// <summary>
        /// Set for each block in both directions; the EOT padding strip in XModemReceive reads it
        /// as the size of the last block accepted.
        /// </summary>
        int bufsz;
        int i;
        int c;
        int len = 0;
        int character;
        int remain;
        int retry;

        /// <summary>
        /// Holds the number of padding bytes removed at the end of the last receive.
        /// </summary>
        public int NumberOfCTRLZ;
    }
}
