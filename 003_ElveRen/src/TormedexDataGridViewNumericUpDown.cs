using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace ElveRen
{
    #region Cell
    /// <summary>
    /// Provides numeric up down cell functionality. Eg. for representing money.
    /// </summary>
    class TormedexDataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        #region Public
        /// <summary>
        /// The field is static, so each new cell replaces it and all cells report the size of the
        /// most recently made control.
        /// </summary>
        static TormedexDataGridViewNumericUpDownEditingControl editingControl;

        public TormedexDataGridViewNumericUpDownCell()
            : base()
        {
            editingControl = new TormedexDataGridViewNumericUpDownEditingControl();
        }

        public override Type EditType
        {
            get
            {
                return typeof(TormedexDataGridViewNumericUpDownEditingControl);
            }
        }

        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
            // The size request falls back to the default size if anything in the edit-mode check
            // throws.
            try
            {
                if (this.IsInEditMode)
                    return editingControl.Size;
                else
                    return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize);
            }
            catch { return base.GetPreferredSize(graphics, cellStyle, rowIndex, constraintSize); }
        }

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            // Mono's DataGridViewTextBoxCell puts its own text box in place of the grid's editing
            // control here, so the base is skipped there.
            if (Type.GetType("Mono.Runtime") == null)
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
            //process control
            TormedexDataGridViewNumericUpDownEditingControl ctl = this.DataGridView.EditingControl as TormedexDataGridViewNumericUpDownEditingControl;
            // Each cell takes its limits from the column it sits in, so one column's settings
            // apply to all its cells.
            TormedexDataGridViewNumericUpDownColumn column = this.DataGridView.Columns[this.ColumnIndex] as TormedexDataGridViewNumericUpDownColumn;
            ctl.upDown.Increment = column.Increment;
            ctl.upDown.Maximum = column.Maximum;
            ctl.upDown.Minimum = column.Minimum;
            ctl.upDown.ReadOnly = column.ReadOnly;
            ctl.upDown.BackColor = SystemColors.Window;
            ctl.upDown.Font = dataGridViewCellStyle.Font;
            ctl.upDown.NumberFormat = dataGridViewCellStyle.Format;
            int height = this.DataGridView.Rows[rowIndex].Height;
            // Centres a 16-pixel-high spinner in the row; a 24-pixel row gives (24 - 16) / 2 + 1 =
            // 5.
            ctl.upDown.Top = ((height - 16) / 2) + 1;
        }

        #endregion
    }
    #endregion

    #region Column
    /// <summary>
    /// Represents the functionality of a column in a TormedexDataGridView with NumericUpDown cells in it.
    /// </summary>
    public class TormedexDataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        #region Public
        /// <summary>
        /// Indicates the number of decimal places to display.
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Indicates the number of decimal places to display."), Category("Data")]
        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; }
        }

        /// <summary>
        /// Indicates the amount to increment or decrement on each button click.
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Indicates the amount to increment or decrement on each button click."), Category("Data")]
        public double Increment
        {
            get { return increment; }
            set { increment = value; }
        }

        /// <summary>
        /// Indicates the maximum value for the numeric up-down control.
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Indicates the maximum value for the numeric up-down control."), Category("Data")]
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; }
        }

        /// <summary>
        /// Indicates the minimum value for the numeric up-down control.
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Indicates the minimum value for the numeric up-down control."), Category("Data")]
        public double Minimum
        {
            get { return minimum; }
            set { minimum = value; }
        }

        /// <summary>
        /// Indicates whether the thousands separator will be inserted between every three decimal digits.
        /// </summary>
        [Browsable(true), DefaultValue(false), Description("Indicates whether the thousands separator will be inserted between every three decimal digits."), Category("Data")]
        public bool ThousandsSeparator
        {
            get { return thousandsSeparator; }
            set { thousandsSeparator = value; }
        }

        public TormedexDataGridViewNumericUpDownColumn()
            : base()
        {
            // Limits start at the widest double range, so by default no value is clamped.
            this.maximum = double.MaxValue;
            this.minimum = double.MinValue;
            this.CellTemplate = new TormedexDataGridViewNumericUpDownCell();
        }

        /// <summary>
        /// Copies the spinner settings as well, since the base Clone only copies DataGridViewColumn
        /// state.
        /// </summary>
        public override object Clone()
        {
            TormedexDataGridViewNumericUpDownColumn cl = (TormedexDataGridViewNumericUpDownColumn)base.Clone();
            cl.decimalPlaces = this.decimalPlaces;
            cl.increment = this.increment;
            cl.maximum = this.maximum;
            cl.minimum = this.minimum;
            cl.thousandsSeparator = this.thousandsSeparator;
            return cl;
        }
        #endregion

        #region Private
        int decimalPlaces;
        double increment = 1.0;
        double maximum;
        double minimum;
        bool thousandsSeparator;
        #endregion
    }
    #endregion
}
