namespace Particlin
{
    partial class OutputDialog
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox previewPictureBox;
        private System.Windows.Forms.Button singleOutputButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.TextBox rowsTextBox;
        private System.Windows.Forms.TextBox widthTextBox;
        private System.Windows.Forms.TextBox heightTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private NumberBox colsNumberBox;
        private System.Windows.Forms.RadioButton multiRadioButton;
        private System.Windows.Forms.RadioButton singleRadioButton;
        private System.Windows.Forms.Panel singlePanel;
        private System.Windows.Forms.Panel multiPanel;
        private System.Windows.Forms.ComboBox multiFileTypeComboBox;
        private System.Windows.Forms.Button multiOutputButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox multiFileNameTextBox;
        private System.Windows.Forms.CheckBox squareCheckBox;
        private System.Windows.Forms.SaveFileDialog singleSaveFileDialog;
        private System.Windows.Forms.FolderBrowserDialog multiFolderBrowserDialog;

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージリソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.singleOutputButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.rowsTextBox = new System.Windows.Forms.TextBox();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.heightTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.previewPictureBox = new System.Windows.Forms.PictureBox();
            this.multiRadioButton = new System.Windows.Forms.RadioButton();
            this.singleRadioButton = new System.Windows.Forms.RadioButton();
            this.singlePanel = new System.Windows.Forms.Panel();
            this.squareCheckBox = new System.Windows.Forms.CheckBox();
            this.multiPanel = new System.Windows.Forms.Panel();
            this.multiFileNameTextBox = new System.Windows.Forms.TextBox();
            this.multiOutputButton = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.multiFileTypeComboBox = new System.Windows.Forms.ComboBox();
            this.singleSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.multiFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.colsNumberBox = new Particlin.NumberBox();
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).BeginInit();
            this.singlePanel.SuspendLayout();
            this.multiPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // singleOutputButton
            // 
            this.singleOutputButton.Location = new System.Drawing.Point(88, 138);
            this.singleOutputButton.Name = "singleOutputButton";
            this.singleOutputButton.Size = new System.Drawing.Size(75, 23);
            this.singleOutputButton.TabIndex = 10;
            this.singleOutputButton.Text = "出力...";
            this.singleOutputButton.UseVisualStyleBackColor = true;
            this.singleOutputButton.Click += new System.EventHandler(this.singleOutputButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(428, 289);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "キャンセル";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // rowsTextBox
            // 
            this.rowsTextBox.Location = new System.Drawing.Point(73, 41);
            this.rowsTextBox.Name = "rowsTextBox";
            this.rowsTextBox.ReadOnly = true;
            this.rowsTextBox.Size = new System.Drawing.Size(90, 19);
            this.rowsTextBox.TabIndex = 6;
            this.rowsTextBox.TabStop = false;
            // 
            // widthTextBox
            // 
            this.widthTextBox.Location = new System.Drawing.Point(73, 66);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.ReadOnly = true;
            this.widthTextBox.Size = new System.Drawing.Size(90, 19);
            this.widthTextBox.TabIndex = 7;
            this.widthTextBox.TabStop = false;
            // 
            // heightTextBox
            // 
            this.heightTextBox.Location = new System.Drawing.Point(73, 91);
            this.heightTextBox.Name = "heightTextBox";
            this.heightTextBox.ReadOnly = true;
            this.heightTextBox.Size = new System.Drawing.Size(90, 19);
            this.heightTextBox.TabIndex = 8;
            this.heightTextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "横の枚数";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "縦の枚数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "画像の幅";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "画像の高さ";
            // 
            // previewPictureBox
            // 
            this.previewPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.previewPictureBox.Location = new System.Drawing.Point(12, 12);
            this.previewPictureBox.Name = "previewPictureBox";
            this.previewPictureBox.Size = new System.Drawing.Size(300, 300);
            this.previewPictureBox.TabIndex = 0;
            this.previewPictureBox.TabStop = false;
            // 
            // multiRadioButton
            // 
            this.multiRadioButton.AutoSize = true;
            this.multiRadioButton.Location = new System.Drawing.Point(330, 3);
            this.multiRadioButton.Name = "multiRadioButton";
            this.multiRadioButton.Size = new System.Drawing.Size(81, 16);
            this.multiRadioButton.TabIndex = 0;
            this.multiRadioButton.Text = "連番で出力";
            this.multiRadioButton.UseVisualStyleBackColor = true;
            this.multiRadioButton.CheckedChanged += new System.EventHandler(this.multiRadioButton_CheckedChanged);
            // 
            // singleRadioButton
            // 
            this.singleRadioButton.AutoSize = true;
            this.singleRadioButton.Checked = true;
            this.singleRadioButton.Location = new System.Drawing.Point(330, 106);
            this.singleRadioButton.Name = "singleRadioButton";
            this.singleRadioButton.Size = new System.Drawing.Size(101, 16);
            this.singleRadioButton.TabIndex = 4;
            this.singleRadioButton.TabStop = true;
            this.singleRadioButton.Text = "１枚画像で出力";
            this.singleRadioButton.UseVisualStyleBackColor = true;
            this.singleRadioButton.CheckedChanged += new System.EventHandler(this.singleRadioButton_CheckedChanged);
            // 
            // singlePanel
            // 
            this.singlePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.singlePanel.Controls.Add(this.singleOutputButton);
            this.singlePanel.Controls.Add(this.squareCheckBox);
            this.singlePanel.Controls.Add(this.label1);
            this.singlePanel.Controls.Add(this.colsNumberBox);
            this.singlePanel.Controls.Add(this.label4);
            this.singlePanel.Controls.Add(this.label3);
            this.singlePanel.Controls.Add(this.rowsTextBox);
            this.singlePanel.Controls.Add(this.label2);
            this.singlePanel.Controls.Add(this.widthTextBox);
            this.singlePanel.Controls.Add(this.heightTextBox);
            this.singlePanel.Location = new System.Drawing.Point(326, 113);
            this.singlePanel.Name = "singlePanel";
            this.singlePanel.Size = new System.Drawing.Size(177, 170);
            this.singlePanel.TabIndex = 16;
            // 
            // squareCheckBox
            // 
            this.squareCheckBox.AutoSize = true;
            this.squareCheckBox.Location = new System.Drawing.Point(51, 116);
            this.squareCheckBox.Name = "squareCheckBox";
            this.squareCheckBox.Size = new System.Drawing.Size(112, 16);
            this.squareCheckBox.TabIndex = 9;
            this.squareCheckBox.Text = "正方形に調整する";
            this.squareCheckBox.UseVisualStyleBackColor = true;
            this.squareCheckBox.CheckedChanged += new System.EventHandler(this.squareCheckBox_CheckedChanged);
            // 
            // multiPanel
            // 
            this.multiPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.multiPanel.Controls.Add(this.multiFileNameTextBox);
            this.multiPanel.Controls.Add(this.multiOutputButton);
            this.multiPanel.Controls.Add(this.label5);
            this.multiPanel.Controls.Add(this.multiFileTypeComboBox);
            this.multiPanel.Location = new System.Drawing.Point(326, 12);
            this.multiPanel.Name = "multiPanel";
            this.multiPanel.Size = new System.Drawing.Size(177, 88);
            this.multiPanel.TabIndex = 17;
            // 
            // multiFileNameTextBox
            // 
            this.multiFileNameTextBox.Location = new System.Drawing.Point(9, 28);
            this.multiFileNameTextBox.Name = "multiFileNameTextBox";
            this.multiFileNameTextBox.Size = new System.Drawing.Size(95, 19);
            this.multiFileNameTextBox.TabIndex = 1;
            // 
            // multiOutputButton
            // 
            this.multiOutputButton.Location = new System.Drawing.Point(88, 53);
            this.multiOutputButton.Name = "multiOutputButton";
            this.multiOutputButton.Size = new System.Drawing.Size(75, 23);
            this.multiOutputButton.TabIndex = 3;
            this.multiOutputButton.Text = "出力...";
            this.multiOutputButton.UseVisualStyleBackColor = true;
            this.multiOutputButton.Click += new System.EventHandler(this.multiOutputButton_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 12);
            this.label5.TabIndex = 14;
            this.label5.Text = "ファイル名";
            // 
            // multiFileTypeComboBox
            // 
            this.multiFileTypeComboBox.FormattingEnabled = true;
            this.multiFileTypeComboBox.Items.AddRange(new object[] {
            "*.png",
            "*.bmp"});
            this.multiFileTypeComboBox.Location = new System.Drawing.Point(110, 27);
            this.multiFileTypeComboBox.Name = "multiFileTypeComboBox";
            this.multiFileTypeComboBox.Size = new System.Drawing.Size(53, 20);
            this.multiFileTypeComboBox.TabIndex = 2;
            this.multiFileTypeComboBox.Text = "*.png";
            // 
            // singleSaveFileDialog
            // 
            this.singleSaveFileDialog.CheckPathExists = false;
            this.singleSaveFileDialog.Filter = "png|*.png|bmp|*.bmp";
            // 
            // colsNumberBox
            // 
            this.colsNumberBox.Location = new System.Drawing.Point(73, 14);
            this.colsNumberBox.Max = 10;
            this.colsNumberBox.Min = 0;
            this.colsNumberBox.Name = "colsNumberBox";
            this.colsNumberBox.Size = new System.Drawing.Size(90, 21);
            this.colsNumberBox.TabIndex = 5;
            this.colsNumberBox.Value = 0;
            this.colsNumberBox.ValueChanged += new System.Web.UI.WebControls.CommandEventHandler(this.colsNumberBox_ValueChanged);
            // 
            // OutputDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 321);
            this.Controls.Add(this.multiRadioButton);
            this.Controls.Add(this.multiPanel);
            this.Controls.Add(this.singleRadioButton);
            this.Controls.Add(this.singlePanel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.previewPictureBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OutputDialog";
            this.Text = "画像出力";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OutputDialog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.previewPictureBox)).EndInit();
            this.singlePanel.ResumeLayout(false);
            this.singlePanel.PerformLayout();
            this.multiPanel.ResumeLayout(false);
            this.multiPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
