namespace Particlin
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.outputToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.undoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.redoToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.noisePictureBox = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.particlePictureBox = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.effectPictureBox = new System.Windows.Forms.PictureBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.imageNumNumberBox = new Particlin.NumberBox();
            this.label5 = new System.Windows.Forms.Label();
            this.imageSizeNumberBox = new Particlin.NumberBox();
            this.label6 = new System.Windows.Forms.Label();
            this.beginColorPictureBox = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.endColorPictureBox = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.backColorPictureBox = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.generateFrequencyColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.generateTimeColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.existTimeColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.speedColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.radialColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.straightColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.generateRadiusColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.generateNumColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.noisePowerColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.noiseChangeRateColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.noiseSmoothColorSetTextBox = new Particlin.ColorSetTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.powerPictureBox = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.rangePictureBox = new System.Windows.Forms.PictureBox();
            this.label22 = new System.Windows.Forms.Label();
            this.smoothPictureBox = new System.Windows.Forms.PictureBox();
            this.particleGroupBox = new System.Windows.Forms.GroupBox();
            this.noiseGroupBox = new System.Windows.Forms.GroupBox();
            this.effectGroupBox = new System.Windows.Forms.GroupBox();
            this.shortcutKeyHelper1 = new Particlin.ShortcutKeyHelper();
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.noisePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.particlePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.effectPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginColorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endColorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backColorPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smoothPictureBox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.particleGroupBox.SuspendLayout();
            this.noiseGroupBox.SuspendLayout();
            this.effectGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator1,
            this.outputToolStripButton,
            this.toolStripSeparator2,
            this.undoToolStripButton,
            this.redoToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(648, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Image = global::Particlin.Properties.Resources.open;
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.openToolStripButton.Text = "開く";
            this.shortcutKeyHelper1.SetShortcutKeys(this.openToolStripButton, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O))));
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Image = global::Particlin.Properties.Resources.save;
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.saveToolStripButton.Text = "保存";
            this.shortcutKeyHelper1.SetShortcutKeys(this.saveToolStripButton, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S))));
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // outputToolStripButton
            // 
            this.outputToolStripButton.Image = global::Particlin.Properties.Resources.output;
            this.outputToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.outputToolStripButton.Name = "outputToolStripButton";
            this.outputToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.outputToolStripButton.Text = "出力";
            this.outputToolStripButton.Click += new System.EventHandler(this.outputToolStripButton_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // undoToolStripButton
            // 
            this.undoToolStripButton.Image = global::Particlin.Properties.Resources.back;
            this.undoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.undoToolStripButton.Name = "undoToolStripButton";
            this.undoToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.undoToolStripButton.Text = "元に戻す";
            this.shortcutKeyHelper1.SetShortcutKeys(this.undoToolStripButton, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z))));
            this.undoToolStripButton.Click += new System.EventHandler(this.undoToolStripButton_Click);
            // 
            // redoToolStripButton
            // 
            this.redoToolStripButton.Image = global::Particlin.Properties.Resources.forward;
            this.redoToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.redoToolStripButton.Name = "redoToolStripButton";
            this.redoToolStripButton.Size = new System.Drawing.Size(60, 22);
            this.redoToolStripButton.Text = "やり直し";
            this.shortcutKeyHelper1.SetShortcutKeys(this.redoToolStripButton, ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y))));
            this.redoToolStripButton.Click += new System.EventHandler(this.redoToolStripButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ノイズ";
            // 
            // noisePictureBox
            // 
            this.noisePictureBox.BackColor = System.Drawing.Color.Black;
            this.noisePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.noisePictureBox.Location = new System.Drawing.Point(12, 48);
            this.noisePictureBox.Name = "noisePictureBox";
            this.noisePictureBox.Size = new System.Drawing.Size(128, 128);
            this.noisePictureBox.TabIndex = 0;
            this.noisePictureBox.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(152, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "パーティクル";
            // 
            // particlePictureBox
            // 
            this.particlePictureBox.BackColor = System.Drawing.Color.Black;
            this.particlePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.particlePictureBox.Location = new System.Drawing.Point(152, 48);
            this.particlePictureBox.Name = "particlePictureBox";
            this.particlePictureBox.Size = new System.Drawing.Size(128, 128);
            this.particlePictureBox.TabIndex = 0;
            this.particlePictureBox.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "エフェクト";
            // 
            // effectPictureBox
            // 
            this.effectPictureBox.BackColor = System.Drawing.Color.Black;
            this.effectPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.effectPictureBox.Location = new System.Drawing.Point(292, 48);
            this.effectPictureBox.Name = "effectPictureBox";
            this.effectPictureBox.Size = new System.Drawing.Size(128, 128);
            this.effectPictureBox.TabIndex = 0;
            this.effectPictureBox.TabStop = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 182);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(408, 12);
            this.progressBar1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(436, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "枚数";
            // 
            // imageNumNumberBox
            // 
            this.imageNumNumberBox.Location = new System.Drawing.Point(500, 36);
            this.imageNumNumberBox.Max = 64;
            this.imageNumNumberBox.Min = 1;
            this.imageNumNumberBox.Name = "imageNumNumberBox";
            this.imageNumNumberBox.Size = new System.Drawing.Size(90, 21);
            this.imageNumNumberBox.TabIndex = 1;
            this.imageNumNumberBox.Value = 16;
            this.imageNumNumberBox.ValueChanged += new System.Web.UI.WebControls.CommandEventHandler(this.imageNumNumberBox_ValueChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(436, 65);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "サイズ";
            // 
            // imageSizeNumberBox
            // 
            this.imageSizeNumberBox.Location = new System.Drawing.Point(500, 62);
            this.imageSizeNumberBox.Max = 256;
            this.imageSizeNumberBox.Min = 32;
            this.imageSizeNumberBox.Name = "imageSizeNumberBox";
            this.imageSizeNumberBox.Size = new System.Drawing.Size(90, 21);
            this.imageSizeNumberBox.TabIndex = 2;
            this.imageSizeNumberBox.Value = 64;
            this.imageSizeNumberBox.ValueChanged += new System.Web.UI.WebControls.CommandEventHandler(this.imageSizeNumberBox_ValueChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(436, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(36, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "開始色";
            // 
            // beginColorPictureBox
            // 
            this.beginColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.beginColorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.beginColorPictureBox.Location = new System.Drawing.Point(500, 90);
            this.beginColorPictureBox.Name = "beginColorPictureBox";
            this.beginColorPictureBox.Size = new System.Drawing.Size(60, 20);
            this.beginColorPictureBox.TabIndex = 0;
            this.beginColorPictureBox.TabStop = false;
            this.beginColorPictureBox.Click += new System.EventHandler(this.gradientColorPictureBox_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(436, 120);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "終了色";
            // 
            // endColorPictureBox
            // 
            this.endColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.endColorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.endColorPictureBox.Location = new System.Drawing.Point(500, 116);
            this.endColorPictureBox.Name = "endColorPictureBox";
            this.endColorPictureBox.Size = new System.Drawing.Size(60, 20);
            this.endColorPictureBox.TabIndex = 0;
            this.endColorPictureBox.TabStop = false;
            this.endColorPictureBox.Click += new System.EventHandler(this.gradientColorPictureBox_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(436, 146);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(36, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "背景色";
            // 
            // backColorPictureBox
            // 
            this.backColorPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.backColorPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backColorPictureBox.Location = new System.Drawing.Point(500, 142);
            this.backColorPictureBox.Name = "backColorPictureBox";
            this.backColorPictureBox.Size = new System.Drawing.Size(60, 20);
            this.backColorPictureBox.TabIndex = 0;
            this.backColorPictureBox.TabStop = false;
            this.backColorPictureBox.Click += new System.EventHandler(this.backColorPictureBox_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "発生頻度";
            // 
            // generateFrequencyColorSetTextBox
            // 
            this.generateFrequencyColorSetTextBox.DoubleValue = 0;
            this.generateFrequencyColorSetTextBox.IntValue = 0;
            this.generateFrequencyColorSetTextBox.Location = new System.Drawing.Point(8, 32);
            this.generateFrequencyColorSetTextBox.Name = "generateFrequencyColorSetTextBox";
            this.generateFrequencyColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.generateFrequencyColorSetTextBox.TabIndex = 3;
            this.generateFrequencyColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(108, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "発生時間";
            // 
            // generateTimeColorSetTextBox
            // 
            this.generateTimeColorSetTextBox.DoubleValue = 0;
            this.generateTimeColorSetTextBox.IntValue = 0;
            this.generateTimeColorSetTextBox.Location = new System.Drawing.Point(108, 32);
            this.generateTimeColorSetTextBox.Name = "generateTimeColorSetTextBox";
            this.generateTimeColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.generateTimeColorSetTextBox.TabIndex = 4;
            this.generateTimeColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(208, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "生存時間";
            // 
            // existTimeColorSetTextBox
            // 
            this.existTimeColorSetTextBox.DoubleValue = 0;
            this.existTimeColorSetTextBox.IntValue = 0;
            this.existTimeColorSetTextBox.Location = new System.Drawing.Point(208, 32);
            this.existTimeColorSetTextBox.Name = "existTimeColorSetTextBox";
            this.existTimeColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.existTimeColorSetTextBox.TabIndex = 5;
            this.existTimeColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(308, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 12);
            this.label12.TabIndex = 0;
            this.label12.Text = "速度";
            // 
            // speedColorSetTextBox
            // 
            this.speedColorSetTextBox.DoubleValue = 0;
            this.speedColorSetTextBox.IntValue = 0;
            this.speedColorSetTextBox.Location = new System.Drawing.Point(308, 32);
            this.speedColorSetTextBox.Name = "speedColorSetTextBox";
            this.speedColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.speedColorSetTextBox.TabIndex = 6;
            this.speedColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(24, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "放射";
            // 
            // radialColorSetTextBox
            // 
            this.radialColorSetTextBox.DoubleValue = 0;
            this.radialColorSetTextBox.IntValue = 0;
            this.radialColorSetTextBox.Location = new System.Drawing.Point(8, 78);
            this.radialColorSetTextBox.Name = "radialColorSetTextBox";
            this.radialColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.radialColorSetTextBox.TabIndex = 7;
            this.radialColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(108, 64);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(24, 12);
            this.label14.TabIndex = 0;
            this.label14.Text = "直進";
            // 
            // straightColorSetTextBox
            // 
            this.straightColorSetTextBox.DoubleValue = 0;
            this.straightColorSetTextBox.IntValue = 0;
            this.straightColorSetTextBox.Location = new System.Drawing.Point(108, 78);
            this.straightColorSetTextBox.Name = "straightColorSetTextBox";
            this.straightColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.straightColorSetTextBox.TabIndex = 8;
            this.straightColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(208, 64);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "発生半径";
            // 
            // generateRadiusColorSetTextBox
            // 
            this.generateRadiusColorSetTextBox.DoubleValue = 0;
            this.generateRadiusColorSetTextBox.IntValue = 0;
            this.generateRadiusColorSetTextBox.Location = new System.Drawing.Point(208, 78);
            this.generateRadiusColorSetTextBox.Name = "generateRadiusColorSetTextBox";
            this.generateRadiusColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.generateRadiusColorSetTextBox.TabIndex = 9;
            this.generateRadiusColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(308, 64);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "発生数";
            // 
            // generateNumColorSetTextBox
            // 
            this.generateNumColorSetTextBox.DoubleValue = 0;
            this.generateNumColorSetTextBox.IntValue = 0;
            this.generateNumColorSetTextBox.Location = new System.Drawing.Point(308, 78);
            this.generateNumColorSetTextBox.Name = "generateNumColorSetTextBox";
            this.generateNumColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.generateNumColorSetTextBox.TabIndex = 10;
            this.generateNumColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.particleColorSetTextBox_Changed);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 18);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "強さ";
            // 
            // noisePowerColorSetTextBox
            // 
            this.noisePowerColorSetTextBox.DoubleValue = 0;
            this.noisePowerColorSetTextBox.IntValue = 0;
            this.noisePowerColorSetTextBox.Location = new System.Drawing.Point(8, 32);
            this.noisePowerColorSetTextBox.Name = "noisePowerColorSetTextBox";
            this.noisePowerColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.noisePowerColorSetTextBox.TabIndex = 11;
            this.noisePowerColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.noiseColorSetTextBox_Changed);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(108, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(36, 12);
            this.label18.TabIndex = 0;
            this.label18.Text = "変化率";
            // 
            // noiseChangeRateColorSetTextBox
            // 
            this.noiseChangeRateColorSetTextBox.DoubleValue = 0;
            this.noiseChangeRateColorSetTextBox.IntValue = 0;
            this.noiseChangeRateColorSetTextBox.Location = new System.Drawing.Point(108, 32);
            this.noiseChangeRateColorSetTextBox.Name = "noiseChangeRateColorSetTextBox";
            this.noiseChangeRateColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.noiseChangeRateColorSetTextBox.TabIndex = 12;
            this.noiseChangeRateColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.noiseColorSetTextBox_Changed);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 12);
            this.label19.TabIndex = 0;
            this.label19.Text = "滑らかさ";
            // 
            // noiseSmoothColorSetTextBox
            // 
            this.noiseSmoothColorSetTextBox.DoubleValue = 0;
            this.noiseSmoothColorSetTextBox.IntValue = 0;
            this.noiseSmoothColorSetTextBox.Location = new System.Drawing.Point(8, 78);
            this.noiseSmoothColorSetTextBox.Name = "noiseSmoothColorSetTextBox";
            this.noiseSmoothColorSetTextBox.Size = new System.Drawing.Size(81, 25);
            this.noiseSmoothColorSetTextBox.TabIndex = 13;
            this.noiseSmoothColorSetTextBox.Changed += new System.Web.UI.WebControls.CommandEventHandler(this.noiseColorSetTextBox_Changed);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 18);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(24, 12);
            this.label20.TabIndex = 0;
            this.label20.Text = "強さ";
            // 
            // powerPictureBox
            // 
            this.powerPictureBox.BackColor = System.Drawing.Color.White;
            this.powerPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.powerPictureBox.Location = new System.Drawing.Point(8, 34);
            this.powerPictureBox.Name = "powerPictureBox";
            this.powerPictureBox.Size = new System.Drawing.Size(194, 66);
            this.powerPictureBox.TabIndex = 0;
            this.powerPictureBox.TabStop = false;
            this.powerPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.curvePictureBox_Paint);
            this.powerPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.powerPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.powerPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(216, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(36, 12);
            this.label21.TabIndex = 0;
            this.label21.Text = "広がり";
            // 
            // rangePictureBox
            // 
            this.rangePictureBox.BackColor = System.Drawing.Color.White;
            this.rangePictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rangePictureBox.Location = new System.Drawing.Point(216, 34);
            this.rangePictureBox.Name = "rangePictureBox";
            this.rangePictureBox.Size = new System.Drawing.Size(194, 66);
            this.rangePictureBox.TabIndex = 0;
            this.rangePictureBox.TabStop = false;
            this.rangePictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.curvePictureBox_Paint);
            this.rangePictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.rangePictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.rangePictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseUp);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(424, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "滑らかさ";
            // 
            // smoothPictureBox
            // 
            this.smoothPictureBox.BackColor = System.Drawing.Color.White;
            this.smoothPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.smoothPictureBox.Location = new System.Drawing.Point(424, 34);
            this.smoothPictureBox.Name = "smoothPictureBox";
            this.smoothPictureBox.Size = new System.Drawing.Size(194, 66);
            this.smoothPictureBox.TabIndex = 0;
            this.smoothPictureBox.TabStop = false;
            this.smoothPictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.curvePictureBox_Paint);
            this.smoothPictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.smoothPictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseMove);
            this.smoothPictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.curvePictureBox_MouseUp);
            // 
            // particleGroupBox
            // 
            this.particleGroupBox.Controls.Add(this.label9);
            this.particleGroupBox.Controls.Add(this.generateFrequencyColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label10);
            this.particleGroupBox.Controls.Add(this.generateTimeColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label11);
            this.particleGroupBox.Controls.Add(this.existTimeColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label12);
            this.particleGroupBox.Controls.Add(this.speedColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label13);
            this.particleGroupBox.Controls.Add(this.radialColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label14);
            this.particleGroupBox.Controls.Add(this.straightColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label15);
            this.particleGroupBox.Controls.Add(this.generateRadiusColorSetTextBox);
            this.particleGroupBox.Controls.Add(this.label16);
            this.particleGroupBox.Controls.Add(this.generateNumColorSetTextBox);
            this.particleGroupBox.Location = new System.Drawing.Point(12, 204);
            this.particleGroupBox.Name = "particleGroupBox";
            this.particleGroupBox.Size = new System.Drawing.Size(408, 112);
            this.particleGroupBox.TabIndex = 14;
            this.particleGroupBox.TabStop = false;
            this.particleGroupBox.Text = "パーティクル";
            // 
            // noiseGroupBox
            // 
            this.noiseGroupBox.Controls.Add(this.label17);
            this.noiseGroupBox.Controls.Add(this.noisePowerColorSetTextBox);
            this.noiseGroupBox.Controls.Add(this.label18);
            this.noiseGroupBox.Controls.Add(this.noiseChangeRateColorSetTextBox);
            this.noiseGroupBox.Controls.Add(this.label19);
            this.noiseGroupBox.Controls.Add(this.noiseSmoothColorSetTextBox);
            this.noiseGroupBox.Location = new System.Drawing.Point(436, 204);
            this.noiseGroupBox.Name = "noiseGroupBox";
            this.noiseGroupBox.Size = new System.Drawing.Size(200, 112);
            this.noiseGroupBox.TabIndex = 15;
            this.noiseGroupBox.TabStop = false;
            this.noiseGroupBox.Text = "ノイズ";
            // 
            // effectGroupBox
            // 
            this.effectGroupBox.Controls.Add(this.label20);
            this.effectGroupBox.Controls.Add(this.powerPictureBox);
            this.effectGroupBox.Controls.Add(this.label21);
            this.effectGroupBox.Controls.Add(this.rangePictureBox);
            this.effectGroupBox.Controls.Add(this.label22);
            this.effectGroupBox.Controls.Add(this.smoothPictureBox);
            this.effectGroupBox.Location = new System.Drawing.Point(12, 324);
            this.effectGroupBox.Name = "effectGroupBox";
            this.effectGroupBox.Size = new System.Drawing.Size(624, 110);
            this.effectGroupBox.TabIndex = 16;
            this.effectGroupBox.TabStop = false;
            this.effectGroupBox.Text = "エフェクト";
            // 
            // animationTimer
            // 
            this.animationTimer.Interval = 100;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "パラメータファイル|*.ptl|すべてのファイル|*.*";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "ptl";
            this.saveFileDialog1.Filter = "パラメータファイル|*.ptl|すべてのファイル|*.*";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 446);
            this.Controls.Add(this.effectGroupBox);
            this.Controls.Add(this.noiseGroupBox);
            this.Controls.Add(this.particleGroupBox);
            this.Controls.Add(this.backColorPictureBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.endColorPictureBox);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.beginColorPictureBox);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.imageSizeNumberBox);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.imageNumNumberBox);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.effectPictureBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.particlePictureBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.noisePictureBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::Particlin.Properties.Resources.icon;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Particlin";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.noisePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.particlePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.effectPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beginColorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endColorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backColorPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.powerPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smoothPictureBox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.particleGroupBox.ResumeLayout(false);
            this.particleGroupBox.PerformLayout();
            this.noiseGroupBox.ResumeLayout(false);
            this.noiseGroupBox.PerformLayout();
            this.effectGroupBox.ResumeLayout(false);
            this.effectGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton outputToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton undoToolStripButton;
        private System.Windows.Forms.ToolStripButton redoToolStripButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox noisePictureBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox particlePictureBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox effectPictureBox;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label4;
        private NumberBox imageNumNumberBox;
        private System.Windows.Forms.Label label5;
        private NumberBox imageSizeNumberBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox beginColorPictureBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.PictureBox endColorPictureBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox backColorPictureBox;
        private System.Windows.Forms.Label label9;
        private ColorSetTextBox generateFrequencyColorSetTextBox;
        private System.Windows.Forms.Label label10;
        private ColorSetTextBox generateTimeColorSetTextBox;
        private System.Windows.Forms.Label label11;
        private ColorSetTextBox existTimeColorSetTextBox;
        private System.Windows.Forms.Label label12;
        private ColorSetTextBox speedColorSetTextBox;
        private System.Windows.Forms.Label label13;
        private ColorSetTextBox radialColorSetTextBox;
        private System.Windows.Forms.Label label14;
        private ColorSetTextBox straightColorSetTextBox;
        private System.Windows.Forms.Label label15;
        private ColorSetTextBox generateRadiusColorSetTextBox;
        private System.Windows.Forms.Label label16;
        private ColorSetTextBox generateNumColorSetTextBox;
        private System.Windows.Forms.Label label17;
        private ColorSetTextBox noisePowerColorSetTextBox;
        private System.Windows.Forms.Label label18;
        private ColorSetTextBox noiseChangeRateColorSetTextBox;
        private System.Windows.Forms.Label label19;
        private ColorSetTextBox noiseSmoothColorSetTextBox;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox powerPictureBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.PictureBox rangePictureBox;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox smoothPictureBox;
        private System.Windows.Forms.GroupBox particleGroupBox;
        private System.Windows.Forms.GroupBox noiseGroupBox;
        private System.Windows.Forms.GroupBox effectGroupBox;
        private ShortcutKeyHelper shortcutKeyHelper1;
        private System.Windows.Forms.Timer animationTimer;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
