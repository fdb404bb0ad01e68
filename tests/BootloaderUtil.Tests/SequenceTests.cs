/*
 * Follows the command runs the form makes over a Line. Each image button starts one group. The
 * theory checks each group's commands and that StartRW_flag is clear afterwards. The facts feed ER
 * answers, bad values, silence and debug mode to see whether the run moves on, counts errors,
 * times out or echoes commands.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>
    /// The read/write run: where each group starts and stops, and what OK, ER and a missing
    /// answer do to it.
    /// </summary>
    public class SequenceTests
    {
        /// <summary>
        /// expected lists the command prefixes a group must send, split on |. Write commands are
        /// named by header only, because their bodies follow the defaults from btnSetDefault.
        /// </summary>
        [Theory]
        [InlineData("pbRDevice", "#R36.*|#R37.*|#R91.*")]
        [InlineData("pbWDevice", "#W36.*|#W37")]
        [InlineData("pbRServer", "#R40.*|#R41.*")]
        [InlineData("pbWServer", "#W40|#W41")]
        [InlineData("pbRutility", "#R58.*|#R44.*")]
        [InlineData("pbWutility", "#W58|#W58|#W44")]
        [InlineData("pbRspeed", "#R42.*")]
        [InlineData("pbWspeed", "#W42")]
        [InlineData("pbRdrivingtime", "#R66.*")]
        [InlineData("pbWdrivingtime", "#W66")]
        [InlineData("pbRcamera", "#R45.*")]
        [InlineData("pbWcamera", "#W45")]
        [InlineData("pbRVehicle", "#R61.*")]
        [InlineData("pbWVehicle", "#W61")]
        [InlineData("pbRenterprise", "#R60.*|#R65 1.*")]
        [InlineData("pbWenterprise", "#W60|#W65")]
        [InlineData("pbRrs2", "#R48.*")]
        [InlineData("pbWrs2", "#W48")]
        [InlineData("pbRrs1", "#R49.*")]
        [InlineData("pbWrs1", "#W49")]
        public void EachGroupSendsOnlyItsOwnCommands(string image, string expected)
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("btnSetDefault");
                    ui.Click(image);
                    string[] wanted = expected.Split('|');
                    // WaitFor takes as many commands as expected. The further 600 ms pump gives a
                    // stray extra command time to arrive, so the comparison sees it.
                    line.WaitFor(ui, wanted.Length);
                    ui.Pump(600);
                    // Each sent command is shortened to its wanted prefix when it starts with it,
                    // so #W42 with any body matches #W42. A wrong or extra command makes the
                    // assertion fail.
                    Assert.Equal(wanted, line.Commands().Select((c, i) => c.StartsWith(wanted[i]) ? wanted[i] : c).ToArray());
                    Assert.False(ui.Get<bool>("StartRW_flag"));
                });
        }

        [Fact]
        public void AnErrorAnswerInAGroupReadGoesOnToTheGroupsNextRead()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("pbRServer");
                    Assert.Equal("#R40.*", line.ReadFar(ui, ".*"));
                    // ER to the first read does not end the group. #R41 still goes out, its OK
                    // answer fills the GPRS boxes (030 as the maximum), and no further command
                    // follows within 600 ms.
                    line.FarPort.Write("#A40,ER.*");
                    Assert.Equal("#R41.*", line.ReadFar(ui, ".*"));
                    line.FarPort.Write("#A41,020,030,1,OK.*");
                    ui.Pump(600);
                    Assert.Equal("", line.ReadFar(ui, ".*", 600));
                    Assert.Equal("030", ui.Get<TextBox>("txtGPRSintervalMax").Text);
                    Assert.False(ui.Get<bool>("StartRW_flag"));
                });
        }

        [Fact]
        public void ErrorAnswersAreCountedAndTheRunGoesOnToTheEnd()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // With day 32 and an IP part of 300, the summary reports 2 errors. Even so,
                    // all 15 commands still go out and the progress bar reaches 100.
                    ui.Get<TextBox>("txtInstallDay").Text = "32";
                    ui.Get<TextBox>("txtIPbackup").Text = "300.1.1.1";
                    ui.Answers.Enqueue(DialogResult.Yes);
                    ui.Click("btnSet");
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count == 2));
                    Assert.Equal(15, line.Commands().Length);
                    Assert.Contains("2 error found", ui.Dialogs[1]);
                    Assert.Equal(100, ui.Get<ToolStripProgressBar>("pbStatus").Value);
                });
        }

        [Fact]
        public void AMissingAnswerTimesOutAndTheNextCommandGoesOut()
        {
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // No answer is written, so #R42 times out within the 8000 ms wait and #R66
                    // follows. In the theory, pbRspeed stops after #R42; here the run goes on past
                    // the group and StartRW_flag stays set.
                    ui.Click("pbRspeed");
                    Assert.Equal("#R42.*", line.ReadFar(ui, ".*"));
                    Assert.Equal("#R66.*", line.ReadFar(ui, ".*", 8000));
                    Assert.True(ui.Get<bool>("StartRW_flag"));
                });
        }

        [Fact]
        public void DebugShowsTheCommandsOfARun()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // With debug on, each sent command is echoed to Screen1 after ->:. Once debug
                    // is off, the next group's command is not echoed.
                    ui.Get<CheckBox>("chkDebug").Checked = true;
                    ui.Click("pbRspeed");
                    line.WaitFor(ui, 1);
                    Assert.Contains("->:#R42.*", ui.Get<RichTextBox>("Screen1").Text);
                    ui.Get<CheckBox>("chkDebug").Checked = false;
                    ui.Click("pbRcamera");
                    line.WaitFor(ui, 2);
                    Assert.DoesNotContain("->:#R45.*", ui.Get<RichTextBox>("Screen1").Text);
                });
        }
    }
}
