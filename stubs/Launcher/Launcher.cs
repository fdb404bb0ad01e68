// Stand-in for what the Windows serial driver does and Mono's SerialPort doesn't: raise
// DataReceived when bytes arrive. The launcher starts the program through its own entry point
// (Program.Main) and, beside it, watches the serial ports of its open forms.
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SerialLauncher
{
    public static class PortPump
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static readonly MethodInfo OnDataReceived = typeof(SerialPort).GetMethod("OnDataReceived", All, null,
            new[] { typeof(SerialDataReceivedEventArgs) }, null);
        static readonly Dictionary<SerialPort, int> Left = new Dictionary<SerialPort, int>();

        /// <summary>Watches the SerialPort fields of every open form on a background thread.</summary>
        public static void Start()
        {
            var thread = new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(20);
                    try
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                            foreach (FieldInfo field in form.GetType().GetFields(All).Where(f => f.FieldType == typeof(SerialPort)))
                                Pump((SerialPort)field.GetValue(form));
                    }
                    catch (InvalidOperationException)
                    {
                        // The list of forms changed while it was read; look again next time.
                    }
                }
            }) { IsBackground = true, Name = "serial events" };
            thread.Start();
        }

        /// <summary>
        /// Raises DataReceived once for bytes that have arrived since the handler last ran, as the
        /// driver does: bytes that the handler leaves unread raise nothing more until others come.
        /// </summary>
        public static void Pump(SerialPort port)
        {
            if (port == null || !port.IsOpen)
                return;
            int waiting;
            try
            {
                waiting = port.BytesToRead;
            }
            catch (Exception)
            {
                return;
            }
            int left;
            Left.TryGetValue(port, out left);
            if (waiting == 0 || waiting == left)
            {
                Left[port] = waiting;
                return;
            }
            var args = (SerialDataReceivedEventArgs)Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), All, null,
                new object[] { SerialData.Chars }, null);
            try
            {
                OnDataReceived.Invoke(port, new object[] { args });
            }
            catch (TargetInvocationException ex)
            {
                // The port was closed under the handler, as when the tool disconnects.
                Console.Error.WriteLine("DataReceived: " + ex.InnerException.Message);
            }
            Left[port] = port.IsOpen ? port.BytesToRead : 0;
        }

        [STAThread]
        static void Main()
        {
            Start();
            typeof(Prototype.Fez.BootloaderUtil.fMain).Assembly.EntryPoint.Invoke(null, null);
        }
    }
}
