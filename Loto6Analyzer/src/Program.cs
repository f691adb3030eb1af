/*
 * Sets visual styles and text rendering, then runs the Loto6Analyzer form until closed.
 */
using System;
using System.Windows.Forms;

namespace Loto6Analyzer {
	static class Program {
		[STAThread]
		static void Main() {
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Loto6Analyzer());
		}
	}
}
