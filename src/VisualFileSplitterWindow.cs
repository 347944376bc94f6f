/*
 * Hosts the splitting and joining screens, each a panel holding a list view and its own tool
 * strip, with menu items and toolbar buttons sharing the same click handlers. The constructor sets
 * the thread and application cultures from the stored language before InitializeComponent, so the
 * resource manager applies texts for that culture. Load restores the window bounds, fills the size
 * combo box from settings, applies the saved mode and, when files are passed on the command line,
 * switches to joining and adds them. Most handlers change a list or a setting and then call into
 * FN, usually ending with FN.SetMenu. Closing writes the bounds and oSiteInfo back to the
 * settings, and a language change in the options closes the window after leaving its bounds in
 * Program.FormBounds for the next Load.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using Visual_File_Splitter.Properties;

namespace Visual_File_Splitter
{
    public partial class VisualFileSplitterWindow : Form
    {
        /// <summary>
        /// Set back to null on every change of the split source path.
        /// </summary>
        public string sSplitFolder;
        /// <summary>
        /// Capture the status label texts after InitializeComponent, so they hold the resource
        /// values for the chosen culture.
        /// </summary>
        public string sTotal;
        public string sCount;

        /// <summary>
        /// Starts from the stored site setting and is written back to it in FormClosing.
        /// </summary>
        public VFSSiteInfo oSiteInfo = (VFSSiteInfo)Settings.Default.Site;

        public VisualFileSplitterWindow()
        {
            // Culture is touched only when the stored language differs from the current two-letter
            // code; "de" in any case gives de-DE, and any other value, such as "fr", gives en-GB.
            if (String.Compare(Settings.Default.LangID, 
                    Application.CurrentCulture.TwoLetterISOLanguageName)
                != 0)
            {
                // All three cultures are set so that formatting and resource lookup agree.
                Application.CurrentCulture =
                    Thread.CurrentThread.CurrentCulture =
                        Thread.CurrentThread.CurrentUICulture =
                            new CultureInfo(
                                String.Compare(Settings.Default.LangID, 
                                    "de",
                                    StringComparison.OrdinalIgnoreCase) == 0
                                    ? "de-DE"
                                    : "en-GB");
            }

            // Must follow the culture setup, because ApplyResources reads resources for the
            // current UI culture.
            InitializeComponent();
            FN.MainForm = this;
            // Both panels fill the same client area and overlap there.
            panSplit.Dock = DockStyle.Fill;
            panJoin.Dock = DockStyle.Fill;
            sTotal = tslTotal.Text;
            sCount = tslCount.Text;
        }

        private void frmVisualFileSplitter_Load(object sender, EventArgs e)
        {
            FN.MainForm = this;
            BInfo.Info.AddUBSItems(MainMenuStrip);
            // Bounds handed over by the options handler take precedence and are cleared after use,
            // so only the next Load sees them.
            if (!Program.FormBounds.HasValue)
            {
                var winRect = Settings.Default.WinRect;
                // A -1 in any field means no stored rectangle, and the designer bounds stay.
                if (winRect.X != -1 && winRect.Y != -1 && winRect.Width != -1 && winRect.Height != -1)
                {
                    // Clamps the origin to zero and the size to the primary screen; for example
                    // {-20, 10, 3000, 900} on a 1920x1080 screen becomes {0, 10, 1920, 900}.
                    if (winRect.X < 0)
                    {
                        winRect.X = 0;
                    }

                    if (winRect.Y < 0)
                    {
                        winRect.Y = 0;
                    }

                    if (winRect.Width > Screen.PrimaryScreen.Bounds.Width)
                    {
                        winRect.Width = Screen.PrimaryScreen.Bounds.Width;
                    }

                    if (winRect.Height > Screen.PrimaryScreen.Bounds.Height)
                    {
                        winRect.Height = Screen.PrimaryScreen.Bounds.Height;
                    }

                    Bounds = winRect;
                }
            }
            else
            {
                Bounds = Program.FormBounds.Value;
                Program.FormBounds = null;
            }


            // Sizes needs at least one entry, because selecting index 0 in an empty combo box
            // throws.
            foreach (var size in Settings.Default.Sizes)
            {
                tscSplitSplitter.Items.Add(new FN.ComboBoxItem(size));
            }

            tscSplitSplitter.SelectedIndex = 0;
            FN.SetPanel((VFSSiteInfo)Settings.Default.Site);
            // Runs the resize once so the path text boxes take up the remaining tool strip width.
            frmVisualFileSplitter_Resize(sender, e);
            FN.SetSortOnLoad(Settings.Default.SortOnLoad);
            // A stored value of 0 selects the same mode as the by-count context menu, which also
            // passes true.
            FN.SetSplitting(Settings.Default.Splitting == 0);
            // Element 0 is the program path, so files start at index 1; the do-while is entered
            // only when at least one file follows, for example "app.exe a.001 a.002" adds two
            // files.
            var commandLineArgs = Environment.GetCommandLineArgs();
            if (commandLineArgs.Length > 1)
            {
                FN.SetPanel(VFSSiteInfo.Join);
                var index = 1;
                do
                {
                    FN.AddJoinFile(commandLineArgs[index]);
                    index++;
                } while (index < commandLineArgs.Length);

                FN.JoinForward();
                FN.SetStatus();
            }

            FN.SetMenu();
        }

        private void frmVisualFileSplitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Bounds are saved only if that option is set, but the site is always saved.
            if (Settings.Default.SaveWinRect)
            {
                Settings.Default.WinRect = Bounds;
            }

            Settings.Default.Site = (int)oSiteInfo;
            Settings.Default.Save();
        }

        internal void frmVisualFileSplitter_Resize(object sender, EventArgs e)
        {
            // The file box gets the strip width minus 4 and minus every other visible item; a
            // 600-pixel strip whose other visible items take 250 leaves 346.
            var width = tlsSplitTool.Width - 4;
            foreach (ToolStripItem toolStripItem in tlsSplitTool.Items)
            {
                if (toolStripItem.Visible && toolStripItem.Name != "tstSplitFile") width -= toolStripItem.Width;
            }

            tstSplitFile.Width = width;
            tstJoinFile.Width = tlsJoinTool.Width - tsbJoinSearch.Width - tslJoinFile.Width - 4;
            FN.ReSizeSplit();
            FN.ReSizeJoin();
        }

        private void menNew_Click(object sender, EventArgs e)
        {
            // Clears only the list of the panel in use.
            FN.CurrentList.Items.Clear();
            FN.SetStatus();
            FN.SetMenu();
        }

        private void menOpen_Click(object sender, EventArgs e)
        {
            if (oSiteInfo == VFSSiteInfo.Split)
            {
                // Setting the text box raises tstSplitFile_TextChanged, which rebuilds the piece
                // list, and the folder is kept for the next opening.
                if (ofdSplit.ShowDialog(this) == DialogResult.OK)
                {
                    ofdSplit.InitialDirectory = Path.GetDirectoryName(ofdSplit.FileName);
                    tstSplitFile.Text = ofdSplit.FileName;
                }
            }
            else if (ofdJoin.ShowDialog(this) == DialogResult.OK)
            {
                // Both the open and save dialogs start in the folder of the chosen files on their
                // next use.
                ofdJoin.InitialDirectory =
                    sfdJoin.InitialDirectory = Path.GetDirectoryName(ofdJoin.FileName);
                foreach (var filePath in ofdJoin.FileNames)
                {
                    FN.AddJoinFile(filePath);
                }

                FN.JoinForward();
                FN.SetStatus();
            }

            FN.SetMenu();
        }

        private void menCreate_Click(object sender, EventArgs e)
        {
            if (oSiteInfo == VFSSiteInfo.Split)
            {
                FN.CreateSplit();
            }
            else
            {
                FN.CreateJoin();
            }

            FN.SetMenu();
        }

        private void menQuit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void menRemove_Click(object sender, EventArgs e)
        {
            var currentList = FN.CurrentList;
            if (currentList.SelectedItems.Count != 0)
            {
                // Walking backwards keeps the indices of unvisited items valid after each
                // RemoveAt; with items 1 and 2 selected, 2 goes first, then 1.
                for (var i = currentList.Items.Count - 1; i >= 0; i--)
                {
                    if (currentList.Items[i].Selected)
                    {
                        currentList.Items.RemoveAt(i);
                    }
                }
            }

            FN.SetStatus();
            FN.SetMenu();
        }

        private void menUpstairs_Click(object sender, EventArgs e)
        {
            var currentList = FN.CurrentList;
            if (currentList.SelectedItems.Count != 0)
            {
                // A clone is inserted one slot higher and the original removed; the top item must
                // not be selected, since Insert at -1 throws.
                foreach (ListViewItem listViewItem in currentList.SelectedItems)
                {
                    currentList.Items.Insert(listViewItem.Index - 1, (ListViewItem)listViewItem.Clone()).Selected =
                        true;
                    listViewItem.Remove();
                }
            }

            FN.SetMenu();
        }

        private void menDownward_Click(object sender, EventArgs e)
        {
            var currentList = FN.CurrentList;
            if (currentList.SelectedItems.Count != 0)
            {
                // Selected items are moved from the last one up, and the clone goes to index + 2
                // because the original still fills its slot; B at 1 in [A,B,C,D] gives A,B,C,B',D,
                // then A,C,B',D after the removal.
                for (var i = currentList.SelectedItems.Count - 1; i >= 0; i--)
                {
                    var listViewItem = currentList.SelectedItems[i];
                    currentList.Items.Insert(listViewItem.Index + 2, (ListViewItem)listViewItem.Clone()).Selected
                        = true;
                    listViewItem.Remove();
                }
            }

            FN.SetMenu();
        }

        private void menSplit_Click(object sender, EventArgs e)
        {
            FN.SetPanel(VFSSiteInfo.Split);
            frmVisualFileSplitter_Resize(this, null);
            FN.SetStatus();
            FN.SetMenu();
        }

        private void menJoin_Click(object sender, EventArgs e)
        {
            FN.SetPanel(VFSSiteInfo.Join);
            frmVisualFileSplitter_Resize(this, null);
            FN.SetStatus();
            FN.SetMenu();
        }

        private void menSort_Click(object sender, EventArgs e)
        {
            // Turns sorting on only for the SetMenu call and then restores the load option, so
            // that one sort runs without changing it.
            FN.SetSortOnLoad(true);
            FN.SetMenu();
            FN.SetSortOnLoad(Settings.Default.SortOnLoad);
        }

        private void menOptions_Click(object sender, EventArgs e)
        {
            var optionsDialog = new OptionsDialog();
            if (optionsDialog.ShowDialog(this) == DialogResult.OK)
            {
                // A language that differs from the current culture leaves the restart flag and the
                // current bounds in Program and then closes the window.
                var cult = Application.CurrentCulture.TwoLetterISOLanguageName;
                var langId = Settings.Default.LangID;
                if (String.Compare(cult, 
                        langId,
                    StringComparison.OrdinalIgnoreCase) != 0)
                {
                    Program.NewLangId = true;
                    Program.FormBounds = Bounds;
                    Close();
                }
            }
        }

        private void menHelpIndex_Click(object sender, EventArgs e)
        {
            var currentLang = Settings.Default.LangID;
            // The help file is the executable path with its extension replaced, so vfs.exe with
            // "de" opens vfs.de.chm.
            Help.ShowHelpIndex(this, Path.ChangeExtension(Application.ExecutablePath, $".{currentLang}.chm"));
        }

        private void tstSplitFile_TextChanged(object sender, EventArgs e)
        {
            // A new source file forgets the folder chosen for the last one, so the folder question
            // is asked again.
            sSplitFolder = null;
            var text = tstSplitFile.Text;
            var exists = File.Exists(text);
            if (exists)
            {
                // Picks the first size whose integer piece count is at most 999, matching the
                // numeric box maximum; 5,000,000 bytes skips a 1,000 size (5000 pieces) and takes
                // 1,457,664 (3 pieces). If no size fits, the selection stays as it was.
                var length = new FileInfo(text).Length;
                var index = 0;
                while (index < tscSplitSplitter.Items.Count)
                {
                    var comboBoxItem = (FN.ComboBoxItem)tscSplitSplitter.Items[index];
                    if (length / comboBoxItem.Size <= 999L)
                    {
                        tscSplitSplitter.SelectedIndex = index;
                        break;
                    }

                    index++;
                }

                FN.SetSplitItems();
            }
            else
            {
                lsvSplit.Items.Clear();
                FN.SetStatus();
            }

            // A missing source file turns the path red.
            tstSplitFile.ForeColor = exists ? SystemColors.WindowText : Color.Red;
            FN.SetMenu();
        }

        private void csmByCount_Click(object sender, EventArgs e)
        {
            FN.SetSplitting(true);
            FN.SetSplitItems();
            frmVisualFileSplitter_Resize(sender, e);
        }

        private void csmBySize_Click(object sender, EventArgs e)
        {
            FN.SetSplitting(false);
            FN.SetSplitItems();
            frmVisualFileSplitter_Resize(sender, e);
        }

        private void tsbSplitSplitting_Click(object sender, EventArgs e)
        {
            // Passes the opposite of the count box's visibility, toggling between the two modes.
            FN.SetSplitting(!FN.MainForm.tsnSplitSplitting.Visible);
            FN.SetSplitItems();
            frmVisualFileSplitter_Resize(sender, e);
        }

        private void tsnSplitSplitting_TextChanged(object sender, EventArgs e)
        {
            // Each text change in the count box rebuilds the pieces.
            FN.SetSplitItems();
        }

        private void tscSplitSplitter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FN.SetSplitItems();
        }

        private void lsvSplit_SelectedIndexChanged(object sender, EventArgs e)
        {
            FN.SetMenu();
        }

        private void lsvJoin_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void lsvJoin_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var filePaths = (string[])e.Data.GetData(DataFormats.FileDrop);
                // With this option set, a drop replaces the list instead of adding to it.
                if (Settings.Default.DelByDragDrop)
                {
                    lsvJoin.Items.Clear();
                }

                foreach (var filePath in filePaths)
                {
                    FN.AddJoinFile(filePath);
                }

                FN.JoinForward();
                FN.SetStatus();
                FN.SetMenu();
            }
        }

        private void lsvJoin_SelectedIndexChanged(object sender, EventArgs e)
        {
            FN.SetMenu();
        }

        private void tstJoinFile_TextChanged(object sender, EventArgs e)
        {
            // Here red marks an existing file, the reverse of the split path box, because this
            // path is the join output.
            tstJoinFile.ForeColor = File.Exists(tstJoinFile.Text) ? Color.Red : SystemColors.WindowText;
        }

        private void tsbJoinSearch_Click(object sender, EventArgs e)
        {
            if (sfdJoin.ShowDialog(this) == DialogResult.OK)
            {
                // Setting the text raises tstJoinFile_TextChanged, which colours the box.
                tstJoinFile.Text = sfdJoin.FileName;
            }
        }
    }
}
