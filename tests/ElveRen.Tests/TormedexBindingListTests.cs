/*
 * Tests for TormedexBindingList<Row>, whose sorting and searching are used either directly through
 * Sort and Find or through a WinForms BindingSource bound to it. Each test builds a list with
 * Rows, reorders it, and reads the list's own order back through Values, so the checks show that
 * sorting rearranges the stored items and not a separate view. The tests fix these rules: an
 * unknown or absent sort property changes nothing, values without IComparable sort by their text,
 * and null values sort lowest. Find returns -1 when nothing matches. The assembly attribute turns
 * off parallel test runs.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElveRen.Tests
{
    /// <summary>
    /// Item type for the tests; Name and Tag may be left null, which the null-ordering test relies
    /// on.
    /// </summary>
    public class Row
    {
        public string Name { get; set; }
        public double Value { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>
    /// A tag with no IComparable, shown by its text.
    /// </summary>
    class Label
    {
        public string Text;
        /// <summary>
        /// Returning Text makes the sort compare "10" and "9" as strings, so 10 comes before 9.
        /// </summary>
        public override string ToString() { return Text; }
    }

    public class TormedexBindingListTests
    {
        /// <summary>
        /// Builds the list in argument order; a value 2 gives Name "r2" and a Label whose Text is
        /// "2".
        /// </summary>
        internal static TormedexBindingList<Row> Rows(params double[] values)
        {
            TormedexBindingList<Row> rows = new TormedexBindingList<Row>();
            foreach (double value in values)
                rows.Add(new Row { Name = "r" + value, Value = value, Tag = new Label { Text = value.ToString() } });
            return rows;
        }

        static double[] Values(TormedexBindingList<Row> rows)
        {
            return rows.Select(r => r.Value).ToArray();
        }

        [Fact]
        public void BoundListIsSortedAndSearchedThroughItsBindingSource()
        {
            TormedexBindingList<Row> rows = Rows(2, 3, 1);
            int resets = 0;
            rows.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.Reset) resets++; };
            BindingSource source = new BindingSource { DataSource = rows };

            // Setting Sort on the source sorts the underlying list; the test expects exactly one
            // Reset event and r1 at index 2 in the order 3, 2, 1.
            source.Sort = "Value DESC";

            Assert.Equal(new double[] { 3, 2, 1 }, Values(rows));
            Assert.Equal(1, resets);
            Assert.Equal(2, source.Find("Name", "r1"));
        }

        [Fact]
        public void SortedListReportsItselfSorted()
        {
            BindingSource source = new BindingSource { DataSource = Rows(2, 3, 1) };
            source.Sort = "Value";
            Assert.True(source.IsSorted);
        }

        [Fact]
        public void SortByNameTogglesDirectionAndSortAgainKeepsIt()
        {
            TormedexBindingList<Row> rows = Rows(2, 3, 1);
            rows.Sort("Value", true);
            Assert.Equal(new double[] { 1, 2, 3 }, Values(rows));
            rows.Sort("Value", false);
            Assert.Equal(new double[] { 3, 2, 1 }, Values(rows));
            rows.Add(new Row { Value = 4 });
            // Parameterless Sort reapplies the last property and direction, so the appended 4
            // moves to the front.
            rows.Sort();
            Assert.Equal(new double[] { 4, 3, 2, 1 }, Values(rows));
        }

        [Fact]
        public void UnknownPropertyLeavesOrderAndSortSettings()
        {
            TormedexBindingList<Row> rows = Rows(2, 3, 1);
            rows.Sort("Value", false);
            // The lowercase name matches no property, so the descending order and direction are
            // kept.
            rows.Sort("value", true);
            Assert.Equal(new double[] { 3, 2, 1 }, Values(rows));
            Assert.Equal(ListSortDirection.Descending, ((IBindingList)rows).SortDirection);
        }

        [Fact]
        public void SortWithoutPropertyIsRefused()
        {
            TormedexBindingList<Row> rows = Rows(2, 3, 1);
            int changes = 0;
            rows.ListChanged += (s, e) => changes++;
            // No sort property has been set, so Sort changes nothing and raises no ListChanged
            // event.
            rows.Sort();
            Assert.Equal(new double[] { 2, 3, 1 }, Values(rows));
            Assert.Equal(0, changes);
            Assert.False(((IBindingList)rows).IsSorted);
        }

        [Fact]
        public void ValuesWithoutIComparableSortByText()
        {
            TormedexBindingList<Row> rows = Rows(9, 10);
            rows.Sort("Tag", true);
            Assert.Equal(new double[] { 10, 9 }, Values(rows));
        }

        [Fact]
        public void RowsWithoutAValueSortFirstAndAreSkippedByFind()
        {
            TormedexBindingList<Row> rows = Rows(2, 1);
            rows.Insert(1, new Row { Value = 3 }); // no name and no tag
            // Descending on Tag puts the tagless row last, ascending on Name puts the nameless row
            // first, and Find still returns index 2 for r2.
            rows.Sort("Tag", false);
            Assert.Equal(new double[] { 2, 1, 3 }, Values(rows));
            rows.Sort("Name", true);
            Assert.Equal(new double[] { 3, 1, 2 }, Values(rows));
            Assert.Equal(2, rows.Find("Name", "r2"));
        }

        [Fact]
        public void FindGivesMinusOneWhenNothingMatchesOrListIsEmpty()
        {
            Assert.Equal(-1, Rows(1, 2).Find("Name", "r3"));
            Assert.Equal(-1, new TormedexBindingList<Row>().Find("Name", "r1"));
        }
    }
}
