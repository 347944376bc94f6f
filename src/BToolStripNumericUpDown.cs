using System;
using System.Drawing;
using System.Windows.Forms;

namespace Visual_File_Splitter
{
    /// <summary>
    /// A NumericUpDown on a tool strip. A change of its value raises the item's TextChanged.
    /// </summary>
    internal class BToolStripNumericUpDown : ToolStripControlHost
    {
        public BToolStripNumericUpDown() : base(new NumericUpDown())
        {
            // Wide enough for three digits and the arrows.
            NumericUpDown.MinimumSize = new Size(50, 0);
            NumericUpDown.ValueChanged += (sender, e) => OnTextChanged(e);
        }

        private NumericUpDown NumericUpDown { get { return (NumericUpDown)Control; } }

        public decimal Value
        {
            get { return NumericUpDown.Value; }
            set { NumericUpDown.Value = value; }
        }

        public decimal Minimum
        {
            get { return NumericUpDown.Minimum; }
            set { NumericUpDown.Minimum = value; }
        }

        public decimal Maximum
        {
            get { return NumericUpDown.Maximum; }
            set { NumericUpDown.Maximum = value; }
        }
    }
}
