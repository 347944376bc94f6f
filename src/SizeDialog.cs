using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using Visual_File_Splitter.Properties;

namespace Visual_File_Splitter
{
    /// <summary>
    /// Represents a dialog that is displayed to set a new file size.
    /// </summary>
    public partial class SizeDialog : Form
    {
        private ListView _listView;
        private ListViewItem _listItem;
        private String _name;
        private Decimal _bytes;

        /// <summary>
        /// Initializes a new instance of the <see cref="SizeDialog"/> class.
        /// </summary>
        public SizeDialog(ListView listview, ListViewItem listitem)
        {
            InitializeComponent();
            _listView = listview;
            _listItem = listitem;
            if (_listItem != null)
            {
                // _name is set before the text box, because setting Text raises TextChanged and
                // Item_Changed reads _name.
                txtName.Text = _name = _listItem.Text;
                txtName.ReadOnly = true;
                if (Decimal.TryParse(_listItem.SubItems[1].Text, out _bytes))
                    nudByte.Value = _bytes;
            }
        }

        // Event handlers.
        #region EventHandlers

        private void Item_Changed(Object sender, EventArgs e)
        {
            String name = txtName.Text;

            // Duplicate names are rejected only when adding. The match ignores case, so "Part"
            // clashes with "part".
            if (_listItem == null)
                foreach (ListViewItem item in _listView.Items)
                {
                    if (String.Compare(item.Text, name, true) == 0)
                    {
                        btnOK.Enabled = false;
                        return;
                    }
                }

            // An entry needs a name. When editing, the name is read-only, so only a changed size
            // enables OK.
            btnOK.Enabled = name.Length != 0 && ((name != _name) || (nudByte.Value != _bytes));
        }

        private void btnOK_Click(Object sender, EventArgs e)
        {
            if (_listItem == null)
                _listItem = _listView.Items.Add(new ListViewItem(new String[] { txtName.Text, null }));
            _listItem.SubItems[1].Text = nudByte.Value.ToString();
        }

        #endregion // EventHandlers
    }

    /// <summary>
    /// Represents an item ccomparer for list views.
    /// </summary>
    internal class ListViewItemComparer : System.Collections.IComparer
    {
        /// <summary>
        /// Performs a comparison of two objects of the same type and returns a value indicating whether one is less than, equal to, or greater than the other.
        /// </summary>
        /// <returns>Less than zero - x is less than y, Zero - x equals y, Greater than zero - x is greater than y.</returns>
        public int Compare(Object x, Object y)
        {
            Int32 i;
            // Zero sorts by the full text. Any other value compares only the file name, so
            // "D:\b.bin" sorts before "C:\z.bin".
            if (Settings.Default.SortByFileName == 0)
                i = String.Compare(((ListViewItem)x).Text, ((ListViewItem)y).Text);
            else
            {
                String xf = System.IO.Path.GetFileName(((ListViewItem)x).Text),
                    yf = System.IO.Path.GetFileName(((ListViewItem)y).Text);
                i = String.Compare(xf, yf);
            }
            return i;
        }
    } // ListViewItemComparer
}
