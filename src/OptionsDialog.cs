/*
 * Shows the application's options, lets the user edit them, and writes back only the values that
 * changed. On Load, each control is filled from Properties.Settings.Default, and the size list is
 * saved as a sorted "name|bytes" snapshot in _sizes. Most change handlers then call Item_Changed,
 * which compares every control with the stored settings and enables OK only when something
 * differs. btnOK_Click copies changed values into the settings, pushes some of them to the main
 * form through FN, and saves. Load must finish before Item_Changed gives a meaningful result,
 * because _sizes is only set there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Visual_File_Splitter
{
	/// <summary>
	/// A modal options form with a fixed border. btnOK and btnCancel carry DialogResult.OK and
	/// DialogResult.Cancel and serve as accept and cancel buttons, so either one closes the dialog
	/// after its Click handler runs.
	/// </summary>
	internal class OptionsDialog : Form
	{
    #region private Fields

		/// <summary>
		/// Read once when the form is constructed and upper-cased. Load, Item_Changed and
		/// btnOK_Click all compare it case-insensitively with "EN" or "DE".
		/// </summary>
		private string _langID = Properties.Settings.Default.LangID.ToUpper();
		/// <summary>
		/// Snapshot of the size list taken at the end of Load, in the same format SizeList
		/// produces, so equal strings mean the list is unchanged. It is null until Load assigns it.
		/// </summary>
		private string _sizes;

	  #endregion // private Fields

    #region Properties

		#region private string SizeList
		/// <summary>
		/// Liefert die Einträge der Größenliste, nach der Bytespalte sortiert, als eine Zeichenkette.
		/// </summary>
		private string SizeList
		{
			// Rebuilds the string from the list view on every call, so Item_Changed always sees
			// the current rows. Row order in the view does not matter because the rows are
			// re-sorted by the byte column.
			get
			{
				// Keyed by the byte column's text and compared as strings, not numbers: rows
				// ("A","200") and ("B","1000") come out as "B|1000" before "A|200". If two rows
				// have the same byte text, Add throws an ArgumentException.
				SortedList<string, string> tmpList = new SortedList<string, string>();
				foreach (ListViewItem lvi in lsvSize.Items)
					tmpList.Add(lvi.SubItems[1].Text, lvi.Text);

				List<string> tmpSizeList = new List<string>();
				foreach (KeyValuePair<string, string> size in tmpList)
					tmpSizeList.Add(string.Format("{0}|{1}", size.Value, size.Key));
				// Rows are joined with tabs, e.g. "B|1000\tA|200". An empty list gives an empty
				// string, which differs from a null _sizes.
				return string.Join("\t", tmpSizeList.ToArray());
			}
		}
		#endregion // private string SizeList

	  #endregion // Properties

    #region Constructor

		#region public OptionsDialog()
		/// <summary>
		/// Construktor
		/// </summary>
		public OptionsDialog()
		{
			// Creates the controls and wires their events. Values from the settings are loaded
			// later, in frmOptions_Load.
			InitializeComponent();
		} 
		#endregion // public OptionsDialog()

		#region private void frmOptions_Load(object sender, EventArgs e)
		/// <summary>
		/// Lädt die Parameter aus den Anwendungseinstellungen in die Dialogelemente.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void frmOptions_Load(object sender, EventArgs e)
		{
			#region General
			// Any stored language other than "en" (ignoring case) selects German.
			if (string.Compare(_langID, "en", true) == 0)
				rbnEnglish.Checked = true;
			else
				rbnGerman.Checked = true;

			ckbSaveRect.Checked = Properties.Settings.Default.SaveWinRect;
			#endregion // General

			#region Split
			// Setting Checked here can raise ckbOutFolderQuestionAlways_CheckedChanged, which may
			// uncheck and disable ckbOutputFolder. The next line then sets ckbOutputFolder from
			// its stored value, so the order of these two lines affects the result.
			ckbOutFolderQuestionAlways.Checked = Properties.Settings.Default.OutFolderQuestionAlways;
			ckbOutputFolder.Checked = Properties.Settings.Default.OutputFolder;
			txtSplitDefaultFolder.Text = Properties.Settings.Default.SplitFolder;
			brgSplittingType.SelectedIndex = Properties.Settings.Default.Splitting;
			ckbCreateVfs.Checked = Properties.Settings.Default.FileTypeVfs;
			ckbBatch.Checked = Properties.Settings.Default.BatchBat;
			// Items 0 to 4 of the batch list map to these five settings by position. Item_Changed
			// and btnOK_Click use the same indices, so reordering the items means changing all
			// three places.
			clbSplitBatchSettings.SetItemChecked(0, Properties.Settings.Default.BatchOverwrite);
			clbSplitBatchSettings.SetItemChecked(1, Properties.Settings.Default.BatchCheckFiles);
			clbSplitBatchSettings.SetItemChecked(2, Properties.Settings.Default.BatchDelete);
			clbSplitBatchSettings.SetItemChecked(3, Properties.Settings.Default.BatchDeleteFiles);
			clbSplitBatchSettings.SetItemChecked(4, Properties.Settings.Default.BatchNoMsg);
			#endregion // Split

			#region Join
			ckbJoinSortOnLoad.Checked = Properties.Settings.Default.SortOnLoad;
			brgSortingType.SelectedIndex = Properties.Settings.Default.SortByFileName;
			ckbJoinDeleteDragDrop.Checked = Properties.Settings.Default.DelByDragDrop;
			#endregion // Join

			#region Size
			// Each stored entry is split at '|': part 0 becomes the row text (name) and part 1 the
			// byte subitem. An entry without '|' makes tmp[1] throw, and two entries with the same
			// byte text make tmpList.Add throw.
			SortedList<string, string> tmpList = new SortedList<string, string>();
			foreach (string size in Properties.Settings.Default.Sizes)
			{
				string[] tmp = size.Split('|');
				lsvSize.Items.Add(new ListViewItem(tmp));
				tmpList.Add(tmp[1], tmp[0]);
			}

			List<string> tmpSizeList = new List<string>();
			foreach (KeyValuePair<string, string> size in tmpList)
				tmpSizeList.Add(string.Format("{0}|{1}", size.Value, size.Key));
			// Uses the same sorting and "name|bytes" tab-joined format as SizeList, so an
			// untouched list compares equal in Item_Changed.
			_sizes = string.Join("\t", tmpSizeList.ToArray());		  

			// The checkbox handlers above may already have called Item_Changed while _sizes was
			// still null. This final call recomputes OK now that every control and _sizes are in
			// place, so OK normally starts disabled.
			Item_Changed(sender, e);
			#endregion // Size
		}
		#endregion // private void frmOptions_Load(object sender, EventArgs e)

	  #endregion // Constructor

    #region Events

		#region General

		#region private void ckbOutFolderQuestionAlways_CheckedChanged(object sender, EventArgs e)
		/// <summary>
		/// Schaltet bei Änderungen des Doalogzustands die das Kontrollkästchen <see cref="ckbOutFolderQuestionAlways" /> selektiert, 
		/// das Kontrollkästchen <see cref="ckbOutputFolder" /> auf nicht selektiert und nicht verfügbar, 
		/// sonst auf verfügbar.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void ckbOutFolderQuestionAlways_CheckedChanged(object sender, EventArgs e)
		{
			// Checking "always ask" forces the fixed output folder off and locks it. Unchecking
			// only unlocks it and does not restore its previous checked state.
			if (ckbOutFolderQuestionAlways.Checked)
			{
				ckbOutputFolder.Checked = false;
				ckbOutputFolder.Enabled = false;
			}
			else
				ckbOutputFolder.Enabled = true;
				
			Item_Changed(sender, e);
		}
		#endregion // private void ckbOutFolderQuestionAlways_CheckedChanged(object sender, EventArgs e)

		#endregion // General

		#region Split

		#region private void ckbOutputFolder_CheckedChanged(object sender, EventArgs e)
		/// <summary>
		/// Schaltet bei Änderungen des Kontrollkästchens <see cref="ckbOutputFolder"/> die Gruppe
		/// <see cref="grbDefaultFolder"/> auf verfügbar oder nicht verfügbar.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void ckbOutputFolder_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking also disables the folder text box and browse button inside
			// grbDefaultFolder.
			grbDefaultFolder.Enabled = ckbOutputFolder.Checked;
				Item_Changed(sender, e);
		}
		#endregion // private void ckbOutputFolder_CheckedChanged(object sender, EventArgs e)
		#region private void btnDefaultFolderSearch_Click(object sender, EventArgs e)
		/// <summary>
		/// Öffnet den <see cref="FolderBrowserDialog" /> und weist im Erfolgsfall das von Anwender ausgewählte Verzeichnis
		/// dem Textfeld <see cref="txtSplitDefaultFolder" /> zu.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void btnDefaultFolderSearch_Click(object sender, EventArgs e)
		{
			// Starts the folder browser at the current text. When the user confirms, the new text
			// raises TextChanged, which re-runs Item_Changed.
			fbdSplitDefaultFolder.SelectedPath = txtSplitDefaultFolder.Text;
			if (fbdSplitDefaultFolder.ShowDialog(this) == DialogResult.OK)
			{
				txtSplitDefaultFolder.Text = fbdSplitDefaultFolder.SelectedPath;
			}
			// Verhindert das Beenden des Dialogs mit dem Erlenen des <see cref="Form.DialogResult" />
			DialogResult = DialogResult.None;
		}
		#endregion // private void btnDefaultFolderSearch_Click(object sender, EventArgs e)

		#region private void clbSplitBatchSettings_MouseUp(object sender, MouseEventArgs e)
		/// <summary>
		/// Prüft nach dem Anklicken einer Batch-Option, ob sich der Dialogzustand geändert hat.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void clbSplitBatchSettings_MouseUp(object sender, MouseEventArgs e)
		{
			// Item_Changed does not read its arguments, so null is passed for the event data.
			Item_Changed(sender, null);
		}
		#endregion // private void clbSplitBatchSettings_MouseUp(object sender, MouseEventArgs e)

		#endregion // Split

		#region Join

		#region private void lsvSize_SelectedIndexChanged(object sender, EventArgs e)
		/// <summary>
		/// Schaltet in Abhängigkeit von der Selektion in der Allgemeinen Größenliste,
		/// die Bedienelemente <see cref="btnSizeEdit" /> und <see cref="btnSizeDelete" />
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void lsvSize_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Edit and Delete are enabled only while at least one row is selected.
			btnSizeDelete.Enabled = btnSizeEdit.Enabled = lsvSize.SelectedIndices.Count != 0;
		}
		#endregion // private void lsvSize_SelectedIndexChanged(object sender, EventArgs e)

		#endregion // Join

		#region Size

		#region private void btnSizeAdd_Click(object sender, EventArgs e)
		/// <summary>
		/// Öffnet den <see cref="SizeDialog"/> und nach dem Bestätigen
		/// wird eine neue Option in die Liste <see cref="lsvSize" /> angehängt.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void btnSizeAdd_Click(object sender, EventArgs e)
		{
			// Initialisiert einen neuen SizeDialog mit einer Referenz auf die Dialogelemente.
			SizeDialog dlg = new SizeDialog(lsvSize, null);
			// Zeigt den Dialog
			dlg.ShowDialog(this);
			// The list view itself is handed to SizeDialog, and the dialog's result is not
			// checked. Item_Changed afterwards compares the list with _sizes to decide whether OK
			// is enabled. Dispose is needed because a form shown with ShowDialog is not disposed
			// when it closes.
			dlg.Dispose();

			Item_Changed(sender, e);
		}
		#endregion // private void btnSizeAdd_Click(object sender, EventArgs e)
		#region private void btnSizeDelete_Click(object sender, EventArgs e)
		/// <summary>
		/// Fragt, ob man wirklich die ausgewählte Option löschen will.
		/// Wird das bestätigt, wird der ausgewählt Eintrag aus der Listputem gelöscht.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void btnSizeDelete_Click(object sender, EventArgs e)
		{
			// Überprüft, ob eine Option ausgewählt ist.
			if (lsvSize.SelectedIndices.Count == 0)
				return;

			// Acts on the focused item rather than a selected index. If no item has focus, nothing
			// is deleted.
			ListViewItem lvi = lsvSize.FocusedItem;
			if (lvi != null)
			{
				// Wenn der Anwender die Option löschen will, wird sie gelöscht.			
				if (MessageBox.Show(
					this,
					string.Format(Properties.Resources.OptionSizeDelete, lvi.Text),
					Properties.Resources.OptionDelete,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button2) == DialogResult.Yes)
				{

					// Removing the row changes SizeList, so the following Item_Changed normally
					// enables OK.
					lvi.Remove();
					Item_Changed(sender, e);
				}
			}
		}
		#endregion // private void btnSizeDelete_Click(object sender, EventArgs e)
		#region private void btnSizeEdit_Click(object sender, EventArgs e)
		/// <summary>
		/// Ruft den <see cref="SizeDialog" /> auf. Im Dialog kann dann der ausgewählte 
		/// Dateigrößenoption bearbeitet werden.
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void btnSizeEdit_Click(object sender, EventArgs e)
		{
			// Bearbeitung zur Zeit nur ein einziger Eintrag möglich.
			if (lsvSize.SelectedIndices.Count != 0)
			{
				// Initialisiert einen neuen SizeDialog mit einer Referenz auf die Dialogelemente.
				SizeDialog dlg = new SizeDialog(lsvSize, lsvSize.FocusedItem);
				// Zeigt den Dialog
				dlg.ShowDialog(this);
				// Same as in btnSizeAdd_Click: the dialog works on the focused item, and the list
				// is compared again afterwards.
				dlg.Dispose();

				Item_Changed(sender, e);
			}
		}
		#endregion // private void btnSizeEdit_Click(object sender, EventArgs e)

		#endregion // Size

    #region private void Item_Changed(object sender, EventArgs e)
    /// <summary>
    /// Vergleicht die Daten im Dialogzustand mit den gespeicherten Einstellungen, beim geringsten Unterschied wird der 'OK'Button
    /// verfügbar und bei Übereinstimmung aller Einstellungen wird dieser deaktiviert.
    /// </summary>
    /// <param name="sender" />
    /// <param name="e" />
		private void Item_Changed(object sender, EventArgs e)
		{
			#region LanguageSettings

			// Example: _langID is "EN" and German is checked, so "EN" is compared with "DE", the
			// result is non-zero, and languageSettings becomes true.
			bool languageSettings = string.Compare(_langID, rbnEnglish.Checked ? "EN" : "DE", true) != 0 || ckbSaveRect.Checked != Properties.Settings.Default.SaveWinRect;

			#endregion // LanguageSettings

			#region SplitSettings

			// The folder text is compared here exactly as typed, while btnOK_Click trims it before
			// comparing and storing.
			bool splitSettings = ckbOutFolderQuestionAlways.Checked != Properties.Settings.Default.OutFolderQuestionAlways || ckbOutputFolder.Checked != Properties.Settings.Default.OutputFolder ||
				txtSplitDefaultFolder.Text != Properties.Settings.Default.SplitFolder || brgSplittingType.SelectedIndex != Properties.Settings.Default.Splitting ||
				ckbCreateVfs.Checked != Properties.Settings.Default.FileTypeVfs || ckbBatch.Checked != Properties.Settings.Default.BatchBat || clbSplitBatchSettings.GetItemChecked(0) != Properties.Settings.Default.BatchOverwrite ||
				clbSplitBatchSettings.GetItemChecked(1) != Properties.Settings.Default.BatchCheckFiles || clbSplitBatchSettings.GetItemChecked(2) != Properties.Settings.Default.BatchDelete ||
				clbSplitBatchSettings.GetItemChecked(3) != Properties.Settings.Default.BatchDeleteFiles || clbSplitBatchSettings.GetItemChecked(4) != Properties.Settings.Default.BatchNoMsg;

			#endregion // SplitSettings

			#region JoinSettings

			bool joinSettings = ckbJoinSortOnLoad.Checked != Properties.Settings.Default.SortOnLoad || brgSortingType.SelectedIndex != Properties.Settings.Default.SortByFileName ||
				ckbJoinDeleteDragDrop.Checked != Properties.Settings.Default.DelByDragDrop;

			#endregion // JoinSettings

			#region SizeSettings

			// Both strings are sorted by byte text, so only added, removed or edited rows count as
			// a change, not a different display order.
			bool sizeSettings = SizeList != _sizes;

			#endregion // SizeSettings

			// OK is enabled if any one group differs from the stored settings, and disabled when
			// everything matches again.
			btnOK.Enabled = languageSettings || splitSettings || joinSettings || sizeSettings;
		}
		#endregion // private void Item_Changed(object sender, EventArgs e)

		#region private void btnOK_Click(object sender, EventArgs e)
		/// <summary>
		/// Schreibt die Dialogeinstellungen in die Anwendungseinstellungen und speichert diese. 
		/// </summary>
		/// <param name="sender" />
		/// <param name="e" />
		private void btnOK_Click(object sender, EventArgs e)
		{
			#region General
			// Writes each setting only when it differs from the stored value. The language is
			// stored as the upper-case code that Item_Changed compares against.
			if (string.Compare(_langID, rbnEnglish.Checked ? "EN" : "DE", true) != 0)
			{
				Properties.Settings.Default.LangID = rbnEnglish.Checked ? "EN" : "DE";
			}
			if (ckbSaveRect.Checked != Properties.Settings.Default.SaveWinRect)
			{
				Properties.Settings.Default.SaveWinRect = ckbSaveRect.Checked;
			}

			#endregion // General

			#region Split
			if (ckbOutFolderQuestionAlways.Checked != Properties.Settings.Default.OutFolderQuestionAlways)
			{
				Properties.Settings.Default.OutFolderQuestionAlways = ckbOutFolderQuestionAlways.Checked;
			}
			if (ckbOutputFolder.Checked != Properties.Settings.Default.OutputFolder)
			{
				// Runs only when the checkbox differs from the stored value. OutputFolder becomes
				// true only if the box is checked and the folder text is not blank, so a checked
				// box with "   " stores false.
				if (ckbOutputFolder.Checked && txtSplitDefaultFolder.Text.Trim() != "")
				{
					Properties.Settings.Default.OutputFolder = true;
				}
				else
				{
					Properties.Settings.Default.OutputFolder = false;
				}
			}
			// The folder is stored trimmed, e.g. " C:\Out " is saved as "C:\Out".
			if (txtSplitDefaultFolder.Text.Trim() != Properties.Settings.Default.SplitFolder)
			{
				Properties.Settings.Default.SplitFolder = txtSplitDefaultFolder.Text.Trim();
			}
			if (brgSplittingType.SelectedIndex != Properties.Settings.Default.Splitting)
			{
				// Besides storing the index, the main form is updated right away. SetSplitting
				// receives true for index 0, the first button (rdbByCount) in the group's Items.
				// Then SetSplitItems runs, and the main form's resize handler is called.
				Properties.Settings.Default.Splitting = brgSplittingType.SelectedIndex;
				FN.SetSplitting(Properties.Settings.Default.Splitting == 0);
				FN.SetSplitItems();
				FN.MainForm.frmVisualFileSplitter_Resize(sender, e);
			}
			if (ckbCreateVfs.Checked != Properties.Settings.Default.FileTypeVfs)
			{
				Properties.Settings.Default.FileTypeVfs = ckbCreateVfs.Checked;
			}
			if (ckbBatch.Checked != Properties.Settings.Default.BatchBat)
			{
				Properties.Settings.Default.BatchBat = ckbBatch.Checked;
			}
			if (clbSplitBatchSettings.GetItemChecked(0) != Properties.Settings.Default.BatchOverwrite)
			{
				Properties.Settings.Default.BatchOverwrite = clbSplitBatchSettings.GetItemChecked(0);
			}
			if (clbSplitBatchSettings.GetItemChecked(1) != Properties.Settings.Default.BatchCheckFiles)
			{
				Properties.Settings.Default.BatchCheckFiles = clbSplitBatchSettings.GetItemChecked(1);
			}
			if (clbSplitBatchSettings.GetItemChecked(2) != Properties.Settings.Default.BatchDelete)
			{
				Properties.Settings.Default.BatchDelete = clbSplitBatchSettings.GetItemChecked(2);
			}
			if (clbSplitBatchSettings.GetItemChecked(3) != Properties.Settings.Default.BatchDeleteFiles)
			{
				Properties.Settings.Default.BatchDeleteFiles = clbSplitBatchSettings.GetItemChecked(3);
			}
			if (clbSplitBatchSettings.GetItemChecked(4) != Properties.Settings.Default.BatchNoMsg)
			{
				Properties.Settings.Default.BatchNoMsg = clbSplitBatchSettings.GetItemChecked(4);
			}
			#endregion // Split

			#region Join
			if (ckbJoinSortOnLoad.Checked != Properties.Settings.Default.SortOnLoad)
			{
				Properties.Settings.Default.SortOnLoad = ckbJoinSortOnLoad.Checked;
				// The new sort-on-load value is also passed to FN at once, not only saved.
				FN.SetSortOnLoad(Properties.Settings.Default.SortOnLoad);
			}
			if (brgSortingType.SelectedIndex != Properties.Settings.Default.SortByFileName)
			{
				Properties.Settings.Default.SortByFileName = brgSortingType.SelectedIndex;
			}
			if (ckbJoinDeleteDragDrop.Checked != Properties.Settings.Default.DelByDragDrop)
			{
				Properties.Settings.Default.DelByDragDrop = ckbJoinDeleteDragDrop.Checked;
			}
			#endregion // Join

			#region Size
			// Both Sizes and the main form's splitter combo are cleared and rebuilt from the list
			// view in its displayed order, which is ascending by name. SelectedIndex is set to 0
			// on every pass, so the first entry ends up selected. If the list is empty, the combo
			// is left empty.
			if (SizeList != _sizes)
			{
				Properties.Settings.Default.Sizes.Clear();
				FN.MainForm.tscSplitSplitter.Items.Clear();
				foreach (ListViewItem lvi in lsvSize.Items)
				{
					Properties.Settings.Default.Sizes.Add(string.Format("{0}|{1}", lvi.Text, lvi.SubItems[1].Text));
					FN.MainForm.tscSplitSplitter.Items.Add(new FN.ComboBoxItem(lvi.Text, lvi.SubItems[1].Text));
					FN.MainForm.tscSplitSplitter.SelectedIndex = 0;
				}
			}
			#endregion // Size

			// Persists all settings. The dialog then closes with DialogResult.OK, which btnOK
			// carries.
			Properties.Settings.Default.Save();
		}
		#endregion // private void btnOK_Click(object sender, EventArgs e)

	  #endregion // Events

    #region Windows Form Designer

		/// <summary>
		/// Holds imlOptions, which is created with this container, so Dispose releases it together
		/// with the form.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Toolbox.BButton btnCancel;
		private Toolbox.BButton btnOK;
		private System.Windows.Forms.TabControl tbcOptions;
		private System.Windows.Forms.TabPage tabGeneral;
		private System.Windows.Forms.TabPage tabSplit;
		private System.Windows.Forms.ImageList imlOptions;
		private System.Windows.Forms.TabPage tabJoin;
		private System.Windows.Forms.TabPage tabSize;
		private System.Windows.Forms.GroupBox grbLanguage;
		private System.Windows.Forms.PictureBox picGerman;
		private System.Windows.Forms.RadioButton rbnGerman;
		private System.Windows.Forms.RadioButton rbnEnglish;
		private System.Windows.Forms.PictureBox picEnglish;
		private System.Windows.Forms.CheckBox ckbSaveRect;
		private System.Windows.Forms.TextBox txtSplitDefaultFolder;
		private System.Windows.Forms.Button btnDefaultFolderSearch;
		private System.Windows.Forms.CheckBox ckbCreateVfs;
		private System.Windows.Forms.GroupBox grbCreate;
		/// <summary>
		/// Its SelectedIndex is stored directly as the integer setting Splitting. brgSortingType
		/// likewise feeds SortByFileName.
		/// </summary>
		private Toolbox.BRadioGroup brgSplittingType;
		private System.Windows.Forms.GroupBox grbDefaultFolder;
		private System.Windows.Forms.CheckBox ckbBatch;
		/// <summary>
		/// Holds exactly five items, whose positions 0 to 4 the code maps to the batch settings.
		/// </summary>
		private System.Windows.Forms.CheckedListBox clbSplitBatchSettings;
		private System.Windows.Forms.Label lblSplitBatchSettings;
		private System.Windows.Forms.CheckBox ckbJoinDeleteDragDrop;
		private Toolbox.BRadioGroup brgSortingType;
		private System.Windows.Forms.CheckBox ckbJoinSortOnLoad;
		private Toolbox.BButton btnSizeAdd;
		/// <summary>
		/// Each row holds the name as its text and the byte count as SubItems[1]. Both SizeList and
		/// btnOK_Click read these two columns.
		/// </summary>
		private System.Windows.Forms.ListView lsvSize;
		private System.Windows.Forms.ColumnHeader clhName;
		private System.Windows.Forms.ColumnHeader clhByte;
		private Toolbox.BButton btnSizeEdit;
		private Toolbox.BButton btnSizeDelete;
		private System.Windows.Forms.CheckBox ckbOutputFolder;
		private System.Windows.Forms.FolderBrowserDialog fbdSplitDefaultFolder;
		private System.Windows.Forms.CheckBox ckbOutFolderQuestionAlways;
		private System.Windows.Forms.HelpProvider hlpOptions;
		private System.Windows.Forms.RadioButton rdbByCount;
		private System.Windows.Forms.RadioButton rdbBySize;
		private System.Windows.Forms.RadioButton rdbByFolder;
		private System.Windows.Forms.RadioButton rdbByName;

		/// <summary>
		/// Gibt die verwendeten Ressourcen frei.
		/// </summary>
		/// <param name="disposing">true, wenn verwaltete Ressourcen freigegeben werden sollen.</param>
		protected override void Dispose(bool disposing)
		{
			// components is disposed only when disposing is true and it was created, which
			// InitializeComponent does first.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the tab pages, applies localized text, layout and help strings from the form's
		/// resources, and hooks the events. Most checkboxes, both radio groups, the language
		/// buttons and the folder text box report changes directly to Item_Changed, while the
		/// dependent checkboxes go through their own handlers first.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsDialog));
			this.tbcOptions = new System.Windows.Forms.TabControl();
			this.tabGeneral = new System.Windows.Forms.TabPage();
			this.ckbSaveRect = new System.Windows.Forms.CheckBox();
			this.grbLanguage = new System.Windows.Forms.GroupBox();
			this.rbnEnglish = new System.Windows.Forms.RadioButton();
			this.picEnglish = new System.Windows.Forms.PictureBox();
			this.rbnGerman = new System.Windows.Forms.RadioButton();
			this.picGerman = new System.Windows.Forms.PictureBox();
			this.tabSplit = new System.Windows.Forms.TabPage();
			this.ckbOutFolderQuestionAlways = new System.Windows.Forms.CheckBox();
			this.ckbOutputFolder = new System.Windows.Forms.CheckBox();
			this.ckbCreateVfs = new System.Windows.Forms.CheckBox();
			this.brgSplittingType = new Toolbox.BRadioGroup();
			this.rdbByCount = new System.Windows.Forms.RadioButton();
			this.rdbBySize = new System.Windows.Forms.RadioButton();
			this.grbCreate = new System.Windows.Forms.GroupBox();
			this.clbSplitBatchSettings = new System.Windows.Forms.CheckedListBox();
			this.lblSplitBatchSettings = new System.Windows.Forms.Label();
			this.ckbBatch = new System.Windows.Forms.CheckBox();
			this.grbDefaultFolder = new System.Windows.Forms.GroupBox();
			this.txtSplitDefaultFolder = new System.Windows.Forms.TextBox();
			this.btnDefaultFolderSearch = new System.Windows.Forms.Button();
			this.tabJoin = new System.Windows.Forms.TabPage();
			this.ckbJoinDeleteDragDrop = new System.Windows.Forms.CheckBox();
			this.brgSortingType = new Toolbox.BRadioGroup();
			this.rdbByFolder = new System.Windows.Forms.RadioButton();
			this.rdbByName = new System.Windows.Forms.RadioButton();
			this.ckbJoinSortOnLoad = new System.Windows.Forms.CheckBox();
			this.tabSize = new System.Windows.Forms.TabPage();
			this.btnSizeEdit = new Toolbox.BButton();
			this.btnSizeDelete = new Toolbox.BButton();
			this.btnSizeAdd = new Toolbox.BButton();
			this.lsvSize = new System.Windows.Forms.ListView();
			this.clhName = new System.Windows.Forms.ColumnHeader();
			this.clhByte = new System.Windows.Forms.ColumnHeader();
			this.imlOptions = new System.Windows.Forms.ImageList(this.components);
			this.fbdSplitDefaultFolder = new System.Windows.Forms.FolderBrowserDialog();
			this.btnOK = new Toolbox.BButton();
			this.btnCancel = new Toolbox.BButton();
			this.hlpOptions = new System.Windows.Forms.HelpProvider();
			this.tbcOptions.SuspendLayout();
			this.tabGeneral.SuspendLayout();
			this.grbLanguage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEnglish)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picGerman)).BeginInit();
			this.tabSplit.SuspendLayout();
			this.brgSplittingType.SuspendLayout();
			this.grbCreate.SuspendLayout();
			this.grbDefaultFolder.SuspendLayout();
			this.tabJoin.SuspendLayout();
			this.brgSortingType.SuspendLayout();
			this.tabSize.SuspendLayout();
			this.SuspendLayout();
			// 
			// tbcOptions
			// 
			resources.ApplyResources(this.tbcOptions, "tbcOptions");
			this.tbcOptions.Controls.Add(this.tabGeneral);
			this.tbcOptions.Controls.Add(this.tabSplit);
			this.tbcOptions.Controls.Add(this.tabJoin);
			this.tbcOptions.Controls.Add(this.tabSize);
			this.hlpOptions.SetHelpNavigator(this.tbcOptions, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbcOptions.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.tbcOptions, resources.GetString("tbcOptions.HelpString"));
			this.tbcOptions.ImageList = this.imlOptions;
			this.tbcOptions.Name = "tbcOptions";
			this.tbcOptions.SelectedIndex = 0;
			this.hlpOptions.SetShowHelp(this.tbcOptions, ((bool)(resources.GetObject("tbcOptions.ShowHelp"))));
			// 
			// tabGeneral
			// 
			resources.ApplyResources(this.tabGeneral, "tabGeneral");
			this.tabGeneral.Controls.Add(this.ckbSaveRect);
			this.tabGeneral.Controls.Add(this.grbLanguage);
			this.hlpOptions.SetHelpNavigator(this.tabGeneral, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabGeneral.HelpNavigator"))));
			this.tabGeneral.Name = "tabGeneral";
			this.hlpOptions.SetShowHelp(this.tabGeneral, ((bool)(resources.GetObject("tabGeneral.ShowHelp"))));
			this.tabGeneral.UseVisualStyleBackColor = true;
			// 
			// ckbSaveRect
			// 
			resources.ApplyResources(this.ckbSaveRect, "ckbSaveRect");
			this.hlpOptions.SetHelpNavigator(this.ckbSaveRect, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbSaveRect.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbSaveRect, resources.GetString("ckbSaveRect.HelpString"));
			this.ckbSaveRect.Name = "ckbSaveRect";
			this.hlpOptions.SetShowHelp(this.ckbSaveRect, ((bool)(resources.GetObject("ckbSaveRect.ShowHelp"))));
			this.ckbSaveRect.UseVisualStyleBackColor = true;
			this.ckbSaveRect.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// grbLanguage
			// 
			resources.ApplyResources(this.grbLanguage, "grbLanguage");
			this.grbLanguage.Controls.Add(this.rbnEnglish);
			this.grbLanguage.Controls.Add(this.picEnglish);
			this.grbLanguage.Controls.Add(this.rbnGerman);
			this.grbLanguage.Controls.Add(this.picGerman);
			this.hlpOptions.SetHelpNavigator(this.grbLanguage, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grbLanguage.HelpNavigator"))));
			this.grbLanguage.Name = "grbLanguage";
			this.hlpOptions.SetShowHelp(this.grbLanguage, ((bool)(resources.GetObject("grbLanguage.ShowHelp"))));
			this.grbLanguage.TabStop = false;
			// 
			// rbnEnglish
			// 
			resources.ApplyResources(this.rbnEnglish, "rbnEnglish");
			this.hlpOptions.SetHelpNavigator(this.rbnEnglish, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbnEnglish.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rbnEnglish, resources.GetString("rbnEnglish.HelpString"));
			this.rbnEnglish.Name = "rbnEnglish";
			this.hlpOptions.SetShowHelp(this.rbnEnglish, ((bool)(resources.GetObject("rbnEnglish.ShowHelp"))));
			this.rbnEnglish.UseVisualStyleBackColor = true;
			this.rbnEnglish.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// picEnglish
			// 
			resources.ApplyResources(this.picEnglish, "picEnglish");
			this.hlpOptions.SetHelpNavigator(this.picEnglish, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picEnglish.HelpNavigator"))));
			this.picEnglish.Image = Visual_File_Splitter.Properties.Resources.English;
			this.picEnglish.Name = "picEnglish";
			this.hlpOptions.SetShowHelp(this.picEnglish, ((bool)(resources.GetObject("picEnglish.ShowHelp"))));
			this.picEnglish.TabStop = false;
			// 
			// rbnGerman
			// 
			resources.ApplyResources(this.rbnGerman, "rbnGerman");
			this.rbnGerman.Checked = true;
			this.hlpOptions.SetHelpNavigator(this.rbnGerman, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rbnGerman.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rbnGerman, resources.GetString("rbnGerman.HelpString"));
			this.rbnGerman.Name = "rbnGerman";
			this.hlpOptions.SetShowHelp(this.rbnGerman, ((bool)(resources.GetObject("rbnGerman.ShowHelp"))));
			this.rbnGerman.TabStop = true;
			this.rbnGerman.UseVisualStyleBackColor = true;
			this.rbnGerman.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// picGerman
			// 
			resources.ApplyResources(this.picGerman, "picGerman");
			this.hlpOptions.SetHelpNavigator(this.picGerman, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picGerman.HelpNavigator"))));
			this.picGerman.Image = Visual_File_Splitter.Properties.Resources.Deutsch;
			this.picGerman.Name = "picGerman";
			this.hlpOptions.SetShowHelp(this.picGerman, ((bool)(resources.GetObject("picGerman.ShowHelp"))));
			this.picGerman.TabStop = false;
			// 
			// tabSplit
			// 
			resources.ApplyResources(this.tabSplit, "tabSplit");
			this.tabSplit.Controls.Add(this.ckbOutFolderQuestionAlways);
			this.tabSplit.Controls.Add(this.ckbOutputFolder);
			this.tabSplit.Controls.Add(this.ckbCreateVfs);
			this.tabSplit.Controls.Add(this.brgSplittingType);
			this.tabSplit.Controls.Add(this.grbCreate);
			this.tabSplit.Controls.Add(this.grbDefaultFolder);
			this.hlpOptions.SetHelpNavigator(this.tabSplit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabSplit.HelpNavigator"))));
			this.tabSplit.Name = "tabSplit";
			this.hlpOptions.SetShowHelp(this.tabSplit, ((bool)(resources.GetObject("tabSplit.ShowHelp"))));
			this.tabSplit.UseVisualStyleBackColor = true;
			// 
			// ckbOutFolderQuestionAlways
			// 
			resources.ApplyResources(this.ckbOutFolderQuestionAlways, "ckbOutFolderQuestionAlways");
			this.hlpOptions.SetHelpNavigator(this.ckbOutFolderQuestionAlways, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbOutFolderQuestionAlways.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbOutFolderQuestionAlways, resources.GetString("ckbOutFolderQuestionAlways.HelpString"));
			this.ckbOutFolderQuestionAlways.Name = "ckbOutFolderQuestionAlways";
			this.hlpOptions.SetShowHelp(this.ckbOutFolderQuestionAlways, ((bool)(resources.GetObject("ckbOutFolderQuestionAlways.ShowHelp"))));
			this.ckbOutFolderQuestionAlways.UseVisualStyleBackColor = true;
			this.ckbOutFolderQuestionAlways.CheckedChanged += new System.EventHandler(this.ckbOutFolderQuestionAlways_CheckedChanged);
			// 
			// ckbOutputFolder
			// 
			resources.ApplyResources(this.ckbOutputFolder, "ckbOutputFolder");
			this.hlpOptions.SetHelpNavigator(this.ckbOutputFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbOutputFolder.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbOutputFolder, resources.GetString("ckbOutputFolder.HelpString"));
			this.ckbOutputFolder.Name = "ckbOutputFolder";
			this.hlpOptions.SetShowHelp(this.ckbOutputFolder, ((bool)(resources.GetObject("ckbOutputFolder.ShowHelp"))));
			this.ckbOutputFolder.UseVisualStyleBackColor = false;
			this.ckbOutputFolder.CheckedChanged += new System.EventHandler(this.ckbOutputFolder_CheckedChanged);
			// 
			// ckbCreateVfs
			// 
			resources.ApplyResources(this.ckbCreateVfs, "ckbCreateVfs");
			this.hlpOptions.SetHelpNavigator(this.ckbCreateVfs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbCreateVfs.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbCreateVfs, resources.GetString("ckbCreateVfs.HelpString"));
			this.ckbCreateVfs.Name = "ckbCreateVfs";
			this.hlpOptions.SetShowHelp(this.ckbCreateVfs, ((bool)(resources.GetObject("ckbCreateVfs.ShowHelp"))));
			this.ckbCreateVfs.UseVisualStyleBackColor = true;
			this.ckbCreateVfs.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// brgSplittingType
			// 
			resources.ApplyResources(this.brgSplittingType, "brgSplittingType");
			this.brgSplittingType.AutoResizeChilds = false;
			this.brgSplittingType.Controls.Add(this.rdbByCount);
			this.brgSplittingType.Controls.Add(this.rdbBySize);
			this.hlpOptions.SetHelpNavigator(this.brgSplittingType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("brgSplittingType.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.brgSplittingType, resources.GetString("brgSplittingType.HelpString"));
			this.brgSplittingType.Items = new System.Windows.Forms.RadioButton[] {
				this.rdbByCount,
				this.rdbBySize};
			this.brgSplittingType.Name = "brgSplittingType";
			this.brgSplittingType.SelectedIndex = 0;
			this.hlpOptions.SetShowHelp(this.brgSplittingType, ((bool)(resources.GetObject("brgSplittingType.ShowHelp"))));
			this.brgSplittingType.TabStop = false;
			this.brgSplittingType.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
			// 
			// rdbByCount
			// 
			resources.ApplyResources(this.rdbByCount, "rdbByCount");
			this.rdbByCount.Checked = true;
			this.hlpOptions.SetHelpNavigator(this.rdbByCount, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbByCount.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rdbByCount, resources.GetString("rdbByCount.HelpString"));
			this.rdbByCount.Name = "rdbByCount";
			this.hlpOptions.SetShowHelp(this.rdbByCount, ((bool)(resources.GetObject("rdbByCount.ShowHelp"))));
			this.rdbByCount.TabStop = true;
			this.rdbByCount.UseVisualStyleBackColor = true;
			// 
			// rdbBySize
			// 
			resources.ApplyResources(this.rdbBySize, "rdbBySize");
			this.hlpOptions.SetHelpNavigator(this.rdbBySize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbBySize.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rdbBySize, resources.GetString("rdbBySize.HelpString"));
			this.rdbBySize.Name = "rdbBySize";
			this.hlpOptions.SetShowHelp(this.rdbBySize, ((bool)(resources.GetObject("rdbBySize.ShowHelp"))));
			this.rdbBySize.UseVisualStyleBackColor = true;
			// 
			// grbCreate
			// 
			resources.ApplyResources(this.grbCreate, "grbCreate");
			this.grbCreate.Controls.Add(this.clbSplitBatchSettings);
			this.grbCreate.Controls.Add(this.lblSplitBatchSettings);
			this.grbCreate.Controls.Add(this.ckbBatch);
			this.hlpOptions.SetHelpNavigator(this.grbCreate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grbCreate.HelpNavigator"))));
			this.grbCreate.Name = "grbCreate";
			this.hlpOptions.SetShowHelp(this.grbCreate, ((bool)(resources.GetObject("grbCreate.ShowHelp"))));
			this.grbCreate.TabStop = false;
			// 
			// clbSplitBatchSettings
			// 
			resources.ApplyResources(this.clbSplitBatchSettings, "clbSplitBatchSettings");
			this.clbSplitBatchSettings.CheckOnClick = true;
			this.clbSplitBatchSettings.FormattingEnabled = true;
			this.hlpOptions.SetHelpNavigator(this.clbSplitBatchSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("clbSplitBatchSettings.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.clbSplitBatchSettings, resources.GetString("clbSplitBatchSettings.HelpString"));
			this.clbSplitBatchSettings.Items.AddRange(new object[] {
				resources.GetString("clbSplitBatchSettings.Items"),
				resources.GetString("clbSplitBatchSettings.Items1"),
				resources.GetString("clbSplitBatchSettings.Items2"),
				resources.GetString("clbSplitBatchSettings.Items3"),
				resources.GetString("clbSplitBatchSettings.Items4")});
			this.clbSplitBatchSettings.Name = "clbSplitBatchSettings";
			this.hlpOptions.SetShowHelp(this.clbSplitBatchSettings, ((bool)(resources.GetObject("clbSplitBatchSettings.ShowHelp"))));
			this.clbSplitBatchSettings.MouseUp += new System.Windows.Forms.MouseEventHandler(this.clbSplitBatchSettings_MouseUp);
			// 
			// lblSplitBatchSettings
			// 
			resources.ApplyResources(this.lblSplitBatchSettings, "lblSplitBatchSettings");
			this.hlpOptions.SetHelpNavigator(this.lblSplitBatchSettings, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblSplitBatchSettings.HelpNavigator"))));
			this.lblSplitBatchSettings.Name = "lblSplitBatchSettings";
			this.hlpOptions.SetShowHelp(this.lblSplitBatchSettings, ((bool)(resources.GetObject("lblSplitBatchSettings.ShowHelp"))));
			// 
			// ckbBatch
			// 
			resources.ApplyResources(this.ckbBatch, "ckbBatch");
			this.ckbBatch.Checked = true;
			this.ckbBatch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.hlpOptions.SetHelpNavigator(this.ckbBatch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbBatch.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbBatch, resources.GetString("ckbBatch.HelpString"));
			this.ckbBatch.Name = "ckbBatch";
			this.hlpOptions.SetShowHelp(this.ckbBatch, ((bool)(resources.GetObject("ckbBatch.ShowHelp"))));
			this.ckbBatch.UseVisualStyleBackColor = true;
			this.ckbBatch.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// grbDefaultFolder
			// 
			resources.ApplyResources(this.grbDefaultFolder, "grbDefaultFolder");
			this.grbDefaultFolder.Controls.Add(this.txtSplitDefaultFolder);
			this.grbDefaultFolder.Controls.Add(this.btnDefaultFolderSearch);
			this.hlpOptions.SetHelpNavigator(this.grbDefaultFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grbDefaultFolder.HelpNavigator"))));
			this.grbDefaultFolder.Name = "grbDefaultFolder";
			this.hlpOptions.SetShowHelp(this.grbDefaultFolder, ((bool)(resources.GetObject("grbDefaultFolder.ShowHelp"))));
			this.grbDefaultFolder.TabStop = false;
			// 
			// txtSplitDefaultFolder
			// 
			resources.ApplyResources(this.txtSplitDefaultFolder, "txtSplitDefaultFolder");
			this.hlpOptions.SetHelpNavigator(this.txtSplitDefaultFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txtSplitDefaultFolder.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.txtSplitDefaultFolder, resources.GetString("txtSplitDefaultFolder.HelpString"));
			this.txtSplitDefaultFolder.Name = "txtSplitDefaultFolder";
			this.hlpOptions.SetShowHelp(this.txtSplitDefaultFolder, ((bool)(resources.GetObject("txtSplitDefaultFolder.ShowHelp"))));
			this.txtSplitDefaultFolder.TextChanged += new System.EventHandler(this.Item_Changed);
			// 
			// btnDefaultFolderSearch
			// 
			resources.ApplyResources(this.btnDefaultFolderSearch, "btnDefaultFolderSearch");
			this.btnDefaultFolderSearch.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.hlpOptions.SetHelpNavigator(this.btnDefaultFolderSearch, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnDefaultFolderSearch.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnDefaultFolderSearch, resources.GetString("btnDefaultFolderSearch.HelpString"));
			this.btnDefaultFolderSearch.Name = "btnDefaultFolderSearch";
			this.hlpOptions.SetShowHelp(this.btnDefaultFolderSearch, ((bool)(resources.GetObject("btnDefaultFolderSearch.ShowHelp"))));
			this.btnDefaultFolderSearch.Click += new System.EventHandler(this.btnDefaultFolderSearch_Click);
			// 
			// tabJoin
			// 
			resources.ApplyResources(this.tabJoin, "tabJoin");
			this.tabJoin.Controls.Add(this.ckbJoinDeleteDragDrop);
			this.tabJoin.Controls.Add(this.brgSortingType);
			this.tabJoin.Controls.Add(this.ckbJoinSortOnLoad);
			this.hlpOptions.SetHelpNavigator(this.tabJoin, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabJoin.HelpNavigator"))));
			this.tabJoin.Name = "tabJoin";
			this.hlpOptions.SetShowHelp(this.tabJoin, ((bool)(resources.GetObject("tabJoin.ShowHelp"))));
			this.tabJoin.UseVisualStyleBackColor = true;
			// 
			// ckbJoinDeleteDragDrop
			// 
			resources.ApplyResources(this.ckbJoinDeleteDragDrop, "ckbJoinDeleteDragDrop");
			this.hlpOptions.SetHelpNavigator(this.ckbJoinDeleteDragDrop, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbJoinDeleteDragDrop.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbJoinDeleteDragDrop, resources.GetString("ckbJoinDeleteDragDrop.HelpString"));
			this.ckbJoinDeleteDragDrop.Name = "ckbJoinDeleteDragDrop";
			this.hlpOptions.SetShowHelp(this.ckbJoinDeleteDragDrop, ((bool)(resources.GetObject("ckbJoinDeleteDragDrop.ShowHelp"))));
			this.ckbJoinDeleteDragDrop.UseVisualStyleBackColor = true;
			this.ckbJoinDeleteDragDrop.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// brgSortingType
			// 
			resources.ApplyResources(this.brgSortingType, "brgSortingType");
			this.brgSortingType.AutoResizeChilds = false;
			this.brgSortingType.Controls.Add(this.rdbByFolder);
			this.brgSortingType.Controls.Add(this.rdbByName);
			this.hlpOptions.SetHelpNavigator(this.brgSortingType, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("brgSortingType.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.brgSortingType, resources.GetString("brgSortingType.HelpString"));
			this.brgSortingType.Items = new System.Windows.Forms.RadioButton[] {
				this.rdbByFolder,
				this.rdbByName};
			this.brgSortingType.Name = "brgSortingType";
			this.brgSortingType.SelectedIndex = 0;
			this.hlpOptions.SetShowHelp(this.brgSortingType, ((bool)(resources.GetObject("brgSortingType.ShowHelp"))));
			this.brgSortingType.TabStop = false;
			this.brgSortingType.ItemsChecked += new Toolbox.BRadioGroup.ItemsCheckedEventHandler(this.Item_Changed);
			// 
			// rdbByFolder
			// 
			resources.ApplyResources(this.rdbByFolder, "rdbByFolder");
			this.rdbByFolder.Checked = true;
			this.hlpOptions.SetHelpNavigator(this.rdbByFolder, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbByFolder.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rdbByFolder, resources.GetString("rdbByFolder.HelpString"));
			this.rdbByFolder.Name = "rdbByFolder";
			this.hlpOptions.SetShowHelp(this.rdbByFolder, ((bool)(resources.GetObject("rdbByFolder.ShowHelp"))));
			this.rdbByFolder.TabStop = true;
			this.rdbByFolder.UseVisualStyleBackColor = true;
			// 
			// rdbByName
			// 
			resources.ApplyResources(this.rdbByName, "rdbByName");
			this.hlpOptions.SetHelpNavigator(this.rdbByName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdbByName.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.rdbByName, resources.GetString("rdbByName.HelpString"));
			this.rdbByName.Name = "rdbByName";
			this.hlpOptions.SetShowHelp(this.rdbByName, ((bool)(resources.GetObject("rdbByName.ShowHelp"))));
			this.rdbByName.UseVisualStyleBackColor = true;
			// 
			// ckbJoinSortOnLoad
			// 
			resources.ApplyResources(this.ckbJoinSortOnLoad, "ckbJoinSortOnLoad");
			this.hlpOptions.SetHelpNavigator(this.ckbJoinSortOnLoad, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ckbJoinSortOnLoad.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.ckbJoinSortOnLoad, resources.GetString("ckbJoinSortOnLoad.HelpString"));
			this.ckbJoinSortOnLoad.Name = "ckbJoinSortOnLoad";
			this.hlpOptions.SetShowHelp(this.ckbJoinSortOnLoad, ((bool)(resources.GetObject("ckbJoinSortOnLoad.ShowHelp"))));
			this.ckbJoinSortOnLoad.UseVisualStyleBackColor = true;
			this.ckbJoinSortOnLoad.CheckedChanged += new System.EventHandler(this.Item_Changed);
			// 
			// tabSize
			// 
			resources.ApplyResources(this.tabSize, "tabSize");
			this.tabSize.Controls.Add(this.btnSizeEdit);
			this.tabSize.Controls.Add(this.btnSizeDelete);
			this.tabSize.Controls.Add(this.btnSizeAdd);
			this.tabSize.Controls.Add(this.lsvSize);
			this.hlpOptions.SetHelpNavigator(this.tabSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tabSize.HelpNavigator"))));
			this.tabSize.Name = "tabSize";
			this.hlpOptions.SetShowHelp(this.tabSize, ((bool)(resources.GetObject("tabSize.ShowHelp"))));
			this.tabSize.UseVisualStyleBackColor = true;
			// 
			// btnSizeEdit
			// 
			resources.ApplyResources(this.btnSizeEdit, "btnSizeEdit");
			this.hlpOptions.SetHelpNavigator(this.btnSizeEdit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSizeEdit.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnSizeEdit, resources.GetString("btnSizeEdit.HelpString"));
			this.btnSizeEdit.Image = Visual_File_Splitter.Properties.Resources.RecordEdit_16x16;
			this.btnSizeEdit.Name = "btnSizeEdit";
			this.hlpOptions.SetShowHelp(this.btnSizeEdit, ((bool)(resources.GetObject("btnSizeEdit.ShowHelp"))));
			this.btnSizeEdit.UseVisualStyleBackColor = true;
			this.btnSizeEdit.Click += new System.EventHandler(this.btnSizeEdit_Click);
			// 
			// btnSizeDelete
			// 
			resources.ApplyResources(this.btnSizeDelete, "btnSizeDelete");
			this.hlpOptions.SetHelpNavigator(this.btnSizeDelete, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSizeDelete.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnSizeDelete, resources.GetString("btnSizeDelete.HelpString"));
			this.btnSizeDelete.Image = Visual_File_Splitter.Properties.Resources.RecordDelete_16x16;
			this.btnSizeDelete.Name = "btnSizeDelete";
			this.hlpOptions.SetShowHelp(this.btnSizeDelete, ((bool)(resources.GetObject("btnSizeDelete.ShowHelp"))));
			this.btnSizeDelete.UseVisualStyleBackColor = true;
			this.btnSizeDelete.Click += new System.EventHandler(this.btnSizeDelete_Click);
			// 
			// btnSizeAdd
			// 
			resources.ApplyResources(this.btnSizeAdd, "btnSizeAdd");
			this.hlpOptions.SetHelpNavigator(this.btnSizeAdd, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnSizeAdd.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnSizeAdd, resources.GetString("btnSizeAdd.HelpString"));
			this.btnSizeAdd.Image = Visual_File_Splitter.Properties.Resources.RecordNew_16x16;
			this.btnSizeAdd.Name = "btnSizeAdd";
			this.hlpOptions.SetShowHelp(this.btnSizeAdd, ((bool)(resources.GetObject("btnSizeAdd.ShowHelp"))));
			this.btnSizeAdd.UseVisualStyleBackColor = true;
			this.btnSizeAdd.Click += new System.EventHandler(this.btnSizeAdd_Click);
			// 
			// lsvSize
			// 
			resources.ApplyResources(this.lsvSize, "lsvSize");
			this.lsvSize.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.clhName,
				this.clhByte});
			this.lsvSize.FullRowSelect = true;
			this.hlpOptions.SetHelpNavigator(this.lsvSize, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lsvSize.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.lsvSize, resources.GetString("lsvSize.HelpString"));
			this.lsvSize.HideSelection = false;
			this.lsvSize.Name = "lsvSize";
			this.hlpOptions.SetShowHelp(this.lsvSize, ((bool)(resources.GetObject("lsvSize.ShowHelp"))));
			this.lsvSize.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lsvSize.UseCompatibleStateImageBehavior = false;
			this.lsvSize.View = System.Windows.Forms.View.Details;
			this.lsvSize.SelectedIndexChanged += new System.EventHandler(this.lsvSize_SelectedIndexChanged);
			// 
			// clhName
			// 
			resources.ApplyResources(this.clhName, "clhName");
			// 
			// clhByte
			// 
			resources.ApplyResources(this.clhByte, "clhByte");
			// 
			// imlOptions
			// 
			this.imlOptions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlOptions.ImageStream")));
			this.imlOptions.TransparentColor = System.Drawing.Color.Transparent;
			this.imlOptions.Images.SetKeyName(0, "");
			this.imlOptions.Images.SetKeyName(1, "");
			this.imlOptions.Images.SetKeyName(2, "");
			this.imlOptions.Images.SetKeyName(3, "");
			// 
			// fbdSplitDefaultFolder
			// 
			resources.ApplyResources(this.fbdSplitDefaultFolder, "fbdSplitDefaultFolder");
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.hlpOptions.SetHelpNavigator(this.btnOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnOK.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
			this.btnOK.Image = Visual_File_Splitter.Properties.Resources.OK_16x16;
			this.btnOK.Name = "btnOK";
			this.hlpOptions.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.hlpOptions.SetHelpNavigator(this.btnCancel, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancel.HelpNavigator"))));
			this.hlpOptions.SetHelpString(this.btnCancel, resources.GetString("btnCancel.HelpString"));
			this.btnCancel.Image = Visual_File_Splitter.Properties.Resources.Cancel_16x16;
			this.btnCancel.Name = "btnCancel";
			this.hlpOptions.SetShowHelp(this.btnCancel, ((bool)(resources.GetObject("btnCancel.ShowHelp"))));
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// OptionsDialog
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tbcOptions);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.hlpOptions.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.Icon = null;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OptionsDialog";
			this.hlpOptions.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmOptions_Load);
			this.tbcOptions.ResumeLayout(false);
			this.tabGeneral.ResumeLayout(false);
			this.tabGeneral.PerformLayout();
			this.grbLanguage.ResumeLayout(false);
			this.grbLanguage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picEnglish)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picGerman)).EndInit();
			this.tabSplit.ResumeLayout(false);
			this.tabSplit.PerformLayout();
			this.brgSplittingType.ResumeLayout(false);
			this.brgSplittingType.PerformLayout();
			this.grbCreate.ResumeLayout(false);
			this.grbCreate.PerformLayout();
			this.grbDefaultFolder.ResumeLayout(false);
			this.grbDefaultFolder.PerformLayout();
			this.tabJoin.ResumeLayout(false);
			this.tabJoin.PerformLayout();
			this.brgSortingType.ResumeLayout(false);
			this.brgSortingType.PerformLayout();
			this.tabSize.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	  #endregion // Windows Form Designer
	}
}
