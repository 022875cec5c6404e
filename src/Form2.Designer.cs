namespace Dice
{
    partial class Form2
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            printPreviewControl = new System.Windows.Forms.PrintPreviewControl();
            label7 = new System.Windows.Forms.Label();
            cassetteLabel = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            directionLabel = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            copiesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            printButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)copiesNumericUpDown).BeginInit();
            SuspendLayout();
            // 
            // printPreviewControl
            // 
            printPreviewControl.Location = new System.Drawing.Point(12, 12);
            printPreviewControl.Name = "printPreviewControl";
            printPreviewControl.Size = new System.Drawing.Size(640, 460);
            printPreviewControl.TabIndex = 0;
            printPreviewControl.Zoom = 0.5D;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(668, 12);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(65, 12);
            label7.TabIndex = 1;
            label7.Text = "用紙送り元";
            // 
            // cassetteLabel
            // 
            cassetteLabel.AutoSize = true;
            cassetteLabel.Location = new System.Drawing.Point(680, 30);
            cassetteLabel.Name = "cassetteLabel";
            cassetteLabel.Size = new System.Drawing.Size(0, 12);
            cassetteLabel.TabIndex = 2;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(668, 60);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(53, 12);
            label8.TabIndex = 3;
            label8.Text = "印刷方向";
            // 
            // directionLabel
            // 
            directionLabel.AutoSize = true;
            directionLabel.Location = new System.Drawing.Point(680, 78);
            directionLabel.Name = "directionLabel";
            directionLabel.Size = new System.Drawing.Size(0, 12);
            directionLabel.TabIndex = 4;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(668, 108);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 12);
            label9.TabIndex = 5;
            label9.Text = "部数";
            // 
            // copiesNumericUpDown
            // 
            copiesNumericUpDown.Location = new System.Drawing.Point(680, 126);
            copiesNumericUpDown.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            copiesNumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            copiesNumericUpDown.Name = "copiesNumericUpDown";
            copiesNumericUpDown.Size = new System.Drawing.Size(50, 19);
            copiesNumericUpDown.TabIndex = 6;
            copiesNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            copiesNumericUpDown.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // printButton
            // 
            printButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            printButton.Location = new System.Drawing.Point(668, 400);
            printButton.Name = "printButton";
            printButton.Size = new System.Drawing.Size(90, 30);
            printButton.TabIndex = 7;
            printButton.Text = "印刷";
            printButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Location = new System.Drawing.Point(668, 442);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new System.Drawing.Size(90, 30);
            cancelButton.TabIndex = 8;
            cancelButton.Text = "キャンセル";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // Form2
            // 
            AcceptButton = printButton;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(770, 484);
            Controls.Add(cancelButton);
            Controls.Add(printButton);
            Controls.Add(copiesNumericUpDown);
            Controls.Add(label9);
            Controls.Add(directionLabel);
            Controls.Add(label8);
            Controls.Add(cassetteLabel);
            Controls.Add(label7);
            Controls.Add(printPreviewControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form2";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "印刷プレビュー";
            ((System.ComponentModel.ISupportInitialize)copiesNumericUpDown).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        public System.Windows.Forms.PrintPreviewControl printPreviewControl;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label cassetteLabel;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label directionLabel;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.NumericUpDown copiesNumericUpDown;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
