/*
 * Tests how the form saves, reloads, updates and deletes its vote log, and how the select dialog
 * grades the stored sets. Each test edits a Loto6Analyzer through named controls and handlers.
 * Building a new form shows what a restart reads back from the log. Log reaches the list behind
 * the form's _voteLog field, and the tests both seed that list and read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class VoteLogTest : FormTest
    {
        private static List<VoteLogItem> Log(Loto6Analyzer form)
        {
            return Get<VoteLogItems>(form, "_voteLog").Items;
        }

        [Fact]
        public void SavedEntriesSurviveARestartAreUpdatedAndDeleted()
        {
            Loto6Analyzer form = new Loto6Analyzer();
            AddSet(form, 1, 2, 3, 4, 5, 6);
            Get<TextBox>(form, "lotteryNumber").Text = "5";
            // A save stores the current set list under the number typed in lotteryNumber.
            Call(form, "saveButton_Click", null, EventArgs.Empty);
            AddSet(form, 10, 20, 30, 40, 41, 43);
            Get<TextBox>(form, "lotteryNumber").Text = "6";
            Call(form, "saveButton_Click", null, EventArgs.Empty);

            form = new Loto6Analyzer();
            Assert.Equal(new[] { 5, 6 }, Log(form).Select(item => item.LotteryNumber));
            // Entry 6 holds two sets, and index 1 is the set added after the first save, so saving
            // leaves the form's set list in place.
            Assert.Equal(new[] { 10, 20, 30, 40, 41, 43 }, Log(form)[1].NumberSets[1].Numbers);

            // 編集 leaves the entry's index and sets behind; 更新 writes the edited list back.
            Set(form, "_voteLogIndex", 0);
            AddSet(form, 7, 8, 9, 10, 11, 12);
            Get<TextBox>(form, "lotteryNumber").Text = "7";
            Call(form, "updateButton_Click", null, EventArgs.Empty);

            form = new Loto6Analyzer();
            Assert.Equal(7, Log(form)[0].LotteryNumber);
            // The fresh form starts with no sets, so after the update the entry's first set is the
            // one just added.
            Assert.Equal(new[] { 7, 8, 9, 10, 11, 12 }, Log(form)[0].NumberSets[0].Numbers);

            // The select dialog calls this after its own confirm.
            Assert.True((bool)Call(form, "_voteItemSelectDialog_OnDeleteButton", Get<VoteItemSelectDialog>(form, "_voteItemSelectDialog"), 0));
            form = new Loto6Analyzer();
            Assert.Equal(new[] { 6 }, Log(form).Select(item => item.LotteryNumber));
        }

        [Fact]
        public void SaveAndUpdateKeepToTheirEntryWhenTheSortMovesIt()
        {
            Loto6Analyzer form = new Loto6Analyzer();
            // Two entries saved in the same second, and one dated ahead of this clock.
            DateTime second = DateTime.Now.Date;
            foreach (int number in new[] { 3, 4, 9 }) {
                VoteLogItem item = new VoteLogItem();
                item.LotteryNumber = number;
                // Entries 3 and 4 share midnight today, and entry 9 is dated a day ahead.
                item.Date = number == 9 ? DateTime.Now.AddDays(1) : second;
                item.NumberSets = new List<SelectedNumberSet> { new SelectedNumberSet(new[] { 1, 2, 3, 4, 5, number }) };
                Log(form).Add(item);
            }
            TextBox lotteryNumber = Get<TextBox>(form, "lotteryNumber");

            // The saved entry sorts before the one dated ahead; the update goes to the saved one.
            AddSet(form, 10, 20, 30, 40, 41, 43);
            lotteryNumber.Text = "5";
            Call(form, "saveButton_Click", null, EventArgs.Empty);
            AddSet(form, 7, 8, 9, 10, 11, 12);
            Call(form, "updateButton_Click", null, EventArgs.Empty);
            // The entry saved now dates after midnight but before tomorrow, so it sorts third. The
            // update then gives that entry two sets: the one it was saved with and the one added
            // after.
            Assert.Equal(new[] { 3, 4, 5, 9 }, Log(form).Select(item => item.LotteryNumber));
            Assert.Equal(2, Log(form)[2].NumberSets.Count);

            // Renumbering the first entry moves it after the other one of its second.
            Set(form, "_voteLogIndex", 0);
            lotteryNumber.Text = "8";
            Call(form, "updateButton_Click", null, EventArgs.Empty);
            // After the renumbering, the entry has moved from index 0 to index 1, so the second
            // update must follow it there; aiming at index 0 would renumber entry 4 instead.
            Call(form, "updateButton_Click", null, EventArgs.Empty);
            // Entries 4 and 8 share a date and end up in number order.
            Assert.Equal(new[] { 4, 8, 5, 9 }, Log(form).Select(item => item.LotteryNumber));
        }

        [Fact]
        public void AnotherVoteLogPathLeavesNoEntryToUpdate()
        {
            Loto6Analyzer form = new Loto6Analyzer();
            AddSet(form, 1, 2, 3, 4, 5, 6);
            Get<TextBox>(form, "lotteryNumber").Text = "5";
            Call(form, "saveButton_Click", null, EventArgs.Empty);
            // The setup dialog names a log file that does not exist yet and closes with OK.
            ConfigDialog dialog = Get<ConfigDialog>(form, "_configDialog");
            dialog.Shown += delegate {
                dialog.Config.VoteLogPath = Path.Combine(Dir, "other.xml");
                // Setting DialogResult on a modally shown form closes it with that result, so the
                // setup handler goes on as if OK was pressed.
                dialog.DialogResult = DialogResult.OK;
            };
            Call(form, "setupToolStripMenuItem_Click", null, EventArgs.Empty);

            Call(form, "updateButton_Click", null, EventArgs.Empty);
            // The log now read from the new path is empty, so the update adds nothing and its
            // button turns off.
            Assert.Empty(Log(form));
            Assert.False(Get<Button>(form, "updateButton").Enabled);
        }

        [Fact]
        public void SelectDialogShowsEachSetsPrizeAgainstTheDraw()
        {
            WriteThreeDraws();
            Loto6Analyzer form = new Loto6Analyzer();
            VoteLogItem drawn = new VoteLogItem();
            drawn.LotteryNumber = 3;
            drawn.NumberSets = new List<SelectedNumberSet>();
            foreach (int[] numbers in new[] {
                new[] { 1, 5, 15, 31, 36, 38 }, new[] { 1, 5, 13, 15, 31, 36 }, new[] { 1, 2, 5, 15, 31, 36 },
                new[] { 1, 2, 3, 5, 15, 31 }, new[] { 1, 2, 3, 4, 5, 15 }, new[] { 1, 2, 3, 4, 5, 13 } })
                drawn.NumberSets.Add(new SelectedNumberSet(numbers));
            VoteLogItem pending = new VoteLogItem();
            pending.LotteryNumber = 4;
            pending.NumberSets = new List<SelectedNumberSet> { new SelectedNumberSet(new[] { 1, 5, 15, 31, 36, 38 }) };
            VoteItemSelectDialog dialog = Get<VoteItemSelectDialog>(form, "_voteItemSelectDialog");
            // The dialog grades sets against the form's loaded results in _items.
            dialog.SetItems(new List<VoteLogItem> { drawn, pending }, Get<List<ResultItem6>>(form, "_items"));
            ListBox voteLogList = Get<ListBox>(dialog, "voteLogList");
            ListBox numberSetList = Get<ListBox>(dialog, "numberSetList");

            voteLogList.SelectedIndex = 0;
            Assert.Equal(new[] { "1等", "2等", "3等", "4等", "5等", "ハズレ" },
                         numberSetList.Items.Cast<string>().Select(row => row.Substring(24).Split('(')[0]));
            voteLogList.SelectedIndex = 1;
            // Entry 4's row ends in 未抽選 where each of entry 3's rows carries a rank.
            Assert.Equal(new object[] { " 1   5  15  31  36  38  未抽選" }, numberSetList.Items.Cast<object>());
        }
    }
}
