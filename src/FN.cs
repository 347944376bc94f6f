/*
 * Drives the split-and-join window: it switches panels, enables menus, plans the pieces of a file,
 * cuts a file into those pieces, joins pieces back into one file and writes a batch file that can
 * do the join. Every member reads and writes controls through MainForm, so MainForm must be
 * assigned before any call. Each list item stores its byte count as a long in Tag. SetStatus,
 * CreateSplit and CreateJoin add these values up. SetSplitItems rebuilds the split list from the
 * chosen file and settings and then refreshes the status bar and menus. CreateSplit copies bytes
 * into the files that list names, and it can then call CreateBat, which writes its batch into the
 * remembered split folder.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using Visual_File_Splitter.Properties;

namespace Visual_File_Splitter
{
  ////////////////////////////////////////////
  /// <summary>
  /// The heart of the event source
  /// </summary>
  internal static class FN
  {
    /// <summary>
    /// The window that all members work through; it is dereferenced without a check, so it must be
    /// set before the first call.
    /// </summary>
    internal static VisualFileSplitterWindow MainForm;
    internal static string SplitFolder;

    ///<summary>Returns which ListView is displayed </summary>
    internal static ListView CurrentList
    {
      get
      {
        // Only the Split and Join modes map to a list; any other value gives null.
        switch (MainForm.oSiteInfo)
        {
            case VFSSiteInfo.Split: return MainForm.lsvSplit;
            case VFSSiteInfo.Join: return MainForm.lsvJoin;
            default: return null;
        }
      }
    }
    ///<summary>Representation of the usual "Error"-Messages</summary>
    ///<param name="text">The information</param>
    ///<param name="argument">An optional parameter</param>
    internal static void ErrorBox(string text, object argument) { ErrorBox(MainForm, text, argument); }

    ///<summary>Representation of the usual "Error"-Messages</summary>
    ///<param name="parent">With which class the MessageBox should be displayed</param>
    ///<param name="text">The information</param>
    ///<param name="argument">An optional parameter</param>
    internal static void ErrorBox(IWin32Window parent, string text, object argument) { ErrorBox(parent, string.Format(text, argument)); }

    ///<summary>Representation of the usual "Error"-Messages</summary>
    ///<param name="text">The information</param>
    internal static void ErrorBox(string text) { ErrorBox(MainForm, text); }

    ///<summary>Representation of the usual "Error"-Messages</summary>
    ///<param name="parent">With which class the MessageBox should be displayed</param>
    ///<param name="text">The information</param>
    internal static void ErrorBox(IWin32Window parent, string text)
    { MessageBox.Show(parent, text, null, MessageBoxButtons.OK, MessageBoxIcon.Error); }

    ///<summary>The initialization or activation of panels</summary>
    ///<param name="siteInfo">VFSSiteInfo.Info with which panel should be worked </param>
    internal static void SetPanel(VFSSiteInfo siteInfo)
    {
      // A single flag sets every pair of controls, so the Split panel, button and menu are always
      // the opposite of the Join ones. The mode is stored last, and CurrentList and SetMenu read
      // it from there.
      bool split = siteInfo == VFSSiteInfo.Split;
      MainForm.panSplit.Visible = split;
      MainForm.panJoin.Visible = !split;
      MainForm.tsbSplit.Checked = split;
      MainForm.menSplit.Checked = split;
      MainForm.tsbJoin.Checked = !split;
      MainForm.menJoin.Checked = !split;
      MainForm.oSiteInfo = siteInfo;
    }
    ///<summary>Change for the splitting method</summary>
    ///<param name="splitting">splitting==true =&gt; Split by number</param>
    internal static void SetSplitting(bool splitting)
    { 
      MainForm.tsnSplitSplitting.Visible = splitting;
      MainForm.tslSplitPiece.Visible = splitting;
      MainForm.tscSplitSplitter.Visible = !splitting;
      // The icon shows which mode is active: a count icon when splitting by number, a disk icon
      // when splitting by size.
      MainForm.tsbSplitSplitting.Image = splitting  ?  Resources.SplittingCount  : Resources.CD_Disk_16x16;
      MainForm.tsbSplitSplitting.Checked = splitting;
      MainForm.csmByCount.Checked = splitting;
      MainForm.csmBySize.Checked = !splitting;
      // The setting stores 0 for "by count" and 1 for "by size". SetSplitItems branches on this
      // value, so it must stay in step with the checked menu items.
      Settings.Default.Splitting = splitting ? 0 : 1;
    }
    ///<summary>Determining the status of menus</summary>
    internal static void SetMenu()
    {
      if (MainForm.oSiteInfo == VFSSiteInfo.Split)
      {
        // SetSplitItems builds the split list, so removing, moving and sorting items stay off
        // here. Creating needs at least two planned pieces.
        int count = MainForm.lsvSplit.Items.Count;
        bool enable = (count != 0);
        MainForm.menNew.Enabled = enable;
        MainForm.tsbNew.Enabled = enable;
        MainForm.menCreate.Enabled = count > 1;
        MainForm.tsbCreate.Enabled = count > 1;
        MainForm.menRemove.Enabled = false;
        MainForm.tsbRemove.Enabled = false;
        MainForm.menUpstairs.Enabled = false;
        MainForm.tsbUpstairs.Enabled = false;
        MainForm.menDownward.Enabled = false;
        MainForm.tsbDownward.Enabled = false;
        MainForm.menSort.Enabled = false;
      }
      else
      {
        ListView list = MainForm.lsvJoin;
        int selected = list.SelectedItems.Count;
        // The first and last selected items give the upper and lower ends of the selection. For
        // example, with five items and indices 0 and 2 selected, "up" is false because index 0 is
        // already at the top, and "down" is true because 2 is not 4.
        int minrow = selected == 0 ? -1 : list.SelectedItems[0].Index;
        int maxrow = selected == 0 ? -1 : list.SelectedItems[selected - 1].Index;
        // Items can be moved up or down only while the list is unsorted. While a sorter is active
        // it would reorder them anyway.
        bool enable = MainForm.lsvJoin.Sorting == SortOrder.None;
        bool up = minrow != -1 && minrow != 0;
        bool down = maxrow != -1 && maxrow != list.Items.Count - 1;
        bool all = (list.Items.Count != 0);
        MainForm.menNew.Enabled = MainForm.tsbNew.Enabled = all;
        MainForm.menCreate.Enabled = MainForm.tsbCreate.Enabled = all;
        MainForm.menRemove.Enabled = MainForm.tsbRemove.Enabled = selected != 0;
        // Each pair of menu item and toolbar button is assigned from one expression, so the two
        // can never disagree.
        MainForm.menUpstairs.Enabled = MainForm.tsbUpstairs.Enabled = up ? enable : false;
        MainForm.menDownward.Enabled = MainForm.tsbDownward.Enabled = down ? enable : false;
        MainForm.menSort.Enabled = all;
      }
    }

    ///<summary>Fill the split list</summary>
    internal static void SetSplitItems()
    {
      // An empty source path clears the plan and forgets the folder, so the next file starts the
      // folder choice again.
      if (MainForm.tstSplitFile.TextLength == 0)
      {
        MainForm.lsvSplit.Items.Clear();
        MainForm.sSplitFolder = null;
      }
      else
      {
        string splitFile = MainForm.tstSplitFile.Text;
        string newFileName = Path.GetFileName(splitFile); 
        string folder = null;
        long splitLength = new FileInfo(splitFile).Length;
        // The output folder is chosen in this order: a configured folder, created if it is
        // missing; then a folder dialog, shown only while no folder is remembered; then the source
        // file's own folder as the fallback.
        if (Settings.Default.OutputFolder && !string.IsNullOrEmpty(Settings.Default.SplitFolder))
        {
          folder = Settings.Default.SplitFolder;
          if (!Directory.Exists(folder))
            Directory.CreateDirectory(folder);
        }
        else if (Settings.Default.OutFolderQuestionAlways)
        {
          if (string.IsNullOrEmpty(MainForm.sSplitFolder))
          {
            // The folder is remembered before the dialog opens and the dialog starts there.
            // Cancelling leaves the folder empty, so the fallback below applies.
            MainForm.fbdSplit.SelectedPath = MainForm.sSplitFolder = Path.GetDirectoryName(splitFile);
            if (MainForm.fbdSplit.ShowDialog(MainForm) == DialogResult.OK)
              folder = MainForm.fbdSplit.SelectedPath;
          }
        }
        if (string.IsNullOrEmpty(folder))
          folder = Path.GetDirectoryName(splitFile);
        // CreateBat reads this folder later to decide where the batch file goes.
        MainForm.sSplitFolder = folder;
        if (Settings.Default.Splitting == 0)
        {
          // Count mode takes the number of pieces from the numeric control.
          int count = (int)MainForm.tsnSplitSplitting.Value;
          // Each piece gets the integer quotient and the last one what is left; for example 1,000
          // bytes in 3 pieces gives 333, 333 and 334 bytes.
          long splitSize = splitLength / count;
          var list = MainForm.lsvSplit;
          list.BeginUpdate();
          list.Items.Clear();
          for (int i = 0; i < count; i++)
          {
            // The final piece takes whatever is left, so the listed sizes add up to the file
            // length.
            if (splitLength < splitSize || i == count - 1)
              splitSize = splitLength;
            // Each piece is named after the source in the target folder plus a three-digit index,
            // for example "movie.avi.000", "movie.avi.001". The optional ".vfs" suffix follows the
            // index.
            string fileName = string.Format("{0}.{1:000}", Path.Combine(folder, newFileName), i);
            if (Settings.Default.FileTypeVfs)
              fileName += ".vfs";
            // Only sizes are planned here. No bytes are read until CreateSplit runs.
            AddSplitItems(fileName, splitSize);
            splitLength -= splitSize;
            if (splitLength == 0)
              break;
          }
          list.EndUpdate();
          // The file column is resized after the list is filled.
          ReSizeSplit();
        }
        else    // Mode by Size
        {
          // The selected size preset is cast to a nullable struct, which is null when nothing is
          // selected; in that case the list is left unchanged.
          ComboBoxItem? item = (ComboBoxItem?)MainForm.tscSplitSplitter.SelectedItem;
          if (item != null)
          {
            long splitSize = item.Value.Size;
            if (splitLength != 0 && splitSize != 0)
            {
              // The quotient is computed in whole numbers before 0.5 is added and the result
              // truncated, so count equals that quotient. For example, 2,500 bytes at 1,000 per
              // piece gives 2, while the loop below makes three pieces.
              int count = (int)(splitLength / splitSize + 0.5);
              // More than 999 pieces is refused, because the name index has only three digits.
              if (count > 999)
                ErrorBox(Resources.MsgUBoundErr, count);
              else
              {
                var list = MainForm.lsvSplit;
                list.BeginUpdate();
                list.Items.Clear();
                // The loop allows the indices 000 through 999. Every piece gets the full preset
                // size except the last, which gets the remainder. For example, 2,500 bytes at
                // 1,000 gives 1,000, 1,000 and 500.
                for (int i = 0; i <= 999; i++)
                {
                  if (splitLength < splitSize)
                    splitSize = splitLength;
                  string fileName = string.Format("{0}.{1:000}", Path.Combine(folder, newFileName), i);
                  if (Settings.Default.FileTypeVfs)
                    fileName += ".vfs";
                  AddSplitItems(fileName, splitSize);
                  splitLength -= splitSize;
                  if (splitLength == 0)
                    break;
                }
                list.EndUpdate();
                ReSizeSplit();
              }
            }
          }
        }
      }
      // Status bar and menus are refreshed on every path, including when the list was cleared.
      SetStatus();
      SetMenu();
    }

    ///<summary>Repair the relations between the columns of the list</summary>
    internal static void ReSizeSplit()
    {
      // The file column takes all the visible width that the fixed size column leaves free.
      MainForm.clhSplitFile.Width = MainForm.lsvSplit.DisplayRectangle.Width - MainForm.clhSplitSize.Width;
    }

    ///<summary>Repair the relations between the columns of the list</summary>
    internal static void ReSizeJoin()
    { 
      MainForm.clhJoinFile.Width = MainForm.lsvJoin.DisplayRectangle.Width - MainForm.clhJoinSize.Width; 
    }

    ///<summary>Completion of  a new entry in the list</summary>
    ///<param name="FileName">Target file name</param>
    ///<param name="FileSize">File length</param>
    internal static void AddSplitItems(string FileName, long FileSize)
    {
      // The raw byte count goes in Tag; the second column only shows a formatted text.
      var li = new ListViewItem(new string[] { FileName, FormatSize(FileSize) }) { Tag = FileSize };
      MainForm.lsvSplit.Items.Add(li);
    }

    ///<summary>Adding a new file into the list</summary>
    ///<param name="FileName">Target file name</param>
    internal static void AddJoinFile(string FileName)
    {
      // The length is read from disk when the file is added. CreateJoin later copies each file's
      // current length but uses these stored values as its progress total.
      long FileSize = new FileInfo(FileName).Length;
      var li = new ListViewItem(new string[] { FileName, FormatSize(FileSize) }) { Tag = FileSize };
      MainForm.lsvJoin.Items.Add(li);
    }

    ///<summary> Checking, whether only digits available.</summary>
    ///<returns>true if only digits available, otherwise false</returns>
    ///<param name="cs">The string to controlling</param>
    internal static bool IsNumber(char[] cs)
    {
      // An empty array counts as all digits. Note that char.IsNumber also accepts Unicode numeric
      // characters other than 0-9.
      bool ok = true;
      foreach (char ch in cs)
      {
        if (!char.IsNumber(ch))
        {
          ok = false;
          break;
        }
      }
      return ok;
    }

    private struct FileItems
    {
      public string NameExt;
      public string Name;
      public FileItems(string nameext, string name)
      {
        NameExt = nameext;
        Name = name;
      }
    }

    ///<summary> Derive the destination file name</summary>
    internal static void JoinForward()
    {
      ListView list = MainForm.lsvJoin;
      if (list.Items.Count != 0)
      {
        // A destination name is suggested only when the box is empty, so a name the user typed is
        // kept. For example, "movie.avi.002.vfs" loses ".vfs" and then ".002", which leaves
        // "movie.avi".
        if (MainForm.tstJoinFile.TextLength == 0)
        {
          string fn = list.Items[0].Text;
          if (fn.EndsWith(".vfs", StringComparison.OrdinalIgnoreCase))
            fn = fn.Substring(0, fn.Length - 4);
          // The three-digit index is stripped only when a dot comes right before it, which matches
          // the name pattern SetSplitItems produces.
          if (fn[fn.Length - 4] == '.' && IsNumber(fn.ToCharArray(fn.Length - 3, 3)))
              fn = fn.Substring(0, fn.Length - 4);
          MainForm.tstJoinFile.Text = fn;
        }
      }
    }

    ///<summary> Update Status bar </summary>
    internal static void SetStatus()
    {
      long len = 0;
      // Adds up the Tag lengths of whichever list is showing and fills the total and the count
      // into the window's format strings.
      var items = CurrentList.Items;
      foreach (ListViewItem item in items)
        len += (long)item.Tag;
      MainForm.tslTotal.Text = string.Format(MainForm.sTotal, FormatSize(len));
      MainForm.tslCount.Text = string.Format(MainForm.sCount, items.Count);
    }

    ///<summary>Sort or not at the loading time</summary>
    internal static void SetSortOnLoad(bool sorting)
    {
      var list = MainForm.lsvJoin;
      // Ascending order with a comparer sorts the Join list as items are added. Setting None also
      // re-enables moving items in SetMenu.
      list.Sorting = sorting ? SortOrder.Ascending : SortOrder.None;
      list.ListViewItemSorter = sorting ? new ListViewItemComparer() : null;
    }
    ///<summary> Format size in string</summary>
    ///<returns>A string in the format: ###,###.## Size identifier</returns>
    ///<param name="length">File length</param>
    internal static string FormatSize(long length)
    {
      double num = Convert.ToDouble(length);
      char id = '\0';
      // At most 1 MiB is shown in KB, at most 1 GiB in MB, and anything larger in GB. For example,
      // 500 bytes gives "0.49 KB" and 1,572,864 bytes gives "1.50 MB".
      if (length <= 1048576)   // 1MB
      {
        num /= 1024;
        id = 'K';
      }
      else if (length <= 1048576 * 1024)   // 1GB
      {
        num /= 1048576;
        id = 'M';
      }
      else
      {
        num /= 1048576 * 1024;
        id = 'G';
      }
      // Two decimals with group separators, formatted in the current culture.
      return string.Format("{0:#,##0.00} {1}B", num, id);
    }

    ///<summary>Update the Progressbar</summary>
    internal static void SetProgress(bool visible)
    {
      // While work runs, the progress bar replaces the ready label and the totals. It is stretched
      // to the strip width minus the size grip and its margin.
      MainForm.tslReady.Visible = !visible;
      MainForm.tspCreate.Visible = visible;
      MainForm.tslTotal.Visible = !visible;
      MainForm.tslCount.Visible = !visible;
      if (visible)
        MainForm.tspCreate.Width = MainForm.sstStatus.ClientSize.Width 
                                  - MainForm.sstStatus.SizeGripBounds.Width 
                                  - MainForm.sstStatus.GripMargin.Horizontal;
    }
    ///<summary>Update the Progressbar</summary>
    internal static void SetProgress(long maxSize, long size) { MainForm.tspCreate.Value = Convert.ToInt32(100 * size / maxSize); }

    ///<summary> Create the Split files</summary>
    internal static void CreateSplit()
    {
      string splitFile = MainForm.tstSplitFile.Text;
      if (!File.Exists(splitFile))
        ErrorBox(Resources.MsgNoExistingFile, splitFile);
      else
      {
        long maxSize = 0;
        // The planned sizes are added up, both to reject an empty plan and to scale the progress
        // bar.
        foreach (ListViewItem li in MainForm.lsvSplit.Items)
          maxSize += (long)li.Tag;
        if (maxSize == 0)
          ErrorBox(Resources.MsgNullFileLength, splitFile);
        else
        {
          // Bytes are copied through one buffer in blocks of at most 65,535 bytes.
          byte[] buffer = new byte[65535];
          SetProgress(true);
          try
          {
            // A single reader moves forward across all pieces, so each piece gets the next range
            // of the source, in list order.
            using (var reader = new BinaryReader(File.Open(splitFile, FileMode.Open, FileAccess.Read)))
            {
              long size = 0;
              foreach (ListViewItem li in MainForm.lsvSplit.Items)
              {
                string fileName = li.Text;
                long devLength = Convert.ToInt64(li.Tag);
                // An old piece is deleted first. Otherwise the folder is created if needed,
                // because the configured output folder may not exist yet.
                if (File.Exists(fileName))
                  File.Delete(fileName);
                else
                {
                  var dir = Path.GetDirectoryName(fileName);
                  if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                }
                using (var writer = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                {
                  // Exactly the planned byte count is copied into each piece, and progress is
                  // updated after every block.
                  while (devLength != 0)
                  {
                    int number = (int)Math.Min(65535, devLength);
                    reader.Read(buffer, 0, number);
                    writer.Write(buffer, 0, number);
                    devLength -= number;
                    size += number;
                    SetProgress(maxSize, size);
                  }
                }
              }
            }
            // The batch file is written only after every piece has been written without an
            // exception.
            if (Settings.Default.BatchBat)
              CreateBat();
            MessageBox.Show(MainForm, string.Format(Resources.MsgSplitOK, MainForm.lsvSplit.Items.Count),
               Resources.CreatedFiles, MessageBoxButtons.OK, MessageBoxIcon.Information);
          }
          catch (Exception ex) { ErrorBox(ex.Message); }

          // The progress bar is hidden again whether the split succeeded or failed.
          SetProgress(false);
        }
      } 
    }

    ///<summary>Merging the created Split-Files</summary>
    internal static void CreateJoin()
    {
      string destFile = MainForm.tstJoinFile.Text;
      // A save dialog appears only when no destination was typed. If it is cancelled the name
      // stays empty and nothing is joined.
      if (string.IsNullOrEmpty(destFile) && MainForm.sfdJoin.ShowDialog(MainForm) == DialogResult.OK)
      {
        destFile = MainForm.sfdJoin.FileName;
        MainForm.tstJoinFile.Text = destFile;
      }
      if (!string.IsNullOrEmpty(destFile))
      {
        try
        {
          // Any existing target is replaced. The pieces are appended in the order shown in the
          // list, so that order, manual or sorted, decides the order of bytes in the result.
          if (File.Exists(destFile))
            File.Delete(destFile);
          long maxSize = 0;
          long size = 0;
          foreach (ListViewItem li in MainForm.lsvJoin.Items)
            maxSize += (long)li.Tag;
          SetProgress(true);
          byte[] buffer = new byte[65535];
          using (FileStream writer = new FileStream(destFile, FileMode.Create, FileAccess.Write))
          {
            foreach (ListViewItem li in MainForm.lsvJoin.Items)
            {
              string sourceFile = li.Text;
              using (FileStream reader = new FileStream(sourceFile, FileMode.Open, FileAccess.Read))
              {
                // Each source file is copied for its length at open time, in blocks of at most
                // 65,535 bytes.
                long devLength = reader.Length;
                while (devLength != 0)
                {
                  int number = (int)Math.Min(65535, devLength);
                  reader.Read(buffer, 0, number);
                  writer.Write(buffer, 0, number);
                  devLength -= number;
                  size += number;
                  SetProgress(maxSize, size);
                }
              }
            }
          }
          MessageBox.Show(MainForm, string.Format(Resources.MsgJoinOK, MainForm.lsvJoin.Items.Count, Path.GetFileName(destFile)),
             Resources.JoinFiles, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        catch (Exception ex)
        {
          ErrorBox(ex.Message);
        }
        // The progress bar is hidden after both success and failure.
        SetProgress(false);
      }       
    }


    /// <summary>
    /// A size preset for the combo box. The combo box shows Text through ToString, and
    /// SetSplitItems reads Size as the piece length in bytes.
    /// </summary>
    internal struct ComboBoxItem
    {
      public string Text;
      public long Size;

      public ComboBoxItem(string text)
      {
        Size = 0;
        // Expects "name|size". For example, "CD|700" gives Text "CD" and Size 700. Any other
        // number of parts leaves Text null and Size 0.
        string[] strSpt = text.Split('|');
        if (strSpt != null && strSpt.Length == 2)
        {
          Text = strSpt[0];
          int i = 0;
          // The size is parsed as an int, so a value that is not a number or is too large for an
          // int gives 0. SetSplitItems skips a zero size.
          int.TryParse(strSpt[1], out i);
          Size = i;
        }
        else
          Text = null;
      }
      /// <summary>
      /// Takes the name and the size; a size that does not parse leaves Size at 0.
      /// </summary>
      public ComboBoxItem(string text, string size)
      {
        Text = text;
        Size = 0;
        long.TryParse(size, out Size);
      }
      public override string  ToString(){return Text;}
    }

    ///<summary> Creating the batch file for joining</summary>
    internal static void CreateBat()
    {
      // Only bare file names are written, so the batch works relative to the folder it sits in,
      // which is the folder the pieces were written to.
      List<string> fileNames = new List<string>();
      foreach (ListViewItem li in MainForm.lsvSplit.Items)
        fileNames.Add(Path.GetFileName(li.Text));

      StringBuilder sb = new StringBuilder();
      sb.AppendLine("@ECHO OFF");
      sb.AppendLine("CLS");
      // With messages turned off, the banner, the existence checks and every GOTO target are left
      // out, so no jump points to a missing label.
      if (!Settings.Default.BatchNoMsg)
      {
        sb.AppendFormat("ECHO {0}", Resources.BatAutoCreate); sb.AppendLine();
        sb.AppendLine("ECHO.");
        sb.AppendFormat("ECHO {0} V-{1}", Application.ProductName, Application.ProductVersion); sb.AppendLine();
        sb.AppendLine("ECHO.");
        sb.AppendFormat("ECHO Copyright (c) {0} by", BInfo.BInfoMenuStrip.ApplicationCopyright); sb.AppendLine();
        sb.AppendLine("ECHO Max Sample");
        sb.AppendLine("ECHO Sample Street 1");
        sb.AppendLine("ECHO D-00000 Sampletown");
        sb.AppendLine("ECHO http://www.vendor.example");
        sb.AppendLine("ECHO info@vendor.example");
        sb.AppendLine("ECHO.");
        sb.AppendFormat("ECHO {0}", Resources.BatAllPresent); sb.AppendLine();

        // One existence check per piece sends the run to the Error label if any piece is missing.
        if (Settings.Default.BatchCheckFiles)
          foreach (string fileName in fileNames)
          {
            sb.AppendFormat("IF NOT EXIST \"{0}\" GOTO Error", fileName);
            sb.AppendLine();
          }
      }
      // The joined file gets the source file's name, without folder.
      string jfile = Path.GetFileName(MainForm.tstSplitFile.Text);
      if (!Settings.Default.BatchNoMsg && !Settings.Default.BatchOverwrite)
      {
        // Unless overwriting is allowed, an existing target jumps to the AlreadyExist label before
        // anything is copied.
        sb.AppendFormat("IF EXIST \"{0}\" GOTO AlreadyExist", jfile); sb.AppendLine();
      }

      if (!Settings.Default.BatchNoMsg)
      {
        sb.AppendFormat("ECHO {0}", Resources.BatJoin); sb.AppendLine();
      }
      StringBuilder sb2 = new StringBuilder();
      // The first COPY creates the target from piece 000. /Y is added only when messages are on,
      // to skip the overwrite prompt.
      sb2.AppendFormat("COPY /B /V \"{0}\" ", fileNames[0]);
      if (!Settings.Default.BatchNoMsg)
        sb2.Append("/Y ");
      sb2.AppendFormat("\"{0}\"", jfile);
      sb.AppendLine(sb2.ToString());
      for (int i = 1; i < fileNames.Count; i++)
      {
        // "COPY /B target + piece" with no destination appends the piece to the target in binary
        // mode. One line per piece keeps the list order.
        sb.AppendFormat("COPY /B /V \"{0}\" + \"{1}\"", jfile, fileNames[i]);
        sb.AppendLine();
      }
      // Optionally the pieces are deleted after the join lines, so they are removed only after all
      // copies have run.
      if (Settings.Default.BatchDeleteFiles)
        foreach (string str in fileNames)
        {
          sb.AppendFormat("DEL \"{0}\"", str);
          sb.AppendLine();
        }
      if (Settings.Default.BatchDelete)
      {
        // The batch deletes its own file, named "<joined name>.bat".
        sb.AppendFormat("DEL \"{0}.bat\"", jfile); sb.AppendLine();
      }

      if (!Settings.Default.BatchNoMsg)
      {
        // A normal run jumps past the error blocks. The Error and AlreadyExist branches each print
        // their message and then both pause at Taste.
        sb.AppendLine("GOTO Ende");

        sb.AppendLine(":Error");
        sb.AppendFormat("ECHO {0}", Resources.BatNotComplete); sb.AppendLine();
        sb.AppendLine("GOTO Taste");

        sb.AppendLine(":AlreadyExist");
        sb.AppendFormat("ECHO {0}", Resources.BatExists); sb.AppendLine();
        sb.AppendFormat("ECHO \"{0}\"", jfile); sb.AppendLine();

        sb.AppendLine(":Taste");
        sb.AppendLine("PAUSE");
        sb.AppendLine(":Ende");
      }

      // Written into the folder of the pieces under "<name>.bat". The OEM code page is used so
      // non-ASCII characters in names and messages read as the console batch interpreter expects.
      File.WriteAllText(Path.Combine(MainForm.sSplitFolder, jfile + ".bat"), sb.ToString(), Encoding.GetEncoding(CultureInfo.CurrentCulture.TextInfo.OEMCodePage));
    }
  }
}
