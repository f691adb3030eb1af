/*
 * Checks that NumberDialog shows a number's hit and absence figures from the three-draw CSV, and
 * that it enables the pick button only when the caller says there is room.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class NumberDialogTest : FormTest
    {
        [Fact]
        public void ShowsTheNumbersFiguresAndAllowsThePickOnlyWithRoom()
        {
            WriteThreeDraws();
            Loto6Analyzer form = new Loto6Analyzer();
            NumberDialog dialog = Get<NumberDialog>(form, "_numberDialog");
            NumberItem thirteen = Get<List<NumberItem>>(form, "_numberInfos").Find(item => item.Number == 13);

            dialog.SetNumber(thirteen, Get<int>(form, "_latestDrawNumber"), true);
            Assert.Equal("13:   1 (1)", Get<Label>(dialog, "hitCountLabel").Text);
            // The bonus in draw 3 does not reset the count. Number 13 last hit as a main number in
            // draw 1, and 3 - 1 gives 2.
            Assert.Equal("13:    2", Get<Label>(dialog, "absentCountLabel").Text);
            Assert.True(Get<Button>(dialog, "okButton").Enabled);

            dialog.SetNumber(thirteen, 3, false);
            Assert.False(Get<Button>(dialog, "okButton").Enabled);
        }
    }
}
