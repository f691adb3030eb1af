using System.Windows.Forms;

namespace Loto6Analyzer
{
    public partial class ConfigDialog : Form
    {
        public ConfigDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid edits a copy of the value set, so Cancel leaves the caller's settings as they
        /// were; the getter hands back the edited copy.
        /// </summary>
        public Loto6Config Config
        {
            get { return (Loto6Config)propertyGrid.SelectedObject; }
            set { propertyGrid.SelectedObject = new Loto6Config(value); }
        }
    }
}
