// Stand-in for the GPS tracker on the far end of the serial line, which can't be had here. It
// answers the text commands that the configuration tool sends, from its own state: parameter reads
// and writes, the Check IO status frames (new and old layout, sent about once a second while the live
// view is on), outputs, IMEI, the driver card, the disk and a firmware upload received with the
// project's own XModem.XModemReceive.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace TrackerStandIn
{
    public class Tracker
    {
        readonly SerialPort port;
        readonly string diskFolder;
        readonly Random random = new Random();
        readonly StringBuilder pending = new StringBuilder();
        readonly Dictionary<string, string> parameters = new Dictionary<string, string>();
        volatile bool running;
        Thread thread;

        string imei;
        string cardTag;
        string cardName = "", cardLicence = "";
        string nameToWrite, licenceToWrite;
        bool oldLayout;
        bool viewing;
        DateTime nextFrame;
        bool out1, out2;
        string gpsBaud = "9600";
        int openDoorCount, overSpeedCount;
        long distance;

        /// <summary>Lines of what was received and what was answered.</summary>
        public event Action<string> Log;

        public Tracker(SerialPort port, string diskFolder)
        {
            this.port = port;
            this.diskFolder = diskFolder;
            Directory.CreateDirectory(diskFolder);
            imei = "86" + Digits(13);
            cardTag = random.Next(0x10000000, int.MaxValue).ToString("X8") + "00";
            SetFactory();
        }

        string Digits(int n)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < n; i++)
                sb.Append((char)('0' + random.Next(10)));
            return sb.ToString();
        }

        void SetFactory()
        {
            string today = DateTime.Now.ToString("dd/MM/yy", CultureInfo.InvariantCulture);
            parameters["36"] = imei;
            parameters["37"] = today + "," + today;
            parameters["91"] = "STANDIN-1.0";
            parameters["40"] = "000.000.000.000,00000";
            parameters["41"] = "030,060,0";
            parameters["58"] = "AIR:-";
            parameters["44"] = "7";
            parameters["42"] = "1,080,3,0090,0100";
            parameters["66"] = "0240,1,0600,0";
            parameters["45"] = "00000,00002355,005,00000,0300,010";
            parameters["61"] = ",,,";
            parameters["60"] = "";
            parameters["65"] = "1,";
            parameters["48"] = "0,009600";
            parameters["49"] = "0,009600";
        }

        /// <summary>What each parameter write must look like; anything else is refused with ER.</summary>
        static readonly Dictionary<string, Regex> Rules = new Dictionary<string, Regex>
        {
            { "36", new Regex(@"^([0-9A-Za-z]{10}|[0-9A-Za-z]{15})$") },
            { "37", new Regex(@"^(0[1-9]|[12]\d|3[01])/(0[1-9]|1[0-2])/\d\d,(0[1-9]|[12]\d|3[01])/(0[1-9]|1[0-2])/\d\d$") },
            { "40", new Regex(@"^((25[0-5]|2[0-4]\d|[01]?\d?\d)\.){3}(25[0-5]|2[0-4]\d|[01]?\d?\d),\d{1,5}$") },
            { "41", new Regex(@"^\d{1,3},\d{1,3},[01]$") },
            { "58", new Regex(@"^(AIR|BEN):[+-]$") },
            { "44", new Regex(@"^\d$") },
            { "42", new Regex(@"^[01],\d{1,3},\d,\d{1,4},\d{1,4}$") },
            { "66", new Regex(@"^\d{1,4},[01],\d{4},\d$") },
            { "45", new Regex(@"^[01]{5},([01]\d|2[0-3])[0-5]\d([01]\d|2[0-3])[0-5]\d,\d{1,3},[01]{5},\d{1,4},\d{1,3}$") },
            { "61", new Regex(@"^[^,]{0,11},[^,]{0,17},[^,]{0,11},[^,]{0,17}$") },
            { "60", new Regex(@"^[^,]{0,100}$") },
            { "65", new Regex(@"^1,\d{0,11}$") },
            { "48", new Regex(@"^[01],\d{6}$") },
            { "49", new Regex(@"^[0-4],\d{6}$") },
        };

        public void Start()
        {
            running = true;
            thread = new Thread(Run) { IsBackground = true, Name = "tracker" };
            thread.Start();
        }

        public void Stop()
        {
            running = false;
            thread?.Join(2000);
        }

        /// <summary>
        /// Reads and answers commands, and sends the next status frame when it is due. The one
        /// thread is the port's only writer, so a frame never lands inside another answer.
        /// </summary>
        void Run()
        {
            while (running)
            {
                try
                {
                    if (viewing && DateTime.Now >= nextFrame)
                        Frame();
                    if (port.BytesToRead == 0)
                    {
                        Thread.Sleep(10);
                        continue;
                    }
                    foreach (char ch in port.ReadExisting())
                        Take(ch);
                }
                catch (Exception ex)
                {
                    Log?.Invoke("error: " + ex.Message);
                    Thread.Sleep(100);
                }
            }
        }

        /// <summary>
        /// Commands end in ".*", or in '#' for the few plain-word ones ("monitor off#"). Control
        /// bytes such as the XModem abort that comes before an upload are dropped.
        /// </summary>
        void Take(char ch)
        {
            if (ch < ' ')
                return;
            pending.Append(ch);
            string text = pending.ToString();
            string command = null;
            if (text.EndsWith(".*"))
                command = text.Substring(Math.Max(0, text.IndexOf('#')));
            else if (ch == '#' && text.Length > 1 && text[0] != '#')
                command = text.Substring(0, text.Length - 1);
            if (command == null)
                return;
            pending.Clear();
            Log?.Invoke("<- " + command);
            Handle(command);
        }

        void Send(string text)
        {
            Log?.Invoke("-> " + text.Replace("\n", "\\n"));
            port.Write(text);
        }

        void Reply(string code, string payload, bool ok = true)
        {
            Send("#A" + code + "," + (payload == null ? "" : payload + ",") + (ok ? "OK" : "ER") + ".*");
        }

        void Handle(string command)
        {
            Match m;
            if ((m = Regex.Match(command, @"^#[Rr](\d\d)( 1)?\.\*$")).Success && parameters.ContainsKey(m.Groups[1].Value))
                Reply(m.Groups[1].Value, parameters[m.Groups[1].Value]);
            else if ((m = Regex.Match(command, @"^#W(\d\d)(?: (.*))?\.\*$")).Success && Rules.ContainsKey(m.Groups[1].Value))
                Write(m.Groups[1].Value, m.Groups[2].Success ? m.Groups[2].Value : null);
            else if (command == "#R67.*")
                Reply("67", cardName.PadLeft(20) + "," + cardLicence.PadLeft(15) + "," + cardTag, cardName != "");
            else if (command == "#R24.*")
                Reply("24", imei);
            else if (command == "#R14 viewpackage -t.*")
            {
                // The same command switches the live view on and off.
                viewing = !viewing;
                if (viewing)
                    Frame();
                else
                    Reply("14", "viewpackage stopped");
            }
            else if ((m = Regex.Match(command, @"^#W10 ([01])\.\*$")).Success)
            {
                oldLayout = m.Groups[1].Value == "0";
                Reply("10", oldLayout ? "old frame" : "new frame");
            }
            else if ((m = Regex.Match(command, @"^#W52 ([01X])([01X])\.\*$")).Success)
            {
                if (m.Groups[1].Value != "X") out1 = m.Groups[1].Value == "1";
                if (m.Groups[2].Value != "X") out2 = m.Groups[2].Value == "1";
                Reply("52", "OUT1=" + (out1 ? 1 : 0) + " OUT2=" + (out2 ? 1 : 0));
            }
            else if ((m = Regex.Match(command, @"^#DNAME:(.{20})\.\*$")).Success)
            {
                nameToWrite = m.Groups[1].Value.Trim();
                Send("#DNAME:OK.*");
            }
            else if ((m = Regex.Match(command, @"^#DLICENSE:(.{15})\.\*$")).Success)
            {
                licenceToWrite = m.Groups[1].Value.Trim();
                Send("#DLICENSE:OK.*");
            }
            else if (command == "#writecard.*")
            {
                bool ok = !string.IsNullOrEmpty(nameToWrite) && !string.IsNullOrEmpty(licenceToWrite);
                if (ok)
                {
                    cardName = nameToWrite;
                    cardLicence = licenceToWrite;
                }
                Send("#writecard:" + (ok ? "OK" : "ER") + ".*");
            }
            else if ((m = Regex.Match(command, @"^#W21 (.*)\.\*$")).Success)
                Disk(m.Groups[1].Value);
            else if (command == "#W05.*")
            {
                SetFactory();
                Reply("05", "factory settings");
            }
            else if (command == "#W04 clearall.*")
            {
                openDoorCount = overSpeedCount = 0;
                distance = 0;
                Reply("04", "data cleared");
            }
            else if (command == "#W00.*")
                Reply("00", "restarting " + parameters["91"]);
            else if ((m = Regex.Match(command, @"^#W76 b(4800|9600)\.\*$")).Success)
            {
                gpsBaud = m.Groups[1].Value;
                Reply("76", "GPS baud " + gpsBaud);
            }
            else if (command == "#R08 gsm.*")
                Reply("08", "GSM signal " + Signal() + "/31, IMEI " + imei);
            else if (command.ToLowerInvariant() == "#r14 viewnmea -t.*")
                Reply("14", Nmea());
            else if (command.ToLowerInvariant() == "#r14 viewoverview -t.*")
                Reply("14", "ID " + parameters["36"] + " FW " + parameters["91"] + " IP " + parameters["40"].Replace(',', ':')
                    + " GPS " + gpsBaud + " frame " + (oldLayout ? "old" : "new"));
            else if (command == "monitor off")
                Reply("08", "monitor off");
            else if (command == "RESTORE")
            {
                string last = LastFile();
                Reply("09", "restore " + (last ?? "no file"), last != null);
            }
            else if (command == "accessfile")
                Reply("21", "accessfile " + Directory.GetFiles(diskFolder).Length + " files");
            else
                Send("#ER " + command.Trim('#', '.', '*') + ".*");
        }

        void Write(string code, string value)
        {
            if (code == "36" && value == null)
                value = parameters["36"];
            if (value == null || !Rules[code].IsMatch(value))
            {
                Reply(code, null, false);
                return;
            }
            parameters[code] = value;
            Reply(code, value);
        }

        string LastFile()
        {
            return new DirectoryInfo(diskFolder).GetFiles().OrderBy(f => f.LastWriteTime).Select(f => f.Name).LastOrDefault();
        }

        void Disk(string option)
        {
            if (option == "dirdisk")
            {
                FileInfo[] files = new DirectoryInfo(diskFolder).GetFiles();
                Reply("21", "dirdisk " + string.Join(" ", files.OrderBy(f => f.Name).Select(f => f.Name + ":" + f.Length))
                    + " total:" + files.Length);
            }
            else if (option == "formatdisk")
            {
                foreach (string file in Directory.GetFiles(diskFolder))
                    File.Delete(file);
                Reply("21", "formatdisk done");
            }
            else if (option.StartsWith("write:") && Regex.IsMatch(option.Substring(6), @"^[\w\-. ]+$"))
                Receive(option.Substring(6));
            else
                Reply("21", option, false);
        }

        /// <summary>
        /// Says it is ready with "\nC", gives the tool a moment to switch to XModem, then receives
        /// the file with the project's own XModem and stores it on its disk.
        /// </summary>
        void Receive(string name)
        {
            Send("\nC");
            Thread.Sleep(1000);
            int timeout = port.ReadTimeout;
            port.ReadTimeout = 3000;
            byte[] data = null;
            try
            {
                data = new XModem.XModem(port, null).XModemReceive(true);
            }
            catch (Exception ex)
            {
                Log?.Invoke("xmodem: " + ex.Message);
            }
            port.ReadTimeout = timeout;
            if (data == null)
            {
                Log?.Invoke("upload of " + name + " failed");
                return;
            }
            File.WriteAllBytes(Path.Combine(diskFolder, name), data);
            Log?.Invoke("stored " + name + " (" + data.Length + " bytes)");
        }

        /// <summary>Sends the status frame in the chosen layout, built from the current state.</summary>
        void Frame()
        {
            Send(oldLayout ? OldFrame() : NewFrame());
            nextFrame = DateTime.Now.AddSeconds(1);
        }

        int Signal()
        {
            return 10 + random.Next(22);
        }

        string Position(out int flags)
        {
            // A fixed spot on the map, moved a little each time; flags: 4 east, 2 north.
            flags = 4 | 2;
            return "2101" + random.Next(10000).ToString("D4") + "10551" + random.Next(100000).ToString("D5");
        }

        string Nmea()
        {
            DateTime now = DateTime.UtcNow;
            return "$GPRMC," + now.ToString("HHmmss", CultureInfo.InvariantCulture) + ",A,2101.0000,N,10551.00000,E,0.0,0.0,"
                + now.ToString("ddMMyy", CultureInfo.InvariantCulture) + ",,,A";
        }

        static string Hex(long value, int width)
        {
            return value.ToString("X" + width);
        }

        // Memory status: bit 1 set with bit 0 clear is a good memory card.
        const int MemoryGood = 0x02;

        int Inputs()
        {
            // ACC on, door closed, input 1 on, input 2 off.
            return 0x01 | 0x04;
        }

        int Outputs()
        {
            return (out1 ? 1 : 0) | (out2 ? 2 : 0);
        }

        /// <summary>
        /// The new status frame: five lines after '#', 352 characters in all with ".*". Line 1 is
        /// GPS, line 3 power and I/O, line 4 the measures and line 5 the driver.
        /// </summary>
        string NewFrame()
        {
            DateTime now = DateTime.Now;
            int flags;
            string gps = "A14" + imei.Substring(6, 9) + now.ToString("ddMMyyHHmmss", CultureInfo.InvariantCulture)
                + Position(out flags) + Hex(flags, 2) + random.Next(4, 13).ToString("D2") + "00"
                + Hex(random.Next(0, 90), 2) + Hex(random.Next(0, 180), 2) + Hex(distance, 8);
            string head = "A14" + imei.Substring(0, 15) + now.ToString("HHmmss", CultureInfo.InvariantCulture);
            string general = head + Hex(random.Next(120, 130), 2) + Hex(12, 2) + Hex(openDoorCount, 4) + Hex(overSpeedCount, 4)
                + Hex(Inputs(), 2) + Hex(Outputs(), 2) + "00" + Hex(MemoryGood, 2)
                + Hex(Signal(), 2);
            string measure = head + Hex(random.Next(0, 4096), 4) + Hex(random.Next(0, 4096), 4) + "00000000"
                + Hex(random.Next(0, 256), 8) + "00000000" + Hex(random.Next(0, 256), 8);
            string driver = head + (cardName != "" ? "01" + cardTag.PadRight(16, '0') : "00" + new string('0', 16)) + "00" + Hex(30, 4) + Hex(5, 4);
            // Line 2 is unused; it pads the frame to its length: '#', four '\n' and ".*" are 7.
            string filler = new string('0', 352 - 7 - gps.Length - general.Length - measure.Length - driver.Length);
            return "#" + gps + "\n" + filler + "\n" + general + "\n" + measure + "\n" + driver + ".*";
        }

        /// <summary>The old status frame: one line of 122 characters with '#' and "\r.*".</summary>
        string OldFrame()
        {
            DateTime now = DateTime.Now;
            int flags;
            string pos = Position(out flags);
            string body = "A14" + imei.Substring(0, 15) + now.ToString("ddMMyyHHmmss", CultureInfo.InvariantCulture)
                + pos.Substring(0, 17) + Hex(flags, 1) + Hex(random.Next(0, 60), 2) + Hex(random.Next(0, 180), 2)
                + Hex(0, 2) + "00" + Hex(Outputs() | 0x10 | 0x40, 2) + "00"
                + Hex(0x01 | 0x02, 2) + Hex(distance, 8) + Hex(random.Next(0, 256), 2) + "00"
                + (cardName != "" ? "01" + cardTag.Substring(0, 10) : "00" + new string('0', 10)) + Hex(0, 4) + Hex(30, 4) + Hex(openDoorCount, 4)
                + "0000" + Hex(5, 4) + Hex(overSpeedCount, 2) + Hex(random.Next(0, 256), 2) + Hex(MemoryGood, 2);
            return "#" + body.PadRight(118, '0') + "\r.*";
        }
    }

    static class Program
    {
        /// <summary>Tracker.exe PORT DISK-FOLDER: answers on PORT until stopped.</summary>
        static void Main(string[] args)
        {
            var port = new SerialPort(args[0], 115200);
            port.Open();
            var tracker = new Tracker(port, args[1]);
            tracker.Log += line => Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + line);
            tracker.Start();
            Console.WriteLine("tracker stand-in on " + args[0] + ", disk " + args[1]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
