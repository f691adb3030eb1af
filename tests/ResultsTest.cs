/*
 * Tests loading results.csv at start-up: the title, the next draw number, the menu state, the
 * painted grid and the number list under each sort choice. It also covers rows that are skipped or
 * only partly counted, and a missing file. Each test writes its CSV before it builds the form,
 * because the constructor reads the file.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class ResultsTest : FormTest
    {
        [Fact]
        public void StartLoadsResultsCsvIntoTitleGridAndNumberList()
        {
            WriteThreeDraws();
            Loto6Analyzer form = new Loto6Analyzer();

            // The title shows the date of draw 3, the highest draw number, even though it is not
            // the last row.
            Assert.Equal("Loto6Analyzer: 2000/10/19", form.Text);
            // The next draw number is one past the latest: 3 + 1.
            Assert.Equal("4", Get<TextBox>(form, "lotteryNumber").Text);
            Assert.True(Get<ToolStripMenuItem>(form, "reloadCSVToolStripMenuItem").Enabled);

            // One row a draw, sorted by draw number: numbers and bonus in their own cells.
            PictureBox resultBox = Get<PictureBox>(form, "resultBox");
            using (Bitmap bitmap = new Bitmap(resultBox.Width, resultBox.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    Call(form, "drawResults", g);
                // Samples a cell's centre. Row r has its top at r * CELL_HEIGHT, and number n's
                // cell begins at CELL_LEFTEND + (n - 1) * CELL_WIDTH.
                Func<int, int, int> cell = (row, n) => bitmap.GetPixel(
                    (int)(Loto6Analyzer.CELL_LEFTEND + Loto6Analyzer.CELL_WIDTH * (n - 0.5f)),
                    (int)(Loto6Analyzer.CELL_HEIGHT * (row + 0.5f))).ToArgb();
                // Row 0 is draw 1 after sorting: 27 is a main number, 39 its bonus, and 1 is
                // absent.
                Assert.Equal(Loto6Analyzer.NumberBrush.Color.ToArgb(), cell(0, 27));
                Assert.Equal(Loto6Analyzer.BonusBrush.Color.ToArgb(), cell(0, 39));
                Assert.Equal(Loto6Analyzer.BgBrush.Color.ToArgb(), cell(0, 1));
                // Row 2 is draw 3, where 1 is a main number.
                Assert.Equal(Loto6Analyzer.NumberBrush.Color.ToArgb(), cell(2, 1));
            }

            // Number 13: one hit in draw 1, one bonus, two draws since.
            Get<ComboBox>(form, "sortMethod").SelectedIndex = 5;
            // Sorted by number, index 12 holds 13.
            Assert.Equal("13:    1 (1)   2", Get<ListBox>(form, "numberList").Items[12]);
        }

        [Theory]
        [InlineData(0, 1, 42)]  // 当選の多い数字
        [InlineData(1, 3, 1)]   // 当選の少ない数字
        [InlineData(2, 5, 43)]  // ボーナスの多い数字
        [InlineData(3, 1, 39)]  // ボーナスの少ない数字
        [InlineData(4, 3, 38)]  // 最近出てない数字
        [InlineData(5, 1, 43)]  // 数字順
        public void EachSortChoiceOrdersTheNumberList(int choice, int first, int last)
        {
            // With three draws most numbers tie, and the expected ends imply that ties fall back
            // to ascending number. Among the numbers never drawn, 3 comes first and 42 last.
            WriteThreeDraws();
            Loto6Analyzer form = new Loto6Analyzer();

            Get<ComboBox>(form, "sortMethod").SelectedIndex = choice;
            ListBox.ObjectCollection rows = Get<ListBox>(form, "numberList").Items;
            Assert.Equal(43, rows.Count);
            // A row's first two characters are its number, padded with a space as in " 2:".
            Assert.Equal(first, int.Parse(((string)rows[0]).Substring(0, 2)));
            Assert.Equal(last, int.Parse(((string)rows[42]).Substring(0, 2)));
        }

        [Fact]
        public void RowsWithoutADrawNumberAreSkippedAndBadNumbersNotCounted()
        {
            // The first row's draw number is not numeric, so the whole row is dropped. The second
            // row is kept, but its unparsable first number is not counted.
            WriteCsv(ResultsCsv,
                     "第1回,2000/10/05,2,8,10,13,27,30,39",
                     "2,2000/10/12,x,9,16,20,21,43,5");
            Loto6Analyzer form = new Loto6Analyzer();

            List<ResultItem6> items = Get<List<ResultItem6>>(form, "_items");
            Assert.Single(items);
            Assert.Equal(2, items[0].DrawNumber);
            Get<ComboBox>(form, "sortMethod").SelectedIndex = 5;
            // Number 2 shows no hit and no bonus because its only row was skipped, while 9 still
            // counts from draw 2.
            Assert.StartsWith(" 2:    0 (0)", (string)Get<ListBox>(form, "numberList").Items[1]);
            Assert.StartsWith(" 9:    1 (0)", (string)Get<ListBox>(form, "numberList").Items[8]);
        }

        [Fact]
        public void MissingCsvLeavesEditAndReloadDisabledAndTheNumberListEmpty()
        {
            Loto6Analyzer form = new Loto6Analyzer();

            // Without results.csv the title keeps only the program name.
            Assert.Equal("Loto6Analyzer", form.Text);
            Assert.False(Get<ToolStripMenuItem>(form, "editCSVToolStripMenuItem").Enabled);
            Assert.False(Get<ToolStripMenuItem>(form, "reloadCSVToolStripMenuItem").Enabled);
            // A click, its timer tick and a double click on the empty list select nothing and do nothing.
            Call(form, "numberList_MouseClick", null, null);
            Call(form, "numberDialogTimer_Tick", null, EventArgs.Empty);
            Call(form, "numberList_MouseDoubleClick", null, null);
            // No number was picked, so _selectCount stays 0.
            Assert.Equal(0, Get<int>(form, "_selectCount"));
        }
    }
}
