using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ElveRen
{
    /// <summary>
    /// Provides improved DataGridView functionality: events with CellContentClicks for better practice, all new column types and row header render.
    /// </summary>
    public class TormedexDataGridView : DataGridView
    {
        #region Public
        /// <summary>
        /// Occurs when ellipses button is clicked in a cell with ellipses button.
        /// </summary>
        [Browsable(true), Description("Occurs when ellipses button is clicked in a cell with ellipses button."), Category("Mouse")]
        public event DataGridViewCellEventHandler CellEllipsesButtonClick;

        /// <summary>
        /// Occurs when next value is required in cell with up down control.
        /// </summary>
        [Browsable(true), Description("Occurs when next value is required in cell with up down control."), Category("Action")]
        public event DataGridViewCellEventHandler CellUpDownUp;

        /// <summary>
        /// Occurs when previous value is required in cell with up down control.
        /// </summary>
        [Browsable(true), Description("Occurs when previous value is required in cell with up down control."), Category("Action")]
        public event DataGridViewCellEventHandler CellUpDownDown;

        public TormedexDataGridView()
            : base()
        {
            // Columns must be declared by hand, and row error icons are not shown.
            this.AutoGenerateColumns = false;
            this.ShowRowErrors = false;
            this.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            // Each new row copies this header cell from the template.
            this.RowTemplate.HeaderCell = new TormedexDataGridViewRowHeaderCell();
            this.MultiSelect = false;
        }

        internal virtual void OnCellEllipsesButtonClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.CellEllipsesButtonClick != null)
                CellEllipsesButtonClick(this, e);
        }

        internal virtual void OnCellUpDownUp(object sender, DataGridViewCellEventArgs e)
        {
            if (this.CellUpDownUp != null)
                CellUpDownUp(this, e);
        }

        internal virtual void OnCellUpDownDown(object sender, DataGridViewCellEventArgs e)
        {
            if (this.CellUpDownDown != null)
                CellUpDownDown(this, e);
        }

        /// <summary>
        /// Two data errors on combo box columns are dropped without a dialog or exception; all
        /// others go to the default handling.
        /// </summary>
        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            bool filtered = false;
            // A negative column index means the error is not tied to a column, so no filtering is
            // tried.
            if (e.ColumnIndex >= 0)
                //error within column - not on new row
                if (Columns[e.ColumnIndex] as DataGridViewComboBoxColumn != null)
                {
                    //error for combobox column
                    DataGridViewComboBoxColumn col = Columns[e.ColumnIndex] as DataGridViewComboBoxColumn;
                    //filter PropertyAccessException if value is null because combobox setting on DataGridViewComboBoxCell
                    //is not finished
                    try
                    {
                        // A cell value of -1 counts as a combo box value not yet set; values that
                        // cannot be converted throw and are not filtered.
                        if (Convert.ToInt32(Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == -1)
                        {
                            filtered = true;
                            e.Cancel = false;
                            e.ThrowException = false;
                            displayErrorDialogIfNoHandler = false;
                        }
                    }
                    catch { filtered = false; }
                    if (!filtered)
                    {
                        //if still not filtered, filter empty datasource
                        BindingSource source = col.DataSource as BindingSource;
                        if (source != null)
                            if (source.Count == 0)
                            {
                                filtered = true;
                                e.Cancel = false;
                                e.ThrowException = false;
                                displayErrorDialogIfNoHandler = false;
                            }
                    }
                }
            if (!filtered)
                base.OnDataError(displayErrorDialogIfNoHandler, e);
        }

        #endregion
    }
}
