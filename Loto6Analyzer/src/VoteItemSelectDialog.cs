/*
 * Dialog that lists stored purchases and, for the selected one, shows each chosen number set with
 * its prize grade against the matching draw result, letting the user open or delete it. The caller
 * passes the purchase and result lists to SetItems before showing it; rows are added in list
 * order, so a row index is also an index into the purchase list. Deletion is delegated to
 * OnDeleteButton subscribers, which must remove the entry from that same list. After closing,
 * SelectedIndex holds the chosen row for OK and -1 for Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Loto6Analyzer
{
    public partial class VoteItemSelectDialog : Form
    {
        /// <summary>
        /// Updated on every selection change and by the buttons; read by the caller after the
        /// dialog closes to index into the purchase list.
        /// </summary>
        public int SelectedIndex;
        private List<VoteLogItem> _voteItems;
        private List<ResultItem6> _resultItems;
        private DeleteButtonEventHandler _onDeleteButton;

        public VoteItemSelectDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps references to the caller's lists, not copies, so an entry the delete handler
        /// removes from its list is gone here too.
        /// </summary>
        public void SetItems(List<VoteLogItem> voteItems,List<ResultItem6> resultItems)
        {
            _voteItems = voteItems;
            _resultItems = resultItems;
            
            voteLogList.Items.Clear();
            voteLogList.SelectedIndex = -1;
            voteLogList.BeginUpdate();

            foreach( VoteLogItem item in _voteItems)
            {
                voteLogList.Items.Add(getVoteLogItemTitle(item));
            }
            // Scrolls so the newest, last-added purchase is in view.
            voteLogList.TopIndex = voteLogList.Items.Count -1;
            voteLogList.EndUpdate();

            // Both buttons stay disabled and the detail list empty until a row is selected.
            okButton.Enabled = false;
            deleteButton.Enabled = false;
            numberSetList.Items.Clear();
        }

        #region VoteLogをリストに表示する時の文字列を作るメソッド
        private static string getVoteLogItemTitle( VoteLogItem item )
        {
            string str;

            // A purchase numbered 123 with two sets reads as its timestamp followed by "第123回
            // 2セット選択".
            str = item.Date.ToString("yyyy/MM/dd HH:mm:ss  ");
            str += "第" + item.LotteryNumber.ToString("D") + "回";

            str += "  " + item.NumberSets.Count.ToString("D") + "セット選択";

            return str;
        }
        #endregion

        #region イベントハンドラ

        private void voteItemSelectDialog_Shown(object sender, EventArgs e)
        {
            // 最後の行が見えるようにスクロールしておく
            voteLogList.TopIndex = voteLogList.Items.Count - 1;
        }

        // リストの選択されている項目が変更された
        private void voteLogList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection (-1) disables both buttons and returns before the detail list is
            // rebuilt.
            this.SelectedIndex = voteLogList.SelectedIndex;
            okButton.Enabled = (this.SelectedIndex >= 0);
            deleteButton.Enabled = (this.SelectedIndex >= 0);
            if (this.SelectedIndex < 0)
                return;
            
            // 回号を見ていって当選番号を調べる
            ResultItem6 result = null;
            // Takes the first result whose draw number equals the purchase's number; no match
            // means that draw is not in the loaded results yet.
            foreach (ResultItem6 item in _resultItems)
            {
                if (item.DrawNumber == _voteItems[this.SelectedIndex].LotteryNumber)
                {
                    result = item;
                    break;
                }
            }

            // 選択された回号のセット数分ループ
            numberSetList.Items.Clear();
            numberSetList.BeginUpdate();
            foreach ( SelectedNumberSet item in _voteItems[this.SelectedIndex].NumberSets )
            {
                string str;
                str = item.ToString();
                str += "  ";

                // Without a matching result each set is marked 未抽選 instead of being graded.
                if (result == null)
                {
                    str += "未抽選";
                }
                else
                {
                    // 当選確認
                    str += checkNumbers(item.Numbers, result.Numbers, result.BonusNumber);
                }
                numberSetList.Items.Add(str);

            }
            numberSetList.EndUpdate();
        }

        // OKボタンがクリックされた
        private void okButton_Click(object sender, EventArgs e)
        {
            this.SelectedIndex = voteLogList.SelectedIndex;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        // キャンセルボタンがクリックされた
        private void cancelButton_Click(object sender, EventArgs e)
        {
            // Cancel reports -1 so the caller can tell that no purchase was chosen.
            this.SelectedIndex = -1;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #region 当選番号確認処理
        /// <summary>
        /// Counts how many of the first MAX_SELECTION voted numbers appear among the first
        /// MAX_SELECTION drawn ones, then maps that count to a grade; e.g. voted 1,2,3,4,5,7
        /// against drawn 1,2,3,4,5,6 with bonus 7 is 5 hits plus the bonus, so 2等, while bonus 8
        /// would give 3等.
        /// </summary>
        private static string checkNumbers(int[] voteNumbers, int[] hitNumbers, int bonusNumber)
        {
            int hit = 0;
            for (int vote = 0; vote < Loto6Analyzer.MAX_SELECTION; vote++)
            {
                for (int draw = 0; draw < Loto6Analyzer.MAX_SELECTION; draw++)
                {
                    if (voteNumbers[vote] == hitNumbers[draw])
                        hit++;
                }
            }

            bool hitBonus = false;
            for (int vote = 0; vote < Loto6Analyzer.MAX_SELECTION; vote++)
            {
                if (voteNumbers[vote] == bonusNumber)
                    hitBonus = true;
            }

            // The bonus flag only changes the outcome at five hits; for every other count it is
            // ignored.
            if (hit == 6) return "1等(約1億円)";
            if (hit == 5)
            {
                if (hitBonus)
                    return "2等(約1,500万円)";
                else
                    return "3等(約50万円)";
            }
            if (hit == 4) return "4等(約9,500円)";
            if (hit == 3) return "5等(1,000円)";

            return "ハズレ";
        }
        #endregion 

        #region 削除ボタンがクリックされた時の処理

        private void deleteButton_Click(object sender, EventArgs e)
        {
            int idx;

            // Uses the index saved by the last selection change rather than reading the list
            // control again.
            idx = this.SelectedIndex;
            if (idx < 0)
                return;

            // 確認
            DialogResult result;
            result = MessageBox.Show("次の購入履歴を削除しますか？\n" + getVoteLogItemTitle( _voteItems[idx] ), "Confirm", MessageBoxButtons.YesNo);
            if (result != DialogResult.Yes)
                return;

            // With no subscriber nothing is deleted, even after the user confirms.
            if (_onDeleteButton == null)
                return;

            // A multicast delegate returns its last handler's result, so only that one decides; on
            // true the row is unselected, removed, and the row at the same position or the new
            // last row is selected, which refreshes the details, and because that count is read
            // from _voteItems the handler must already have removed the entry there for rows and
            // items to stay aligned.
            if (_onDeleteButton.Invoke(this, idx) == false)
                return;

            // 選択をクリア
            voteLogList.SelectedIndex = -1;

            // リスト表示から削除
            voteLogList.Items.RemoveAt(idx);

            // ここで選ぶ候補がなくなっていたらボタンなど無効にする
            if (_voteItems.Count <= 0)
                return;

            // 削除した位置の項目を選択
            if (idx < _voteItems.Count)
                voteLogList.SelectedIndex = idx;
            else
                voteLogList.SelectedIndex = _voteItems.Count - 1;
        }
        #endregion

        #region DeleteButtonイベント

        /// <summary>
        /// Return true to let the dialog drop the row from its list; false leaves the display
        /// unchanged.
        /// </summary>
        public delegate bool DeleteButtonEventHandler(object sender, int idx);
        public event DeleteButtonEventHandler OnDeleteButton
        {
            // Custom accessors serialize subscribing and unsubscribing by locking on the dialog
            // instance.
            add
            {
                lock (this)
                {
                    _onDeleteButton += value;
                }
            }
            remove
            {
                lock (this)
                {
                    _onDeleteButton -= value;
                }
            }
        }

        #endregion
   }
}
