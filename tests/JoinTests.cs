/*
 * Exercises the join view: pieces given as program arguments or dropped on the list, moving,
 * removing and sorting them, and joining them into one file. Pieces writes numbered files such as
 * name.000 and name.001 with the given lengths. Drop hands a file list to the list view's
 * drag-drop handler, as a drag from the shell would.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class JoinTests : WindowTest
    {
        private string[] Pieces(string name, params int[] lengths)
        {
            // The index is formatted to three digits, so Pieces("k", 1, 2) gives k.000 of 1 byte
            // and k.001 of 2 bytes.
            return lengths.Select((length, i) => NewFile(string.Format("{0}.{1:000}", name, i), length)).ToArray();
        }

        private static void Drop(ListView list, params string[] files)
        {
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
            // OnDragDrop is protected on Control, so it is called through reflection to run the
            // drop handler without a real drag.
            typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { e });
        }

        [Fact]
        public void PiecesOnTheCommandLineOpenTheJoinViewAndJoinBack()
        {
            Settings.Default.Splitting = 1;
            var pieces = Pieces("g.bin", 100, 50);
            var window = Start(pieces);

            Assert.Equal(VFSSiteInfo.Join, window.oSiteInfo);
            Assert.True(window.panJoin.Visible);
            Assert.Equal(Path.Combine(Dir, "g.bin"), window.tstJoinFile.Text);
            Assert.Equal(string.Format(window.sCount, 2), window.tslCount.Text);
            // Splitting is still 1, so opening the join view from the arguments leaves the split
            // setting alone.
            Assert.Equal(1, Settings.Default.Splitting);

            var messages = Ui.Answering(() => window.menCreate.PerformClick());
            Assert.Equal(string.Format(Resources.MsgJoinOK, 2, "g.bin"), Assert.Single(messages));
            // The joined file must equal the pieces' bytes in list order.
            Assert.Equal(pieces.SelectMany(File.ReadAllBytes), File.ReadAllBytes(Path.Combine(Dir, "g.bin")));
        }

        [Fact]
        public void DroppedVfsPiecesNameTheTargetAndMayReplaceTheList()
        {
            var window = Start();
            window.menJoin.PerformClick();
            Drop(window.lsvJoin, Pieces("old", 10));
            // With DelByDragDrop on, the drop replaces the earlier "old" piece. The cleared target
            // box is then filled from the dropped names, with both .000 and .vfs taken off.
            Settings.Default.DelByDragDrop = true;
            window.tstJoinFile.Text = "";

            Drop(window.lsvJoin, NewFile("h.bin.000.vfs", 10), NewFile("h.bin.001.vfs", 10));

            Assert.Equal(new[] { "h.bin.000.vfs", "h.bin.001.vfs" }, window.lsvJoin.Names());
            Assert.Equal(Path.Combine(Dir, "h.bin"), window.tstJoinFile.Text);
        }

        [Fact]
        public void RemovesAndMovesTheSelectedPieces()
        {
            var window = Start(Pieces("k", 1, 2, 3, 4));
            var list = window.lsvJoin;

            list.Items[3].Selected = true;
            // The last item, k.003, moves up one place and swaps with k.002.
            window.menUpstairs.PerformClick();
            Assert.Equal(new[] { "k.000", "k.001", "k.003", "k.002" }, list.Names());

            // The selection is copied to a list first, because clearing Selected changes
            // SelectedItems while it is walked.
            list.SelectedItems.Cast<ListViewItem>().ToList().ForEach(i => i.Selected = false);
            list.Items[0].Selected = true;
            // The first item can't move up, so the up command goes off.
            Assert.False(window.menUpstairs.Enabled);
            window.menDownward.PerformClick();
            Assert.Equal(new[] { "k.001", "k.000", "k.003", "k.002" }, list.Names());

            window.menRemove.PerformClick();
            Assert.Equal(new[] { "k.001", "k.003", "k.002" }, list.Names());
            // After the remove nothing is selected, so Remove is disabled.
            Assert.False(window.menRemove.Enabled);
        }

        [Fact]
        public void SortsByFullPathOrByFileName()
        {
            Directory.CreateDirectory(Path.Combine(Dir, "b"));
            Directory.CreateDirectory(Path.Combine(Dir, "a"));
            var files = new[] { NewFile("b/m.000", 1), NewFile("a/m.001", 1), NewFile("b/m.002", 1) };
            var window = Start(files);

            window.menSort.PerformClick();
            // The default sort uses the full path, so a/m.001 comes before both b/ pieces. Sorting
            // stays None, so the order is set in the list and not by the control.
            Assert.Equal(new[] { "m.001", "m.000", "m.002" }, window.lsvJoin.Names());
            Assert.Equal(SortOrder.None, window.lsvJoin.Sorting);

            // Sorting by file name ignores the folders.
            Settings.Default.SortByFileName = 1;
            window.menSort.PerformClick();
            Assert.Equal(new[] { "m.000", "m.001", "m.002" }, window.lsvJoin.Names());
        }

        [Fact]
        public void SortOnLoadKeepsTheListSorted()
        {
            Settings.Default.SortOnLoad = true;
            var window = Start(Pieces("n", 1, 1, 1).Reverse().ToArray());

            Assert.Equal(new[] { "n.000", "n.001", "n.002" }, window.lsvJoin.Names());
            // The reversed arguments come out in order, and the toolbar up button is disabled.
            Assert.False(window.tsbUpstairs.Enabled);
        }
    }
}
