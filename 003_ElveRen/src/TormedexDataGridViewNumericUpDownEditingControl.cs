using System;
using System.Globalization;
using System.Windows.Forms;

namespace ElveRen
{
    #region Up down
    /// <summary>
    /// Spinner of the numeric up-down editing controls: steps a double by Increment between Minimum
    /// and Maximum and shows it with NumberFormat. Each step raises CellUpDownUp or CellUpDownDown of
    /// the TormedexDataGridView that edits with it.
    /// </summary>
    class TormedexNumericUpDown : UpDownBase
    {
        double increment = 1.0;
        double maximum = double.MaxValue;
        double minimum = double.MinValue;
        string numberFormat = string.Empty;

        public double Increment { get { return increment; } set { increment = value; } }
        public double Maximum { get { return maximum; } set { maximum = value; } }
        public double Minimum { get { return minimum; } set { minimum = value; } }
        /// <summary>
        /// Format string of the shown value, the cell style's Format.
        /// </summary>
        public string NumberFormat { get { return numberFormat; } set { numberFormat = value; } }

        public override void UpButton()
        {
            Step(increment);
            TormedexDataGridView grid = Grid();
            if (grid != null)
                grid.OnCellUpDownUp(this, new DataGridViewCellEventArgs(grid.CurrentCellAddress.X, grid.CurrentCellAddress.Y));
        }

        public override void DownButton()
        {
            Step(-increment);
            TormedexDataGridView grid = Grid();
            if (grid != null)
                grid.OnCellUpDownDown(this, new DataGridViewCellEventArgs(grid.CurrentCellAddress.X, grid.CurrentCellAddress.Y));
        }

        /// <summary>
        /// The text is the value, so there is nothing to update.
        /// </summary>
        protected override void UpdateEditText()
        {
        }

        void Step(double step)
        {
            double value;
            // Text that is no number (an empty cell) steps from zero.
            if (!double.TryParse(this.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out value))
                value = 0;
            value = Math.Min(maximum, Math.Max(minimum, value + step));
            this.Text = value.ToString(numberFormat);
        }

        /// <summary>
        /// The grid is null when the editing control sits in a plain DataGridView.
        /// </summary>
        TormedexDataGridView Grid()
        {
            IDataGridViewEditingControl ctl = this.Parent as IDataGridViewEditingControl;
            return ctl == null ? null : ctl.EditingControlDataGridView as TormedexDataGridView;
        }
    }
    #endregion

    #region Editing control
    /// <summary>
    /// Editing control of the numeric up-down cell: a spinner that the cell places and sets from its
    /// column and style. The formatted value is the spinner's text.
    /// </summary>
    public class TormedexDataGridViewNumericUpDownEditingControl : UserControl, IDataGridViewEditingControl
    {
        internal TormedexNumericUpDown upDown;
        DataGridView dataGridView;
        int rowIndex;
        bool valueChanged;

        public TormedexDataGridViewNumericUpDownEditingControl()
        {
            this.upDown = new TormedexNumericUpDown();
            this.upDown.BorderStyle = BorderStyle.None;
            this.Size = new System.Drawing.Size(100, this.upDown.Height);
            this.upDown.Width = this.ClientSize.Width;
            this.upDown.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.upDown.TextChanged += new EventHandler(upDown_TextChanged);
            this.Controls.Add(this.upDown);
        }

        void upDown_TextChanged(object sender, EventArgs e)
        {
            valueChanged = true;
            if (dataGridView != null)
                dataGridView.NotifyCurrentCellDirty(true);
        }

        public DataGridView EditingControlDataGridView { get { return dataGridView; } set { dataGridView = value; } }
        public object EditingControlFormattedValue
        {
            get { return GetEditingControlFormattedValue(DataGridViewDataErrorContexts.Formatting); }
            set { upDown.Text = Convert.ToString(value); }
        }
        public int EditingControlRowIndex { get { return rowIndex; } set { rowIndex = value; } }
        public bool EditingControlValueChanged { get { return valueChanged; } set { valueChanged = value; } }
        public Cursor EditingPanelCursor { get { return Cursors.Default; } }
        public bool RepositionEditingControlOnValueChange { get { return false; } }

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            this.Font = dataGridViewCellStyle.Font;
        }

        /// <summary>
        /// The spinner keeps the arrow keys and the keys that move in its text.
        /// </summary>
        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.Home:
                case Keys.End:
                    return true;
            }
            return !dataGridViewWantsInputKey;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context)
        {
            return upDown.Text;
        }

        /// <summary>
        /// The cell does not hand its value to the spinner, so the spinner starts from the current
        /// cell's formatted value.
        /// </summary>
        public void PrepareEditingControlForEdit(bool selectAll)
        {
            upDown.Text = Convert.ToString(dataGridView.CurrentCell.FormattedValue);
            upDown.Focus();
            if (selectAll)
                upDown.Select(0, upDown.Text.Length);
        }
    }
    #endregion
}
