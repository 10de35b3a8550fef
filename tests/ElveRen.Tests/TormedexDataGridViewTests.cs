/*
 * Tests the spinner columns of TormedexDataGridView and its filtering of data errors. Edit binds
 * one-column rows to a shown grid and starts editing the first cell, and Spinner finds the
 * UpDownBase inside the editing control. The tests press its buttons, then check the CellUpDown
 * and CellEllipsesButtonClick events and the value that EndEdit writes back. One test checks that
 * Clone copies the spinner settings. ErrorGrid raises data errors directly to see which of them
 * reach the DataError handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElveRen.Tests
{
    public class TormedexDataGridViewTests
    {
        /// <summary>
        /// Shows the rows in one column of a grid with 20-pixel rows and begins editing the first.
        /// </summary>
        static TormedexDataGridView Edit(Form form, DataGridViewColumn column, TormedexBindingList<Row> rows)
        {
            TormedexDataGridView grid = new TormedexDataGridView { Dock = DockStyle.Fill };
            // The ellipses test's expected spinner Top of 3 depends on this row height of 20.
            grid.RowTemplate.Height = 20;
            // Binds the column to the Value property of each Row in the list.
            column.DataPropertyName = "Value";
            grid.Columns.Add(column);
            grid.DataSource = rows;
            form.Controls.Add(grid);
            form.Show();
            // Lets the form create its handles so that BeginEdit can make an editing control.
            Application.DoEvents();
            grid.CurrentCell = grid.Rows[0].Cells[0];
            // A false result means no editing control was made, and every later spinner lookup
            // would fail.
            Assert.True(grid.BeginEdit(true));
            return grid;
        }

        static UpDownBase Spinner(DataGridView grid)
        {
            // Single throws unless the editing control holds exactly one spinner, so this also
            // checks the control's layout.
            return grid.EditingControl.Controls.OfType<UpDownBase>().Single();
        }

        [Fact]
        public void NumericCellIsEditedWithItsSpinner()
        {
            TormedexBindingList<Row> rows = TormedexBindingListTests.Rows(1.5);
            using (Form form = new Form())
            {
                TormedexDataGridViewNumericUpDownColumn column = new TormedexDataGridViewNumericUpDownColumn { Increment = 0.25 };
                column.DefaultCellStyle.Format = "N2";
                TormedexDataGridView grid = Edit(form, column, rows);
                List<DataGridViewCellEventArgs> ups = new List<DataGridViewCellEventArgs>();
                grid.CellUpDownUp += (s, e) => ups.Add(e);
                UpDownBase spinner = Spinner(grid);
                // The spinner shows the cell's N2 format, so 1.5 reads as 1.50 in the current
                // culture.
                Assert.Equal(1.5.ToString("N2"), spinner.Text);

                // One press adds Increment: 1.5 + 0.25 = 1.75. It should raise CellUpDownUp
                // exactly once, for column 0 and row 0.
                spinner.UpButton();

                Assert.Equal(1.75.ToString("N2"), spinner.Text);
                Assert.Equal(0, ups.Single().ColumnIndex);
                Assert.Equal(0, ups.Single().RowIndex);
                Assert.True(grid.EndEdit());
                // EndEdit commits the spinner's value to the bound Row.
                Assert.Equal(1.75, rows[0].Value);
            }
        }

        [Fact]
        public void SpinnerStopsAtTheColumnMinimum()
        {
            TormedexBindingList<Row> rows = TormedexBindingListTests.Rows(0.5);
            using (Form form = new Form())
            {
                TormedexDataGridView grid = Edit(form, new TormedexDataGridViewNumericUpDownColumn { Minimum = 0 }, rows);
                int downs = 0;
                grid.CellUpDownDown += (s, e) => downs++;
                // The press would take 0.5 below Minimum 0, so the value stops at 0 and
                // CellUpDownDown is still raised once.
                Spinner(grid).DownButton();
                Assert.Equal(1, downs);
                Assert.True(grid.EndEdit());
                Assert.Equal(0, rows[0].Value);
            }
        }

        [Fact]
        public void ClonedColumnKeepsItsSpinnerSettings()
        {
            TormedexDataGridViewNumericUpDownColumn column = new TormedexDataGridViewNumericUpDownColumn { DecimalPlaces = 2, Increment = 0.5, Maximum = 9, Minimum = 1, ThousandsSeparator = true };
            TormedexDataGridViewNumericUpDownColumn clone = (TormedexDataGridViewNumericUpDownColumn)column.Clone();
            // The values are compared boxed, so the expected types matter: an int for
            // DecimalPlaces and doubles for Increment, Maximum and Minimum.
            Assert.Equal(new object[] { 2, 0.5, 9.0, 1.0, true }, new object[] { clone.DecimalPlaces, clone.Increment, clone.Maximum, clone.Minimum, clone.ThousandsSeparator });
        }

        [Fact]
        public void EllipsesCellIsEditedAndItsButtonRaisesTheClick()
        {
            TormedexBindingList<Row> rows = TormedexBindingListTests.Rows(2);
            using (Form form = new Form())
            {
                TormedexDataGridView grid = Edit(form, new TormedexDataGridViewNumericUpDownWithEllipsesColumn { Increment = 2, Maximum = 3 }, rows);
                List<DataGridViewCellEventArgs> clicks = new List<DataGridViewCellEventArgs>();
                grid.CellEllipsesButtonClick += (s, e) => clicks.Add(e);
                UpDownBase spinner = Spinner(grid);
                // A 20-pixel row centres the 16-pixel spinner at (20 - 16) / 2 + 1 = 3.
                Assert.Equal(3, spinner.Top);

                // 2 + 2 = 4 is over Maximum 3, so the spinner stops at 3.
                spinner.UpButton();
                // The ellipses button is the editing control's only Button. Clicking it should
                // raise CellEllipsesButtonClick for the edited cell.
                grid.EditingControl.Controls.OfType<Button>().Single().PerformClick();

                Assert.Equal("3", spinner.Text);
                Assert.Equal(0, clicks.Single().ColumnIndex);
                Assert.Equal(0, clicks.Single().RowIndex);
                Assert.True(grid.EndEdit());
                Assert.Equal(3, rows[0].Value);
            }
        }

        /// <summary>
        /// Raises a data error on a cell and tells whether it reached the DataError handlers.
        /// </summary>
        class ErrorGrid : TormedexDataGridView
        {
            public bool Handled;

            public ErrorGrid()
            {
                // Set by any DataError handler. Reaches clears it before each raise, so each
                // result covers one error only.
                DataError += (s, e) => Handled = true;
            }

            public bool Reaches(int column, int row)
            {
                Handled = false;
                // A FormatException in the Display context, as when a cell's value cannot be
                // shown.
                OnDataError(true, new DataGridViewDataErrorEventArgs(new FormatException(), column, row, DataGridViewDataErrorContexts.Display));
                return Handled;
            }
        }

        [Fact]
        public void DataErrorsOfUnsetOrEmptyComboBoxCellsAreDropped()
        {
            using (Form form = new Form())
            {
                ErrorGrid grid = new ErrorGrid();
                // Column 0 has a data source whose list is empty. Column 1 has no data source at
                // all.
                grid.Columns.Add(new DataGridViewComboBoxColumn { DataSource = new BindingSource { DataSource = new List<Row>() } });
                grid.Columns.Add(new DataGridViewComboBoxColumn());
                grid.Columns.Add(new DataGridViewTextBoxColumn());
                // The row holds 5 in the first combo column, -1 in the second and text in the
                // third.
                grid.Rows.Add(5, -1, "x");
                form.Controls.Add(grid);
                form.Show();

                // The test expects an error for a value missing from an empty list, and for -1 in
                // a column with no source, to be dropped before DataError. Once column 1 holds 5,
                // its error reaches the handler, as does the text column's.
                Assert.False(grid.Reaches(0, 0));
                Assert.False(grid.Reaches(1, 0));
                grid.Rows[0].Cells[1].Value = 5;
                Assert.True(grid.Reaches(1, 0));
                Assert.True(grid.Reaches(2, 0));
            }
        }
    }
}
