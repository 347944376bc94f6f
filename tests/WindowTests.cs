/*
 * Covers behaviour across the main window: New and Quit, saving the settings and restoring the
 * position, the status bar, size formatting, a language change with reopening, the help files and
 * the About box. Several tests read the settings back with Reload, or read the settings file
 * itself, to see what a later start would get. A second Start after a change plays the part of the
 * program's next run.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class WindowTests : WindowTest
    {
        [Fact]
        public void NewClearsTheListAndQuitSavesTheViewAndBounds()
        {
            var window = Start();
            window.tstSplitFile.Text = NewFile("p.bin", 10);
            window.menNew.PerformClick();
            Assert.Empty(window.lsvSplit.Items);

            window.menJoin.PerformClick();
            window.Bounds = new Rectangle(30, 40, 500, 300);
            // Quit saves the current view and the window bounds. After the join view was chosen,
            // Site reads back as 1.
            window.MenuItem("menQuit").PerformClick();
            Settings.Default.Reload();
            Assert.Equal(1, Settings.Default.Site);
            Assert.Equal(new Rectangle(30, 40, 500, 300), Settings.Default.WinRect);

            // A new window opens on the saved join view at the saved bounds.
            var next = Start();
            Assert.Equal(VFSSiteInfo.Join, next.oSiteInfo);
            Assert.Equal(new Rectangle(30, 40, 500, 300), next.Bounds);
        }

        [Fact]
        public void SavingWritesTheSettingsThatStillHoldTheirDefaults()
        {
            // Mono's settings file, read as the next start of the program reads it.
            var file = (string)typeof(SettingsProvider).Assembly.GetType("System.Configuration.CustomizableFileSettingsProvider")
                .GetProperty("UserLocalFullPath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            File.Delete(file);
            // Only Site differs from its default, yet LangID, BatchBat and all six size entries
            // must also be written out with their values.
            var settings = new Settings { Site = 1 };
            settings.Save();

            var saved = XDocument.Load(file).Descendants("setting").ToDictionary(s => (string)s.Attribute("name"), s => s.Element("value"));
            Assert.Equal("1", saved["Site"].Value);
            Assert.Equal("EN", saved["LangID"].Value);
            Assert.Equal("True", saved["BatchBat"].Value);
            Assert.Equal(6, saved["Sizes"].Descendants("string").Count());
        }

        [Fact]
        public void PullsASavedPositionOffTheScreenBackOntoIt()
        {
            Settings.Default.WinRect = new Rectangle(-200, -10, 500, 300);

            // The left edge at −200 moves to 0 and the top at −10 moves to 0; the size stays 500
            // by 300.
            Assert.Equal(new Rectangle(0, 0, 500, 300), Start().Bounds);
        }

        [Fact]
        public void StatusBarShowsTheTotalAndCountOfTheCurrentList()
        {
            var window = Start(NewFile("s.000", 10), NewFile("s.001", 10), NewFile("s.002", 10));
            window.lsvJoin.Items[0].Selected = true;
            window.menRemove.PerformClick();
            // Three pieces as arguments open the join list, and removing one leaves a count of 2.
            Assert.Equal(string.Format(window.sCount, 2), window.tslCount.Text);
            window.menNew.PerformClick();
            Assert.Equal(string.Format(window.sCount, 0), window.tslCount.Text);

            window.tsbSplit.PerformClick();
            string source = NewFile("q.bin", 3072);
            window.tstSplitFile.Text = source;
            window.tsnSplitSplitting.Value = 3;
            // 3072 bytes in 3 pieces give the formatted total and a count of 3.
            Assert.Equal(string.Format(window.sTotal, FN.FormatSize(3072)), window.tslTotal.Text);
            Assert.Equal(string.Format(window.sCount, 3), window.tslCount.Text);

            window.menJoin.PerformClick();
            // In the join view, emptied by New, the total is 0. Back in the split view the count
            // is 3 again, so the status bar follows the current view's list.
            Assert.Equal(string.Format(window.sTotal, FN.FormatSize(0)), window.tslTotal.Text);
            window.tsbSplit.PerformClick();
            Assert.Equal(string.Format(window.sCount, 3), window.tslCount.Text);

            // A source path that does not exist clears the list.
            window.tstSplitFile.Text = source + ".gone";
            Assert.Equal(string.Format(window.sCount, 0), window.tslCount.Text);
        }

        /// <summary>
        /// Each unit holds up to 1024 of the next smaller unit: exactly 1048576 bytes still shows
        /// as 1,024.00 KB, and one byte more gives 1.00 MB. The GB step works the same way, and 512
        /// bytes show as 0.50 KB.
        /// </summary>
        [Theory]
        [InlineData(512, "0.50 KB")]
        [InlineData(1048576, "1,024.00 KB")]
        [InlineData(1048577, "1.00 MB")]
        [InlineData(1073741824, "1,024.00 MB")]
        [InlineData(1073741825, "1.00 GB")]
        public void FormatSizeSwitchesUnitAboveEachBoundary(long length, string text)
        {
            // en-GB fixes the comma as group separator and the point as decimal mark in the
            // expected texts.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            Assert.Equal(text, FN.FormatSize(length));
        }

        [Fact]
        public void ChoosingGermanReopensTheWindowInGermanAtTheSamePlace()
        {
            var window = Start();
            window.Bounds = new Rectangle(50, 60, 620, 420);

            Ui.Answering(() => window.MenuItem("menOptions").PerformClick(), options =>
            {
                options.Find<RadioButton>("rbnGerman").Checked = true;
                options.Press("btnOK");
                return DialogResult.OK;
            });

            // The window closes itself and sets NewLangId, the flag Program.Main loops on. The
            // Start that follows stands in for the next pass of that loop.
            Assert.True(Program.NewLangId);
            Assert.True(window.IsDisposed || !window.Visible);
            var next = Start();
            Assert.Equal("&Datei", next.menFile.Text);
            // The resources now resolve to the German set, compared here with that set read
            // directly.
            Assert.Equal(Resources.MsgSplitOK, ResourcesIn("de").GetString("MsgSplitOK"));
            Assert.Equal(new Rectangle(50, 60, 620, 420), next.Bounds);
            // The bounds reach the new window through FormBounds, which Load clears after using
            // them.
            Assert.Null(Program.FormBounds);
        }

        private static System.Resources.ResourceSet ResourcesIn(string culture)
        {
            return Resources.ResourceManager.GetResourceSet(new CultureInfo(culture), true, true);
        }

        [Fact]
        public void HelpFilesOfBothLanguagesStandBesideTheProgram()
        {
            var tests = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            // Walks up from the test output folder to the program's build output, using the same
            // configuration folder name and the net48 target.
            string exe = Path.Combine(tests.FullName, "..", "..", "..", "..", "src", "bin", tests.Parent.Name, "net48", "VisualFileSplitter.exe");
            foreach (var lang in new[] { "EN", "DE" })
            {
                var bytes = File.ReadAllBytes(Path.ChangeExtension(exe, "." + lang + ".chm"));
                // Each help file must start with "ITSF", the header of a compiled HTML Help file.
                Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            }
        }

        [Fact]
        public void AboutShowsTheProductVersionAndCopyright()
        {
            var window = Start();
            // Help is the fourth menu, and the About item is its last entry.
            var about = ((ToolStripMenuItem)window.MainMenuStrip.Items[3]).DropDownItems.Cast<ToolStripItem>().Last();

            // Answering reads the message box's text, so this is the text shown in the About box.
            var text = Assert.Single(Ui.Answering(about.PerformClick));
            Assert.Equal("Visual File Splitter\nVersion 1.0.0.0\nCopyright (c) 2008", text);
        }
    }
}
