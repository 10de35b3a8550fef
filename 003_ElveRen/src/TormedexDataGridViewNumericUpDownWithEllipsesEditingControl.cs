using System;
using System.Windows.Forms;

namespace ElveRen
{
    /// <summary>
    /// Editing control of the numeric up-down cell with an ellipsis button on its right, whose click
    /// raises CellEllipsesButtonClick of the TormedexDataGridView.
    /// </summary>
    public class TormedexDataGridViewNumericUpDownWithEllipsesEditingControl : TormedexDataGridViewNumericUpDownEditingControl
    {
        Button ellipsesButton;

        public TormedexDataGridViewNumericUpDownWithEllipsesEditingControl()
        {
            this.ellipsesButton = new Button();
            this.ellipsesButton.Text = "...";
            this.ellipsesButton.Width = 20;
            this.ellipsesButton.Dock = DockStyle.Right;
            this.ellipsesButton.Click += new EventHandler(ellipsesButton_Click);
            this.upDown.Width -= this.ellipsesButton.Width;
            this.Controls.Add(this.ellipsesButton);
        }

        void ellipsesButton_Click(object sender, EventArgs e)
        {
            TormedexDataGridView grid = this.EditingControlDataGridView as TormedexDataGridView;
            if (grid != null)
                grid.OnCellEllipsesButtonClick(this, new DataGridViewCellEventArgs(grid.CurrentCellAddress.X, grid.CurrentCellAddress.Y));
        }
    }
}
