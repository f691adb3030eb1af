namespace Loto6Analyzer
{
    partial class NumberDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            this.hitLabel = new System.Windows.Forms.Label();
            this.hitCountLabel = new System.Windows.Forms.Label();
            this.absentLabel = new System.Windows.Forms.Label();
            this.absentCountLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // hitLabel
            // 
            this.hitLabel.AutoSize = true;
            this.hitLabel.Location = new System.Drawing.Point(12, 12);
            this.hitLabel.Name = "hitLabel";
            this.hitLabel.TabIndex = 0;
            this.hitLabel.Text = "番号：当選回数(ボーナス回数)";
            // 
            // hitCountLabel
            // 
            this.hitCountLabel.AutoSize = true;
            this.hitCountLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.hitCountLabel.Location = new System.Drawing.Point(24, 28);
            this.hitCountLabel.Name = "hitCountLabel";
            this.hitCountLabel.TabIndex = 1;
            // 
            // absentLabel
            // 
            this.absentLabel.AutoSize = true;
            this.absentLabel.Location = new System.Drawing.Point(12, 52);
            this.absentLabel.Name = "absentLabel";
            this.absentLabel.TabIndex = 2;
            this.absentLabel.Text = "番号：最後に当選してからの回数";
            // 
            // absentCountLabel
            // 
            this.absentCountLabel.AutoSize = true;
            this.absentCountLabel.Font = new System.Drawing.Font("ＭＳ ゴシック", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.absentCountLabel.Location = new System.Drawing.Point(24, 68);
            this.absentCountLabel.Name = "absentCountLabel";
            this.absentCountLabel.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(136, 96);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "選択";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 96);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "閉じる";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // NumberDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(223, 131);
            this.Controls.Add(this.hitLabel);
            this.Controls.Add(this.hitCountLabel);
            this.Controls.Add(this.absentLabel);
            this.Controls.Add(this.absentCountLabel);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumberDialog";
            this.ShowInTaskbar = false;
            this.Text = "数字";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label hitLabel;
        private System.Windows.Forms.Label hitCountLabel;
        private System.Windows.Forms.Label absentLabel;
        private System.Windows.Forms.Label absentCountLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
