namespace Loto6Analyzer
{
    partial class Loto6PrintDialog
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
            this.startLabel = new System.Windows.Forms.Label();
            this.startNumber = new System.Windows.Forms.NumericUpDown();
            this.countLabel = new System.Windows.Forms.Label();
            this.printCount = new System.Windows.Forms.NumericUpDown();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.startNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCount)).BeginInit();
            this.SuspendLayout();
            // 
            // startLabel
            // 
            this.startLabel.AutoSize = true;
            this.startLabel.Location = new System.Drawing.Point(12, 14);
            this.startLabel.Name = "startLabel";
            this.startLabel.TabIndex = 0;
            this.startLabel.Text = "印刷するセット：";
            // 
            // startNumber
            // 
            this.startNumber.Location = new System.Drawing.Point(104, 12);
            this.startNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.startNumber.Name = "startNumber";
            this.startNumber.Size = new System.Drawing.Size(48, 19);
            this.startNumber.TabIndex = 1;
            this.startNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.startNumber.ValueChanged += new System.EventHandler(this.startNumber_ValueChanged);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Location = new System.Drawing.Point(12, 40);
            this.countLabel.Name = "countLabel";
            this.countLabel.TabIndex = 2;
            this.countLabel.Text = "から印刷する数：";
            // 
            // printCount
            // 
            this.printCount.Location = new System.Drawing.Point(104, 38);
            this.printCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.printCount.Name = "printCount";
            this.printCount.Size = new System.Drawing.Size(48, 19);
            this.printCount.TabIndex = 3;
            this.printCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(112, 72);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "印刷";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(12, 72);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // Loto6PrintDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(199, 107);
            this.Controls.Add(this.startLabel);
            this.Controls.Add(this.startNumber);
            this.Controls.Add(this.countLabel);
            this.Controls.Add(this.printCount);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Loto6PrintDialog";
            this.ShowInTaskbar = false;
            this.Text = "印刷";
            ((System.ComponentModel.ISupportInitialize)(this.startNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.printCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label startLabel;
        private System.Windows.Forms.NumericUpDown startNumber;
        private System.Windows.Forms.Label countLabel;
        private System.Windows.Forms.NumericUpDown printCount;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
