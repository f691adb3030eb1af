namespace Loto6Analyzer {
	partial class Loto6Analyzer {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reloadCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.downloadCSVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.endXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.resultBox = new System.Windows.Forms.PictureBox();
			this.resultScroll = new System.Windows.Forms.VScrollBar();
			this.inputBox = new System.Windows.Forms.PictureBox();
			this.selectionLabel = new System.Windows.Forms.Label();
			this.clearButton = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.addButton = new System.Windows.Forms.Button();
			this.sortMethod = new System.Windows.Forms.ComboBox();
			this.numberList = new System.Windows.Forms.ListBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.selectionList = new System.Windows.Forms.ListBox();
			this.deleteButton = new System.Windows.Forms.Button();
			this.numberHelpLabel = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.updateButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.loadButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lotteryNumber = new System.Windows.Forms.TextBox();
			this.numberDialogTimer = new System.Windows.Forms.Timer(this.components);
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.inputBox)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.fileToolStripMenuItem,
				this.toolsToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(676, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.openCSVToolStripMenuItem,
				this.editCSVToolStripMenuItem,
				this.reloadCSVToolStripMenuItem,
				this.toolStripMenuItem1,
				this.downloadCSVToolStripMenuItem,
				this.toolStripMenuItem2,
				this.printToolStripMenuItem,
				this.toolStripMenuItem3,
				this.endXToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
			this.fileToolStripMenuItem.Text = "ファイル(&F)";
			// 
			// openCSVToolStripMenuItem
			// 
			this.openCSVToolStripMenuItem.Name = "openCSVToolStripMenuItem";
			this.openCSVToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O;
			this.openCSVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.openCSVToolStripMenuItem.Text = "抽選結果(CSV)を開く(&O)";
			this.openCSVToolStripMenuItem.Click += new System.EventHandler(this.openCSVToolStripMenuItem_Click);
			// 
			// editCSVToolStripMenuItem
			// 
			this.editCSVToolStripMenuItem.Name = "editCSVToolStripMenuItem";
			this.editCSVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.editCSVToolStripMenuItem.Text = "抽選結果(CSV)の編集(&E)";
			this.editCSVToolStripMenuItem.Click += new System.EventHandler(this.editCSVToolStripMenuItem_Click);
			// 
			// reloadCSVToolStripMenuItem
			// 
			this.reloadCSVToolStripMenuItem.Name = "reloadCSVToolStripMenuItem";
			this.reloadCSVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.reloadCSVToolStripMenuItem.Text = "抽選結果(CSV)の再読み込み(&R)";
			this.reloadCSVToolStripMenuItem.Click += new System.EventHandler(this.reloadCSVToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(230, 6);
			// 
			// downloadCSVToolStripMenuItem
			// 
			this.downloadCSVToolStripMenuItem.Name = "downloadCSVToolStripMenuItem";
			this.downloadCSVToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.downloadCSVToolStripMenuItem.Text = "抽選結果(CSV)のダウンロード";
			this.downloadCSVToolStripMenuItem.Click += new System.EventHandler(this.downloadCSVToolStripMenuItem_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(230, 6);
			// 
			// printToolStripMenuItem
			// 
			this.printToolStripMenuItem.Name = "printToolStripMenuItem";
			this.printToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P;
			this.printToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.printToolStripMenuItem.Text = "印刷(&P)";
			this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(230, 6);
			// 
			// endXToolStripMenuItem
			// 
			this.endXToolStripMenuItem.Name = "endXToolStripMenuItem";
			this.endXToolStripMenuItem.Size = new System.Drawing.Size(233, 22);
			this.endXToolStripMenuItem.Text = "終了(&X)";
			this.endXToolStripMenuItem.Click += new System.EventHandler(this.endXToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.setupToolStripMenuItem});
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
			this.toolsToolStripMenuItem.Text = "ツール(&T)";
			// 
			// setupToolStripMenuItem
			// 
			this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
			this.setupToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
			this.setupToolStripMenuItem.Text = "環境設定(&S)";
			this.setupToolStripMenuItem.Click += new System.EventHandler(this.setupToolStripMenuItem_Click);
			// 
			// resultBox
			// 
			this.resultBox.Location = new System.Drawing.Point(4, 28);
			this.resultBox.Name = "resultBox";
			this.resultBox.Size = new System.Drawing.Size(525, 256);
			this.resultBox.TabIndex = 1;
			this.resultBox.TabStop = false;
			this.resultBox.Paint += new System.Windows.Forms.PaintEventHandler(this.resultBox_Paint);
			// 
			// resultScroll
			// 
			this.resultScroll.Location = new System.Drawing.Point(532, 28);
			this.resultScroll.Name = "resultScroll";
			this.resultScroll.Size = new System.Drawing.Size(14, 256);
			this.resultScroll.TabIndex = 2;
			this.resultScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.resultScroll_Scroll);
			// 
			// inputBox
			// 
			this.inputBox.Location = new System.Drawing.Point(184, 283);
			this.inputBox.Name = "inputBox";
			this.inputBox.Size = new System.Drawing.Size(345, 16);
			this.inputBox.TabIndex = 3;
			this.inputBox.TabStop = false;
			this.inputBox.MouseLeave += new System.EventHandler(this.inputBox_MouseLeave);
			this.inputBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.inputBox_MouseMove);
			this.inputBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.inputBox_MouseClick);
			this.inputBox.Paint += new System.Windows.Forms.PaintEventHandler(this.inputBox_Paint);
			// 
			// selectionLabel
			// 
			this.selectionLabel.AutoSize = true;
			this.selectionLabel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.selectionLabel.Location = new System.Drawing.Point(4, 12);
			this.selectionLabel.Name = "selectionLabel";
			this.selectionLabel.Size = new System.Drawing.Size(206, 16);
			this.selectionLabel.TabIndex = 4;
			this.selectionLabel.Text = "**   **   **   **   **   **";
			// 
			// clearButton
			// 
			this.clearButton.Location = new System.Drawing.Point(288, 8);
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(55, 23);
			this.clearButton.TabIndex = 5;
			this.clearButton.Text = "クリア";
			this.clearButton.UseVisualStyleBackColor = true;
			this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.addButton);
			this.groupBox1.Controls.Add(this.clearButton);
			this.groupBox1.Controls.Add(this.selectionLabel);
			this.groupBox1.Location = new System.Drawing.Point(184, 300);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(344, 32);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			// 
			// addButton
			// 
			this.addButton.Location = new System.Drawing.Point(232, 8);
			this.addButton.Name = "addButton";
			this.addButton.Size = new System.Drawing.Size(55, 23);
			this.addButton.TabIndex = 6;
			this.addButton.Text = "追加";
			this.addButton.UseVisualStyleBackColor = true;
			this.addButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// sortMethod
			// 
			this.sortMethod.FormattingEnabled = true;
			this.sortMethod.Items.AddRange(new object[] {
				"当選の多い数字",
				"当選の少ない数字",
				"ボーナスの多い数字",
				"ボーナスの少ない数字",
				"最近出てない数字",
				"数字順"});
			this.sortMethod.Location = new System.Drawing.Point(548, 28);
			this.sortMethod.Name = "sortMethod";
			this.sortMethod.Size = new System.Drawing.Size(124, 20);
			this.sortMethod.TabIndex = 7;
			this.sortMethod.SelectedIndexChanged += new System.EventHandler(this.sortMethod_SelectedIndexChanged);
			// 
			// numberList
			// 
			this.numberList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numberList.FormattingEnabled = true;
			this.numberList.ItemHeight = 12;
			this.numberList.Location = new System.Drawing.Point(548, 52);
			this.numberList.Name = "numberList";
			this.numberList.ScrollAlwaysVisible = true;
			this.numberList.Size = new System.Drawing.Size(124, 388);
			this.numberList.TabIndex = 8;
			this.toolTip1.SetToolTip(this.numberList, "番号：当選回数(ボーナス回数)\u3000最後に当選してからの回数");
			this.numberList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.numberList_MouseDoubleClick);
			this.numberList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.numberList_MouseClick);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(48, 288);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(129, 12);
			this.label1.TabIndex = 9;
			this.label1.Text = "ここをクリックして選択 ->";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// selectionList
			// 
			this.selectionList.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.selectionList.FormattingEnabled = true;
			this.selectionList.ItemHeight = 16;
			this.selectionList.Location = new System.Drawing.Point(180, 12);
			this.selectionList.Name = "selectionList";
			this.selectionList.ScrollAlwaysVisible = true;
			this.selectionList.Size = new System.Drawing.Size(228, 84);
			this.selectionList.TabIndex = 10;
			this.selectionList.SelectedIndexChanged += new System.EventHandler(this.selectionList_SelectedIndexChanged);
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point(416, 72);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(55, 23);
			this.deleteButton.TabIndex = 7;
			this.deleteButton.Text = "削除";
			this.deleteButton.UseVisualStyleBackColor = true;
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// numberHelpLabel
			// 
			this.numberHelpLabel.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.numberHelpLabel.Location = new System.Drawing.Point(128, 308);
			this.numberHelpLabel.Name = "numberHelpLabel";
			this.numberHelpLabel.Size = new System.Drawing.Size(48, 23);
			this.numberHelpLabel.TabIndex = 11;
			this.numberHelpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.updateButton);
			this.groupBox2.Controls.Add(this.saveButton);
			this.groupBox2.Controls.Add(this.loadButton);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.lotteryNumber);
			this.groupBox2.Controls.Add(this.selectionList);
			this.groupBox2.Controls.Add(this.deleteButton);
			this.groupBox2.Location = new System.Drawing.Point(4, 336);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(520, 104);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			// 
			// updateButton
			// 
			this.updateButton.Location = new System.Drawing.Point(48, 76);
			this.updateButton.Name = "updateButton";
			this.updateButton.Size = new System.Drawing.Size(124, 19);
			this.updateButton.TabIndex = 16;
			this.updateButton.Text = "購入履歴を更新";
			this.updateButton.UseVisualStyleBackColor = true;
			this.updateButton.Click += new System.EventHandler(this.updateButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(48, 56);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(124, 19);
			this.saveButton.TabIndex = 15;
			this.saveButton.Text = "購入履歴に追加";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// loadButton
			// 
			this.loadButton.Location = new System.Drawing.Point(48, 36);
			this.loadButton.Name = "loadButton";
			this.loadButton.Size = new System.Drawing.Size(124, 19);
			this.loadButton.TabIndex = 14;
			this.loadButton.Text = "購入履歴をみる";
			this.loadButton.UseVisualStyleBackColor = true;
			this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(152, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(17, 12);
			this.label3.TabIndex = 13;
			this.label3.Text = "回";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(72, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 12);
			this.label2.TabIndex = 12;
			this.label2.Text = "第";
			// 
			// lotteryNumber
			// 
			this.lotteryNumber.Location = new System.Drawing.Point(96, 12);
			this.lotteryNumber.Name = "lotteryNumber";
			this.lotteryNumber.Size = new System.Drawing.Size(52, 19);
			this.lotteryNumber.TabIndex = 11;
			this.lotteryNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// numberDialogTimer
			// 
			this.numberDialogTimer.Interval = 300;
			this.numberDialogTimer.Tick += new System.EventHandler(this.numberDialogTimer_Tick);
			// 
			// Loto6Analyzer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(676, 447);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.numberHelpLabel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numberList);
			this.Controls.Add(this.sortMethod);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.inputBox);
			this.Controls.Add(this.resultScroll);
			this.Controls.Add(this.resultBox);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Loto6Analyzer";
			this.Text = "Loto6Analyzer";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.resultBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.inputBox)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openCSVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editCSVToolStripMenuItem;
		private System.Windows.Forms.PictureBox resultBox;
		private System.Windows.Forms.VScrollBar resultScroll;
		private System.Windows.Forms.PictureBox inputBox;
		private System.Windows.Forms.Label selectionLabel;
		private System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ComboBox sortMethod;
		private System.Windows.Forms.ListBox numberList;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ToolStripMenuItem reloadCSVToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem downloadCSVToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
		private System.Windows.Forms.Button addButton;
		private System.Windows.Forms.ListBox selectionList;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem endXToolStripMenuItem;
		private System.Windows.Forms.Label numberHelpLabel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox lotteryNumber;
		private System.Windows.Forms.Button updateButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Button loadButton;
		private System.Windows.Forms.Timer numberDialogTimer;
	}
}
