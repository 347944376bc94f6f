/*
 * Checks the split view. The piece list is worked out as soon as a source path is set, either by
 * count or by a named size from Settings.Sizes, and is checked against the limit of 999 pieces.
 * The tests also cover where the pieces go and writing them. Sizes reads each item's Tag as the
 * planned length of that piece. Joined reads the written pieces back in list order, so comparing
 * them with the source proves a full round trip.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class SplitTests : WindowTest
    {
        private static long[] Sizes(ListView list) => list.Items.Cast<ListViewItem>().Select(i => (long)i.Tag).ToArray();

        private byte[] Joined(ListView list) => list.Items.Cast<ListViewItem>().SelectMany(i => File.ReadAllBytes(i.Text)).ToArray();

        [Fact]
        public void SplitsByCountAndTheLastPieceTakesTheRemainder()
        {
            var window = Start();
            string source = NewFile("a.bin", 1000);
            window.tstSplitFile.Text = source;
            // The default count is 2, so 1000 bytes give 500 and 500.
            Assert.Equal(new long[] { 500, 500 }, Sizes(window.lsvSplit));

            window.tsnSplitSplitting.Value = 3;
            // 1000 / 3 is 333 with 1 left over, which goes to the last piece: 333, 333, 334.
            Assert.Equal(new long[] { 333, 333, 334 }, Sizes(window.lsvSplit));
            Assert.Equal(new[] { "a.bin.000", "a.bin.001", "a.bin.002" }, window.lsvSplit.Names());

            var messages = Ui.Answering(() => window.menCreate.PerformClick());
            Assert.Equal(string.Format(Resources.MsgSplitOK, 3), Assert.Single(messages));
            Assert.Equal(File.ReadAllBytes(source), Joined(window.lsvSplit));
            // Create writes the pieces, shows one success message with the count, and also leaves
            // the join batch beside the source.
            Assert.True(File.Exists(Path.Combine(Dir, "a.bin.bat")));
        }

        [Fact]
        public void SplitsBySizeIntoVfsPieces()
        {
            Settings.Default.Sizes.Clear();
            // Each size entry is "name|bytes".
            Settings.Default.Sizes.AddRange(new[] { "Tiny|16", "Small|1024", "Large|4096" });
            Settings.Default.FileTypeVfs = true;
            var window = Start();
            window.csmBySize.PerformClick();
            Assert.Equal(1, Settings.Default.Splitting);
            // Choosing by size from the context menu stores Splitting = 1 and hides the count box.
            Assert.False(window.tsnSplitSplitting.Visible);

            // Tiny would give more than 999 pieces, so the first size that fits is taken.
            string source = NewFile("b.dat", 20000);
            window.tstSplitFile.Text = source;
            // 20000 / 16 needs 1250 pieces. Small gives 20 pieces: 19 of 1024 bytes and a last one
            // of 20000 − 19456 = 544.
            Assert.Equal("Small", window.tscSplitSplitter.Text);
            Assert.Equal(20, window.lsvSplit.Items.Count);
            // With FileTypeVfs on, each name ends in .vfs after the three-digit number.
            Assert.Equal("b.dat.019.vfs", window.lsvSplit.Names().Last());
            Assert.Equal(20000 - 19 * 1024, Sizes(window.lsvSplit).Last());

            Ui.Answering(() => window.menCreate.PerformClick());
            Assert.Equal(File.ReadAllBytes(source), Joined(window.lsvSplit));
        }

        [Fact]
        public void RefusesASizeThatNeedsMoreThan999Pieces()
        {
            Settings.Default.Sizes.Clear();
            Settings.Default.Sizes.Add("Tiny|1024");
            Settings.Default.Splitting = 1;
            var window = Start();

            var messages = Ui.Answering(() => window.tstSplitFile.Text = NewFile("c.bin", 1024 * 1000));

            // 1024 * 1000 bytes in 1024-byte pieces needs exactly 1000 pieces, one over the limit,
            // so the message reports 1000 and no list is built.
            Assert.Contains(string.Format(Resources.MsgUBoundErr, 1000), messages);
            Assert.Empty(window.lsvSplit.Items);
        }

        [Fact]
        public void CreateIsOnWhileTheListHoldsMoreThanOnePieceAcrossSizeAndModeChanges()
        {
            Settings.Default.Sizes.Clear();
            Settings.Default.Sizes.AddRange(new[] { "Small|1024", "Large|65536" });
            Settings.Default.Splitting = 1;
            var window = Start();
            window.tstSplitFile.Text = NewFile("r.bin", 60000);
            // 60000 / 1024 is about 58.6, so 59 pieces: 58 full and one short.
            Assert.Equal(59, window.lsvSplit.Items.Count);
            Assert.True(window.menCreate.Enabled);

            // Large, 65536 bytes, holds the whole file in one piece, and a single piece leaves
            // nothing to split, so Create goes off.
            window.tscSplitSplitter.SelectedIndex = 1;
            Assert.Single(window.lsvSplit.Items);
            Assert.False(window.menCreate.Enabled);

            window.csmByCount.PerformClick();
            // Switching to count mode uses the default count of 2, so Create comes back.
            Assert.Equal(2, window.lsvSplit.Items.Count);
            Assert.True(window.tsbCreate.Enabled);

            window.tsbSplitSplitting.PerformClick();
            // After the toolbar splitting button the list holds one item, and Create goes off with
            // it.
            Assert.Single(window.lsvSplit.Items);
            Assert.False(window.tsbCreate.Enabled);
        }

        [Fact]
        public void CreateRefusesAnEmptyOrMissingSource()
        {
            var window = Start();
            string source = NewFile("empty.bin", 0);
            window.tstSplitFile.Text = source;
            // CreateSplit is called directly: a zero-length source is refused with a message.
            Assert.Equal(string.Format(Resources.MsgNullFileLength, source), Assert.Single(Ui.Answering(FN.CreateSplit)));

            File.Delete(source);
            Assert.Equal(string.Format(Resources.MsgNoExistingFile, source), Assert.Single(Ui.Answering(FN.CreateSplit)));
            // A missing source gets a different message, and no piece is written.
            Assert.False(File.Exists(source + ".000"));
        }

        [Fact]
        public void WritesIntoTheDefaultOutputFolder()
        {
            Settings.Default.OutputFolder = true;
            // The out folder isn't created here; the pieces and the batch file must still end up
            // in it.
            Settings.Default.SplitFolder = Path.Combine(Dir, "out");
            var window = Start();
            window.tstSplitFile.Text = NewFile("d.bin", 100);

            // Every planned piece path points into SplitFolder, not beside the source.
            Assert.All(window.lsvSplit.Items.Cast<ListViewItem>(), i => Assert.Equal(Settings.Default.SplitFolder, Path.GetDirectoryName(i.Text)));
            Ui.Answering(() => window.menCreate.PerformClick());
            Assert.True(File.Exists(Path.Combine(Dir, "out", "d.bin.001")));
            Assert.True(File.Exists(Path.Combine(Dir, "out", "d.bin.bat")));
        }

        [Fact]
        public void AsksForTheOutputFolderOncePerSourceFile()
        {
            Settings.Default.OutFolderQuestionAlways = true;
            var window = Start();

            Assert.Single(Ui.Answering(() => window.tstSplitFile.Text = NewFile("e.bin", 100), dialog => DialogResult.Cancel));

            // A new list for the same file does not ask again. A cancelled question counts as
            // answered, and the pieces stay beside the source.
            Assert.Empty(Ui.Answering(() => window.tsnSplitSplitting.Value = 4, dialog => DialogResult.Cancel));
            // The count is now 4, so a fourth item exists, and it lies in the source's folder.
            Assert.Equal(Path.Combine(Dir, "e.bin.003"), window.lsvSplit.Items[3].Text);

            // A new source file is asked about again.
            Assert.Single(Ui.Answering(() => window.tstSplitFile.Text = NewFile("f.bin", 100), dialog => DialogResult.Cancel));
        }
    }
}
