using System.Windows.Forms;

namespace Loto6Analyzer
{
    public partial class NumberDialog : Form
    {
        public NumberDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the figures of item. The pick button answers OK and is enabled only when canAdd,
        /// that is while fewer than six numbers are picked.
        /// </summary>
        public void SetNumber(NumberItem item, int latestDrawNumber, bool canAdd)
        {
            hitCountLabel.Text = item.HitCountString();
            absentCountLabel.Text = item.AbsentCountString(latestDrawNumber);
            okButton.Enabled = canAdd;
        }
    }
}
