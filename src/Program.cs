using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visual_File_Splitter
{
    internal static class Program
    {
        /// <summary>
        /// The bounds handed to the next window after a language change; Load uses them once and
        /// clears them.
        /// </summary>
        internal static Rectangle? FormBounds;

        /// <summary>Set by a window that closes itself to reopen in another language.</summary>
        internal static bool NewLangId;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            do
            {
                NewLangId = false;
                Application.Run(new VisualFileSplitterWindow());
            } while (NewLangId);
        }
    }
}
