/*
 * Checks the batch file that joins the pieces of a split. Each test sets up a 300-byte file cut
 * into three pieces through the window's split controls, has FN.CreateBat write the .bat beside
 * it, and reads the file back as lines. With the default settings the file has messages, piece
 * checks and a guard against an existing target. The other tests change settings first, then
 * expect the matching lines to drop out or the file to shrink to plain joins and deletes.
 */
using System.IO;
using System.Text;
using Visual_File_Splitter;
using Visual_File_Splitter.Properties;
using Xunit;

namespace VisualFileSplitter.Tests
{
    public class BatchTests : WindowTest
    {
        /// <summary>
        /// Tests change Settings.Default before calling this, and Start reads them. With 300 bytes
        /// in 3 pieces, the pieces are name.000 to name.002.
        /// </summary>
        private string[] Batch(string name = "f.bin")
        {
            var window = Start();
            window.tstSplitFile.Text = NewFile(name, 300);
            window.tsnSplitSplitting.Value = 3;
            FN.CreateBat();
            // The console reads a batch file in the OEM code page (850 for en-GB).
            return File.ReadAllLines(Path.Combine(Dir, name + ".bat"), Encoding.GetEncoding(850));
        }

        [Fact]
        public void NamesNonAsciiPiecesAsTheConsoleReadsThem()
        {
            // The expected line holds ö and ß, so it matches only if the batch was written in the
            // same OEM code page it is read with.
            Assert.Contains("COPY /B /V \"größe.bin\" + \"größe.bin.002\"", Batch("größe.bin"));
        }

        [Fact]
        public void WithMessagesChecksThePiecesAndRefusesAnExistingTarget()
        {
            var lines = Batch();

            Assert.Contains("ECHO " + Resources.BatAutoCreate, lines);
            Assert.Contains("IF NOT EXIST \"f.bin.002\" GOTO Error", lines);
            Assert.Contains("IF EXIST \"f.bin\" GOTO AlreadyExist", lines);
            Assert.Contains("COPY /B /V \"f.bin.000\" /Y \"f.bin\"", lines);
            Assert.Contains("COPY /B /V \"f.bin\" + \"f.bin.002\"", lines);
            Assert.Contains(":Error", lines);
            // With the default settings no DEL line is written, so the pieces and the batch file
            // stay.
            Assert.DoesNotContain(lines, line => line.StartsWith("DEL"));
        }

        [Fact]
        public void WithoutTheCheckOrOverwriteOptionsLeavesThoseLinesOut()
        {
            Settings.Default.BatchCheckFiles = false;
            Settings.Default.BatchOverwrite = true;

            var lines = Batch();

            // Both IF lines go, for missing pieces and for an existing target, yet the join
            // message still shows, so checks and messages are separate options.
            Assert.DoesNotContain(lines, line => line.StartsWith("IF"));
            Assert.Contains("ECHO " + Resources.BatJoin, lines);
        }

        [Fact]
        public void WithoutMessagesOnlyJoinsAndDeletes()
        {
            Settings.Default.BatchNoMsg = true;
            Settings.Default.BatchDeleteFiles = true;
            Settings.Default.BatchDelete = true;

            var lines = Batch();

            // The exact file: no ECHO text and no labels, one COPY per piece, each piece deleted
            // after the joins, and the batch file deleted last.
            Assert.Equal(new[]
            {
                "@ECHO OFF", "CLS",
                "COPY /B /V \"f.bin.000\" \"f.bin\"",
                "COPY /B /V \"f.bin\" + \"f.bin.001\"",
                "COPY /B /V \"f.bin\" + \"f.bin.002\"",
                "DEL \"f.bin.000\"", "DEL \"f.bin.001\"", "DEL \"f.bin.002\"",
                "DEL \"f.bin.bat\""
            }, lines);
        }
    }
}
