using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SerialLauncher;
using TrackerStandIn;

namespace BootloaderUtil.Tests
{
    /// <summary>
    /// A socat pty pair: the tool's end is connected as a user does (port chosen, Connect), with
    /// DataReceived raised as the launcher raises it; the far end is the tracker stand-in, or the
    /// test itself when it plays the tracker.
    /// </summary>
    sealed class Line : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "line-" + Guid.NewGuid().ToString("N"));
        public readonly string Near, Far;
        public readonly SerialPort FarPort;
        public Tracker Tracker;
        public readonly List<string> Received = new List<string>();
        public readonly List<string> Answered = new List<string>();
        readonly Process socat;
        volatile bool pumping = true;
        Thread pump;

        public Line(bool tracker = true)
        {
            Directory.CreateDirectory(Folder);
            Near = Path.Combine(Folder, "tool");
            Far = Path.Combine(Folder, "far");
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Near + " pty,raw,echo=0,link=" + Far) { UseShellExecute = false });
            for (int i = 0; i < 100 && !(File.Exists(Near) && File.Exists(Far)); i++)
                Thread.Sleep(50);
            FarPort = new SerialPort(Far, 115200);
            FarPort.Open();
            if (tracker)
            {
                Tracker = new Tracker(FarPort, Path.Combine(Folder, "disk"));
                Tracker.Log += line =>
                {
                    lock (Received)
                        if (line.StartsWith("<- "))
                            Received.Add(line.Substring(3));
                        else if (line.StartsWith("-> "))
                            Answered.Add(line.Substring(3));
                };
                Tracker.Start();
            }
        }

        /// <summary>Chooses this line's port in the tool and presses Connect.</summary>
        public void Connect(Ui ui)
        {
            var ports = ui.Get<ToolStripComboBox>("cboPort");
            ports.Items.Add(Near);
            ports.SelectedItem = Near;
            ui.Click("btnConnect");
            var port = ui.Get<SerialPort>("MySerialPort");
            pump = new Thread(() =>
            {
                while (pumping)
                {
                    PortPump.Pump(port);
                    Thread.Sleep(20);
                }
            }) { IsBackground = true };
            pump.Start();
        }

        public string[] Commands()
        {
            lock (Received) return Received.ToArray();
        }

        /// <summary>The payload of the stand-in's last "#Ann,...,OK.*" answer for a code.</summary>
        public string Payload(string code)
        {
            lock (Received)
            {
                string answer = Answered.Last(a => a.StartsWith("#A" + code + ","));
                return answer.Substring(5, answer.Length - 10);
            }
        }

        /// <summary>Pumps the tool until the stand-in has received count commands in all.</summary>
        public string[] WaitFor(Ui ui, int count, int ms = 15000)
        {
            ui.PumpUntil(() => Commands().Length >= count, ms);
            ui.Pump(300);
            return Commands();
        }

        /// <summary>What the tool has written to the far end when the test plays the tracker.</summary>
        public string ReadFar(Ui ui, string until, int ms = 5000)
        {
            string text = "";
            ui.PumpUntil(() =>
            {
                if (FarPort.BytesToRead > 0)
                    text += FarPort.ReadExisting();
                return text.Contains(until);
            }, ms);
            return text;
        }

        public void Dispose()
        {
            pumping = false;
            pump?.Join();
            Tracker?.Stop();
            FarPort.Close();
            if (!socat.HasExited)
                socat.Kill();
            socat.WaitForExit();
            Directory.Delete(Folder, true);
        }
    }
}
