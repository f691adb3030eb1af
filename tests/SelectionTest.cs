/*
 * Tests picking numbers on the Loto6Analyzer form and building its list of six-number sets. The
 * FormTest helpers fetch controls and fields by name and call handlers by name. Numbers are picked
 * with Click and sets are added with AddSet. The tests then check the form's selection array, the
 * rows of the set list and the sets stored behind it after each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class SelectionTest : FormTest
    {
        [Fact]
        public void PickAddShowAndDeleteSets()
        {
            WriteThreeDraws();
            Loto6Analyzer form = new Loto6Analyzer();
            Button addButton = Get<Button>(form, "addButton");
            ListBox selectionList = Get<ListBox>(form, "selectionList");
            bool[] selected = Get<bool[]>(form, "_selected");

            for (int n = 1; n <= 5; n++)
                Click(form, n);
            // Five picks are one short of a full set, so adding stays off.
            Assert.False(addButton.Enabled);
            // A double click on the list picks its number; the list is in number order here.
            Get<ComboBox>(form, "sortMethod").SelectedIndex = 5;
            Get<ListBox>(form, "numberList").SelectedIndex = 5;
            // With number order, index 5 of the list is number 6, the sixth pick, which turns the
            // add button on.
            Call(form, "numberList_MouseDoubleClick", null, null);
            Assert.True(addButton.Enabled);
            Click(form, 7);
            // A seventh pick is refused while six are held, so selected[6], which stands for
            // number 7, stays false.
            Assert.False(selected[6]);
            Call(form, "AddButton_Click", null, EventArgs.Empty);
            AddSet(form, 10, 20, 30, 40, 41, 43);

            // Each number is padded to two characters and the numbers are joined by two spaces, so
            // a row is 22 characters long.
            Assert.Equal(new object[] { " 1   2   3   4   5   6", "10  20  30  40  41  43" }, selectionList.Items.Cast<object>());

            // A row chosen in the list goes back onto the strip.
            selectionList.SelectedIndex = 0;
            // The array index is the number minus one: [0] is 1, [5] is 6, and [9] is 10, which
            // belongs only to the other row.
            Assert.True(selected[0] && selected[5] && !selected[9]);
            Assert.True(Get<Button>(form, "deleteButton").Enabled);

            Call(form, "deleteButton_Click", null, EventArgs.Empty);
            Assert.Equal(new object[] { "10  20  30  40  41  43" }, selectionList.Items.Cast<object>());
            // After row 0 is deleted, the only stored set left is the one added second.
            Assert.Equal(new[] { 10, 20, 30, 40, 41, 43 }, Get<List<SelectedNumberSet>>(form, "_selectedNumberSets")[0].Numbers);
        }

        [Fact]
        public void ClickOnAPickedNumberUnpicksIt()
        {
            Loto6Analyzer form = new Loto6Analyzer();

            for (int n = 1; n <= 6; n++)
                Click(form, n);
            Click(form, 3);

            // Unpicking 3 clears index 2 and drops the count from six to five, so adding is off
            // again.
            Assert.False(Get<bool[]>(form, "_selected")[2]);
            Assert.Equal(5, Get<int>(form, "_selectCount"));
            Assert.False(Get<Button>(form, "addButton").Enabled);
        }
    }
}
