/*
 * Opens the main form and checks its title pattern, the order of the top-level menus, and that the
 * four slider menus start at the globalConfig defaults.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Plate3.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTitleMenusAndDefaultSliders()
        {
            using (frmMain form = FormAccess.ShowMain())
            {
                // The title must be the product name, a non-empty bracketed part, one or more
                // spaces, then "- " at the very end.
                Assert.Matches(@"^A65xx Keypad Programmer \[[^\]]+\] +- $", form.Text);

                var menus = FormAccess.Get<MenuStrip>(form, "menuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text);
                Assert.Equal(new[] { "File", "Button", "Power Settings", "Screen", "PIR", "Polling", "Simulate" }, menus);

                Assert.Equal(globalConfig.DefaultBacklightPower, FormAccess.Get<MenuTrackbar>(form, "BackLightTrackbar").Value);
                Assert.Equal(globalConfig.DefaultbacklightTime, FormAccess.Get<MenuTrackbar>(form, "BacklightTimeTrackbar").Value);
                Assert.Equal(globalConfig.DefaultPIRTime, FormAccess.Get<MenuTrackbar>(form, "mnuPIRTimeTrackbar").Value);
                Assert.Equal(globalConfig.DefaultPollingTime, FormAccess.Get<MenuTrackbar>(form, "mnuPollingTrackbar").Value);
            }
        }
    }
}
