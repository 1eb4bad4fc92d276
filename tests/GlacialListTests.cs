using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AV.ListView;
using Xunit;

namespace Tests
{
    public class GlacialListTests
    {
        // Header 20 px, rows 20 px: visible row r is at y = 30 + 20 * r; the check box is at x 5.
        class TestList : GlacialList
        {
            public void ClickAt(int x, int y) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        static TestList Make(params string[] rows)
        {
            var list = new TestList { Size = new Size(300, 82), HeaderHeight = 20, ItemHeight = 20 };
            list.Columns.Add("Name", 150).CheckBoxes = true;
            list.Columns.Add("Count", 100).NumericSort = true;
            foreach (var row in rows)
            {
                var item = new GLItem();
                item.SubItems.Add(row.Split(' ')[0]);
                item.SubItems.Add(row.Split(' ')[1]);
                list.Items.Add(item);
            }
            return list;
        }

        static string Names(IEnumerable<GLItem> items) => string.Join(",", items.Select(i => i.Text));

        static string Names(GlacialList list) => Names(list.Items.Cast<GLItem>());

        [Fact]
        public void ClickOnCheckBoxTogglesTheRowAndReportsIt()
        {
            var list = Make("a 1", "b 2", "c 3");
            var changes = new List<ChangedEventArgs>();
            int clicked = -1;
            list.ItemChangedEvent += (s, e) => changes.Add(e);
            list.ItemClicked += (s, e) => clicked = e.ItemIndex;

            list.ClickAt(5, 50);
            Assert.Equal(1, clicked);
            Assert.True(list.Items[1].IsChecked());
            Assert.Equal("b", Names(list.CheckedItems()));
            Assert.Equal(1, list.CheckedItemsCount());
            var change = changes.Single(c => c.ChangedType == ChangedTypes.SubItemChanged);
            Assert.Same(list.Items[1], change.Item);

            list.ClickAt(100, 50); // on the text, not the box: no toggle
            Assert.True(list.Items[1].IsChecked());
            list.ClickAt(5, 50);
            Assert.Equal(0, list.CheckedItemsCount());

            list.Items[0].SetChecked(true);
            list.Items[2].SetChecked(true);
            Assert.Equal("a,c", Names(list.CheckedItems()));
        }

        [Fact]
        public void ClickSelectsTheRowAndAnEmptyClickClearsIt()
        {
            var list = Make("a 1", "b 2");
            var indexes = new List<int>();
            var kinds = new List<ChangedTypes>();
            list.SelectedIndexChanged += (s, e) => indexes.Add(e.ItemIndex);
            list.ItemChangedEvent += (s, e) => kinds.Add(e.ChangedType);

            list.ClickAt(100, 50);
            Assert.Equal("b", Names(list.SelectedItems));
            Assert.Equal(new[] { 1 }, indexes);
            Assert.Equal(ChangedTypes.SelectionChanged, Assert.Single(kinds));

            list.ClickAt(100, 75); // below the last row
            Assert.Empty(list.SelectedItems);
            Assert.Equal(new[] { 1, -1 }, indexes);

            list.Selectable = false; // no selection, but the clicked row is still reported
            list.ClickAt(100, 30);
            Assert.Empty(list.SelectedItems);
            Assert.Equal(new[] { 1, -1, 0 }, indexes);
        }

        [Fact]
        public void HeaderClickSortsSortableColumnsNumericallyAndToggles()
        {
            var list = Make("x 10", "z 9", "y 100");
            list.Columns[1].Sortable = true;
            list.ClickAt(200, 10);
            Assert.Equal("z,x,y", Names(list));
            list.ClickAt(200, 10);
            Assert.Equal("y,x,z", Names(list));

            list.ClickAt(50, 10); // column 0 is not sortable
            Assert.Equal("y,x,z", Names(list));
            list.SortColumn(0);
            Assert.Equal("x,y,z", Names(list));

            list.SortType = SortTypes.None;
            list.SortColumn(1);
            Assert.Equal("x,y,z", Names(list));
        }

        [Fact]
        public void SortColumnComparesTheKeyBeforeTheText()
        {
            var list = Make();
            var months = new[] { "January", "February", "March" };
            foreach (var month in new[] { "March", "January", "February" })
            {
                var item = new GLItem();
                item.SubItems.Add(month).Key = new DateTime(2020, Array.IndexOf(months, month) + 1, 1);
                list.Items.Add(item);
            }
            list.SortColumn(0);
            Assert.Equal("January,February,March", Names(list));
        }

        [Fact]
        public void RemoveRangeDropsTheCheckedOrSelectedRows()
        {
            var list = Make("a 1", "b 2", "c 3", "d 4");
            list.Items[1].SetChecked(true);
            list.Items[3].SetChecked(true);
            list.Items.RemoveRange(list.CheckedItems());
            Assert.Equal("a,c", Names(list));
            Assert.Equal(0, list.CheckedItemsCount());

            list.ClickAt(100, 50);
            list.Items.RemoveRange(list.SelectedItems);
            Assert.Equal("a", Names(list));
            Assert.Empty(list.SelectedItems);
        }

        [Fact]
        public void SetScrollBringsTheRowIntoView()
        {
            var list = Make(Enumerable.Range(0, 10).Select(i => "r" + i + " " + i).ToArray());
            int clicked = -1;
            list.ItemClicked += (s, e) => clicked = e.ItemIndex;
            list.SetScroll(9);
            list.ClickAt(100, 30);
            Assert.Equal(7, clicked);
        }
    }
}
