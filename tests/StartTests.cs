/*
 * Checks the main window right after a start with no arguments. The split view shows, the splitter
 * box lists the Settings.Sizes names in order, and the menus carry their English captions.
 */
using System.Linq;
using System.Windows.Forms;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void OpensOnTheSplitViewWithTheSizesFromTheSettings()
        {
            var window = Start();

            Assert.True(window.panSplit.Visible);
            Assert.False(window.panJoin.Visible);
            Assert.Equal(VFSSiteInfo.Split, window.oSiteInfo);
            // The display name is the part of each size entry before '|'.
            Assert.Equal(Settings.Default.Sizes.Cast<string>().Select(s => s.Split('|')[0]),
                window.tscSplitSplitter.Items.Cast<FN.ComboBoxItem>().Select(i => i.Text));
            Assert.Equal(new[] { "&File", "&Edit", "E&xtras", "&Help" },
                window.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
        }
    }
}
