using System;
using System.Windows.Forms;

namespace Loto6Analyzer
{
    public partial class Loto6PrintDialog : Form
    {
        // 1枚のマークシートに印刷できるセットの数
        private const int SLOT_COUNT = 5;
        private int _count;

        public Loto6PrintDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 1-based number of the first set to print.
        /// </summary>
        public int StartNumber
        {
            get { return (int)startNumber.Value; }
        }

        public int PrintCount
        {
            get { return (int)printCount.Value; }
        }

        /// <summary>
        /// count is the number of sets in the list; with none, OK is disabled.
        /// </summary>
        public void SetProperty(int count)
        {
            _count = count;
            startNumber.Maximum = Math.Max(count, 1);
            startNumber.Value = 1;
            updatePrintCount();
            printCount.Value = printCount.Maximum;
            okButton.Enabled = (count > 0);
        }

        // 開始セットから最後のセットまで、1枚に収まる数まで選べる
        private void updatePrintCount()
        {
            printCount.Maximum = Math.Max(Math.Min(SLOT_COUNT, _count - StartNumber + 1), 1);
        }

        private void startNumber_ValueChanged(object sender, EventArgs e)
        {
            updatePrintCount();
        }
    }
}
