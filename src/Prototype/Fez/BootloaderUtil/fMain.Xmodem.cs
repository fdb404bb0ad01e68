/*
 * Holds the form's XModem state: static timeout counters, transfer file paths, a handler that
 * turns per-packet events into a progress-bar percentage, and single-byte command codes.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : Form
    {
        private static int Xmodem_timeout = 0;
        private static int XmodemR_timeout = 0;

        private static string TransmitFilePath = "";
        private static string ReceivedFilePath = "";

        private sealed class SendProgressHandler
        {
            public byte[] data;
            public int bytesSent;
            public fMain owner;

            public void UpdateSendProgress(object sender, EventArgs args)
            {
                // Counts 1024 bytes per event and clamps at the data length; for 3000 bytes, one
                // event gives 102400 / 3000 = 34%, and the third event gives 100%.
                bytesSent += 1024;
                int percent = Math.Min(bytesSent, data.Length) * 100 / data.Length;
                owner.pbSendXmodem.Value = percent;
                owner.lblSendXmodem.Text = percent.ToString() + "%";
            }
        }

        private enum XmodemCommand : byte
        {
            None = 0x00,

            GetLoaderVersion = 0x56,
            LoadFirmware = 0x58,
            GetFile = 0x43,

            Abort = 0x18,
        }
    }
}
