/*
 * Tests the print dialog's limit of five sets per sheet and the marks that printPage draws. The
 * page test renders to a bitmap at 254 dpi, so one millimetre is ten pixels. It samples the centre
 * of every number's cell in two slots to see which cells are blacked in.
 */
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace Loto6Analyzer.Tests
{
    public class PrintTest : FormTest
    {
        [Fact]
        public void PrintDialogOffersTheSetsThatFitOneSheet()
        {
            Loto6PrintDialog dialog = Get<Loto6PrintDialog>(new Loto6Analyzer(), "_printDialog");
            NumericUpDown startNumber = Get<NumericUpDown>(dialog, "startNumber");
            NumericUpDown printCount = Get<NumericUpDown>(dialog, "printCount");

            dialog.SetProperty(8);
            // Eight sets starting from set 1: min(5, 8 - 1 + 1) = 5.
            Assert.Equal(5, printCount.Maximum);
            startNumber.Value = 6;
            // From set 6 only sets 6, 7 and 8 remain: 8 - 6 + 1 = 3.
            Assert.Equal(3, printCount.Maximum);
            // The count was 5 and is cut to the new maximum, because NumericUpDown clamps its
            // value.
            Assert.Equal(3, dialog.PrintCount);
            Assert.True(Get<Button>(dialog, "okButton").Enabled);

            dialog.SetProperty(0);
            Assert.False(Get<Button>(dialog, "okButton").Enabled);
        }

        [Fact]
        public void PrintPageMarksEachChosenSetInItsSlot()
        {
            Loto6Analyzer form = new Loto6Analyzer();
            List<SelectedNumberSet> sets = Get<List<SelectedNumberSet>>(form, "_selectedNumberSets");
            sets.Add(new SelectedNumberSet(new[] { 1, 2, 3, 4, 5, 6 }));
            sets.Add(new SelectedNumberSet(new[] { 1, 12, 23, 34, 40, 43 }));
            sets.Add(new SelectedNumberSet(new[] { 7, 8, 9, 10, 11, 21 }));
            // Index 1 with count 2 prints the second and third sets, so slot 0 holds sets[1] and
            // slot 1 holds sets[2].
            Set(form, "printStartIdx", 1);
            Set(form, "printCount", 2);
            Loto6Config config = Get<Loto6Config>(form, "_configData");
            config.XAdjust = 20f;
            config.YAdjust = 10f;

            // 10 pixels a millimetre.
            using (Bitmap page = new Bitmap(800, 1400))
            {
                page.SetResolution(254f, 254f);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    Call(form, "printPage", null, new PrintPageEventArgs(g, Rectangle.Empty, Rectangle.Empty, null));
                }
                // The grid stands 10 cells of 4 mm a row; slots start 39.05 mm down, 21.1 mm apart.
                bool[,] marked = new bool[2, 44];
                for (int slot = 0; slot < 2; slot++)
                {
                    for (int n = 1; n <= 43; n++)
                    {
                        // Adds the fixed 4 mm offset, XAdjust 20, the column offset and half a
                        // cell to reach the centre. For number 23: 24 + 8 + 2 = 34 mm, which is
                        // pixel 340.
                        float x = 4f + 20f + 4f * ((n - 1) % 10) + 2f;
                        // YAdjust 10 moves the slots up. Number 34 in slot 0 lies at 39.05 - 10 +
                        // 12 + 2 = 43.05 mm, which is pixel 430.
                        float y = 39.05f - 10f + 21.1f * slot + 4f * ((n - 1) / 10) + 2f;
                        // Only pure black counts, so the sampled centre must fall inside the 2 mm
                        // mark left between the 1 mm margins.
                        marked[slot, n] = page.GetPixel((int)(x * 10), (int)(y * 10)).ToArgb() == Color.Black.ToArgb();
                    }
                }
                for (int n = 1; n <= 43; n++)
                {
                    // Each number is checked both ways: marked when it is in the set, blank when
                    // it is not.
                    Assert.Equal(sets[1].Numbers.Contains(n), marked[0, n]);
                    Assert.Equal(sets[2].Numbers.Contains(n), marked[1, n]);
                }
            }
        }
    }
}
