/*
 * Holds the user-editable settings: where the results CSV and the purchase-history XML live, the
 * URL to download results from, which CSV column holds each field of a draw, and print offsets in
 * millimetres. An instance is meant for a PropertyGrid, where the Category and Description
 * attributes group and label each property and FileNameEditor adds a file-picker button to the two
 * path properties. Loto6ConfigTypeConverter, attached by the class attribute, replaces the grid's
 * alphabetical ordering with a fixed list. The copy constructor yields an instance whose later
 * property changes do not affect the source.
 */
using System;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace Loto6Analyzer
{
    // プロパティグリッドを使って独自エディットした時にプロパティがソートされてしまう問題への対処
    [TypeConverter(typeof(Loto6ConfigTypeConverter))]
    public class Loto6Config
    {
        // メンバー
        private string _csvPath;            // results.csvファイルのパス
        private string _csvUrl;             // 抽選結果をダウンロードしてくるURL
        private string _voteLogPath;        // 購入履歴を入れるXMLファイル

        /// <summary>
        /// Column numbers are stored exactly as entered in the grid, counted from 1; no setter
        /// checks the range or that two fields use distinct columns.
        /// </summary>
        private int _drawNoColumn;         // 回号を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _dateColumn;           // 抽選日を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number1Column;        // １番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number2Column;        // ２番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number3Column;        // ３番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number4Column;        // ４番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number5Column;         // ５番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _number6Column;        // ６番目の数値を含んだカラムの位置: CSVファイルのカラムの位置で指定
        private int _bonusNumberColumn;     // ボーナス数値を含んだカラムの位置: CSVファイルのカラムの位置で指定

        private float _xAdjust;           // 右方向へのプリント調整量
        private float _yAdjust;           // 上方向へのプリント調整量

        // コンストラクタ
        public Loto6Config()
        {
            // Both default files sit in the folder of the running assembly, joined with a Windows
            // backslash, so a program in folder X defaults to X\results.csv and X\voteLog.xml.
            _csvPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\results.csv";
            _csvUrl = "";
            _voteLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\voteLog.xml";

            // Defaults, counted from 1, describe a CSV whose first nine columns hold one draw:
            // draw number in 1, date in 2, the six numbers in 3 to 8 and the bonus number in 9.
            _drawNoColumn      = 1;
            _dateColumn        = 2;
            _number1Column     = 3;
            _number2Column     = 4;
            _number3Column     = 5;
            _number4Column     = 6;
            _number5Column     = 7;
            _number6Column     = 8;
            _bonusNumberColumn = 9;

            _xAdjust = 0;
            _yAdjust = 0;
        }

        /// <summary>
        /// Copies every field from another instance; Clone is called on each string field, so a
        /// null CsvPath, CsvUrl or VoteLogPath, which the setters accept, makes this constructor
        /// throw NullReferenceException.
        /// </summary>
        public Loto6Config(Loto6Config from)
        {
            _csvPath = (string)from._csvPath.Clone();
            _csvUrl  = (string)from._csvUrl.Clone();
            _voteLogPath = (string)from._voteLogPath.Clone();

            // Columns and offsets are value types, so the copy can be changed without touching the
            // source.
            _drawNoColumn = from._drawNoColumn;
            _dateColumn = from._dateColumn;
            _number1Column = from._number1Column;
            _number2Column = from._number2Column;
            _number3Column = from._number3Column;
            _number4Column = from._number4Column;
            _number5Column = from._number5Column;
            _number6Column = from._number6Column;
            _bonusNumberColumn = from._bonusNumberColumn;

            _xAdjust = from._xAdjust;
            _yAdjust = from._yAdjust;
        }

        /// <summary>
        /// FileNameEditor gives this grid entry a browse button that opens a file dialog and writes
        /// the chosen path back through the setter.
        /// </summary>
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("デフォルトのCSVファイルパス")]
        [EditorAttribute( typeof(FileNameEditor), typeof(UITypeEditor))]
        public string CsvPath
        {
            get { return _csvPath; }
            set { _csvPath = value; }
        }

        /// <summary>
        /// Stored as typed; nothing here checks that the text is a well-formed URL, and the default
        /// is empty.
        /// </summary>
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("Downloadしたいネット上のCSVファイルのURL")]
        public string CsvUrl
        {
            get { return _csvUrl; }
            set { _csvUrl = value; }
        }

        // CSVファイルの各カラムの位置
        //   CSVファイルは１番目のカラムが0という決まりになっているが、
        //   GUIでは１番目のカラムの位置を1で指定する
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("抽選回のCSVファイル上のカラム位置(1～)")]
        public int DrawNoColumn
        {
            get { return _drawNoColumn; }
            set { _drawNoColumn = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("抽選日のCSVファイル上のカラム位置(1～)")]
        public int DateColumn
        {
            get { return _dateColumn; }
            set { _dateColumn = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("１番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number1Column
        {
            get { return _number1Column; }
            set { _number1Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("２番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number2Column
        {
            get { return _number2Column; }
            set { _number2Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("３番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number3Column
        {
            get { return _number3Column; }
            set { _number3Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("４番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number4Column
        {
            get { return _number4Column; }
            set { _number4Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("５番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number5Column
        {
            get { return _number5Column; }
            set { _number5Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("６番目の数字のCSVファイル上のカラム位置(1～)")]
        public int Number6Column
        {
            get { return _number6Column; }
            set { _number6Column = value; }
        }
        [CategoryAttribute("CSV")]
        [DescriptionAttribute("ボーナスの数字のCSVファイル上のカラム位置(1～)")]
        public int BonusNumberColumn
        {
            get { return _bonusNumberColumn; }
            set { _bonusNumberColumn = value; }
        }

        [CategoryAttribute("Printer")]
        [DescriptionAttribute("プリントの右方向への修正量(mm)")]
        public float XAdjust
        {
            get { return _xAdjust; }
            set { _xAdjust = value; }
        }
        [CategoryAttribute("Printer")]
        [DescriptionAttribute("プリントの上方向への修正量(mm)")]
        public float YAdjust
        {
            get { return _yAdjust; }
            set { _yAdjust = value; }
        }
        [CategoryAttribute("VoteLog")]
        [DescriptionAttribute("購入履歴ファイルのパス")]
        [EditorAttribute(typeof(FileNameEditor), typeof(UITypeEditor))]
        public string VoteLogPath
        {
            get { return _voteLogPath; }
            set { _voteLogPath = value; }
        }
    }

    // プロパティを決まった順序に並べて返すTypeConverter
    internal class Loto6ConfigTypeConverter : TypeConverter
    {
        // Overrides the GetProperties method to return the properties in a fixed order
        public override System.ComponentModel.PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Starts from the properties TypeDescriptor finds on the instance, filtered by the
            // attributes the grid passes in.
            PropertyDescriptorCollection propDesc;
            propDesc = TypeDescriptor.GetProperties(value, attributes);

            // Sorts by the names of the properties. Must be of type string[]
            string[] sortOrder;
            // Sort puts the named properties first in exactly this order and any unlisted property
            // after them alphabetically, so a new property needs an entry here to get a fixed
            // place; VoteLogPath is listed before XAdjust and YAdjust although it is declared
            // after them.
            sortOrder = new string[] {"CsvPath",
                                      "CsvUrl", 
                                      "DrawNoColumn",
                                      "DateColumn",
                                      "Number1Column",
                                      "Number2Column",
                                      "Number3Column",
                                      "Number4Column",
                                      "Number5Column",
                                      "Number6Column",
                                      "BonusNumberColumn",
                                      "VoteLogPath",
                                      "XAdjust",
                                      "YAdjust" };

            return propDesc.Sort(sortOrder);
        }

        // Always have to override this to return true if 
        // you override the GetProperties method.
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            // Returning true is what makes TypeDescriptor and the PropertyGrid call GetProperties
            // above; with false the fixed ordering would be ignored.
            return true;
        }
    }
}
