/*
 * Checks rules the form applies on its own, through the Ui harness and once directly on
 * ConvertHex. Most tests change one control and assert what the form's handlers did to others:
 * speed limits by vehicle class, baud boxes by serial option, ports and buttons by version, fonts
 * by radio choice, and a hint in the card box. Only the IMEI test needs a Line, to see the one
 * command that reaches the tracker.
 */
using System.Windows.Forms;
using Prototype.Fez.BootloaderUtil;
using Xunit;

namespace BootloaderUtil.Tests
{
    /// <summary>The form's own rules: speed limits, enabled fields, versions, hints, IDs.</summary>
    public class RuleTests
    {
        [Fact]
        public void EachVehicleClassHasItsSpeedLimitAndOnlyOtherIsEditable()
        {
            Ui.Run(ui =>
            {
                var type = ui.Get<ComboBox>("cbVehicleType");
                var speed = ui.Get<TextBox>("txtMaxSpeed");
                // Pairs of combo index and the speed text that index must set. Each of these also
                // makes the speed box read-only.
                foreach (var pair in new[] { new[] { "0", "080" }, new[] { "3", "070" }, new[] { "7", "060" }, new[] { "10", "050" } })
                {
                    type.SelectedIndex = int.Parse(pair[0]);
                    Assert.Equal(pair[1], speed.Text);
                    Assert.True(speed.ReadOnly);
                }
                // Index 11 leaves the box editable and sets 070, the same text as index 3.
                type.SelectedIndex = 11;
                Assert.Equal("070", speed.Text);
                Assert.False(speed.ReadOnly);
            });
        }

        [Fact]
        public void SerialOptionsEnableTheBaudFieldAndOnlyPortTwoResetsIt()
        {
            Ui.Run(ui =>
            {
                var baud2 = ui.Get<TextBox>("txtRS232_2");
                ui.Get<ComboBox>("cbRS232_2").SelectedIndex = 0;
                Assert.False(baud2.Enabled);
                // 1200 is typed while the box is disabled, to see whether enabling keeps it. Port
                // 2 replaces it with 115200, while port 1 at index 4 keeps it.
                baud2.Text = "1200";
                ui.Get<ComboBox>("cbRS232_2").SelectedIndex = 1;
                Assert.True(baud2.Enabled);
                Assert.Equal("115200", baud2.Text);

                var baud1 = ui.Get<TextBox>("txtRS232_1");
                ui.Get<ComboBox>("cbRS232_1").SelectedIndex = 0;
                Assert.False(baud1.Enabled);
                baud1.Text = "1200";
                ui.Get<ComboBox>("cbRS232_1").SelectedIndex = 4;
                Assert.True(baud1.Enabled);
                Assert.Equal("1200", baud1.Text);
            });
        }

        [Fact]
        public void VersionAndCameraChoicesSetTheirFieldsAndStyles()
        {
            Ui.Run(ui =>
            {
                // radioOld sets the backup port to 16868 and disables IMEI assignment. radioNew
                // sets 16870, allows a 15-character serial and enables the button again.
                ui.Get<RadioButton>("radioOld").Checked = true;
                Assert.Equal("16868", ui.Get<TextBox>("txtPORTbackup").Text);
                Assert.False(ui.Get<Button>("btnAssignIMEI").Enabled);
                ui.Get<RadioButton>("radioNew").Checked = true;
                Assert.Equal("16870", ui.Get<TextBox>("txtPORTbackup").Text);
                Assert.Equal(15, ui.Get<TextBox>("txtSERI").MaxLength);
                Assert.True(ui.Get<Button>("btnAssignIMEI").Enabled);
                Assert.Equal("INPUT_1", ui.Get<Label>("lblInput1").Text);

                // HL01 is checked first so that checking HL02 is a real change. The chosen radio
                // goes bold and the other goes plain.
                ui.Get<RadioButton>("radioHL01").Checked = true;
                ui.Get<RadioButton>("radioHL02").Checked = true;
                Assert.True(ui.Get<GroupBox>("gbCameraHL02").Enabled);
                Assert.False(ui.Get<RadioButton>("radioHL01").Font.Bold);
                ui.Get<RadioButton>("radioBen").Checked = true;
                Assert.True(ui.Get<RadioButton>("radioBen").Font.Bold);
                Assert.False(ui.Get<RadioButton>("radioDoor").Font.Bold);
            });
        }

        [Fact]
        public void AnEmptyCardBoxGetsItsHintBackAndCannotBeSent()
        {
            Ui.Run(ui =>
            {
                var licence = ui.Get<TextBox>("txtGPLX");
                // The click enters the box, and clearing it disables the send button at once.
                ui.Click("txtGPLX");
                licence.Text = "";
                Assert.False(ui.Get<Button>("btnRFIDgplx").Enabled);
                // The Leave handler is called directly with the form as sender. It puts the hint
                // text back, and the button stays off, so the hint is not taken as a card number.
                ui.Call("txtGPLX_Leave", ui.Form, System.EventArgs.Empty);
                Assert.Equal("Khong nhap qua 15 ky tu", licence.Text);
                Assert.False(ui.Get<Button>("btnRFIDgplx").Enabled);
            });
        }

        [Fact]
        public void AssignImeiTakesOnlyTenOrFifteenCharacters()
        {
            using (var line = new Line())
                Ui.Run(ui =>
                {
                    line.Connect(ui);
                    // Five characters raise the length message and send nothing. Ten characters
                    // pass and go out as the same #W36 command the full write uses.
                    ui.Get<TextBox>("txtSERI").Text = "12345";
                    ui.Click("btnAssignIMEI");
                    Assert.Contains(ui.Dialogs, d => d.Contains("ID phải có chiều dài là 10 hoặc 15 ký tự"));
                    ui.Get<TextBox>("txtSERI").Text = "1234567890";
                    ui.Click("btnAssignIMEI");
                    Assert.Equal(new[] { "#W36 1234567890.*" }, line.WaitFor(ui, 1));
                });
        }

        [Fact]
        public void HexDigitsOfEitherCaseAreRead()
        {
            // a, F and 3 give 10×256 + 15×16 + 3 = 2803, which is 0xAF3, so lower-case and
            // upper-case digits read alike.
            Assert.Equal(0xAF3, new ConvertHex().ASCII2Hex(System.Text.Encoding.ASCII.GetBytes("aF3"), 0, 3));
        }
    }
}
