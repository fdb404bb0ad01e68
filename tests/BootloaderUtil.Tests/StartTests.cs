/*
 * Opens the main window through Ui.Run and checks it in one pass. It checks the tab labels and
 * their order, and that changing the selected tab swaps which panel is visible. It also checks
 * that each toolbar item's Click handler is the expected method, and that the time label keeps
 * changing in a fixed date and time format.
 */
using System;
using System.ComponentModel;
using System.Reflection;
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
                // Checks object identity, so the third tab must be the tbCheckIO field itself and
                // not just a tab with the same label.
                Assert.Same(ui.Get<SuperTabItem>("tbCheckIO"), tabs.Tabs[2]);
                // Before any selection, panel5 must be visible; selecting index 3 must then show
                // panel4 and hide panel5.
                Assert.True(ui.Get<Control>("superTabControlPanel5").Visible);
                tabs.SelectedTabIndex = 3;
                Assert.True(ui.Get<Control>("superTabControlPanel4").Visible);
                Assert.False(ui.Get<Control>("superTabControlPanel5").Visible);

                const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
                // ClickEvent is the non-public static key under which ToolStripItem stores Click
                // handlers in the component's Events list; reading it by reflection shows which
                // method is wired, without raising the event.
                object clickKey = typeof(ToolStripItem).GetField("ClickEvent", hidden).GetValue(null);
                foreach (var pair in new[]
                {
                    "btnPortRefresh:btnPortRefresh_Click", "btnConnect:btnConnect_Click", "btnDisconnect:btnDisconnect_Click",
                    "btnRead:btnRead_Click", "btnSet:btnSet_Click", "btnSetDefault:btnSetDefault_Click",
                    "btnSaveAs:btnSaveAs_Click", "btnOpenFile:btnOpenFile_Click", "tsCheckIO:btnCheckIO_Click",
                    "toolStripButton1:toolStripButton1_Click",
                })
                {
                    var item = ui.Get<ToolStripItem>(pair.Split(':')[0]);
                    var events = (EventHandlerList)typeof(Component).GetProperty("Events", hidden).GetValue(item);
                    // An item with no handler yields null here, so an unwired button fails as a
                    // name mismatch rather than throwing.
                    Assert.Equal(pair.Split(':')[1], events[clickKey]?.Method.Name);
                }

                var stamp = ui.Get<ToolStripLabel>("lblTimeStamp");
                string first = stamp.Text;
                // Waits up to 3000 for the text to differ from both its first value and the "...."
                // placeholder, which proves the clock keeps updating and was not set only once.
                Assert.True(ui.PumpUntil(() => stamp.Text != first && stamp.Text != "....", 3000));
                // Two-digit fields separated by slashes, then two spaces, then two-digit fields
                // separated by hyphens.
                Assert.Matches(@"^\d\d/\d\d/\d\d  \d\d-\d\d-\d\d$", stamp.Text);
            });
        }
    }
}
