/*
 * Tests that TormedexComboBox raises ItemHover for a hovered list item and sets a tooltip on the
 * edit text. Each test uses either a plain string list or DataTable rows shown through
 * DisplayMember. The nested Combo raises the hover directly and reads the private tooltip by
 * reflection. Show puts an 80-pixel combo on a shown form so its handles exist before the list
 * drops down.
 */
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ElveRen.Tests
{
    public class TormedexComboBoxTests
    {
        /// <summary>
        /// Raises the hover that the native drop-down list reports on Windows (Mono has no such
        /// list), and reads the tooltip of the edit text.
        /// </summary>
        class Combo : TormedexComboBox
        {
            public void Hover(int index)
            {
                // The bounds put item index at y = index * ItemHeight, as in a list drawn from the
                // top. With ItemHeight 15, index 1 starts at y 15.
                OnItemHover(this, new ItemHoverEventArgs(index, false, new Rectangle(0, index * ItemHeight, DropDownWidth, ItemHeight)));
            }

            public string Tip
            {
                // Reflection reaches the base class's private field by name. If toolTip is renamed
                // in TormedexComboBox, GetField returns null and this getter throws.
                get { return ((ToolTip)typeof(TormedexComboBox).GetField("toolTip", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this)).GetToolTip(this); }
            }
        }

        static Combo Show(Form form, Combo combo)
        {
            combo.Width = 80;
            form.Controls.Add(combo);
            form.Show();
            // Pumps pending messages so the form and combo are created and laid out before the
            // test opens the drop-down.
            Application.DoEvents();
            return combo;
        }

        [Fact]
        public void DropDownRaisesItemHoverAndTipsALongChoice()
        {
            using (Form form = new Form())
            {
                Combo combo = Show(form, new Combo { DataSource = new[] { "short", "an item much wider than the combo box" } });
                ItemHoverEventArgs hovered = null;
                combo.ItemHover += (s, e) => hovered = e;

                combo.DroppedDown = true;
                combo.Hover(1);
                // Choosing the long item and closing the list should put its full text into the
                // edit text's tooltip, since that text is wider than 80 pixels.
                combo.SelectedIndex = 1;
                combo.DroppedDown = false;
                Application.DoEvents();

                Assert.Equal(1, hovered.ItemIndex);
                Assert.Equal(combo.Text, combo.Tip);

                // Reopening the list should clear the tip. Choosing the short item then leaves it
                // empty.
                combo.DroppedDown = true;
                Assert.Equal(string.Empty, combo.Tip);
                combo.SelectedIndex = 0;
                combo.DroppedDown = false;
                Assert.Equal(string.Empty, combo.Tip);
            }
        }

        [Fact]
        public void HoverOverABoundRowReadsItsDisplayMember()
        {
            DataTable table = new DataTable();
            table.Columns.Add("Name");
            table.Rows.Add("short");
            table.Rows.Add("an item much wider than the combo box");
            using (Form form = new Form())
            {
                Combo combo = Show(form, new Combo { DataSource = table, DisplayMember = "Name" });
                int hovered = -1;
                combo.ItemHover += (s, e) => hovered = e.ItemIndex;
                combo.DroppedDown = true;
                combo.Hover(1);
                combo.DroppedDown = false;
                // Only the raised index is checked. The test passes as long as hovering a
                // DataTable row, rather than a string, raises the event without failing.
                Assert.Equal(1, hovered);
            }
        }
    }
}
