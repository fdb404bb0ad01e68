namespace XModem
{
    public class CRC16
    {
        /// <summary>
        /// CRC-16 as XModem uses it: polynomial 0x1021, initial value 0, most significant bit
        /// first, over length bytes from index. "123456789" gives 0x31C3.
        /// </summary>
        public static ushort CRC16_ccitt(byte[] buf, int index, int length)
        {
            ushort crc = 0;
            for (int i = index; i < index + length; i++)
            {
                crc ^= (ushort)(buf[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 0x8000) != 0)
                        crc = (ushort)((crc << 1) ^ 0x1021);
                    else
                        crc = (ushort)(crc << 1);
                }
            }
            return crc;
        }
    }
}
