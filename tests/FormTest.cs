using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

// The form keeps static layout values and its files beside the assembly: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Loto6Analyzer.Tests
{
    /// <summary>
    /// Reaches the form's private handlers and fields by reflection, and removes the results,
    /// config and vote log files that a test leaves beside the assembly.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        protected static readonly string Dir = Path.GetDirectoryName(typeof(Loto6Analyzer).Assembly.Location);
        protected static readonly string ResultsCsv = Path.Combine(Dir, "results.csv");
        private static readonly string[] Written = { "results.csv", "other.csv", "other.xml", "loto6Config.xml", "voteLog.xml" };

        protected FormTest()
        {
            Dispose();
        }

        public void Dispose()
        {
            foreach (string name in Written)
                File.Delete(Path.Combine(Dir, name));
        }

        protected static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        protected static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        protected static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, Members).SetValue(target, value);
        }

        /// <summary>
        /// Writes a Shift_JIS CSV in the default column order, behind a header line.
        /// </summary>
        protected static void WriteCsv(string path, params string[] rows)
        {
            File.WriteAllText(path, "抽選回,抽選日,第1数字,第2数字,第3数字,第4数字,第5数字,第6数字,ボーナス数字\r\n" +
                              string.Join("\r\n", rows) + "\r\n", Encoding.GetEncoding("Shift_JIS"));
        }

        // Three draws, out of order: number 1 hits twice, 5, 13 and 39 are bonus numbers.
        protected static void WriteThreeDraws()
        {
            WriteCsv(ResultsCsv,
                     "2,2000/10/12,1,9,16,20,21,43,5",
                     "3,2000/10/19,1,5,15,31,36,38,13",
                     "1,2000/10/05,2,8,10,13,27,30,39");
        }

        // A click on the pick strip at the cell of number.
        protected static void Click(Loto6Analyzer form, int number)
        {
            int x = (int)(Loto6Analyzer.CELL_WIDTH * (number - 1) + 1);
            Call(form, "inputBox_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, x, 1, 0));
        }

        protected static void AddSet(Loto6Analyzer form, params int[] numbers)
        {
            Call(form, "clearButton_Click", null, EventArgs.Empty);
            foreach (int number in numbers)
                Click(form, number);
            Call(form, "AddButton_Click", null, EventArgs.Empty);
        }
    }
}
