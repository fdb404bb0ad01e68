using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace BootloaderUtil.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithFourTabsWiredToolbarAndTickingClock()
        {
            Ui.Run(ui =>
            {
                var tabs = ui.Get<SuperTabControl>("superTabControl1");
                Assert.Equal(new[] { "Terminal", "Thông số", "Check IO", "RFID" },
                    tabs.Tabs.ConvertAll(t => t.Text).ToArray());
                Assert.Same(ui.Get<SuperTabItem>("tbCheckIO"), tabs.Tabs[2]);
                Assert.True(ui.Get<Control>("superTabControlPanel5").Visible);

                // Default fills the form again; Help opens fHelp.
                ui.Get<TextBox>("txtMaxSpeed").Text = "";
                ui.Click("btnSetDefault");
                Assert.Equal("070", ui.Get<TextBox>("txtMaxSpeed").Text);
                ui.Click("toolStripButton1");
                Assert.Contains(ui.Dialogs, d => d.StartsWith("fHelp:") && d.Contains("Alt+U"));

                var stamp = ui.Get<ToolStripLabel>("lblTimeStamp");
                string first = stamp.Text;
                Assert.True(ui.PumpUntil(() => stamp.Text != first && stamp.Text != "....", 3000));
                Assert.Matches(@"^\d\d/\d\d/\d\d  \d\d-\d\d-\d\d$", stamp.Text);
            });
        }
    }
}
