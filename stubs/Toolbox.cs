// Stand-in for the maker's Toolbox control library, which can't be had: only the controls and
// members that Visual File Splitter uses, each on top of the Windows Forms control it extends.
using System;
using System.Windows.Forms;

namespace Toolbox
{
    /// <summary>Stand-in: a plain Button.</summary>
    public class BButton : Button
    {
    }

    /// <summary>Stand-in: a plain NumericUpDown.</summary>
    public class BNumericUpDown : NumericUpDown
    {
    }

    /// <summary>Stand-in: a GroupBox that holds radio buttons and tells which one is checked.</summary>
    public class BRadioGroup : GroupBox
    {
        public delegate void ItemsCheckedEventHandler(object sender, EventArgs e);

        /// <summary>Raised when another button of the group becomes checked.</summary>
        public event ItemsCheckedEventHandler ItemsChecked;

        private RadioButton[] _items = new RadioButton[0];

        /// <summary>Kept for the designer code; the stand-in never resizes the buttons.</summary>
        public bool AutoResizeChilds { get; set; }

        /// <summary>The group's buttons, in index order.</summary>
        public RadioButton[] Items
        {
            get { return _items; }
            set
            {
                foreach (RadioButton item in _items)
                    item.CheckedChanged -= Item_CheckedChanged;
                _items = value ?? new RadioButton[0];
                foreach (RadioButton item in _items)
                    item.CheckedChanged += Item_CheckedChanged;
            }
        }

        /// <summary>The index of the checked button (-1 for none); setting it checks that button.</summary>
        public int SelectedIndex
        {
            get { return Array.FindIndex(_items, item => item.Checked); }
            set
            {
                for (int i = 0; i < _items.Length; i++)
                    _items[i].Checked = i == value;
            }
        }

        private void Item_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked && ItemsChecked != null)
                ItemsChecked(this, e);
        }
    }
}
