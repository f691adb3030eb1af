using System.Drawing;

namespace Loto6Analyzer
{
    //
    // 選択された6個の数字の組み合わせ
    //
    public class SelectedNumberSet
    {
        // The sheet's real geometry is not known to the code: one plain grid of PRINT_COLUMNS
        // cells a row stands in for the 43-number block, 5 rows of PRINT_CELL_HEIGHT fitting one
        // 21.1 mm slot. All values are in millimetres.
        private const int PRINT_COLUMNS = 10;
        private const float PRINT_CELL_WIDTH = 4f;
        private const float PRINT_CELL_HEIGHT = 4f;
        private const float PRINT_MARK_MARGIN = 1f;

        /// <summary>
        /// The six numbers in ascending order; public and settable for XmlSerializer.
        /// </summary>
        public int[] Numbers;

        public SelectedNumberSet()
        {
        }

        public SelectedNumberSet(int[] numbers)
        {
            this.Numbers = numbers;
        }

        public bool Equals(int[] numbers)
        {
            for (int i = 0; i < Loto6Analyzer.MAX_SELECTION; i++)
            {
                if (Numbers[i] != numbers[i])
                    return false;
            }
            return true;
        }

        override public string ToString()
        {
            string str = "";

            for (int i = 0; i < Numbers.Length; i++)
            {
                if (i > 0)
                    str += "  ";
                str += NumberItem.FromNumber(Numbers[i], 2);
            }

            return str;
        }

        public SelectedNumberSet Clone()
        {
            return new SelectedNumberSet((int[])Numbers.Clone());
        }

        /// <summary>
        /// Marks the six numbers in the slot whose top-left corner is (x, y) in millimetres.
        /// </summary>
        public void Print(Graphics g, float x, float y)
        {
            g.PageUnit = GraphicsUnit.Millimeter;
            foreach (int number in Numbers)
            {
                float cellX = x + PRINT_CELL_WIDTH * ((number - 1) % PRINT_COLUMNS);
                float cellY = y + PRINT_CELL_HEIGHT * ((number - 1) / PRINT_COLUMNS);
                g.FillRectangle(Brushes.Black, cellX + PRINT_MARK_MARGIN, cellY + PRINT_MARK_MARGIN,
                                PRINT_CELL_WIDTH - 2 * PRINT_MARK_MARGIN, PRINT_CELL_HEIGHT - 2 * PRINT_MARK_MARGIN);
            }
        }
    }
}
