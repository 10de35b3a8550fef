/*
 * A grid text-box cell edited by a TormedexDataGridViewNumericUpDownWithEllipsesEditingControl,
 * which EditType names so the grid creates and hosts it. When editing begins,
 * InitializeEditingControl copies the increment, limits and read-only flag from the owning column,
 * and the font and number format from the cell style, onto the control's upDown. It then centres
 * the control vertically in the row. In edit mode, the preferred size comes from a static instance
 * shared by all cells.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ElveRen
{
    #region Cell
    /// <summary>
    /// Provides numeric up down cell functionality with ellipses button for more advanced editing features. Eg. for representing money.
    /// </summary>
    class TormedexDataGridViewNumericUpDownWithEllipsesCell : DataGridViewTextBoxCell
    {
        #region Public
        /// <summary>
        /// Shared by every cell of this type and replaced whenever one is constructed. It only
        /// supplies a size and is not the control the grid hosts.
        /// </summary>
        static TormedexDataGridViewNumericUpDownWithEllipsesEditingControl editingControl;

        public TormedexDataGridViewNumericUpDownWithEllipsesCell()
            : base()
        {
            editingControl = new TormedexDataGridViewNumericUpDownWithEllipsesEditingControl();
        }

        public override Type EditType
        {
            get
            {
                return typeof(TormedexDataGridViewNumericUpDownWithEllipsesEditingControl);
            }
        }

        /// <summary>
        /// If reading the editing size throws, the default text-box sizing is used instead.
        /// </summary>
        protected override Size GetPreferredSize(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex, Size constraintSize)
        {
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
            TormedexDataGridViewNumericUpDownWithEllipsesEditingControl ctl = this.DataGridView.EditingControl as TormedexDataGridViewNumericUpDownWithEllipsesEditingControl;
            TormedexDataGridViewNumericUpDownWithEllipsesColumn column = this.DataGridView.Columns[this.ColumnIndex] as TormedexDataGridViewNumericUpDownWithEllipsesColumn;
            ctl.upDown.Increment = column.Increment;
            ctl.upDown.Maximum = column.Maximum;
            ctl.upDown.Minimum = column.Minimum;
            ctl.upDown.ReadOnly = column.ReadOnly;
            ctl.upDown.BackColor = SystemColors.Window;
            ctl.upDown.Font = dataGridViewCellStyle.Font;
            ctl.upDown.NumberFormat = dataGridViewCellStyle.Format;
            int height = this.DataGridView.Rows[rowIndex].Height;
            // Treats the up-down as 16 pixels tall: a 22-pixel row gives (22 - 16) / 2 + 1 = 4,
            // and with integer division a 23-pixel row also gives 4.
            ctl.upDown.Top = ((height - 16) / 2) + 1;
        }

        #endregion
    }
    #endregion
}
