/*
 * Checks how the main form reacts when a port cannot be used: no port chosen, a port that fails to
 * open, a port closed under a live connection, and commands clicked before any connection. Each
 * case finds the warning text in ui.Dialogs and then checks the connection state through
 * Status_Connect or the Connect and Disconnect buttons, so a failure must leave the form ready to
 * connect again.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>The warnings of the connection and of commands given with no port open.</summary>
    public class ConnectionTests
    {
        /// <summary>
        /// Matched with Contains, so the dialog may hold more text around this sentence.
        /// </summary>
        const string CheckPort = "Vui lòng kiểm tra lại cổng COM !";

        [Fact]
        public void ConnectWithNoPortChosenWarnsAndStaysDisconnected()
        {
            Ui.Run(ui =>
            {
                // With the list emptied there is nothing to select, which is the no-port case.
                ui.Get<ToolStripComboBox>("cboPort").Items.Clear();
                ui.Click("btnConnect");
                Assert.Contains(ui.Dialogs, d => d.Contains(CheckPort));
                Assert.False(ui.Get<bool>("Status_Connect"));
            });
        }

        [Fact]
        public void APortThatCannotOpenIsReported()
        {
            Ui.Run(ui =>
            {
                var ports = ui.Get<ToolStripComboBox>("cboPort");
                ports.Items.Add("/nonexistent/tty");
                ports.SelectedItem = "/nonexistent/tty";
                ui.Click("btnConnect");
                Assert.Contains(ui.Dialogs, d => d.Contains("Cổng COM này có thể đang được dùng bởi chương trình khác"));
                Assert.False(ui.Get<bool>("Status_Connect"));
                Assert.True(ui.Get<ToolStripButton>("btnConnect").Enabled);
            });
        }

        [Fact]
        public void APortThatVanishesIsReportedAndTheToolbarGoesBack()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // The port is closed behind the form's back, not through Disconnect, and the
                    // form gets up to 3000 ms to notice and warn.
                    ui.Get<SerialPort>("MySerialPort").Close();
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count > 0, 3000));
                    Assert.Contains("Cổng COM đã bị ngắt!", ui.Dialogs[0]);
                    Assert.True(ui.Get<ToolStripButton>("btnConnect").Enabled);
                    Assert.False(ui.Get<ToolStripButton>("btnDisconnect").Enabled);
                });
        }

        [Fact]
        public void CommandsWithNoPortOpenOnlyWarn()
        {
            Ui.Run(ui =>
            {
                // The count asserted below equals this array's length, one warning per click.
                // StartRW_flag staying false shows that none of the clicks began a read or write.
                foreach (string control in new[] { "btnReset", "btnSendCommand", "pbOUT1", "btnReadRFID", "pbRDevice", "btnDirdiskLowLevel", "btnSendFile" })
                    ui.Click(control);
                ui.Pump(200);
                Assert.Equal(7, ui.Dialogs.Count);
                Assert.All(ui.Dialogs, d => Assert.Contains("Vui lòng kiểm tra", d));
                Assert.False(ui.Get<bool>("StartRW_flag"));
            });
        }
    }
}
