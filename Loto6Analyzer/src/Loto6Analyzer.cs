/*
 * Loads past draw results from a CSV file and turns them into drawn result rows and per-number
 * statistics. It lets the user pick six of the 43 numbers, keeps the picked sets in a list, and
 * either prints that list or saves it to an XML vote log. The constructor rescales the static
 * layout values, creates the reusable dialogs, then reads the config, the CSV and the vote log.
 * loadCsv rebuilds _items, _numberInfos, _latestDrawNumber, the scrollbar and the number list
 * together. _selected and _selectCount are changed by the strip, the number list and the selection
 * list, and each change ends in selectionUpdated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using System.Xml.Serialization;
using System.Reflection;
using System.Net;
using System.Drawing.Printing;

namespace Loto6Analyzer {
	public partial class Loto6Analyzer : Form {
		public static readonly int FONT_SIZE = 9;
		/// <summary>
		/// The DEF_ values fit a 524 by 256 result box; the matching non-readonly statics hold
		/// those values after the constructor rescales them to the actual box size.
		/// </summary>
		public static readonly float DEF_TITLE_OFFSET_Y = 2.0f;
		public static float TITLE_OFFSET_Y = DEF_TITLE_OFFSET_Y;
		public static readonly float DEF_CELL_HEIGHT = 16f;
		public static float CELL_HEIGHT = DEF_CELL_HEIGHT;
		public static readonly float DEF_CELL_WIDTH = 8f;
		public static float CELL_WIDTH = DEF_CELL_WIDTH;
		public static readonly float DEF_CELL_LEFTEND = 180f;
		public static float CELL_LEFTEND = DEF_CELL_LEFTEND;
		/// <summary>
		/// Number n is stored at index n-1 in _selected, and the input strip has one cell per
		/// number: with CELL_WIDTH 8 the strip is 43 * 8 = 344 pixels wide.
		/// </summary>
		public static readonly int MAX_NUMBER = 43;
		/// <summary>
		/// Size of one picked set, and also how many number columns each CSV row supplies.
		/// </summary>
		public static readonly int MAX_SELECTION = 6;
		/// <summary>
		/// Shared drawing objects: the background, picked and bonus brushes, and two grays for
		/// frames and cell separators.
		/// </summary>
		public static SolidBrush BgBrush = new SolidBrush(Color.FromArgb(84, 84, 121));
		public static SolidBrush NumberBrush = new SolidBrush(Color.FromArgb(19, 221, 152));
		public static SolidBrush BonusBrush = new SolidBrush(Color.FromArgb(152, 131, 244));
		public static Font TextFont = new Font("ＭＳ ゴシック", FONT_SIZE);
		public static SolidBrush TextBrush = new SolidBrush(Color.Black);
		public static Pen BlackPen = new Pen(Color.FromArgb(96, 96, 96), 1f);
		public static Pen DarkGrayPen = new Pen(Color.FromArgb(164, 164, 164), 1f);

		/// <summary>
		/// Sorted with ResultItem6.Compare after loading; row i is drawn at i * CELL_HEIGHT from
		/// the top of the content.
		/// </summary>
		private List<ResultItem6> _items;
		/// <summary>
		/// One NumberItem per number, but updateNumberList sorts it in place, so index k matches
		/// row k of numberList and not number k+1.
		/// </summary>
		private List<NumberItem> _numberInfos;
		/// <summary>
		/// Kept index-aligned with selectionList.Items; every add and remove changes both at the
		/// same index.
		/// </summary>
		private List<SelectedNumberSet> _selectedNumberSets;
		/// <summary>
		/// Highest draw number seen in the CSV, passed to the number list text and the number
		/// dialog.
		/// </summary>
		private int _latestDrawNumber;
		/// <summary>
		/// True at index n-1 when number n is picked; _selectCount must stay equal to the number of
		/// true entries.
		/// </summary>
		private bool[] _selected = null;
		private int _selectCount;
		private Loto6Config _configData;
		private string _csvFile;
		private NumberDialog _numberDialog;
		private ConfigDialog _configDialog;
		private Loto6PrintDialog _printDialog;
		private PrintDocument _printDocument;
		private VoteLogItems _voteLog;
		/// <summary>
		/// Index in _voteLog.Items of the entry the current sets came from, or -1 when none is
		/// linked.
		/// </summary>
		private int _voteLogIndex = -1;
		private VoteItemSelectDialog _voteItemSelectDialog;

		public Loto6Analyzer() {
			InitializeComponent();
			_items = new List<ResultItem6>();
			_numberInfos = new List<NumberItem>();
			_selectedNumberSets = new List<SelectedNumberSet>();
			this.sortMethod.DropDownStyle = ComboBoxStyle.DropDownList;
			// _numberInfos must already exist here, because setting SelectedIndex raises
			// SelectedIndexChanged, which calls updateNumberList.
			this.sortMethod.SelectedIndex = 0;
			_selected = new bool[MAX_NUMBER];
			// _selected has to be allocated first, as resetSelection reads it through
			// selectionUpdated.
			this.resetSelection();
			this.addButton.Enabled = false;
			this.deleteButton.Enabled = false;
			this.updateButton.Enabled = false;
			// Scales layout to the real box: a 525 by 256 box gives xRatio = 525/524, about 1.002,
			// so CELL_WIDTH is about 8.015, while CELL_HEIGHT stays 16.
			float xRatio = resultBox.Width / 524f;
			float yRatio = resultBox.Height / 256f;
			TITLE_OFFSET_Y = DEF_TITLE_OFFSET_Y * yRatio;
			CELL_HEIGHT = DEF_CELL_HEIGHT * yRatio;
			CELL_WIDTH = DEF_CELL_WIDTH * xRatio;
			CELL_LEFTEND = DEF_CELL_LEFTEND * xRatio;

			// Each dialog is created once and reused; Manual placement lets every caller center it
			// over this form before showing it.
			_numberDialog = new NumberDialog();
			_numberDialog.StartPosition = FormStartPosition.Manual;
			_numberDialog.Owner = this;

			_configDialog = new ConfigDialog();
			_configDialog.StartPosition = FormStartPosition.Manual;
			_configDialog.Owner = this;

			_printDialog = new Loto6PrintDialog();
			_printDialog.StartPosition = FormStartPosition.Manual;
			_printDialog.Owner = this;

			_voteItemSelectDialog = new VoteItemSelectDialog();
			_voteItemSelectDialog.StartPosition = FormStartPosition.Manual;
			_voteItemSelectDialog.Owner = this;
			_voteItemSelectDialog.OnDeleteButton += new VoteItemSelectDialog.DeleteButtonEventHandler(_voteItemSelectDialog_OnDeleteButton);

			// Any failure to open or deserialize the config file falls back to a default
			// Loto6Config.
			string configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\loto6Config.xml";
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(Loto6Config));
				using (FileStream fs = new FileStream(configPath, FileMode.Open)) {
					_configData = (Loto6Config)serializer.Deserialize(fs);
				}
			} catch {
				_configData = new Loto6Config();
			}
			// An empty CSV path falls back to results.csv beside the executable.
			if (_configData.CsvPath.Length <= 0) {
				_configData.CsvPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\results.csv";
			}
			// loadCsv returns false only when the file cannot be opened; the empty path then
			// disables the edit and reload menu items.
			if (loadCsv(_configData.CsvPath)) {
				SetCsvPath(_configData.CsvPath);
			} else {
				SetCsvPath("");
			}

			if (_configData.VoteLogPath.Length <= 0) {
				_configData.VoteLogPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\voteLog.xml";
			}
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(VoteLogItems));
				using (FileStream fs = new FileStream(_configData.VoteLogPath, FileMode.Open)) {
					_voteLog = (VoteLogItems)serializer.Deserialize(fs);
				}
			} catch {
				_voteLog = new VoteLogItems();
			}
		}

		private void endXToolStripMenuItem_Click(object sender, EventArgs e) {
			this.Close();
		}

		/// <summary>
		/// Only a load that succeeds stores the chosen file as the new CsvPath and writes the
		/// config.
		/// </summary>
		private void openCSVToolStripMenuItem_Click(object sender, EventArgs e) {
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
			if (_csvFile.Length > 0) {
				openFileDialog.FileName = _csvFile;
			}
			DialogResult ret = openFileDialog.ShowDialog();
			if (ret != DialogResult.OK) {
				return;
			}
			if (loadCsv(openFileDialog.FileName)) {
				SetCsvPath(openFileDialog.FileName);
				_configData.CsvPath = openFileDialog.FileName;
				writeConfig();
			} else {
				SetCsvPath("");
			}
		}

		/// <summary>
		/// Returns false only when TextFieldParser cannot open the file; any row whose draw-number
		/// column does not parse as an integer, such as a header, is skipped. Column settings are
		/// 1-based, so Number1Column 3 reads columns[2].
		/// </summary>
		private bool loadCsv(string fileName) {
			TextFieldParser parser;
			string[] columns;

			try {
				parser = new TextFieldParser(fileName, System.Text.Encoding.GetEncoding("Shift_JIS"));
			}
			catch {
				return false;
			}
			using (parser) {
				// 前回データを消す
				_items.Clear();
				// Recreates all 43 counters in number order, since the list may have been
				// re-sorted by an earlier updateNumberList.
				_numberInfos.Clear();
				for (int i = 0; i < MAX_NUMBER; i++) {
					NumberItem item = new NumberItem(i + 1);
					_numberInfos.Add(item);
				}
				_latestDrawNumber = 0;

				System.GC.Collect();		// GC収集

				parser.TextFieldType = FieldType.Delimited;
				parser.SetDelimiters(",");
				while (!parser.EndOfData) {
					columns = parser.ReadFields();
					int drawNumber;
					if (Int32.TryParse(columns[_configData.DrawNoColumn - 1], out drawNumber)) {
						int[] numbers = new int[MAX_SELECTION];
						int[] numberCol = new int[MAX_SELECTION];
						numberCol[0] = _configData.Number1Column - 1;
						numberCol[1] = _configData.Number2Column - 1;
						numberCol[2] = _configData.Number3Column - 1;
						numberCol[3] = _configData.Number4Column - 1;
						numberCol[4] = _configData.Number5Column - 1;
						numberCol[5] = _configData.Number6Column - 1;
						for (int i = 0; i < MAX_SELECTION; i++) {
							// Rows are read in file order, so LastHit ends as the draw number of
							// the last row in the file that holds this number; a cell that fails
							// to parse leaves 0 in numbers[i].
							if (Int32.TryParse(columns[numberCol[i]], out numbers[i])) {
								_numberInfos[numbers[i]-1].HitCount++;
								_numberInfos[numbers[i]-1].LastHit = drawNumber;
							}
						}
						int bonus;
						// A failed parse leaves bonus at 0, and that 0 is still passed to
						// ResultItem6.
						if (Int32.TryParse(columns[_configData.BonusNumberColumn-1], out bonus)) {
							_numberInfos[bonus-1].BonusCount++;
							_numberInfos[bonus-1].LastBonus = drawNumber;
						}

						ResultItem6 result = new ResultItem6(drawNumber, numbers, bonus, columns[_configData.DateColumn-1]);
						_items.Add(result);
						if (drawNumber > _latestDrawNumber) {
							_latestDrawNumber = drawNumber;
						}
					}
				}
				// After sorting, the last item gives the title date and the suggested next draw:
				// if its DrawNumber is 1500, the lotteryNumber box shows 1501.
				_items.Sort(ResultItem6.Compare);
				if (_items.Count > 0) {
					this.Text = "Loto6Analyzer: " +  _items[_items.Count-1].Date; 
				} else {
					this.Text = "Loto6Analyzer"; 
				}
				if (_items.Count > 0) {
					lotteryNumber.Text = Convert.ToString(_items[_items.Count - 1].DrawNumber + 1);
				}
				// Scroll values are pixels of content. With 100 rows, 1600 exceeds 256, so Maximum
				// is 1600 and Value 1344 brings the last rows into view; with 10 rows, Maximum is
				// 96 and Value 0.
				resultScroll.Minimum = 0;
				resultScroll.SmallChange = (int)CELL_HEIGHT;
				resultScroll.LargeChange = resultBox.Height;
				float cellHeight = _items.Count * CELL_HEIGHT;
				if (cellHeight > resultBox.Height) {
					resultScroll.Maximum = (int)(cellHeight);
					resultScroll.Value = resultScroll.Maximum - resultBox.Height;
				} else {
					resultScroll.Maximum = (int)(resultBox.Height - cellHeight);
					resultScroll.Value = 0;
				}
				resultScroll.Refresh();
				resultBox.Refresh();
				// Rebuilds the list with the sort currently chosen in the combo box.
				updateNumberList(sortMethod.SelectedIndex);
			}
			// Returns true even when no row parsed.
			return true;
		}

		/// <summary>
		/// Opens the file with the shell's default program; a file chosen here is stored in
		/// _csvFile but is neither loaded nor passed through SetCsvPath.
		/// </summary>
		private void editCSVToolStripMenuItem_Click(object sender, EventArgs e) {
			if (_csvFile.Length <= 0) {
				OpenFileDialog openFileDialog = new OpenFileDialog();
				openFileDialog.Filter = "CSVファイル(*.csv)|*.csv|すべてのファイル(*.*)|*.*";
				DialogResult ret = openFileDialog.ShowDialog();
				if (ret != DialogResult.OK) {
					return;
				}
				_csvFile = openFileDialog.FileName;
			}
			System.Diagnostics.Process.Start(_csvFile);
		}

		private void reloadCSVToolStripMenuItem_Click(object sender, EventArgs e) {
			if (_csvFile.Length > 0) {
				// The load result is ignored, so the path and menu state stay as they were.
				loadCsv(_csvFile);
			}
		}

		private void downloadCSVToolStripMenuItem_Click(object sender, EventArgs e) {
			// The URL comes from the config; the downloaded file lands at CsvPath.
			if (_configData.CsvUrl.Length <= 0) {
				MessageBox.Show("ダウンロード元のURLが設定されていません。\n[Tools]-[Setup]メニューからCsvURLを設定して下さい。",
				                "Download Error");
				return;
			}
			try {
				// The download overwrites the file at CsvPath and then reloads it. Any failure
				// clears the current path and says so.
				using (WebClient client = new WebClient()) {
					client.DownloadFile(_configData.CsvUrl, _configData.CsvPath);
				}
				if (loadCsv(_configData.CsvPath)) {
					SetCsvPath(_configData.CsvPath);
				} else {
					SetCsvPath("");
				}
			} catch {
				SetCsvPath("");
				MessageBox.Show("CSVのダウンロードまたは読み込みに失敗しました。", "Download Error");
			}
		}

		/// <summary>
		/// An empty path means no CSV is loaded, which disables the edit and reload items.
		/// </summary>
		private void SetCsvPath(string path) {
			_csvFile = path;
			this.editCSVToolStripMenuItem.Enabled = (_csvFile.Length > 0);
			this.reloadCSVToolStripMenuItem.Enabled = (_csvFile.Length > 0);
		}

		private void resultBox_Paint(object sender, PaintEventArgs e) {
			drawResults(e.Graphics);
		}

		private void resultScroll_Scroll(object sender, ScrollEventArgs e) {
			// Snaps the bar to whole rows: Value 40 with CELL_HEIGHT 16 gives 2.5 + 0.5 = 3 rows,
			// so Value becomes 48.
			int scroll = (int)((resultScroll.Value / CELL_HEIGHT) + 0.5);
			resultScroll.Value = (int)(scroll * CELL_HEIGHT);
			resultBox.Refresh();
		}

		/// <summary>
		/// Draws only rows near the visible window, offset by the scroll value. With yMin 320, row
		/// 20 is drawn at 0 and row 19 at -16; the loop stops at the first row below the window,
		/// since y only grows.
		/// </summary>
		private void drawResults(Graphics g) {
			int yMin = resultScroll.Value;
			int yMax = yMin + resultBox.Height;
			for (int i = 0; i < _items.Count; i++) {
				float y = i * CELL_HEIGHT;
				if (y < yMin - CELL_HEIGHT) {
					continue;
				} else if (y > yMax) {
					break;
				} else {
					_items[i].Draw(g, y - yMin);
				}
			}
			g.DrawRectangle(BlackPen, 0, 0, resultBox.Width-1, resultBox.Height-1);
		}

		private void inputBox_Paint(object sender, PaintEventArgs e) {
			// Cell i stands for number i+1; picked cells are filled over the background before the
			// separators are drawn.
			e.Graphics.FillRectangle(BgBrush, 0, 0, CELL_WIDTH * MAX_NUMBER, CELL_HEIGHT);
			for (int i = 0; i < MAX_NUMBER; i++) {
				if (_selected[i]) {
					float x = CELL_WIDTH * i;
					e.Graphics.FillRectangle(NumberBrush, x, 0, CELL_WIDTH, CELL_HEIGHT);
				}
			}
			for (int i = 0; i < MAX_NUMBER; i++) {
				float x = CELL_WIDTH * i;
				e.Graphics.DrawLine(DarkGrayPen, x, 0, x, CELL_HEIGHT);
			}
			e.Graphics.DrawLine(BlackPen, 0, 0, 0, inputBox.Height-1);
			e.Graphics.DrawLine(BlackPen, inputBox.Width-1, 0, inputBox.Width-1, inputBox.Height-1);
			e.Graphics.DrawLine(BlackPen, 0, inputBox.Height-1, inputBox.Width, inputBox.Height-1);
			e.Graphics.DrawLine(DarkGrayPen, 0, 0, inputBox.Width, 0);
		}

		private void resetSelection() {
			for (int i = 0; i < MAX_NUMBER; i++) {
				_selected[i] = false;
			}
			_selectCount = 0;
			selectionUpdated();
		}

		private void inputBox_MouseClick(object sender, MouseEventArgs e) {
			// Maps the click to a cell: X 100 with CELL_WIDTH 8 gives cell 12, number 13. A click
			// on a picked cell unpicks it, and a seventh pick is refused.
			int selected = (int)(e.X / CELL_WIDTH);
			if (_selected[selected] == true) {
				_selected[selected] = false;
				_selectCount--;
				selectionUpdated();
			}else {
				if (_selectCount < MAX_SELECTION) {
					_selected[selected] = true;
					_selectCount++;
					selectionUpdated();
				}
			}
		}

		private void inputBox_MouseMove(object sender, MouseEventArgs e) {
			// Shows the number under the pointer, one more than the cell index.
			int selected = (int)(e.X / CELL_WIDTH) + 1;
			numberHelpLabel.Text = Convert.ToString(selected);
		}

		private void inputBox_MouseLeave(object sender, EventArgs e) {
			numberHelpLabel.Text = "";
		}

		/// <summary>
		/// Builds the label from the picked numbers in ascending order, each padded to two
		/// characters, then adds □ placeholders up to six; Add is enabled only at exactly six.
		/// </summary>
		private void selectionUpdated() {
			inputBox.Refresh();
			string selection = "";
			int count = 0;
			for (int i = 0; i < MAX_NUMBER; i++) {
				if (_selected[i] == true) {
					string num = Convert.ToString(i+1);
					if (num.Length < 2) {
						num = " " + num;
					}
					selection += num + "   ";
					count++;
				}
			}
			for (int i = count; i < MAX_SELECTION; i++) {
				selection += "□   ";
			}
			selectionLabel.Text = selection;
			this.addButton.Enabled = (_selectCount == MAX_SELECTION);
		}

		private void clearButton_Click(object sender, EventArgs e) {
			resetSelection();
		}

		private void AddButton_Click(object sender, EventArgs e) {
			if (_selectCount != MAX_SELECTION) {
				return;
			}

			// Scanning from index 0 puts the set in ascending order.
			int[] selected = new int[MAX_SELECTION];
			int j = 0;
			for (int i = 0; i < MAX_NUMBER; i++) {
				if (_selected[i] == true) {
					selected[j++] = i + 1;
				}
			}

			bool alreadyExist = false;
			// A set that an existing entry reports as equal is added only after the user confirms.
			foreach (SelectedNumberSet sel in _selectedNumberSets) {
				if (sel.Equals(selected)) {
					alreadyExist = true;
					break;
				}
			}

			if (alreadyExist) {
				DialogResult ret = MessageBox.Show("既に同じ組み合わせが登録されています。\n登録しますか？", "Confirm", MessageBoxButtons.YesNo);
				if (ret != DialogResult.Yes) {
					return;
				}
			}

			SelectedNumberSet nums = new SelectedNumberSet(selected);
			_selectedNumberSets.Add(nums);
			selectionList.Items.Add(nums.ToString());
		}

		private void deleteButton_Click(object sender, EventArgs e) {
			int idx = selectionList.SelectedIndex;
			if (idx >= 0) {
				// Clearing the selection first raises SelectedIndexChanged, which disables the
				// delete button, before both lists lose the item at the same index.
				selectionList.SelectedIndex = -1;
				_selectedNumberSets.RemoveAt(idx);
				selectionList.Items.RemoveAt(idx);
				if (selectionList.TopIndex > 0) {
					selectionList.TopIndex--;
				}
			}
			deleteButton.Enabled = false;
		}

		private void selectionList_SelectedIndexChanged(object sender, EventArgs e) {
			if (selectionList.SelectedIndex >= 0) {
				this.deleteButton.Enabled = true;
				// Copies the chosen set into the strip; Numbers holds 1-based values, so each maps
				// to index value-1.
				for (int i = 0; i < MAX_NUMBER; i++) {
					_selected[i] = false;
				}
				for (int i = 0; i < MAX_SELECTION; i++) {
					_selected[_selectedNumberSets[selectionList.SelectedIndex].Numbers[i]-1] = true;
				}
				_selectCount = MAX_SELECTION;
				selectionUpdated();
			}else {
				this.deleteButton.Enabled = false;
			}
		}

		private void sortMethod_SelectedIndexChanged(object sender, EventArgs e) {
			updateNumberList(sortMethod.SelectedIndex);
		}

		/// <summary>
		/// Sorts _numberInfos itself so that row k of the list and _numberInfos[k] stay matched;
		/// any other index leaves the current order.
		/// </summary>
		private void updateNumberList(int sortMethodIdx) {
			numberList.Items.Clear();
			switch (sortMethodIdx) {
				// 当選の多い数字
				case 0:
					_numberInfos.Sort(NumberItem.CompareHitCountHi2Lo);
					break;
				// 当選の少ない数字
				case 1:
					_numberInfos.Sort(NumberItem.CompareHitCountLo2Hi);
					break;
				// ボーナスの多い数字
				case 2:
					_numberInfos.Sort(NumberItem.CompareBonusCountHi2Lo);
					break;
				// ボーナスの少ない数字
				case 3:
					_numberInfos.Sort(NumberItem.CompareBonusCountLo2Hi);
					break;
				// 最近出てない数字順
				case 4:
					_numberInfos.Sort(NumberItem.CompareLastHitLo2Hi);
					break;
				// 数字
				case 5:
					_numberInfos.Sort(NumberItem.CompareNumberLo2Hi);
					break;
			}
			numberList.BeginUpdate();
			foreach (NumberItem item in _numberInfos) {
				numberList.Items.Add(item.ToString(_latestDrawNumber));
			}
			numberList.EndUpdate();
		}

		private void numberList_SelectedValueChanged(object sender, EventArgs e) {
			NumberItem item = _numberInfos[numberList.SelectedIndex];
			_numberDialog.Left = this.Left + (this.Width - _numberDialog.Width)/2;
			_numberDialog.Top = this.Top + (this.Height - _numberDialog.Height)/2;
			_numberDialog.SetNumber(item, _latestDrawNumber, (_selectCount < MAX_SELECTION));
			DialogResult ret = _numberDialog.ShowDialog();
			if (ret == DialogResult.OK) {
				if (!(_selected[item.Number-1])) {
					_selected[item.Number-1] = true;
					_selectCount++;
					selectionUpdated();
				}
			}
		}

		/// <summary>
		/// The 300 ms timer delays the dialog so a double click can cancel it first.
		/// </summary>
		private void numberList_MouseClick(object sender, MouseEventArgs e) {
			numberDialogTimer.Enabled = true;
			numberDialogTimer.Start();
		}

		/// <summary>
		/// The timer fires once; the third SetNumber argument tells the dialog whether fewer than
		/// six numbers are picked, and an OK result picks the number unless it is already picked.
		/// </summary>
		private void numberDialogTimer_Tick(object sender, EventArgs e) {
			numberDialogTimer.Stop();
			numberDialogTimer.Enabled = false;

			if (numberList.SelectedIndex < 0) {
				return;
			}
			NumberItem item = _numberInfos[numberList.SelectedIndex];
			_numberDialog.Left = this.Left + (this.Width - _numberDialog.Width)/2;
			_numberDialog.Top = this.Top + (this.Height - _numberDialog.Height)/2;
			_numberDialog.SetNumber(item, _latestDrawNumber, (_selectCount < MAX_SELECTION));
			DialogResult ret = _numberDialog.ShowDialog();
			if (ret == DialogResult.OK) {
				if (!(_selected[item.Number-1])) {
					_selected[item.Number-1] = true;
					_selectCount++;
					selectionUpdated();
				}
			}
		}

		/// <summary>
		/// Stopping the timer keeps the single-click dialog from opening; a double click toggles
		/// the number directly, and a seventh pick is refused.
		/// </summary>
		private void numberList_MouseDoubleClick(object sender, MouseEventArgs e) {
			numberDialogTimer.Stop();
			numberDialogTimer.Enabled = false;

			if (numberList.SelectedIndex < 0) {
				return;
			}
			NumberItem item = _numberInfos[numberList.SelectedIndex];
			if (!(_selected[item.Number - 1])) {
				if (_selectCount >= MAX_SELECTION) {
					return;
				}
				_selected[item.Number - 1] = true;
				_selectCount++;
				selectionUpdated();
			}else {
				_selected[item.Number - 1] = false;
				_selectCount--;
				selectionUpdated();
			}
		}

		private void setupToolStripMenuItem_Click(object sender, EventArgs e) {
			_configDialog.Left = this.Left + (this.Width - _configDialog.Width)/2;
			_configDialog.Top = this.Top + (this.Height - _configDialog.Height)/2;
			_configDialog.Config = _configData;
			// The old paths are copied so the CSV and vote log are reloaded only when their paths
			// changed.
			string prevCsvPath = (string)_configData.CsvPath.Clone();
			string prevVoteLog = (string)_configData.VoteLogPath.Clone();
			DialogResult ret = _configDialog.ShowDialog();
			if (ret == DialogResult.OK) {
				_configData = _configDialog.Config;
				writeConfig();

				if (!(_configData.CsvPath.Equals(prevCsvPath))) {
					if (loadCsv(_configData.CsvPath)) {
						SetCsvPath(_configData.CsvPath);
					} else {
						SetCsvPath("");
					}
				}
				if (!(_configData.VoteLogPath.Equals(prevVoteLog))) {
					// A loaded entry's index belongs to the old log, so the link to it is dropped.
					_voteLogIndex = -1;
					this.updateButton.Enabled = false;
					try {
						XmlSerializer serializer = new XmlSerializer(typeof(VoteLogItems));
						using (FileStream fs = new FileStream(_configData.VoteLogPath, FileMode.Open)) {
							_voteLog = (VoteLogItems)serializer.Deserialize(fs);
						}
					} catch {
						_voteLog = new VoteLogItems();
					}
				}
			}
		}

		/// <summary>
		/// Overwrites the config file beside the executable and returns false on any failure.
		/// </summary>
		private bool writeConfig() {
			string configPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\loto6Config.xml";
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(Loto6Config));
				FileStream fs = new FileStream(configPath, FileMode.Create);
				serializer.Serialize(fs, _configData);
				fs.Close();
			} catch {
				return false;
			}
			return true;
		}

		private void printToolStripMenuItem_Click(object sender, EventArgs e) {
			_printDialog.Left = this.Left + (this.Width - _printDialog.Width)/2;
			_printDialog.Top = this.Top + (this.Height - _printDialog.Height)/2;
			_printDialog.SetProperty(_selectedNumberSets.Count);
			DialogResult ret = _printDialog.ShowDialog();
			if (ret != DialogResult.OK) {
				return;
			}
			// The print dialog's start number is 1-based; printStartIdx is the matching index into
			// _selectedNumberSets.
			printStartIdx = _printDialog.StartNumber - 1;
			printCount = _printDialog.PrintCount;

			PrintDialog printDialog = new PrintDialog();
			printDialog.AllowCurrentPage = false;
			printDialog.AllowSomePages = false;
			printDialog.AllowPrintToFile = false;
			printDialog.UseEXDialog = true;
			if (_printDocument == null) {
				_printDocument = new PrintDocument();
			}
			printDialog.Document = _printDocument;
			if (printDialog.ShowDialog() != DialogResult.OK) {
				return;
			}
			// Hard margins are in hundredths of an inch; dividing by 100/25.4 = 3.93701 turns them
			// into millimetres.
			printerMarginX = _printDocument.DefaultPageSettings.HardMarginX / 3.93701f;
			printerMarginY = _printDocument.DefaultPageSettings.HardMarginY / 3.93701f;
			PrintPageEventHandler pageHandler =  new PrintPageEventHandler(printPage);
			// The handler is attached only for this Print call and removed afterwards, so repeated
			// printing does not add handlers.
			_printDocument.PrintPage += pageHandler;
			_printDocument.Print();
			_printDocument.PrintPage -= pageHandler;
		}

		/// <summary>
		/// Set by printToolStripMenuItem_Click just before Print and read by printPage.
		/// </summary>
		private float printerMarginX;
		private float printerMarginY;
		private int printStartIdx;
		private int printCount;

		private void printPage(object sender, PrintPageEventArgs e) {
			// The page origin starts at the printer's hard margin, so the margin is subtracted to
			// keep the slip positions measured from the paper edge. The user adjustments from the
			// config move the print right (XAdjust) and up (YAdjust).
			float xStart = 4f - printerMarginX + _configData.XAdjust;
			// Each set is printed 21.1 below the previous one on a single page: start index 2 with
			// count 3 prints sets 2, 3 and 4 at y, y + 21.1 and y + 42.2.
			float y = 39.05f - printerMarginY - _configData.YAdjust;
			for (int i = 0, idx = printStartIdx; i < printCount; i++, idx++) {
				_selectedNumberSets[idx].Print(e.Graphics, xStart, y);
				y += 21.1f;
			}
		}

		/// <summary>
		/// Cancel unlinks any loaded entry; OK replaces the current sets with clones of the entry's
		/// sets, so edits change the log only through updateButton.
		/// </summary>
		private void loadButton_Click(object sender, EventArgs e) {
			this._voteItemSelectDialog.Left = this.Left + (this.Width - _voteItemSelectDialog.Width)/2;
			this._voteItemSelectDialog.Top = this.Top + (this.Height - _voteItemSelectDialog.Height)/2;
			this._voteItemSelectDialog.SetItems(_voteLog.Items, _items);
			DialogResult ret = _voteItemSelectDialog.ShowDialog();
			if (ret != DialogResult.OK) {
				this.updateButton.Enabled = false;
				this._voteLogIndex = -1;
				return;
			}
			_voteLogIndex = _voteItemSelectDialog.SelectedIndex;
			_selectedNumberSets.Clear();
			this.selectionList.BeginUpdate();
			this.selectionList.Items.Clear();
			foreach (SelectedNumberSet set in _voteLog.Items[_voteLogIndex].NumberSets) {
				_selectedNumberSets.Add(set.Clone());
				this.selectionList.Items.Add(set.ToString());
			}
			this.selectionList.EndUpdate();
			this.lotteryNumber.Text = _voteLog.Items[_voteLogIndex].LotteryNumber.ToString();
			this.updateButton.Enabled = true;
		}

		/// <summary>
		/// Removes the entry and saves at once; the dialog is the message parent so an error
		/// appears over it, and the save result is returned to it.
		/// </summary>
		private bool _voteItemSelectDialog_OnDeleteButton(object sender, int idx) {
			this._voteLog.Items.RemoveAt(idx);
			return this.saveVoteLog((Form)sender);
		}

		/// <summary>
		/// Convert.ToInt32 throws on text that is not a number, which is reported and stops the
		/// save.
		/// </summary>
		private void saveButton_Click(object sender, EventArgs e) {
			if (_selectedNumberSets.Count <= 0) {
				return;
			}
			int lotteryNumber;
			try {
				lotteryNumber = Convert.ToInt32(this.lotteryNumber.Text);
			} catch {
				MessageBox.Show("投票する回が正しく設定されていません。", "Save Error");
				return;
			}
			VoteLogItem voteLogItem = new VoteLogItem();
			voteLogItem.NumberSets = new List<SelectedNumberSet>();
			foreach (SelectedNumberSet set in _selectedNumberSets) {
				voteLogItem.NumberSets.Add(set.Clone());
			}
			voteLogItem.LotteryNumber = lotteryNumber;
			voteLogItem.Date = DateTime.Now;
			// Each matching entry asks separately; Yes stops the check and adds, No cancels the
			// save.
			foreach (VoteLogItem item in _voteLog.Items) {
				if (item.Equals(voteLogItem)) {
					DialogResult result = MessageBox.Show("同じ組み合わせが " + item.Date.ToString() + " に登録されています。\n追加登録しますか？",
					                       "Confirm", MessageBoxButtons.YesNo);
					if (result == DialogResult.Yes) {
						break;
					} else if (result == DialogResult.No) {
						return;
					}
				}
			}
			this._voteLog.Items.Add(voteLogItem);
			_voteLog.Items.Sort(VoteLogItem.CompareVoteLogItemLo2Hi);
			if (this.saveVoteLog(this)) {
				// The sort may have put the new entry anywhere; IndexOf finds this very object, as
				// VoteLogItem does not override Equals(object).
				this._voteLogIndex = _voteLog.Items.IndexOf(voteLogItem);
				this.updateButton.Enabled = true;
			}
		}

		/// <summary>
		/// Rewrites the whole log file; on failure the in-memory log keeps its changes and false is
		/// returned.
		/// </summary>
		private bool saveVoteLog(Form messageParent) {
			try {
				XmlSerializer serializer = new XmlSerializer(typeof(VoteLogItems));
				FileStream fs = new FileStream(_configData.VoteLogPath, FileMode.Create);
				serializer.Serialize(fs, _voteLog);
				fs.Close();
			} catch {
				MessageBox.Show(messageParent, "投票履歴の保存に失敗しました。", "Save Error");
				return false;
			}
			return true;
		}

		/// <summary>
		/// An empty set list deletes the linked entry after confirmation; otherwise the entry takes
		/// clones of the current sets and the typed draw number, and after re-sorting its index is
		/// found again.
		/// </summary>
		private void updateButton_Click(object sender, EventArgs e) {
			if (_voteLogIndex < 0) {
				this.updateButton.Enabled = false;
				return;
			}
			if (_selectedNumberSets.Count == 0) {
				DialogResult result = MessageBox.Show("第" + _voteLog.Items[_voteLogIndex].LotteryNumber + "回の購入履歴を削除しますか?",
				                           "削除確認", MessageBoxButtons.YesNo);
				if (result != DialogResult.Yes) {
					return;
				}
				this._voteLog.Items.RemoveAt(_voteLogIndex);
				_voteLogIndex = -1;
				this.updateButton.Enabled = false;
			}else {
				int lotteryNumber;
				try {
					lotteryNumber = Convert.ToInt32(this.lotteryNumber.Text);
				} catch {
					MessageBox.Show("投票する回が正しく設定されていません。", "Save Error");
					return;
				}
				this._voteLog.Items[_voteLogIndex].NumberSets = new List<SelectedNumberSet>();
				foreach (SelectedNumberSet set in _selectedNumberSets) {
					this._voteLog.Items[_voteLogIndex].NumberSets.Add(set.Clone());
				}
				this._voteLog.Items[_voteLogIndex].LotteryNumber = lotteryNumber;
				VoteLogItem updated = this._voteLog.Items[_voteLogIndex];
				_voteLog.Items.Sort(VoteLogItem.CompareVoteLogItemLo2Hi);
				_voteLogIndex = _voteLog.Items.IndexOf(updated);
			}
			// The save result is not checked here; saveVoteLog shows its own error message.
			this.saveVoteLog(this);
		}
	}
}
