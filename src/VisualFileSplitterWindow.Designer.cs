namespace Visual_File_Splitter
{
  partial class VisualFileSplitterWindow
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.MenuStrip menMenu;
    private System.Windows.Forms.OpenFileDialog ofdSplit;
    private System.Windows.Forms.OpenFileDialog ofdJoin;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
    private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
    private System.Windows.Forms.ToolStripMenuItem menQuit;
    private System.Windows.Forms.ToolStripMenuItem menExtra;
    private System.Windows.Forms.ToolStripMenuItem menHelp;
    private System.Windows.Forms.ToolStrip tlsTools;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
    private System.Windows.Forms.ToolStripMenuItem menOptions;
    private System.Windows.Forms.ToolStripMenuItem menHelpIndex;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
    private System.Windows.Forms.ToolStrip tlsSplitTool;
    private System.Windows.Forms.ToolStripLabel tslSplitFile;
    private System.Windows.Forms.ToolStripSeparator tssSeperator;
    private System.Windows.Forms.ToolStripLabel tslSplitSplitting;
    private System.Windows.Forms.ToolStrip tlsJoinTool;
    private System.Windows.Forms.ToolStripLabel tslJoinFile;
    private System.Windows.Forms.ToolStripButton tsbJoinSearch;
    internal System.Windows.Forms.ToolStripComboBox tscSplitSplitter;
    internal System.Windows.Forms.FolderBrowserDialog fbdSplit;
    public System.Windows.Forms.SaveFileDialog sfdJoin;
    public System.Windows.Forms.Panel panSplit;
    public System.Windows.Forms.Panel panJoin;
    public System.Windows.Forms.ToolStripMenuItem menFile;
    public System.Windows.Forms.ToolStripMenuItem menEdit;
    internal System.Windows.Forms.ToolStripStatusLabel tslTotal;
    internal System.Windows.Forms.ToolStripStatusLabel tslCount;
    internal System.Windows.Forms.ToolStripProgressBar tspCreate;
    internal System.Windows.Forms.ToolStripStatusLabel tslReady;
    internal System.Windows.Forms.StatusStrip sstStatus;
    internal System.Windows.Forms.ToolStripButton tsbSplit;
    internal System.Windows.Forms.ToolStripButton tsbJoin;
    internal System.Windows.Forms.ToolStripMenuItem menNew;
    internal System.Windows.Forms.ToolStripMenuItem menOpen;
    internal System.Windows.Forms.ToolStripMenuItem menCreate;
    internal System.Windows.Forms.ToolStripMenuItem menRemove;
    internal System.Windows.Forms.ToolStripMenuItem menUpstairs;
    internal System.Windows.Forms.ToolStripMenuItem menDownward;
    internal System.Windows.Forms.ToolStripButton tsbNew;
    internal System.Windows.Forms.ToolStripButton tsbOpen;
    internal System.Windows.Forms.ToolStripButton tsbCreate;
    internal System.Windows.Forms.ToolStripButton tsbRemove;
    internal System.Windows.Forms.ToolStripButton tsbUpstairs;
    internal System.Windows.Forms.ToolStripButton tsbDownward;
    internal System.Windows.Forms.ToolStripLabel tslSplitPiece;
    internal System.Windows.Forms.ToolStripMenuItem menSplit;
    internal System.Windows.Forms.ToolStripMenuItem menJoin;
    internal System.Windows.Forms.ToolStripMenuItem menSort;
    internal System.Windows.Forms.ListView lsvSplit;
    internal System.Windows.Forms.ListView lsvJoin;
    internal System.Windows.Forms.ColumnHeader clhSplitFile;
    internal System.Windows.Forms.ColumnHeader clhJoinFile;
    internal System.Windows.Forms.ColumnHeader clhSplitSize;
    internal System.Windows.Forms.ColumnHeader clhJoinSize;
    internal System.Windows.Forms.ToolStripTextBox tstJoinFile;
    internal BToolStripNumericUpDown tsnSplitSplitting;
    internal System.Windows.Forms.ToolStripTextBox tstSplitFile;
    internal System.Windows.Forms.ToolStripButton tsbSplitSplitting;
    internal System.Windows.Forms.ToolStripMenuItem csmBySize;
    internal System.Windows.Forms.ToolStripMenuItem csmByCount;
    private System.Windows.Forms.ContextMenuStrip cmsSplitting;

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof (VisualFileSplitterWindow));
      this.menMenu = new System.Windows.Forms.MenuStrip();
      this.menFile = new System.Windows.Forms.ToolStripMenuItem();
      this.menNew = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
      this.menOpen = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
      this.menCreate = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
      this.menQuit = new System.Windows.Forms.ToolStripMenuItem();
      this.menEdit = new System.Windows.Forms.ToolStripMenuItem();
      this.menRemove = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.menUpstairs = new System.Windows.Forms.ToolStripMenuItem();
      this.menDownward = new System.Windows.Forms.ToolStripMenuItem();
      this.menExtra = new System.Windows.Forms.ToolStripMenuItem();
      this.menSplit = new System.Windows.Forms.ToolStripMenuItem();
      this.menJoin = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.menSort = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
      this.menOptions = new System.Windows.Forms.ToolStripMenuItem();
      this.menHelp = new System.Windows.Forms.ToolStripMenuItem();
      this.menHelpIndex = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.tlsTools = new System.Windows.Forms.ToolStrip();
      this.tsbNew = new System.Windows.Forms.ToolStripButton();
      this.tsbOpen = new System.Windows.Forms.ToolStripButton();
      this.tsbCreate = new System.Windows.Forms.ToolStripButton();
      this.tsbRemove = new System.Windows.Forms.ToolStripButton();
      this.tsbUpstairs = new System.Windows.Forms.ToolStripButton();
      this.tsbDownward = new System.Windows.Forms.ToolStripButton();
      this.tsbSplit = new System.Windows.Forms.ToolStripButton();
      this.tsbJoin = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
      this.sstStatus = new System.Windows.Forms.StatusStrip();
      this.tslReady = new System.Windows.Forms.ToolStripStatusLabel();
      this.tspCreate = new System.Windows.Forms.ToolStripProgressBar();
      this.tslTotal = new System.Windows.Forms.ToolStripStatusLabel();
      this.tslCount = new System.Windows.Forms.ToolStripStatusLabel();
      this.panSplit = new System.Windows.Forms.Panel();
      this.lsvSplit = new System.Windows.Forms.ListView();
      this.clhSplitFile = new System.Windows.Forms.ColumnHeader();
      this.clhSplitSize = new System.Windows.Forms.ColumnHeader();
      this.cmsSplitting = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.csmByCount = new System.Windows.Forms.ToolStripMenuItem();
      this.csmBySize = new System.Windows.Forms.ToolStripMenuItem();
      this.tlsSplitTool = new System.Windows.Forms.ToolStrip();
      this.tslSplitFile = new System.Windows.Forms.ToolStripLabel();
      this.tstSplitFile = new System.Windows.Forms.ToolStripTextBox();
      this.tscSplitSplitter = new System.Windows.Forms.ToolStripComboBox();
      this.tslSplitPiece = new System.Windows.Forms.ToolStripLabel();
      this.tsnSplitSplitting = new Visual_File_Splitter.BToolStripNumericUpDown();
      this.tslSplitSplitting = new System.Windows.Forms.ToolStripLabel();
      this.tsbSplitSplitting = new System.Windows.Forms.ToolStripButton();
      this.tssSeperator = new System.Windows.Forms.ToolStripSeparator();
      this.panJoin = new System.Windows.Forms.Panel();
      this.lsvJoin = new System.Windows.Forms.ListView();
      this.clhJoinFile = new System.Windows.Forms.ColumnHeader();
      this.clhJoinSize = new System.Windows.Forms.ColumnHeader();
      this.tlsJoinTool = new System.Windows.Forms.ToolStrip();
      this.tslJoinFile = new System.Windows.Forms.ToolStripLabel();
      this.tstJoinFile = new System.Windows.Forms.ToolStripTextBox();
      this.tsbJoinSearch = new System.Windows.Forms.ToolStripButton();
      this.ofdSplit = new System.Windows.Forms.OpenFileDialog();
      this.ofdJoin = new System.Windows.Forms.OpenFileDialog();
      this.sfdJoin = new System.Windows.Forms.SaveFileDialog();
      this.fbdSplit = new System.Windows.Forms.FolderBrowserDialog();
      this.menMenu.SuspendLayout();
      this.tlsTools.SuspendLayout();
      this.sstStatus.SuspendLayout();
      this.panSplit.SuspendLayout();
      this.cmsSplitting.SuspendLayout();
      this.tlsSplitTool.SuspendLayout();
      this.panJoin.SuspendLayout();
      this.tlsJoinTool.SuspendLayout();
      this.SuspendLayout();
      this.menMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[4]
      {
        this.menFile,
        this.menEdit,
        this.menExtra,
        this.menHelp
      });
      componentResourceManager.ApplyResources(this.menMenu, "menMenu");
      this.menMenu.Name = "menMenu";
      this.menFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[7]
      {
        this.menNew,
        this.toolStripMenuItem2,
        this.menOpen,
        this.toolStripMenuItem3,
        this.menCreate,
        this.toolStripMenuItem4,
        this.menQuit
      });
      this.menFile.Name = "menFile";
      componentResourceManager.ApplyResources(this.menFile, "menFile");
      this.menNew.Image = global::Visual_File_Splitter.Properties.Resources.New_16x16;
      this.menNew.Name = "menNew";
      componentResourceManager.ApplyResources(this.menNew, "menNew");
      this.menNew.Click += new System.EventHandler(this.menNew_Click);
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      componentResourceManager.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
      this.menOpen.Image = global::Visual_File_Splitter.Properties.Resources.Open_16x16;
      this.menOpen.Name = "menOpen";
      componentResourceManager.ApplyResources(this.menOpen, "menOpen");
      this.menOpen.Click += new System.EventHandler(this.menOpen_Click);
      this.toolStripMenuItem3.Name = "toolStripMenuItem3";
      componentResourceManager.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
      this.menCreate.Image = global::Visual_File_Splitter.Properties.Resources.Save_16x16;
      this.menCreate.Name = "menCreate";
      componentResourceManager.ApplyResources(this.menCreate, "menCreate");
      this.menCreate.Click += new System.EventHandler(this.menCreate_Click);
      this.toolStripMenuItem4.Name = "toolStripMenuItem4";
      componentResourceManager.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
      this.menQuit.Image = global::Visual_File_Splitter.Properties.Resources.Close_16x16;
      this.menQuit.Name = "menQuit";
      componentResourceManager.ApplyResources(this.menQuit, "menQuit");
      this.menQuit.Click += new System.EventHandler(this.menQuit_Click);
      this.menEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[4]
      {
        this.menRemove,
        this.toolStripSeparator2,
        this.menUpstairs,
        this.menDownward
      });
      this.menEdit.Name = "menEdit";
      componentResourceManager.ApplyResources(this.menEdit, "menEdit");
      this.menRemove.Image = global::Visual_File_Splitter.Properties.Resources.Delete_16x16;
      componentResourceManager.ApplyResources(this.menRemove, "menRemove");
      this.menRemove.Name = "menRemove";
      this.menRemove.Click += new System.EventHandler(this.menRemove_Click);
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
      this.menUpstairs.Image = global::Visual_File_Splitter.Properties.Resources.Up1_16x16;
      this.menUpstairs.Name = "menUpstairs";
      componentResourceManager.ApplyResources(this.menUpstairs, "menUpstairs");
      this.menUpstairs.Click += new System.EventHandler(this.menUpstairs_Click);
      this.menDownward.Image = global::Visual_File_Splitter.Properties.Resources.Down1_16x16;
      this.menDownward.Name = "menDownward";
      componentResourceManager.ApplyResources(this.menDownward, "menDownward");
      this.menDownward.Click += new System.EventHandler(this.menDownward_Click);
      this.menExtra.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[6]
      {
        this.menSplit,
        this.menJoin,
        this.toolStripSeparator3,
        this.menSort,
        this.toolStripSeparator8,
        this.menOptions
      });
      this.menExtra.Name = "menExtra";
      componentResourceManager.ApplyResources(this.menExtra, "menExtra");
      this.menSplit.Checked = true;
      this.menSplit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.menSplit.Image = global::Visual_File_Splitter.Properties.Resources.Split_16x16;
      this.menSplit.Name = "menSplit";
      componentResourceManager.ApplyResources(this.menSplit, "menSplit");
      this.menSplit.Click += new System.EventHandler(this.menSplit_Click);
      this.menJoin.Image = global::Visual_File_Splitter.Properties.Resources.Join_16x16;
      this.menJoin.Name = "menJoin";
      componentResourceManager.ApplyResources(this.menJoin, "menJoin");
      this.menJoin.Click += new System.EventHandler(this.menJoin_Click);
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
      this.menSort.Image = global::Visual_File_Splitter.Properties.Resources.SortAsc_16x16;
      this.menSort.Name = "menSort";
      componentResourceManager.ApplyResources(this.menSort, "menSort");
      this.menSort.Click += new System.EventHandler(this.menSort_Click);
      this.toolStripSeparator8.Name = "toolStripSeparator8";
      componentResourceManager.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
      this.menOptions.Image = global::Visual_File_Splitter.Properties.Resources.Options_16x16;
      this.menOptions.Name = "menOptions";
      componentResourceManager.ApplyResources(this.menOptions, "menOptions");
      this.menOptions.Click += new System.EventHandler(this.menOptions_Click);
      this.menHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
      {
        this.menHelpIndex
      });
      this.menHelp.Name = "menHelp";
      componentResourceManager.ApplyResources(this.menHelp, "menHelp");
      this.menHelpIndex.Image = global::Visual_File_Splitter.Properties.Resources.Help_16x16;
      componentResourceManager.ApplyResources(this.menHelpIndex, "menHelpIndex");
      this.menHelpIndex.Name = "menHelpIndex";
      this.menHelpIndex.Click += new System.EventHandler(this.menHelpIndex_Click);
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      componentResourceManager.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      componentResourceManager.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
      this.tlsTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tlsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[11]
      {
        this.tsbNew,
        this.tsbOpen,
        this.tsbCreate,
        this.toolStripSeparator1,
        this.tsbRemove,
        this.toolStripSeparator4,
        this.tsbUpstairs,
        this.tsbDownward,
        this.toolStripSeparator5,
        this.tsbSplit,
        this.tsbJoin
      });
      componentResourceManager.ApplyResources(this.tlsTools, "tlsTools");
      this.tlsTools.Name = "tlsTools";
      this.tlsTools.ShowItemToolTips = false;
      this.tsbNew.Image = global::Visual_File_Splitter.Properties.Resources.New_16x16;
      componentResourceManager.ApplyResources(this.tsbNew, "tsbNew");
      this.tsbNew.Name = "tsbNew";
      this.tsbNew.Click += new System.EventHandler(this.menNew_Click);
      this.tsbOpen.Image = global::Visual_File_Splitter.Properties.Resources.Open_16x16;
      componentResourceManager.ApplyResources(this.tsbOpen, "tsbOpen");
      this.tsbOpen.Name = "tsbOpen";
      this.tsbOpen.Click += new System.EventHandler(this.menOpen_Click);
      this.tsbCreate.Image = global::Visual_File_Splitter.Properties.Resources.Save_16x16;
      componentResourceManager.ApplyResources(this.tsbCreate, "tsbCreate");
      this.tsbCreate.Name = "tsbCreate";
      this.tsbCreate.Click += new System.EventHandler(this.menCreate_Click);
      this.tsbRemove.Image = global::Visual_File_Splitter.Properties.Resources.Delete_16x16;
      componentResourceManager.ApplyResources(this.tsbRemove, "tsbRemove");
      this.tsbRemove.Name = "tsbRemove";
      this.tsbRemove.Click += new System.EventHandler(this.menRemove_Click);
      this.tsbUpstairs.Image = global::Visual_File_Splitter.Properties.Resources.Up1_16x16;
      componentResourceManager.ApplyResources(this.tsbUpstairs, "tsbUpstairs");
      this.tsbUpstairs.Name = "tsbUpstairs";
      this.tsbUpstairs.Click += new System.EventHandler(this.menUpstairs_Click);
      this.tsbDownward.Image = global::Visual_File_Splitter.Properties.Resources.Down1_16x16;
      componentResourceManager.ApplyResources(this.tsbDownward, "tsbDownward");
      this.tsbDownward.Name = "tsbDownward";
      this.tsbDownward.Click += new System.EventHandler(this.menDownward_Click);
      this.tsbSplit.Checked = true;
      this.tsbSplit.CheckState = System.Windows.Forms.CheckState.Checked;
      this.tsbSplit.Image = global::Visual_File_Splitter.Properties.Resources.Split_16x16;
      componentResourceManager.ApplyResources(this.tsbSplit, "tsbSplit");
      this.tsbSplit.Name = "tsbSplit";
      this.tsbSplit.Click += new System.EventHandler(this.menSplit_Click);
      this.tsbJoin.Image = global::Visual_File_Splitter.Properties.Resources.Join_16x16;
      componentResourceManager.ApplyResources(this.tsbJoin, "tsbJoin");
      this.tsbJoin.Name = "tsbJoin";
      this.tsbJoin.Click += new System.EventHandler(this.menJoin_Click);
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      componentResourceManager.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      componentResourceManager.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
      this.toolStripSeparator9.Name = "toolStripSeparator9";
      componentResourceManager.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
      this.sstStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[4]
      {
        this.tslReady,
        this.tspCreate,
        this.tslTotal,
        this.tslCount
      });
      componentResourceManager.ApplyResources(this.sstStatus, "sstStatus");
      this.sstStatus.Name = "sstStatus";
      this.tslReady.Name = "tslReady";
      componentResourceManager.ApplyResources(this.tslReady, "tslReady");
      componentResourceManager.ApplyResources(this.tspCreate, "tspCreate");
      this.tspCreate.Name = "tspCreate";
      this.tspCreate.Step = 2;
      this.tslTotal.Name = "tslTotal";
      componentResourceManager.ApplyResources(this.tslTotal, "tslTotal");
      this.tslTotal.Spring = true;
      this.tslCount.Name = "tslCount";
      this.tslCount.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
      componentResourceManager.ApplyResources(this.tslCount, "tslCount");
      this.panSplit.Controls.Add(this.lsvSplit);
      this.panSplit.Controls.Add(this.tlsSplitTool);
      componentResourceManager.ApplyResources(this.panSplit, "panSplit");
      this.panSplit.Name = "panSplit";
      this.lsvSplit.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
      {
        this.clhSplitFile,
        this.clhSplitSize
      });
      this.lsvSplit.ContextMenuStrip = this.cmsSplitting;
      componentResourceManager.ApplyResources(this.lsvSplit, "lsvSplit");
      this.lsvSplit.FullRowSelect = true;
      this.lsvSplit.Name = "lsvSplit";
      this.lsvSplit.UseCompatibleStateImageBehavior = false;
      this.lsvSplit.View = System.Windows.Forms.View.Details;
      this.lsvSplit.SelectedIndexChanged += new System.EventHandler(this.lsvSplit_SelectedIndexChanged);
      componentResourceManager.ApplyResources(this.clhSplitFile, "clhSplitFile");
      componentResourceManager.ApplyResources(this.clhSplitSize, "clhSplitSize");
      this.cmsSplitting.Items.AddRange(new System.Windows.Forms.ToolStripItem[2]
      {
        this.csmByCount,
        this.csmBySize
      });
      this.cmsSplitting.Name = "cmsSplitting";
      componentResourceManager.ApplyResources(this.cmsSplitting, "cmsSplitting");
      this.csmByCount.Image = global::Visual_File_Splitter.Properties.Resources.SplittingCount;
      this.csmByCount.Name = "csmByCount";
      componentResourceManager.ApplyResources(this.csmByCount, "csmByCount");
      this.csmByCount.Click += new System.EventHandler(this.csmByCount_Click);
      this.csmBySize.Image = global::Visual_File_Splitter.Properties.Resources.CD_Disk_16x16;
      this.csmBySize.Name = "csmBySize";
      componentResourceManager.ApplyResources(this.csmBySize, "csmBySize");
      this.csmBySize.Click += new System.EventHandler(this.csmBySize_Click);
      this.tlsSplitTool.CanOverflow = false;
      this.tlsSplitTool.ContextMenuStrip = this.cmsSplitting;
      this.tlsSplitTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tlsSplitTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[8]
      {
        this.tslSplitFile,
        this.tstSplitFile,
        this.tscSplitSplitter,
        this.tslSplitPiece,
        this.tsnSplitSplitting,
        this.tslSplitSplitting,
        this.tsbSplitSplitting,
        this.tssSeperator
      });
      componentResourceManager.ApplyResources(this.tlsSplitTool, "tlsSplitTool");
      this.tlsSplitTool.Name = "tlsSplitTool";
      this.tslSplitFile.Name = "tslSplitFile";
      componentResourceManager.ApplyResources(this.tslSplitFile, "tslSplitFile");
      componentResourceManager.ApplyResources(this.tstSplitFile, "tstSplitFile");
      this.tstSplitFile.Name = "tstSplitFile";
      this.tstSplitFile.TextChanged += new System.EventHandler(this.tstSplitFile_TextChanged);
      this.tscSplitSplitter.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tscSplitSplitter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.tscSplitSplitter.DropDownWidth = 250;
      componentResourceManager.ApplyResources(this.tscSplitSplitter, "tscSplitSplitter");
      this.tscSplitSplitter.Name = "tscSplitSplitter";
      this.tscSplitSplitter.SelectedIndexChanged += new System.EventHandler(this.tscSplitSplitter_SelectedIndexChanged);
      this.tslSplitPiece.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tslSplitPiece.Name = "tslSplitPiece";
      componentResourceManager.ApplyResources(this.tslSplitPiece, "tslSplitPiece");
      this.tsnSplitSplitting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      componentResourceManager.ApplyResources(this.tsnSplitSplitting, "tsnSplitSplitting");
      this.tsnSplitSplitting.Maximum = new decimal(new int[4]
      {
        999,
        0,
        0,
        0
      });
      this.tsnSplitSplitting.Minimum = new decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.tsnSplitSplitting.Name = "tsnSplitSplitting";
      this.tsnSplitSplitting.Value = new decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.tsnSplitSplitting.TextChanged += new System.EventHandler(this.tsnSplitSplitting_TextChanged);
      this.tslSplitSplitting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tslSplitSplitting.Name = "tslSplitSplitting";
      componentResourceManager.ApplyResources(this.tslSplitSplitting, "tslSplitSplitting");
      this.tsbSplitSplitting.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tsbSplitSplitting.Checked = true;
      this.tsbSplitSplitting.CheckState = System.Windows.Forms.CheckState.Checked;
      this.tsbSplitSplitting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbSplitSplitting.Image = global::Visual_File_Splitter.Properties.Resources.SplittingCount;
      componentResourceManager.ApplyResources(this.tsbSplitSplitting, "tsbSplitSplitting");
      this.tsbSplitSplitting.Name = "tsbSplitSplitting";
      this.tsbSplitSplitting.Click += new System.EventHandler(this.tsbSplitSplitting_Click);
      this.tssSeperator.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tssSeperator.Name = "tssSeperator";
      componentResourceManager.ApplyResources(this.tssSeperator, "tssSeperator");
      this.panJoin.Controls.Add(this.lsvJoin);
      this.panJoin.Controls.Add(this.tlsJoinTool);
      componentResourceManager.ApplyResources(this.panJoin, "panJoin");
      this.panJoin.Name = "panJoin";
      this.lsvJoin.AllowDrop = true;
      this.lsvJoin.Columns.AddRange(new System.Windows.Forms.ColumnHeader[2]
      {
        this.clhJoinFile,
        this.clhJoinSize
      });
      componentResourceManager.ApplyResources(this.lsvJoin, "lsvJoin");
      this.lsvJoin.FullRowSelect = true;
      this.lsvJoin.Name = "lsvJoin";
      this.lsvJoin.UseCompatibleStateImageBehavior = false;
      this.lsvJoin.View = System.Windows.Forms.View.Details;
      this.lsvJoin.SelectedIndexChanged += new System.EventHandler(this.lsvJoin_SelectedIndexChanged);
      this.lsvJoin.DragDrop += new System.Windows.Forms.DragEventHandler(this.lsvJoin_DragDrop);
      this.lsvJoin.DragOver += new System.Windows.Forms.DragEventHandler(this.lsvJoin_DragOver);
      componentResourceManager.ApplyResources(this.clhJoinFile, "clhJoinFile");
      componentResourceManager.ApplyResources(this.clhJoinSize, "clhJoinSize");
      componentResourceManager.ApplyResources(this.tlsJoinTool, "tlsJoinTool");
      this.tlsJoinTool.CanOverflow = false;
      this.tlsJoinTool.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.tlsJoinTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[3]
      {
        this.tslJoinFile,
        this.tstJoinFile,
        this.tsbJoinSearch
      });
      this.tlsJoinTool.Name = "tlsJoinTool";
      this.tslJoinFile.Name = "tslJoinFile";
      componentResourceManager.ApplyResources(this.tslJoinFile, "tslJoinFile");
      componentResourceManager.ApplyResources(this.tstJoinFile, "tstJoinFile");
      this.tstJoinFile.Name = "tstJoinFile";
      this.tstJoinFile.TextChanged += new System.EventHandler(this.tstJoinFile_TextChanged);
      this.tsbJoinSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.tsbJoinSearch.Image = global::Visual_File_Splitter.Properties.Resources.Search_16x16;
      componentResourceManager.ApplyResources(this.tsbJoinSearch, "tsbJoinSearch");
      this.tsbJoinSearch.Name = "tsbJoinSearch";
      this.tsbJoinSearch.Click += new System.EventHandler(this.tsbJoinSearch_Click);
      componentResourceManager.ApplyResources(this.ofdSplit, "ofdSplit");
      componentResourceManager.ApplyResources(this.ofdJoin, "ofdJoin");
      this.ofdJoin.Multiselect = true;
      componentResourceManager.ApplyResources(this.sfdJoin, "sfdJoin");
      componentResourceManager.ApplyResources(this.fbdSplit, "fbdSplit");
      componentResourceManager.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.panJoin);
      this.Controls.Add(this.panSplit);
      this.Controls.Add(this.sstStatus);
      this.Controls.Add(this.tlsTools);
      this.Controls.Add(this.menMenu);
      this.MainMenuStrip = this.menMenu;
      this.Name = "VisualFileSplitterWindow";
      this.Load += new System.EventHandler(this.frmVisualFileSplitter_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVisualFileSplitter_FormClosing);
      this.Resize += new System.EventHandler(this.frmVisualFileSplitter_Resize);
      this.menMenu.ResumeLayout(false);
      this.menMenu.PerformLayout();
      this.tlsTools.ResumeLayout(false);
      this.tlsTools.PerformLayout();
      this.sstStatus.ResumeLayout(false);
      this.sstStatus.PerformLayout();
      this.panSplit.ResumeLayout(false);
      this.panSplit.PerformLayout();
      this.cmsSplitting.ResumeLayout(false);
      this.tlsSplitTool.ResumeLayout(false);
      this.tlsSplitTool.PerformLayout();
      this.panJoin.ResumeLayout(false);
      this.tlsJoinTool.ResumeLayout(false);
      this.tlsJoinTool.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
