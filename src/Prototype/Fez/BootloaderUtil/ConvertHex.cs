/*
 * Turns hex digit text into numbers and fills byte buffers, with public path, name and stream
 * fields kept alongside.
 */
using System;

namespace Prototype.Fez.BootloaderUtil
{
	public class ConvertHex {
		public string PathOfHexFile;
		public string PathOfBinFile;
		public string FileName;	public string Versionstr = "";
		public int cleanconvertfile = 0;

		public System.IO.FileStream FileSrc;
		public System.IO.FileStream FileDis;
		public System.IO.FileStream FileRes;

		/// <summary>
		/// Reads numberofASCIIbyte hex characters from offset, most significant first, weighting
		/// each by a power of 16; "1A" gives 1*16 plus 10 ('A' is 0x41-0x37), so 26.
		/// </summary>
		public int ASCII2Hex(byte [] _Ain, int offset, int numberofASCIIbyte)
		{
			byte _temp1 = 0x00;
			int _Aout = 0;
			for (int i = 0; i < numberofASCIIbyte; i++) {
				if (_Ain[offset+i] > 0x2F && _Ain[offset+i] < 0x3A) {	// 0x30 - 0x39
					_temp1 = (byte) (_Ain[offset+i] - 0x30);
				} else if (_Ain[offset+i] > 0x40 && _Ain[offset+i] < 0x47) {	// 0x41 - 0x46: A - F
					_temp1 = (byte) (_Ain[offset+i] - 0x37);
				} else if (_Ain[offset+i] > 0x60 && _Ain[offset+i] < 0x67) {	// 0x61 - 0x66: a - f
					_temp1 = (byte) (_Ain[offset+i] - 0x57);
				}
				_Aout += _temp1 * (int) Math.Pow(16, numberofASCIIbyte-i-1);
			}
			return _Aout;
		}

		public void BufferSet(byte [] _Ain, int offset, int numberofbyte, byte value)
		{
			for (int i = 0; i < numberofbyte; i++) {
				_Ain[offset + i] = value;
			}
		}
	}
}
