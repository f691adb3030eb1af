/*
 * Holds one draw's result and paints it as a row of the results grid, taking layout sizes and
 * brushes from static members of the Loto6Analyzer form. Compare orders draws by draw number for
 * sorting. Draw fills the whole strip first, then colours main and bonus numbers over it.
 */
using System;
using System.Drawing;

namespace Loto6Analyzer
{
    //
    // 1回分の抽選結果
    //
    public class ResultItem6
    {
        public int DrawNumber;
        /// <summary>
        /// The main numbers as read. Draw finds them with Array.IndexOf, so their order does not
        /// matter.
        /// </summary>
        public int[] Numbers;
        public int BonusNumber;
        public string Date;

        public ResultItem6(int drawNumber, int[] numbers, int bonusNumber, string date)
        {
            this.DrawNumber = drawNumber;
            this.Numbers = numbers;
            this.BonusNumber = bonusNumber;
            this.Date = date;
        }

        // 回号の小さい順
        public static int Compare(ResultItem6 x, ResultItem6 y)
        {
            // Negative when x's draw is earlier: draws 3 and 5 give -2, so a sort puts draw 3
            // first.
            return x.DrawNumber - y.DrawNumber;
        }

        /// <summary>
        /// Draws one row of the results grid at y: the draw number and date on the left, then one
        /// cell a number from CELL_LEFTEND, laid out like the pick strip in inputBox_Paint.
        /// </summary>
        public void Draw(Graphics g, float y)
        {
            g.DrawString(NumberItem.FromNumber(DrawNumber, 4) + "  " + Date, Loto6Analyzer.TextFont,
                         Loto6Analyzer.TextBrush, 0, y + Loto6Analyzer.TITLE_OFFSET_Y);
            // The background goes first so that the number and bonus fills below paint over it.
            g.FillRectangle(Loto6Analyzer.BgBrush, Loto6Analyzer.CELL_LEFTEND, y,
                            Loto6Analyzer.CELL_WIDTH * Loto6Analyzer.MAX_NUMBER, Loto6Analyzer.CELL_HEIGHT);
            for (int i = 0; i < Loto6Analyzer.MAX_NUMBER; i++)
            {
                float x = Loto6Analyzer.CELL_LEFTEND + Loto6Analyzer.CELL_WIDTH * i;
                // Cell i shows number i + 1, so number 27 starts at CELL_LEFTEND + 26 *
                // CELL_WIDTH. A main number is checked before the bonus, so no cell gets both
                // colours, and a number in neither keeps the background.
                if (Array.IndexOf(Numbers, i + 1) >= 0)
                    g.FillRectangle(Loto6Analyzer.NumberBrush, x, y, Loto6Analyzer.CELL_WIDTH, Loto6Analyzer.CELL_HEIGHT);
                else if (BonusNumber == i + 1)
                    g.FillRectangle(Loto6Analyzer.BonusBrush, x, y, Loto6Analyzer.CELL_WIDTH, Loto6Analyzer.CELL_HEIGHT);
                g.DrawLine(Loto6Analyzer.DarkGrayPen, x, y, x, y + Loto6Analyzer.CELL_HEIGHT);
            }
            // Only the top border is drawn across the strip. No bottom or right edge is drawn
            // here.
            g.DrawLine(Loto6Analyzer.DarkGrayPen, Loto6Analyzer.CELL_LEFTEND, y,
                       Loto6Analyzer.CELL_LEFTEND + Loto6Analyzer.CELL_WIDTH * Loto6Analyzer.MAX_NUMBER, y);
        }
    }
}
