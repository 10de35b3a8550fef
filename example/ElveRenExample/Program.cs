/*
 * Shows a window with a TormedexDataGridView bound to a TormedexBindingList of three items and a
 * TormedexComboBox listing the item names. Clicking the price column's ellipsis button or hovering
 * over a combo item writes to the window title.
 */
using System;
using System.Windows.Forms;
using ElveRen;

namespace ElveRenExample
{
    /// <summary>
    /// A priced item, one row of the example grid.
    /// </summary>
    public class Item
    {
        public string Name { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
    }

    static class Program
    {
        [STAThread]
        static void Main()
        {
            TormedexBindingList<Item> items = new TormedexBindingList<Item>();
            items.Add(new Item { Name = "Window", Quantity = 4, Price = 320.5 });
            items.Add(new Item { Name = "Door", Quantity = 2, Price = 780 });
            items.Add(new Item { Name = "Insulation", Quantity = 120, Price = 12.25 });
            // The list is sorted before the combo is filled from it, so the combo lists the names
            // in the same order as the grid rows.
            items.Sort("Name", true);

            TormedexDataGridView grid = new TormedexDataGridView { Dock = DockStyle.Fill };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Name", HeaderText = "Name" });
            grid.Columns.Add(new TormedexDataGridViewNumericUpDownColumn { DataPropertyName = "Quantity", HeaderText = "Quantity", Minimum = 0 });
            TormedexDataGridViewNumericUpDownWithEllipsesColumn price = new TormedexDataGridViewNumericUpDownWithEllipsesColumn { DataPropertyName = "Price", HeaderText = "Price", Minimum = 0, Increment = 0.5 };
            // With N2, a price is shown with two decimals, so 780 appears as 780.00 with the
            // current culture's separators.
            price.DefaultCellStyle.Format = "N2";
            grid.Columns.Add(price);
            grid.DataSource = items;

            TormedexComboBox combo = new TormedexComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList };
            foreach (Item item in items)
                combo.Items.Add(item.Name);
            // Index 0 exists because three names were added just above. An empty list would make
            // this assignment fail.
            combo.SelectedIndex = 0;

            Form form = new Form { Text = "ElveRen example", Width = 480, Height = 240 };
            // The row index comes from the grid's current cell, so the ellipsis in the second row
            // gives "Ellipsis of row 1".
            grid.CellEllipsesButtonClick += delegate (object sender, DataGridViewCellEventArgs e) { form.Text = "Ellipsis of row " + e.RowIndex; };
            combo.ItemHover += delegate (object sender, ItemHoverEventArgs e) { form.Text = "Hover over " + combo.Items[e.ItemIndex]; };
            form.Controls.Add(grid);
            form.Controls.Add(combo);
            // Run shows the form and returns only after it closes.
            Application.Run(form);
        }
    }
}
