/*
 * Runs each job of the configuration tool against fMain, one test per job. Tests that need the
 * line create a Line. With its Tracker the far end answers by itself, and with tracker: false the
 * test writes the far end through FarPort. Controls are clicked by name and shortcuts go through
 * Key. Answers to confirmation questions are queued in ui.Answers before the click, and each
 * message or question shown is read back from ui.Dialogs. Sent commands come from line.Commands
 * and line.WaitFor, and expected answers from line.Payload, so the checks follow Tracker's state
 * and not fixed text.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Prototype.Fez.BootloaderUtil;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>One test for each job of the tool, through fMain as Program builds it.</summary>
    public class JobTests
    {
        /// <summary>
        /// Calls the form's fMain_KeyDown handler by name with the given keys, so a shortcut is
        /// tested without a real keystroke.
        /// </summary>
        static void Key(Ui ui, Keys keys)
        {
            ui.Call("fMain_KeyDown", ui.Form, new KeyEventArgs(keys));
        }

        [Fact]
        public void PortListShowsThisMachinesPortsWithTheFirstSelected()
        {
            Ui.Run(ui =>
            {
                var ports = ui.Get<ToolStripComboBox>("cboPort");
                ports.Items.Clear();
                // A name no machine lists. The refresh must drop it, because the list is then
                // compared exactly with GetPortNames.
                ports.Items.Add("gone");
                Key(ui, Keys.Alt | Keys.R);
                string[] names = SerialPort.GetPortNames();
                Assert.Equal(names, ports.Items.Cast<string>().ToArray());
                // The first port is selected, or none (-1) when the machine has no ports.
                Assert.Equal(names.Length > 0 ? 0 : -1, ports.SelectedIndex);
            });
        }

        [Fact]
        public void ConnectOpensThePortAtTheChosenBaudRateAndDisconnectClosesIt()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    // Index 1 of the baud list is 9600, as the assertion on BaudRate shows.
                    ui.Get<ToolStripComboBox>("tsBaudRate").SelectedIndex = 1;
                    line.Connect(ui);
                    var port = ui.Get<SerialPort>("MySerialPort");
                    Assert.True(port.IsOpen);
                    Assert.Equal(9600, port.BaudRate);
                    Assert.False(ui.Get<ToolStripButton>("btnConnect").Enabled);
                    Assert.True(ui.Get<ToolStripButton>("btnDisconnect").Enabled);
                    // Alt+Q disconnects, and no dialog may appear on the way.
                    Key(ui, Keys.Alt | Keys.Q);
                    Assert.False(port.IsOpen);
                    Assert.True(ui.Get<ToolStripButton>("btnConnect").Enabled);
                    Assert.Empty(ui.Dialogs);
                });
        }

        [Fact]
        public void TerminalSendsTheTypedTextAndShowsTheAnswer()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Get<TextBox>("txtCommand").Text = "#R24.*";
                    // The send button is the form's AcceptButton, so Enter in txtCommand sends as
                    // well.
                    Assert.Same(ui.Get<Button>("btnSendCommand"), ui.Form.AcceptButton);
                    ui.Click("btnSendCommand");
                    Assert.Equal(new[] { "#R24.*" }, line.WaitFor(ui, 1));
                    var screen = ui.Get<RichTextBox>("Screen2");
                    // The whole echo must show on Screen2, built from the IMEI that Tracker holds,
                    // and Screen3 must show it too.
                    Assert.True(ui.PumpUntil(() => screen.Text.Contains("#A24," + line.Payload("24") + ",OK.*")));
                    Assert.Contains("#A24,", ui.Get<RichTextBox>("Screen3").Text);
                    // Control+Delete empties Screen2.
                    Key(ui, Keys.Control | Keys.Delete);
                    Assert.Equal("", screen.Text);
                });
        }

        [Fact]
        public void QuickCommandButtonsEachSendTheirCommand()
        {
            // These are paired by position with the expected commands below. Some buttons share a
            // command: btnReset and btnRestart, btnGetIMEI and btnCheckID, btnRestore and button2,
            // btnSetFact and button5.
            var buttons = new[]
            {
                "btnReset", "btnRestart", "btnCheckGSM", "btnGPS4800", "btnGPS9600", "btnOldVersion", "btnNewVersion",
                "btnGetIMEI", "btnCheckPara", "btnCheckGPS", "btnCheckID", "btnAssignIMEI", "btnMonitorOff",
                "btnClearAll", "btnRestore", "button2", "btnSetFact", "button5", "btnAssignID", "btnAccessFile",
            };
            // btnCheckPara sends a lower-case "#r14", which Tracker matches without regard to
            // case. btnAssignIMEI appends txtSERI. btnAssignID sends "#W36" with no value, which
            // Tracker.Write answers with the IMEI it already holds.
            var expected = new[]
            {
                "#W00.*", "#W00.*", "#R08 gsm.*", "#W76 b4800.*", "#W76 b9600.*", "#W10 0.*", "#W10 1.*",
                "#R36.*", "#r14 viewoverview -t.*", "#R14 viewnmea -t.*", "#R36.*", "#W36 123456789012345.*",
                "monitor off", "#W04 clearall.*", "RESTORE", "RESTORE", "#W05.*", "#W05.*", "#W36.*", "accessfile",
            };
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Get<TextBox>("txtSERI").Text = "123456789012345";
                    foreach (string button in buttons)
                    {
                        // Waiting for one more command after each click keeps the recorded
                        // commands in button order.
                        int sent = line.Commands().Length;
                        ui.Click(button);
                        line.WaitFor(ui, sent + 1);
                    }
                    Assert.Equal(expected, line.Commands());
                    // Tracker's reply to clear-all must reach the terminal.
                    Assert.Contains("#A04,data cleared,OK.*", ui.Get<RichTextBox>("Screen2").Text);
                });
        }

        [Fact]
        public void KeepImeiListsEachImeiAndHidesTheEcho()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // With chkIMEI on, the IMEI is listed on a line of its own and the "#A24" echo
                    // is kept off Screen2.
                    ui.Get<CheckBox>("chkIMEI").Checked = true;
                    ui.Get<TextBox>("txtCommand").Text = "#R24.*";
                    ui.Click("btnSendCommand");
                    line.WaitFor(ui, 1);
                    var screen = ui.Get<RichTextBox>("Screen2");
                    string imei = line.Payload("24");
                    Assert.True(ui.PumpUntil(() => screen.Text.Contains("\n" + imei)));
                    Assert.DoesNotContain("#A24", screen.Text);
                });
        }

        [Fact]
        public void DiskButtonsListAndFormatAfterAsking()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // A one-byte file in Tracker's disk folder, which dirdisk lists as name and
                    // length, "LOG.TXT:1".
                    File.WriteAllText(Path.Combine(line.Folder, "disk", "LOG.TXT"), "x");
                    ui.Click("btnDirdiskLowLevel");
                    line.WaitFor(ui, 1);
                    // The first format question is answered No, so only the second click, answered
                    // Yes, sends formatdisk: two commands in all.
                    ui.Answers.Enqueue(DialogResult.No);
                    ui.Click("btnFormatFile");
                    ui.Answers.Enqueue(DialogResult.Yes);
                    ui.Click("btnFormatFile");
                    Assert.Equal(new[] { "#W21 dirdisk.*", "#W21 formatdisk.*" }, line.WaitFor(ui, 2));
                    Assert.Contains(ui.Dialogs, d => d.Contains("Format sẽ xoá tất cả dữ liệu"));
                    Assert.Contains("LOG.TXT:1", ui.Get<RichTextBox>("Screen2").Text);
                    // Tracker has emptied its disk folder on formatdisk.
                    Assert.Empty(Directory.GetFiles(Path.Combine(line.Folder, "disk")));
                });
        }

        [Fact]
        public void SendBinFileUploadsTheFileWithXModem()
        {
            // A fixed seed makes the 2500 bytes the same on every run, and the last byte is then
            // set to a fixed value.
            var data = new byte[2500];
            new Random(7).NextBytes(data);
            data[data.Length - 1] = 0x55;
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    string file = Path.Combine(line.Folder, "fw.bin");
                    File.WriteAllBytes(file, data);
                    ui.Get<OpenFileDialog>("fdOpenFile").FileName = file;
                    ui.Click("btnSendFile");
                    // The command names the file in upper case, FW.BIN, which is also the name
                    // Tracker stores it under.
                    Assert.Equal("#W21 write:FW.BIN.*", line.WaitFor(ui, 1)[0]);
                    string stored = Path.Combine(line.Folder, "disk", "FW.BIN");
                    // The 30 s allow for Tracker's one-second pause after "\nC" and the transfer.
                    // The stored file must then equal the data byte for byte, length included.
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Any(d => d.Contains("The file is sent successfully !")), 30000));
                    Assert.Equal(data, File.ReadAllBytes(stored));
                    // The upload progress bar ends at 100.
                    Assert.Equal(100, ui.Get<ProgressBar>("pbSendXmodem").Value);
                });
        }

        [Fact]
        public void AnUploadWhoseFileCannotBeReadIsReportedAndTheTerminalGoesOn()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    string file = Path.Combine(line.Folder, "fw.bin");
                    File.WriteAllBytes(file, new byte[10]);
                    ui.Get<OpenFileDialog>("fdOpenFile").FileName = file;
                    ui.Click("btnSendFile");
                    Assert.Contains("#W21 write:FW.BIN.*", line.ReadFar(ui, ".*"));
                    // The file is deleted after the write command has gone out and before the far
                    // end says "\nC", so the upload cannot read it.
                    File.Delete(file);
                    line.FarPort.Write("\nC");
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Any(d => d.Contains("Có lỗi trong quá trình truyền file !"))));
                    // A later answer still reaching Screen2 shows that the terminal reads again
                    // after the failed upload.
                    line.FarPort.Write("#A36,123456789012345,OK.*");
                    Assert.True(ui.PumpUntil(() => ui.Get<RichTextBox>("Screen2").Text.Contains("#A36,123456789012345,OK.*")));
                });
        }

        [Fact]
        public void ReadAllFillsTheParameterTab()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // Yes is queued for the confirmation, which is the first of the two dialogs
                    // awaited. The second is the result.
                    ui.Answers.Enqueue(DialogResult.Yes);
                    Key(ui, Keys.Alt | Keys.U);
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count == 2));
                    // Fifteen reads in a fixed order. Parameter 65 is read as "#R65 1", which
                    // Tracker's read pattern accepts through its optional " 1".
                    Assert.Equal(new[] { "#R36.*", "#R37.*", "#R91.*", "#R40.*", "#R41.*", "#R58.*", "#R44.*", "#R42.*",
                        "#R66.*", "#R45.*", "#R61.*", "#R60.*", "#R65 1.*", "#R48.*", "#R49.*" }, line.Commands());
                    Assert.Contains("No error found", ui.Dialogs[1]);
                    Assert.Equal(line.Payload("36"), ui.Get<TextBox>("txtSERI").Text);
                    Assert.Equal(line.Payload("91"), ui.Get<Label>("lblFirmwareVer").Text);
                    // Parameter 40 holds IP and port joined by a comma, and only the IP part lands
                    // in txtIPbackup.
                    Assert.Equal(line.Payload("40").Split(',')[0], ui.Get<TextBox>("txtIPbackup").Text);
                    Assert.Equal(line.Payload("44"), ui.Get<TextBox>("txtResetInterval").Text);
                    Assert.Equal(100, ui.Get<ToolStripProgressBar>("pbStatus").Value);
                    Assert.NotNull(ui.Get<PictureBox>("pbRS1baud").Image);
                });
        }

        [Fact]
        public void WriteAllSendsFifteenWritesBuiltFromTheForm()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // btnSetDefault fills the factory values checked in
                    // DefaultFillsTheFactoryValues, so the writes below are known in advance.
                    ui.Click("btnSetDefault");
                    ui.Get<TextBox>("txtVehiclePlate").Text = "29A12345";
                    ui.Get<TextBox>("txtInstallYear").Text = "2024";
                    // With txtEditYear set to the current year, the second date is today, and
                    // txtInstallYear 2024 gives the last two digits, 24, of the first date.
                    ui.Get<TextBox>("txtEditYear").Text = DateTime.Now.ToString("yy");
                    ui.Answers.Enqueue(DialogResult.Yes);
                    Key(ui, Keys.Alt | Keys.D);
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count == 2));
                    // today.Substring(0, 6) is the "dd/MM/" part, so the first date is today's day
                    // and month with 24 as its year.
                    string today = DateTime.Now.ToString("dd/MM/yy");
                    // "#W58" is expected twice, and 91, which Read All reads, is not written.
                    // "#W36" carries no value, so Tracker keeps its IMEI.
                    Assert.Equal(new[]
                    {
                        "#W36.*", "#W37 " + today.Substring(0, 6) + "24," + today + ".*", "#W40 203.0.113.025,09007.*",
                        "#W41 020,030,1.*", "#W58 BEN:+.*", "#W58 BEN:+.*", "#W44 3.*", "#W42 1,070,3,0090,0100.*",
                        "#W66 0240,1,0600,0.*", "#W45 01111,08001800,005,11111,0300,005.*", "#W61 29A12345,,,.*",
                        "#W60 EXAMPLE TRANSPORT COMPANY.*", "#W65 1,0400000000.*", "#W48 0,000000.*", "#W49 0,000000.*",
                    }, line.Commands());
                    Assert.Contains("No error found", ui.Dialogs[1]);
                });
        }

        [Fact]
        public void VehicleGroupReadChangesOnlyTheVehicleFields()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Get<TextBox>("txtVehiclePlate").Text = "30F55555";
                    ui.Get<TextBox>("txtVINnumber").Text = "VIN0001";
                    // pbWVehicle writes 61 as plate, VIN and two empty fields, and the read that
                    // follows gets the same values back from Tracker.
                    ui.Click("pbWVehicle");
                    line.WaitFor(ui, 1);
                    // Changed after the write, so the test can check that the read of 61 leaves
                    // the enterprise name as it is.
                    ui.Get<TextBox>("txtEnterpriseName").Text = "KEEP";
                    ui.Click("pbRVehicle");
                    Assert.Equal(new[] { "#W61 30F55555,VIN0001,,.*", "#R61.*" }, line.WaitFor(ui, 2));
                    // The pause shows that no further command follows the read.
                    ui.Pump(500);
                    Assert.Equal(2, line.Commands().Length);
                    Assert.Equal("30F55555", ui.Get<TextBox>("txtVehiclePlate").Text);
                    Assert.Equal("VIN0001", ui.Get<TextBox>("txtVINnumber").Text);
                    Assert.Equal("KEEP", ui.Get<TextBox>("txtEnterpriseName").Text);
                });
        }

        [Fact]
        public void DefaultFillsTheFactoryValues()
        {
            Ui.Run(ui =>
            {
                // Both are moved off their default values, so that Alt+F has something to restore.
                ui.Get<TextBox>("txtIPbackup").Text = "";
                ui.Get<RadioButton>("radioHL01").Checked = true;
                Key(ui, Keys.Alt | Keys.F);
                Assert.Equal("203.0.113.025", ui.Get<TextBox>("txtIPbackup").Text);
                Assert.Equal("09007", ui.Get<TextBox>("txtPORTbackup").Text);
                Assert.True(ui.Get<RadioButton>("radioHL02").Checked);
                Assert.Equal(2, ui.Get<ToolStripComboBox>("tsBaudRate").SelectedIndex);
                Assert.Equal("EXAMPLE TRANSPORT COMPANY", ui.Get<TextBox>("txtEnterpriseName").Text);
            });
        }

        [Fact]
        public void SaveAsWritesTheParametersToXml()
        {
            // A unique temporary file, deleted in finally whether the asserts pass or not.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Ui.Run(ui =>
                {
                    ui.Get<TextBox>("txtEnterpriseName").Text = "AN PHAT";
                    ui.Get<SaveFileDialog>("fdSaveXML").FileName = file;
                    ui.Click("btnSaveAs");
                    Assert.Contains(ui.Dialogs, d => d.Contains("Config file is saved successfully !"));
                });
                var xml = System.Xml.Linq.XDocument.Load(file);
                Assert.Equal("AN PHAT", xml.Root.Element("ENTERPRISE_INFO").Element("Enterprise_Name").Value);
                Assert.Equal("203.0.113.025", xml.Root.Element("SERVER_INFO").Element("Backup_IP").Value);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void OpenFileLoadsTheSavedParameters()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Ui.Run(ui =>
                {
                    // The value is saved as 015, cleared, then loaded back from the same file.
                    ui.Get<TextBox>("txtCAMCycle").Text = "015";
                    ui.Get<SaveFileDialog>("fdSaveXML").FileName = file;
                    ui.Click("btnSaveAs");
                    ui.Get<TextBox>("txtCAMCycle").Text = "";
                    ui.Get<OpenFileDialog>("fdOpenXML").FileName = file;
                    ui.Click("btnOpenFile");
                    Assert.Contains(ui.Dialogs, d => d.Contains("Load Parameters successfully !"));
                    Assert.Equal("015", ui.Get<TextBox>("txtCAMCycle").Text);
                });
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void FormRulesFollowTheChoices()
        {
            Ui.Run(ui =>
            {
                // Vehicle type 4 fixes the maximum speed at 060 and locks the box.
                ui.Get<ComboBox>("cbVehicleType").SelectedIndex = 4;
                Assert.Equal("060", ui.Get<TextBox>("txtMaxSpeed").Text);
                Assert.True(ui.Get<TextBox>("txtMaxSpeed").ReadOnly);
                // Choice 2 of the first RS232 list enables its text box.
                ui.Get<ComboBox>("cbRS232_1").SelectedIndex = 2;
                Assert.True(ui.Get<TextBox>("txtRS232_1").Enabled);
                // Choosing HL01 disables the HL02 camera group and shows HL01 in bold.
                ui.Get<RadioButton>("radioHL01").Checked = true;
                Assert.False(ui.Get<GroupBox>("gbCameraHL02").Enabled);
                Assert.True(ui.Get<RadioButton>("radioHL01").Font.Bold);
                // The old layout limits txtSERI to 10 characters, one of the two lengths Tracker
                // accepts for parameter 36.
                ui.Get<RadioButton>("radioOld").Checked = true;
                Assert.Equal(10, ui.Get<TextBox>("txtSERI").MaxLength);
            });
        }

        [Fact]
        public void CheckIoShowsTheStatusFrame()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // The first click sends the view command; CheckIO_Flag rises and the button
                    // then reads Uncheck IO.
                    ui.Click("tsCheckIO");
                    Assert.Equal("#R14 viewpackage -t.*", line.WaitFor(ui, 1)[0]);
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("CheckIO_Flag")));
                    Assert.Equal("Uncheck IO", ui.Get<ToolStripButton>("tsCheckIO").Text);
                    Assert.Equal(DateTime.Now.ToString("dd-MM-yy"), ui.Get<Label>("lblDate").Text);
                    Assert.EndsWith("' N", ui.Get<Label>("lblLatitude").Text);
                    Assert.Equal("Good", ui.Get<Label>("lblMemory").Text);
                    Assert.Matches(@"^\(\d+/31\)$", ui.Get<Label>("lblGSM").Text);
                    // Toggle_CheckIO must change within 2 s, while frames come about once a
                    // second.
                    bool blink = ui.Get<bool>("Toggle_CheckIO");
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("Toggle_CheckIO") != blink, 2000));
                    // The first frame brings tab index 2 forward.
                    var tabs = ui.Get<DevComponents.DotNetBar.SuperTabControl>("superTabControl1");
                    Assert.Equal(2, tabs.SelectedTabIndex);
                    Assert.True(ui.Get<Control>("superTabControlPanel1").Visible);

                    // The same command sent again stops the view in Tracker.
                    ui.Click("tsCheckIO");
                    Assert.Equal("#R14 viewpackage -t.*", line.WaitFor(ui, 2)[1]);
                    Assert.True(ui.PumpUntil(() => !ui.Get<bool>("CheckIO_Flag")));
                    Assert.Equal("Check IO", ui.Get<ToolStripButton>("tsCheckIO").Text);
                    // After the stop the user moves to tab 0, and 2.5 s of pumping shows that no
                    // late frame takes the form back to tab 2.
                    tabs.SelectedTabIndex = 0;
                    ui.Pump(2500);
                    Assert.Equal(0, tabs.SelectedTabIndex);
                    Assert.False(ui.Get<bool>("CheckIO_Flag"));
                });
        }

        [Fact]
        public void ClickingAnOutputTogglesItByTheLastState()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("tsCheckIO");
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("CheckIO_Flag")));
                    // OUT1 starts off, so the click sends "1X": 1 for OUT1 and X to leave OUT2 as
                    // it is. flag_OUT_1 is awaited for 2.5 s, past the next one-second frame.
                    ui.Click("pbOUT1");
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("flag_OUT_1"), 2500));
                    // OUT1 is now on, so the click sends "0X". The command follows from the last
                    // known state.
                    ui.Click("pbOUT1");
                    Assert.True(ui.PumpUntil(() => !ui.Get<bool>("flag_OUT_1"), 2500));
                    // For OUT2 the click sends "X1".
                    ui.Click("pbOUT2");
                    Assert.Equal(new[] { "#R14 viewpackage -t.*", "#W52 1X.*", "#W52 0X.*", "#W52 X1.*" }, line.WaitFor(ui, 4));
                });
        }

        [Fact]
        public void DriverCardIsWrittenWithPaddedNameAndLicence()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    var name = ui.Get<TextBox>("txtName");
                    // The hint text clears when the box is clicked.
                    Assert.Equal("Khong nhap qua 20 ky tu", name.Text);
                    ui.Click("txtName");
                    Assert.Equal("", name.Text);
                    name.Text = "NGUYEN VAN AN";
                    ui.Click("btnRFIDname");
                    ui.Click("txtGPLX");
                    ui.Get<TextBox>("txtGPLX").Text = "790123456789";
                    ui.Click("btnRFIDgplx");
                    ui.Click("btnRFIDlogin");
                    // The name is padded on the left to 20 characters (13 long, so 7 spaces) and
                    // the licence to 15 (12 long, so 3 spaces). Tracker's patterns need exactly
                    // these widths.
                    Assert.Equal(new[] { "#DNAME:       NGUYEN VAN AN.*", "#DLICENSE:   790123456789.*", "#writecard.*" },
                        line.WaitFor(ui, 3));
                    Assert.Contains("#writecard:OK.*", ui.Get<RichTextBox>("Screen3").Text);
                });
        }

        [Fact]
        public void ReadCardFillsNameLicenceAndTag()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // The card is written through the terminal with the same padding, so Tracker
                    // holds a name, a licence and its card tag.
                    foreach (string command in new[] { "#DNAME:" + "TRAN THI BINH".PadLeft(20) + ".*", "#DLICENSE:" + "AB1234".PadLeft(15) + ".*", "#writecard.*" })
                    {
                        ui.Get<TextBox>("txtCommand").Text = command;
                        ui.Click("btnSendCommand");
                    }
                    line.WaitFor(ui, 3);
                    // Two clicks in a row. The wait notice must show on Screen2, and the fourth
                    // command must be the card read.
                    ui.Click("btnReadRFID");
                    ui.Click("btnReadRFID");
                    Assert.Contains("Please wait a moment...", ui.Get<RichTextBox>("Screen2").Text);
                    Assert.Equal("#R67.*", line.WaitFor(ui, 4)[3]);
                    Assert.True(ui.PumpUntil(() => ui.Get<TextBox>("txtRtag").Text != ""));
                    // Name and licence are read back without their padding.
                    Assert.Equal("TRAN THI BINH", ui.Get<TextBox>("txtRname").Text);
                    Assert.Equal("AB1234", ui.Get<TextBox>("txtRgplx").Text);
                    // The tag is the third comma field of Tracker's "#A67" answer.
                    Assert.Equal(line.Payload("67").Split(',')[2], ui.Get<TextBox>("txtRtag").Text);
                });
        }

        [Fact]
        public void HelpOpensTheShortcutList()
        {
            Ui.Run(ui =>
            {
                // The help window shows up in ui.Dialogs as an "fHelp:" entry whose text names
                // Alt+U.
                ui.Click("toolStripButton1");
                Assert.Contains(ui.Dialogs, d => d.StartsWith("fHelp:") && d.Contains("Alt+U"));
            });
        }

        [Fact]
        public void XModemFileSentByOneEndArrivesWholeAtTheOther()
        {
            var data = new byte[3000];
            new Random(3).NextBytes(data);
            data[data.Length - 1] = 1;
            // There is no Tracker here. The test drives both ends itself: the near port on
            // line.Near and the far one through FarPort.
            using (var line = new Line(tracker: false))
            using (var near = new SerialPort(line.Near, 115200))
            {
                near.Open();
                near.ReadTimeout = 10000;
                // Three seconds on the receiving side, the same as Tracker's Receive uses.
                line.FarPort.ReadTimeout = 3000;
                byte[] received = null;
                // Receiving runs on its own thread, since both ends of the exchange must run at
                // the same time.
                var receiver = new Thread(() => received = new XModem.XModem(line.FarPort, null).XModemReceive(true));
                receiver.Start();
                int sent = new XModem.XModem(near, null).XmodemTransmit(data, data.Length, true);
                receiver.Join();
                // The 3000 bytes go out as whole blocks and are counted as 3072 sent, while the
                // receiver gives back exactly the 3000.
                Assert.Equal(3072, sent);
                Assert.Equal(data, received);
            }
        }

        [Fact]
        public void ConvertHexReadsHexDigitsAndFillsBuffers()
        {
            var convert = new ConvertHex();
            // Reads two characters from index 1, '1' and 'A', as hex 1A, which is 26. The 'x'
            // before them is skipped.
            Assert.Equal(26, convert.ASCII2Hex(new[] { (byte)'x', (byte)'1', (byte)'A' }, 1, 2));
            var buffer = new byte[5];
            // Fills 3 bytes from index 1 with 0xFF and leaves both ends at zero.
            convert.BufferSet(buffer, 1, 3, 0xFF);
            Assert.Equal(new byte[] { 0, 0xFF, 0xFF, 0xFF, 0 }, buffer);
        }
    }
}
