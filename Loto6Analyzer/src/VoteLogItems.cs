/*
 * Models the purchase history: a list of entries, each holding the sets bought for one draw and
 * the time it was saved. Equals matches entries set by set, and the comparer sorts by save time,
 * then by draw number.
 */
using System;
using System.Collections.Generic;

namespace Loto6Analyzer
{
    //
    // 購入履歴: XmlSerializerでVoteLogPathに読み書きされる
    //
    public class VoteLogItems
    {
        public List<VoteLogItem> Items = new List<VoteLogItem>();
    }

    //
    // 1回分の購入履歴
    //
    public class VoteLogItem
    {
        public List<SelectedNumberSet> NumberSets;
        public int LotteryNumber;
        /// <summary>
        /// When the entry was saved.
        /// </summary>
        public DateTime Date;

        // 同じ回号で同じ組み合わせならtrue
        public bool Equals(VoteLogItem item)
        {
            // Sets are compared pairwise in list order, so the same sets in another order count as
            // different.
            if (LotteryNumber != item.LotteryNumber || NumberSets.Count != item.NumberSets.Count)
                return false;
            for (int i = 0; i < NumberSets.Count; i++)
            {
                if (!NumberSets[i].Equals(item.NumberSets[i].Numbers))
                    return false;
            }
            return true;
        }

        public static int CompareVoteLogItemLo2Hi(VoteLogItem x, VoteLogItem y)
        {
            if (x.Date != y.Date)
                return x.Date.CompareTo(y.Date);
            else
                return x.LotteryNumber - y.LotteryNumber;
        }
    }
}
