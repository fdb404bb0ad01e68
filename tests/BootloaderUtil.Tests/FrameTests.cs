/*
 * Writes raw text at the far end of the line and checks what the form makes of it. One test sends
 * an answer in three timed pieces behind noise. Another builds new and old status frames by hand
 * at exact widths, so that single fields can be read back. The rest take frames from Tracker, in
 * the old layout or while Check IO is on. The hand-built frames use the same field widths as
 * Tracker.NewFrame and Tracker.OldFrame.
 */
using System.Windows.Forms;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>
    /// How frames are cut from what arrives (start marker, ".*", pieces over several ticks) and
    /// told apart by length.
    /// </summary>
    public class FrameTests
    {
        [Fact]
        public void AnAnswerSplitOverTicksWithNoiseBeforeItIsStillRead()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("pbRspeed");
                    // pbRspeed reads parameter 42, and ReadFar takes what the form sent, up to
                    // ".*".
                    Assert.Equal("#R42.*", line.ReadFar(ui, ".*"));
                    // Joined, the three writes give "#A42,0,065,7,0080,0050,OK.*" behind a line
                    // break, noise and a stray "#R". The 400 ms pumps make each piece arrive on
                    // its own tick. The second field, 065, must reach txtMaxSpeed and the fifth,
                    // 0050, txtNumbOfPulse.
                    line.FarPort.Write("\r\nnoise #R#A42,0,0");
                    ui.Pump(400);
                    line.FarPort.Write("65,7,0080,0");
                    ui.Pump(400);
                    line.FarPort.Write("050,OK.*");
                    Assert.True(ui.PumpUntil(() => !ui.Get<bool>("StartRW_flag")));
                    Assert.Equal("065", ui.Get<TextBox>("txtMaxSpeed").Text);
                    Assert.Equal("0050", ui.Get<TextBox>("txtNumbOfPulse").Text);
                    Assert.True(ui.Get<RadioButton>("radioPULSE").Checked);
                });
        }

        [Fact]
        public void OldLayoutFrameFillsCheckIoAndSwitchesToTheOldVersion()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // btnOldVersion sends "#W10 0", which sets Tracker to the old layout before
                    // Check IO starts the view, so two commands are awaited.
                    ui.Click("btnOldVersion");
                    ui.Click("tsCheckIO");
                    line.WaitFor(ui, 2);
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("CheckIO_Flag")));
                    Assert.True(ui.Get<RadioButton>("radioOld").Checked);
                    // These come from fields that Tracker.OldFrame fills, among them MemoryGood
                    // and the east bit of the position flags.
                    Assert.Equal("ENGINE", ui.Get<Label>("lblInput1").Text);
                    Assert.Equal("Good", ui.Get<Label>("lblMemory").Text);
                    Assert.EndsWith("' E", ui.Get<Label>("lblLongitude").Text);
                });
        }

        [Fact]
        public void HemisphereDirectionOdometerAndDrivingTimeAreReadFromTheirOwnFields()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // New layout, GPS line: flags 05 (east, south), speed 3C, direction 2D, odometer 10000000.
                    string gps = "A14" + "123456789" + "151226101500" + "21012345" + "1055112345" + "05" + "08" + "00" + "3C" + "2D" + "10000000";
                    // The GPS line above is 60 characters, as in Tracker.NewFrame. 3C is a speed
                    // of 60, and 2D is 45, which the form shows as direction 90. Flags 05 have the
                    // east bit 4 set and the north bit 2 clear, hence S and E. The three later
                    // lines are 46, 64 and 52 wide, like the general, measure and driver lines,
                    // and with their "\n" joins and ".*" come to 167.
                    string lines = "\n" + new string('0', 46) + "\n" + new string('0', 64) + "\n" + new string('0', 52) + ".*";
                    // The filler is 352 - 2 - 60 - 167 = 123 zeros, the 2 being '#' and the "\n"
                    // after the GPS line, so the frame has the 352 characters of the new layout.
                    line.FarPort.Write("#" + gps + "\n" + new string('0', 352 - 2 - gps.Length - lines.Length) + lines);
                    Assert.True(ui.PumpUntil(() => ui.Get<RadioButton>("radioNew").Checked && ui.Get<Label>("lblSpeed").Text == "60 km/h"));
                    Assert.Equal("90", ui.Get<Label>("lblDirection").Text);
                    Assert.Equal("16 m", ui.Get<Label>("lblDistance").Text);
                    Assert.EndsWith("' S", ui.Get<Label>("lblLatitude").Text);
                    Assert.EndsWith("' E", ui.Get<Label>("lblLongitude").Text);

                    // Old layout: flag nibble 5 (east, south), continuous driving 001E, door openings 0003.
                    char[] body = new string('0', 118).ToCharArray();
                    ("A14".PadRight(18, '0') + "151226101500" + "21012345" + "105512345" + "5").CopyTo(0, body, 0, 48);
                    "001E0003".CopyTo(0, body, 90, 8);
                    // The 118-character body plus '#' and "\r.*" makes 122 in all. Its first 48
                    // characters are the head: 18 for A14 and padding, 12 for date and time, 17 of
                    // position and the flag nibble. Offsets 90 and 94 are where Tracker.OldFrame
                    // writes 30 and the door count, so 001E, which is 30, is shown as "30
                    // minutes".
                    line.FarPort.Write("#" + new string(body) + "\r.*");
                    Assert.True(ui.PumpUntil(() => ui.Get<RadioButton>("radioOld").Checked && ui.Get<Label>("lblOpenDoor").Text == "3"));
                    Assert.Equal("30 minutes", ui.Get<Label>("lblLXLT").Text);
                    Assert.EndsWith("' S", ui.Get<Label>("lblLatitude").Text);
                    Assert.EndsWith("' E", ui.Get<Label>("lblLongitude").Text);
                });
        }

        [Fact]
        public void AShortFrameListsTheImeiOnlyWhenKeepImeiIsOnAndOtherwiseEndsTheCheck()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("tsCheckIO");
                    // The one command is the view request sent by tsCheckIO.
                    line.WaitFor(ui, 1);
                    Assert.True(ui.PumpUntil(() => ui.Get<bool>("CheckIO_Flag")));
                    // The test plays the tracker from here, so no further status frame comes.
                    line.Tracker.Stop();
                    // With chkIMEI off, this short IMEI answer ends the check, and the IMEI is not
                    // listed on a line of its own.
                    line.FarPort.Write("#A24,123456789012345,OK.*");
                    Assert.True(ui.PumpUntil(() => !ui.Get<bool>("CheckIO_Flag")));
                    Assert.Equal("Check IO", ui.Get<ToolStripButton>("tsCheckIO").Text);
                    var screen = ui.Get<RichTextBox>("Screen2");
                    Assert.DoesNotContain("\n123456789012345", screen.Text);

                    ui.Get<CheckBox>("chkIMEI").Checked = true;
                    // Two answers in one write. The first is listed on its own line, and the 300
                    // ms pump gives the second, with payload XYZ, time to appear if it were going
                    // to.
                    line.FarPort.Write("#A24,543210987654321,OK.*#A24,XYZ,OK.*");
                    Assert.True(ui.PumpUntil(() => screen.Text.Contains("\n543210987654321")));
                    ui.Pump(300);
                    Assert.DoesNotContain("XYZ", screen.Text);
                });
        }
    }
}
