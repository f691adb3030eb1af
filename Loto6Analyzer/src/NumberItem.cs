/*
 * Tallies one lottery number's statistics: how often it was drawn as a main number and as the
 * bonus, and the draw numbers of its latest main and bonus appearances. The ToString variants,
 * HitCountString and AbsentCountString build fixed-width text lines for list display, all padding
 * through FromNumber. The static Compare methods fit Comparison<NumberItem>, for sorting a list of
 * these items by count, recency or number.
 */
namespace Loto6Analyzer
{
    // 
    // 抽選された数
    //
    public class NumberItem
    {
        public int Number;
        public int HitCount;
        public int BonusCount;
        /// <summary>
        /// LastHit and LastBonus hold draw numbers, not counts; 0 means no appearance recorded, so
        /// the absence shown by AbsentCountString then equals the latest draw number itself.
        /// </summary>
        public int LastHit;
        public int LastBonus;
               
        public NumberItem(int number)
        {
            this.Number = number;
            this.HitCount = 0;
            this.BonusCount = 0;
            this.LastHit = 0;
            this.LastBonus = 0;
        }

        // HitCountを文字列にして戻す
        override public string ToString()
        {
            string str;

            // For Number 5, HitCount 123 and BonusCount 20 this yields " 5:  123 (20)"; the bonus
            // count is not padded, so wider counts lengthen the line.
            str = FromNumber(Number,2);
            str += ": ";
            str += FromNumber(HitCount,4);
            str += " (";
            str += BonusCount.ToString();
            str += ")";

            return str;
        }

        public string ToString(int latestDrawNumber)
        {
            string str;

            str = FromNumber(Number, 2);
            str += ": ";
            str += FromNumber(HitCount, 4);
            str += " (";
            str += BonusCount.ToString();
            str += ")";

            // Pads the same text to 14 characters so the absence column lines up, e.g. latest draw
            // 1500 and LastHit 1493 append " 7"; text already 14 or longer gets no padding.
            while (str.Length < 14)
                str += " ";
            
            str += FromNumber(latestDrawNumber - LastHit, 2);

            return str;
        }
        /// <summary>
        /// Same layout as ToString() except there is no space after the colon.
        /// </summary>
        public string HitCountString()
        {
            string str;

            str = FromNumber(Number, 2);
            str += ":";
            str += FromNumber(HitCount, 4);
            str += " (";
            str += BonusCount.ToString();
            str += ")";

            return str;
        }

        public string AbsentCountString(int latestDrawNumber)
        {
            string str;

            str = FromNumber(Number, 2);
            str += ": ";
            // Draws since the last main hit: latest 1500 and LastHit 1480 give "  20".
            str += FromNumber(latestDrawNumber - LastHit, 4);

            return str;
        }


        /// <summary>
        /// Left-pads with spaces to at least the given width and never truncates: FromNumber(7, 2)
        /// is " 7", FromNumber(1234, 2) stays "1234".
        /// </summary>
        public static string FromNumber(int number, int columns)
        {
            string str;

            str = number.ToString();
            while (str.Length < columns)
                str = " " + str;

            return str;
        }

        #region コンペアメソッド

        /// <summary>
        /// Each comparer returns the difference of its field, Lo2Hi ascending and Hi2Lo descending,
        /// and breaks ties by ascending Number, so equal counts always come out in number order.
        /// </summary>
        public static int CompareHitCountLo2Hi(NumberItem x, NumberItem y)
        {
            if (x.HitCount != y.HitCount)
                return x.HitCount - y.HitCount;
            else
                return x.Number - y.Number;
        }
        public static int CompareHitCountHi2Lo(NumberItem x, NumberItem y)
        {
            if (x.HitCount != y.HitCount)
                return y.HitCount - x.HitCount;
            else
                return x.Number - y.Number;
        }
        public static int CompareBonusCountLo2Hi(NumberItem x, NumberItem y)
        {
            if (x.BonusCount != y.BonusCount)
                return x.BonusCount - y.BonusCount;
            else
                return x.Number - y.Number;
        }
        public static int CompareBonusCountHi2Lo(NumberItem x, NumberItem y)
        {
            if (x.BonusCount != y.BonusCount)
                return y.BonusCount - x.BonusCount;
            else
                return x.Number - y.Number;
        }
        public static int CompareLastHitLo2Hi(NumberItem x, NumberItem y)
        {
            if (x.LastHit != y.LastHit)
                return x.LastHit - y.LastHit;
            else
                return x.Number - y.Number;
        }
        public static int CompareLastHitHi2Lo(NumberItem x, NumberItem y)
        {
            if (x.LastHit != y.LastHit)
                return y.LastHit - x.LastHit;
            else
                return x.Number - y.Number;
        }
        public static int CompareNumberLo2Hi(NumberItem x, NumberItem y)
        {
            return x.Number - y.Number;
        }

        #endregion
    }
}
