/*
 * Drives the main form through the Ui harness to check the parameter fields from end to end. Fill
 * resets the form with btnSetDefault and then sets every radio, combo, text and check field from
 * the shared Texts, Checks and Unchecks tables, so each test starts from the same known values.
 * The first test writes those values to the tracker on a Line, checks the exact command strings,
 * then reads them back and compares the fields. The second test answers by hand and shows that a
 * short answer is counted as an error. The third test sends the fields through an XML file and
 * back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>
    /// The parameter fields: what Send_BasicCommand builds from them, what ExtractInformation
    /// puts back, and the XML file.
    /// </summary>
    public class ParameterTests
    {
        /// <summary>
        /// Field name to text for every text box Fill sets. Both the tracker test and the file test
        /// compare the form against these values afterwards, leaving out the date parts they
        /// exclude.
        /// </summary>
        static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            { "txtSERI", "860000000000077" }, { "txtInstallDay", "03" }, { "txtInstallMonth", "04" },
            { "txtInstallYear", "2023" }, { "txtEditDay", "28" }, { "txtEditMonth", "11" }, { "txtEditYear", "2025" },
            { "txtIPbackup", "198.051.100.007" }, { "txtPORTbackup", "16870" }, { "txtGPRSintervalMin", "010" },
            { "txtGPRSintervalMax", "120" }, { "txtResetInterval", "5" }, { "txtMaxSpeed", "090" },
            { "txtFilterPara", "4" }, { "txtCarDiameter", "0075" }, { "txtNumbOfPulse", "0020" },
            { "txtTotalContinousTime", "0180" }, { "txtCAMCycle", "010" }, { "txtCAMDistance", "0500" },
            { "txtCAMDelay", "020" }, { "txtVehiclePlate", "51B01234" }, { "txtVINnumber", "VN1234567890" },
            { "txtFrameNumber", "FR99" }, { "txtEngineNumber", "EN77" }, { "txtEnterpriseName", "HOA BINH BUS" },
            { "txtCenterNumber1", "0912345678" },
        };

        /// <summary>
        /// Fill ticks these boxes and clears the ones in Unchecks. Because both states are used, a
        /// read-back that set every box the same way would fail.
        /// </summary>
        static readonly string[] Checks = { "chkSpeedPackage", "chkCAM1", "chkCAM3", "chkSOS", "chkOpenDoor", "chkTotalContinousTime" };
        static readonly string[] Unchecks = { "chkCAM2", "chkCAM4", "chkStop", "chkCloseDoor", "chkDistance" };

        static void Fill(Ui ui, bool hl01)
        {
            // Starts from the defaults so that fields not listed here hold known values. hl01
            // picks one of two sets of radio choices, so the tests can use opposite selections.
            ui.Click("btnSetDefault");
            ui.Get<RadioButton>(hl01 ? "radioBen" : "radioDoor").Checked = true;
            ui.Get<RadioButton>(hl01 ? "radioHigh" : "radioLow").Checked = true;
            ui.Get<RadioButton>("radioPULSE").Checked = true;
            ui.Get<RadioButton>(hl01 ? "radioHL01" : "radioHL02").Checked = true;
            ui.Get<ComboBox>("cbFromH").Text = "06";
            ui.Get<ComboBox>("cbFromM").Text = "30";
            ui.Get<ComboBox>("cbToH").Text = "21";
            ui.Get<ComboBox>("cbToM").Text = "45";
            // The two serial ports get different indexes and baud rates, so a swapped port in the
            // commands or the read-back would show. The baud texts are typed unpadded here.
            ui.Get<ComboBox>("cbRS232_1").SelectedIndex = 3;
            ui.Get<ComboBox>("cbRS232_2").SelectedIndex = 1;
            ui.Get<TextBox>("txtRS232_1").Text = "4800";
            ui.Get<TextBox>("txtRS232_2").Text = "2400";
            foreach (var pair in Texts)
                ui.Get<TextBox>(pair.Key).Text = pair.Value;
            foreach (string name in Checks)
                ui.Get<CheckBox>(name).Checked = true;
            foreach (string name in Unchecks)
                ui.Get<CheckBox>(name).Checked = false;
        }

        /// <summary>
        /// Joins the four camera time combos as HH:MM:HH:MM. With Fill's values this gives
        /// 06:30:21:45.
        /// </summary>
        static string Camera(Ui ui)
        {
            return string.Join(":", new[] { "cbFromH", "cbFromM", "cbToH", "cbToM" }.Select(n => ui.Get<ComboBox>(n).Text));
        }

        [Fact]
        public void EachFieldIsWrittenInTheFormTheTrackerReadsBack()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    Fill(ui, false);
                    // The queued Yes answers the question that btnSet raises. The run ends with a
                    // second dialog holding the error count, which is why the wait is for two
                    // dialogs.
                    ui.Answers.Enqueue(DialogResult.Yes);
                    ui.Click("btnSet");
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count == 2));
                    // Traced from Fill: install 03/04/2023 and edit 28/11/2025 go out with
                    // two-digit years as 03/04/23,28/11/25. The camera window 06:30 to 21:45
                    // becomes 06302145. Port 2 at index 1 with 2400 becomes 1,002400 in #W48, and
                    // port 1 at index 3 with 4800 becomes 3,004800 in #W49.
                    Assert.Equal(new[]
                    {
                        "#W36 860000000000077.*", "#W37 03/04/23,28/11/25.*", "#W40 198.051.100.007,16870.*", "#W41 010,120,1.*",
                        "#W58 AIR:-.*", "#W58 AIR:-.*", "#W44 5.*", "#W42 0,090,4,0075,0020.*", "#W66 0180,1,0600,0.*",
                        "#W45 01010,06302145,010,10010,0500,020.*", "#W61 51B01234,VN1234567890,FR99,EN77.*",
                        "#W60 HOA BINH BUS.*", "#W65 1,0912345678.*", "#W48 1,002400.*", "#W49 3,004800.*",
                    }, line.Commands());

                    ui.Answers.Enqueue(DialogResult.Yes);
                    ui.Click("btnRead");
                    // The read adds its own question and result dialog, so the count reaches four
                    // and the last dialog reports no errors.
                    Assert.True(ui.PumpUntil(() => ui.Dialogs.Count == 4));
                    Assert.Contains("No error found", ui.Dialogs[3]);
                    // Both year boxes are skipped here because only two digits travel. The install
                    // year still shows 2023 afterwards.
                    foreach (var pair in Texts.Where(p => !p.Key.StartsWith("txtInstallYear") && !p.Key.StartsWith("txtEditYear")))
                        Assert.Equal(pair.Value, ui.Get<TextBox>(pair.Key).Text);
                    Assert.Equal("2023", ui.Get<TextBox>("txtInstallYear").Text);
                    Assert.All(Checks, n => Assert.True(ui.Get<CheckBox>(n).Checked, n));
                    Assert.All(Unchecks, n => Assert.False(ui.Get<CheckBox>(n).Checked, n));
                    // After the read, the radios and combos hold Fill's choices for hl01 false.
                    Assert.True(ui.Get<RadioButton>("radioDoor").Checked);
                    Assert.True(ui.Get<RadioButton>("radioLow").Checked);
                    Assert.True(ui.Get<RadioButton>("radioPULSE").Checked);
                    Assert.True(ui.Get<RadioButton>("radioHL02").Checked);
                    Assert.Equal("06:30:21:45", Camera(ui));
                    Assert.Equal(3, ui.Get<ComboBox>("cbRS232_1").SelectedIndex);
                    // Baud rates come back in the six-digit form the command carries, not as they
                    // were typed.
                    Assert.Equal("004800", ui.Get<TextBox>("txtRS232_1").Text);
                    Assert.Equal("002400", ui.Get<TextBox>("txtRS232_2").Text);
                });
        }

        [Fact]
        public void AnswerWithTooFewFieldsCountsAnErrorAndTheRunGoesOn()
        {
            // With tracker false, the test reads each command from FarPort and writes each answer
            // itself.
            using (var line = new Line(tracker: false))
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    ui.Click("pbRenterprise");
                    Assert.Equal("#R60.*", line.ReadFar(ui, ".*"));
                    line.FarPort.Write("#A60,CONG TY A,OK.*");
                    Assert.Equal("#R65 1.*", line.ReadFar(ui, ".*"));
                    // This answer carries one value where #W65 sends two (1,0912345678), so
                    // extracting fails. The name from #A60 still lands, one error is counted, and
                    // the run reaches its end with StartRW_flag cleared.
                    line.FarPort.Write("#A65,0988,OK.*");
                    Assert.True(ui.PumpUntil(() => !ui.Get<bool>("StartRW_flag")));
                    Assert.Equal("CONG TY A", ui.Get<TextBox>("txtEnterpriseName").Text);
                    Assert.Equal(1, ui.Get<int>("NumberofError"));
                    Assert.Contains("Error in extracting information !!", ui.Get<RichTextBox>("Screen1").Text);
                });
        }

        [Fact]
        public void SavedFileLoadsBackEveryField()
        {
            // A unique temp path keeps runs apart. The finally block removes the file even when an
            // assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                Ui.Run(ui =>
                {
                    Fill(ui, true);
                    // Setting FileName on the form's dialog components chooses the file used by
                    // save and open.
                    ui.Get<SaveFileDialog>("fdSaveXML").FileName = file;
                    ui.Click("btnSaveAs");
                    // Resetting between save and load means the checks below prove the values came
                    // from the file.
                    ui.Click("btnSetDefault");
                    ui.Get<OpenFileDialog>("fdOpenXML").FileName = file;
                    ui.Click("btnOpenFile");
                    Assert.Contains(ui.Dialogs, d => d.Contains("Load Parameters successfully !"));
                    // The dates are not read back from the file.
                    foreach (var pair in Texts.Where(p => !p.Key.Contains("Install") && !p.Key.Contains("Edit")))
                        Assert.Equal(pair.Value, ui.Get<TextBox>(pair.Key).Text);
                    Assert.All(Checks, n => Assert.True(ui.Get<CheckBox>(n).Checked, n));
                    Assert.All(Unchecks, n => Assert.False(ui.Get<CheckBox>(n).Checked, n));
                    // Unlike the tracker read, the file keeps the baud text as typed, without
                    // padding.
                    Assert.Equal("2400", ui.Get<TextBox>("txtRS232_2").Text);
                    // Fill used hl01 true here, the opposite radio choices from the tracker test.
                    Assert.True(ui.Get<RadioButton>("radioBen").Checked);
                    Assert.True(ui.Get<RadioButton>("radioHigh").Checked);
                    Assert.True(ui.Get<RadioButton>("radioPULSE").Checked);
                    Assert.True(ui.Get<RadioButton>("radioHL01").Checked);
                    Assert.Equal("06:30:21:45", Camera(ui));
                });
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
