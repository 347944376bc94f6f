/*
 * Drives the options dialog over a started main window. One test checks that OK is enabled against
 * the saved settings and that it saves them. The other edits the size list through the child size
 * dialog and checks that the main window picks up the change. Options shows the dialog and pumps
 * messages so its load code has run before controls are read. Rows turns the size list into
 * "name|bytes" strings.
 */
using System.Linq;
using System.Windows.Forms;
using Toolbox;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class OptionsTests : WindowTest
    {
        private OptionsDialog Options()
        {
            Start();
            var options = new OptionsDialog();
            options.Show();
            // Lets the dialog's Load run before the test reads its controls.
            Application.DoEvents();
            return options;
        }

        private static string[] Rows(ListView list) =>
            list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[1].Text).ToArray();

        [Fact]
        public void OkIsEnabledOnlyWhileASettingDiffersAndSavesIt()
        {
            var options = Options();
            var ok = options.Find<Button>("btnOK");
            Assert.False(ok.Enabled);

            var splitting = options.Find<BRadioGroup>("brgSplittingType");
            splitting.SelectedIndex = 1;
            Assert.True(ok.Enabled);
            splitting.SelectedIndex = 0;
            // Putting the original value back disables OK again, so OK follows a comparison with
            // the saved values and not a once-set flag.
            Assert.False(ok.Enabled);

            options.Find<CheckBox>("ckbJoinSortOnLoad").Checked = true;
            options.Find<BRadioGroup>("brgSortingType").SelectedIndex = 1;
            splitting.SelectedIndex = 1;
            ok.PerformClick();

            // Reload reads the stored settings, which proves that OK saved them. The main window
            // applies them too: the count box hides and the join list sorts ascending.
            Settings.Default.Reload();
            Assert.True(Settings.Default.SortOnLoad);
            Assert.Equal(1, Settings.Default.SortByFileName);
            Assert.Equal(1, Settings.Default.Splitting);
            Assert.False(Window.tsnSplitSplitting.Visible);
            Assert.Equal(SortOrder.Ascending, Window.lsvJoin.Sorting);
        }

        [Fact]
        public void SizesAreAddedEditedAndDeletedThroughTheSizeDialog()
        {
            var options = Options();
            var list = options.Find<ListView>("lsvSize");
            // Shows the tab that holds the size list before its buttons are pressed.
            options.Find<TabControl>("tbcOptions").SelectedIndex = 3;

            var duplicate = false;
            var unnamed = false;
            // In the size dialog OK is off with an empty name and stays off with a name already in
            // the list. The new name DVD with int.MaxValue bytes is then accepted.
            Ui.Answering(() => options.Press("btnSizeAdd"), size =>
            {
                unnamed = !size.Find<Button>("btnOK").Enabled;
                size.Find<TextBox>("txtName").Text = "CD 700 MB";
                duplicate = !size.Find<Button>("btnOK").Enabled;
                size.Find<TextBox>("txtName").Text = "DVD";
                size.Find<NumericUpDown>("nudByte").Value = 2147483647;
                size.Press("btnOK");
                return DialogResult.OK;
            });
            Assert.True(unnamed);
            Assert.True(duplicate);
            Assert.Contains("DVD|2147483647", Rows(list));

            var floppy = list.Items.Cast<ListViewItem>().Single(i => i.Text.StartsWith("Floppy"));
            // Both Selected and Focused are set so the item counts as the current one for Edit and
            // Delete.
            floppy.Selected = floppy.Focused = true;
            Ui.Answering(() => options.Press("btnSizeEdit"), size =>
            {
                // An existing size keeps its name in Edit; only the byte count can change.
                Assert.True(size.Find<TextBox>("txtName").ReadOnly);
                size.Find<NumericUpDown>("nudByte").Value = 1474560;
                size.Press("btnOK");
                return DialogResult.OK;
            });
            // Delete asks one question that names the item, and Yes removes it.
            var asked = Ui.Answering(() => options.Press("btnSizeDelete"), question => DialogResult.Yes);
            Assert.Equal(string.Format(Resources.OptionSizeDelete, floppy.Text), Assert.Single(asked));
            Assert.DoesNotContain(Rows(list), row => row.StartsWith("Floppy"));

            options.Press("btnOK");
            Assert.Contains("DVD|2147483647", Settings.Default.Sizes.Cast<string>());
            // OK saves the sizes, and the main window's splitter box lists the names in the
            // dialog's order.
            Assert.Equal(Rows(list).Select(r => r.Split('|')[0]),
                Window.tscSplitSplitter.Items.Cast<FN.ComboBoxItem>().Select(i => i.Text));
        }
    }
}
