using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Particlin
{
    /// <summary>
    /// メインウィンドウ
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Working copies of the three effect curves. Dragging edits these, and GlobalObject is
        /// only updated when the mouse button is released.
        /// </summary>
        private double[] _power_values;     // 編集中の強さ
        private double[] _range_values;     // 編集中の広がり
        private double[] _smooth_values;    // 編集中の滑らかさ

        private Bitmap[] _noise_frames;     // 拡大したノイズ画像
        private Bitmap[] _effect_frames;    // 拡大したエフェクト画像
        /// <summary>
        /// Makes sure the effect is started only once per Create, even though the timer checks
        /// every tick.
        /// </summary>
        private bool _is_effect_started;    // 今のパラメータのエフェクト作成を始めたか
        private int _frame;                 // 表示中のフレーム

        public MainForm()
        {
            InitializeComponent();

            imageNumNumberBox.Max = GlobalObject.MaxImageNum;
            imageSizeNumberBox.Min = GlobalObject.MinImageSize;

            CommandPool.Changed += CommandPool_Changed;

            SetupControls();
            SetupUndoButtons();
            // Only noise and particles are started here. The timer tick expands the frames and
            // starts the effect when both are ready.
            Create();
            animationTimer.Start();
        }

        #region "作成・表示"
        /// <summary>
        /// 今のパラメータでノイズとパーティクルを作り直す（エフェクトはタイマーで続けて作る）
        /// </summary>
        private void Create()
        {
            // Clearing the frames makes the timer expand the new results again. The output button
            // stays disabled until the new effect frames exist.
            _noise_frames = null;
            _effect_frames = null;
            _is_effect_started = false;
            outputToolStripButton.Enabled = false;

            GlobalObject.CreateNoise();
            GlobalObject.CreateParticle(particlePictureBox.Width);
        }

        private void animationTimer_Tick(object sender, EventArgs e)
        {
            // Noise frames are expanded only once, after noise progress reaches 1.0.
            if (_noise_frames == null && GlobalObject.NoiseProgress >= 1.0)
            {
                _noise_frames = GetExpansionBitmaps(GlobalObject.NoiseImage, noisePictureBox);
            }
            // The effect depends on both the finished noise and the particles, so it waits for
            // both.
            if (!_is_effect_started && _noise_frames != null && GlobalObject.Particles != null)
            {
                GlobalObject.CreateEffect();
                _is_effect_started = true;
            }
            if (_is_effect_started && _effect_frames == null && GlobalObject.EffectImage != null)
            {
                _effect_frames = GetExpansionBitmaps(GlobalObject.EffectImage, effectPictureBox);
                outputToolStripButton.Enabled = true;
            }

            // Each stage is capped at 1 and the sum is divided by 3. For example, noise done
            // (1.0), particles at 0.5 and effect not started gives 1.5/3, which is half the bar.
            // Until the effect starts, the bar cannot pass two thirds.
            double progress = Math.Min(1.0, GlobalObject.NoiseProgress) + Math.Min(1.0, GlobalObject.ParticleProgress);
            if (_is_effect_started)
            {
                progress += Math.Min(1.0, GlobalObject.EffectProgress);
            }
            progressBar1.Value = (int)(progress / 3 * progressBar1.Maximum);

            // アニメーション
            _frame++;
            ShowFrame(noisePictureBox, _noise_frames);
            // The particle image is shown only once Particles exists. Until then the box is
            // cleared.
            ShowFrame(particlePictureBox, GlobalObject.Particles != null ? GlobalObject.ParticleImage : null);
            ShowFrame(effectPictureBox, _effect_frames);
        }

        /// <summary>
        /// 画像をピクチャボックスの大きさに拡大
        /// </summary>
        private static Bitmap[] GetExpansionBitmaps(Bitmap[] images, PictureBox box)
        {
            // Each frame is scaled to the box's current Width and Height, so the boxes are not
            // rescaled on every tick.
            return images.Select(image => BitmapUtil.GetExpansionBitmap(image, box.Width, box.Height)).ToArray();
        }

        private void ShowFrame(PictureBox box, Bitmap[] frames)
        {
            // Null frames clear the box. Otherwise the shared frame counter cycles through the
            // frames.
            box.Image = (frames == null) ? null : frames[_frame % frames.Length];
        }
        #endregion

        #region "コントロールの表示"
        /// <summary>
        /// GlobalObject の値をコントロールに表示
        /// </summary>
        private void SetupControls()
        {
            imageNumNumberBox.Value = GlobalObject.ImageNum;
            imageSizeNumberBox.Value = GlobalObject.ImageSize;

            ParticleParam particle = GlobalObject.ParticleParam;
            SetupColorSetTextBox(generateFrequencyColorSetTextBox, particle.GenerateFrequency);
            SetupColorSetTextBox(generateTimeColorSetTextBox, particle.GenerateTime);
            SetupColorSetTextBox(existTimeColorSetTextBox, particle.ExistTime);
            SetupColorSetTextBox(speedColorSetTextBox, particle.Speed);
            SetupColorSetTextBox(radialColorSetTextBox, particle.Radial);
            SetupColorSetTextBox(straightColorSetTextBox, particle.Straight);
            SetupColorSetTextBox(generateRadiusColorSetTextBox, particle.GenerateRadius);
            SetupColorSetTextBox(generateNumColorSetTextBox, particle.GenerateNum);

            NoiseParam noise = GlobalObject.NoiseParam;
            SetupColorSetTextBox(noisePowerColorSetTextBox, noise.Power);
            SetupColorSetTextBox(noiseChangeRateColorSetTextBox, noise.ChangeRate);
            SetupColorSetTextBox(noiseSmoothColorSetTextBox, noise.Smooth);

            // Cloned so that dragging does not change EffectParam before MouseUp compares and
            // commits.
            _power_values = (double[])GlobalObject.EffectParam.Power.Clone();
            _range_values = (double[])GlobalObject.EffectParam.Range.Clone();
            _smooth_values = (double[])GlobalObject.EffectParam.Smooth.Clone();
            powerPictureBox.Invalidate();
            rangePictureBox.Invalidate();
            smoothPictureBox.Invalidate();

            ColorSetDialog.DrawColor(beginColorPictureBox, GlobalObject.ColorParam.BeginColor);
            ColorSetDialog.DrawColor(endColorPictureBox, GlobalObject.ColorParam.EndColor);
            ColorSetDialog.DrawColor(backColorPictureBox, GlobalObject.BackColor);
        }

        private static void SetupColorSetTextBox(ColorSetTextBox box, double value)
        {
            box.DoubleValue = value;
            // Refresh repaints the box immediately instead of waiting for the next paint message.
            box.Refresh();
        }

        /// <summary>
        /// ボックスの値（表示が今の値のままなら今の値）
        /// </summary>
        private static double GetValue(ColorSetTextBox box, double value)
        {
            // The box shows the value in 255 steps. If the box still shows the stored value
            // truncated (0.5 becomes 127), the exact stored value is kept. That way an untouched
            // box does not change the parameter or cause IsEqual to report a difference.
            return (box.IntValue == (int)(255.0 * value)) ? value : box.DoubleValue;
        }

        private void SetupUndoButtons()
        {
            undoToolStripButton.Enabled = CommandPool.CanUndo();
            redoToolStripButton.Enabled = CommandPool.CanRedo();
        }
        #endregion

        #region "コマンド"
        private void CommandPool_Changed()
        {
            SetupUndoButtons();
            Create();
        }

        // ショートカットキーは無効なボタンも押すので確かめる
        private void undoToolStripButton_Click(object sender, EventArgs e)
        {
            if (!CommandPool.CanUndo()) return;
            CommandPool.Undo();
            // Controls are reloaded to show the restored values. The ValueChanged handlers then
            // find the values equal to GlobalObject and issue no new command.
            SetupControls();
        }

        private void redoToolStripButton_Click(object sender, EventArgs e)
        {
            if (!CommandPool.CanRedo()) return;
            CommandPool.Redo();
            SetupControls();
        }

        private void imageNumNumberBox_ValueChanged(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            // This comparison stops SetupControls from turning a value it writes back into a new
            // command.
            if (imageNumNumberBox.Value != GlobalObject.ImageNum)
            {
                CommandPool.Execute(new ImageNumChangeCommand(GlobalObject.ImageNum, imageNumNumberBox.Value));
            }
        }

        private void imageSizeNumberBox_ValueChanged(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            if (imageSizeNumberBox.Value != GlobalObject.ImageSize)
            {
                CommandPool.Execute(new ImageSizeChangeCommand(GlobalObject.ImageSize, imageSizeNumberBox.Value));
            }
        }

        /// <summary>
        /// Shared by all particle boxes. A complete ParticleParam is built from every box, so one
        /// command covers whichever box changed.
        /// </summary>
        private void particleColorSetTextBox_Changed(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            ParticleParam now = GlobalObject.ParticleParam;
            ParticleParam param = new ParticleParam();
            param.GenerateFrequency = GetValue(generateFrequencyColorSetTextBox, now.GenerateFrequency);
            param.GenerateTime = GetValue(generateTimeColorSetTextBox, now.GenerateTime);
            param.ExistTime = GetValue(existTimeColorSetTextBox, now.ExistTime);
            param.Speed = GetValue(speedColorSetTextBox, now.Speed);
            param.Radial = GetValue(radialColorSetTextBox, now.Radial);
            param.Straight = GetValue(straightColorSetTextBox, now.Straight);
            param.GenerateRadius = GetValue(generateRadiusColorSetTextBox, now.GenerateRadius);
            param.GenerateNum = GetValue(generateNumColorSetTextBox, now.GenerateNum);

            if (!param.IsEqual(now))
            {
                CommandPool.Execute(new ParticleParamChangeCommand(now, param));
            }
        }

        private void noiseColorSetTextBox_Changed(object sender, System.Web.UI.WebControls.CommandEventArgs e)
        {
            NoiseParam now = GlobalObject.NoiseParam;
            NoiseParam param = new NoiseParam();
            param.Power = GetValue(noisePowerColorSetTextBox, now.Power);
            param.ChangeRate = GetValue(noiseChangeRateColorSetTextBox, now.ChangeRate);
            param.Smooth = GetValue(noiseSmoothColorSetTextBox, now.Smooth);

            if (!param.IsEqual(now))
            {
                // No command is used here, so this change cannot be undone. Create is called
                // directly because CommandPool.Changed does not fire.
                GlobalObject.NoiseParam = param;
                Create();
            }
        }
        #endregion

        #region "エフェクトの曲線"
        /// <summary>
        /// Any box other than power or range maps to the smooth curve.
        /// </summary>
        private double[] GetCurve(object box)
        {
            if (box == powerPictureBox) return _power_values;
            if (box == rangePictureBox) return _range_values;
            return _smooth_values;
        }

        private void curvePictureBox_Paint(object sender, PaintEventArgs e)
        {
            PictureBox box = (PictureBox)sender;
            double[] values = GetCurve(box);
            // Column width in pixels. For example, a 200-pixel box with 20 columns gives 10-pixel
            // columns. The width - 1 leaves a 1-pixel gap between bars.
            float width = (float)box.ClientSize.Width / EffectParam.MaxColsNum;

            for (int i = 0; i < EffectParam.MaxColsNum; i++)
            {
                // Values 0 to 1 map to bar heights drawn up from the bottom edge.
                float height = (float)(values[i] * box.ClientSize.Height);
                e.Graphics.FillRectangle(Brushes.CornflowerBlue, i * width, box.ClientSize.Height - height, width - 1, height);
            }
        }

        /// <summary>
        /// 左ドラッグでカーソルの下の列をその高さにする
        /// </summary>
        private void curvePictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                PictureBox box = (PictureBox)sender;
                // During a drag the mouse can go outside the box, so the column is clamped. With a
                // 200-pixel box and 20 columns, X=150 gives column 15, and a negative X gives
                // column 0.
                int col = e.X * EffectParam.MaxColsNum / box.ClientSize.Width;
                col = Math.Max(0, Math.Min(EffectParam.MaxColsNum - 1, col));
                // Y is inverted so that the top is 1 and the bottom is 0. The result is clamped to
                // 0..1 below.
                double value = 1.0 - (double)e.Y / box.ClientSize.Height;

                GetCurve(box)[col] = Math.Max(0.0, Math.Min(1.0, value));
                box.Invalidate();
            }
        }

        private void curvePictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            // A whole drag is committed once, on release, so it becomes a single change.
            if (e.Button != MouseButtons.Left) return;

            EffectParam param = GlobalObject.EffectParam;
            if (sender == powerPictureBox && !_power_values.SequenceEqual(param.Power))
            {
                // 強さにはコマンドがないので直接設定
                param.Power = (double[])_power_values.Clone();
                Create();
            }
            else if (sender == rangePictureBox && !_range_values.SequenceEqual(param.Range))
            {
                CommandPool.Execute(new EffectRangeChangeCommand(param.Range, _range_values));
            }
            else if (sender == smoothPictureBox && !_smooth_values.SequenceEqual(param.Smooth))
            {
                CommandPool.Execute(new EffectSmoothChangeCommand(param.Smooth, _smooth_values));
            }
        }
        #endregion

        #region "色"
        /// <summary>
        /// 色の設定ダイアログで色を選ぶ（キャンセルなら null）
        /// </summary>
        private Color? SelectColor(Color color)
        {
            using (ColorSetDialog dialog = new ColorSetDialog(color, true))
            {
                // A cancelled dialog returns null and leaves the color unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK) return null;
                return dialog.Color;
            }
        }

        /// <summary>
        /// 開始色か終了色を選んでコマンドで変更
        /// </summary>
        private void gradientColorPictureBox_Click(object sender, EventArgs e)
        {
            ColorParam now = GlobalObject.ColorParam;
            bool is_begin = (sender == beginColorPictureBox);
            Color? color = SelectColor(is_begin ? now.BeginColor : now.EndColor);
            if (color != null)
            {
                ColorParam param = is_begin ? new ColorParam(color.Value, now.EndColor) : new ColorParam(now.BeginColor, color.Value);
                CommandPool.Execute(new ColorParamChangeCommand(now, param));
                // The swatch is redrawn here because SetupControls is not called after this
                // command.
                ColorSetDialog.DrawColor((PictureBox)sender, color.Value);
            }
        }

        private void backColorPictureBox_Click(object sender, EventArgs e)
        {
            Color? color = SelectColor(GlobalObject.BackColor);
            if (color != null)
            {
                // The background color is set directly, with no command and no Create.
                GlobalObject.BackColor = color.Value;
                ColorSetDialog.DrawColor(backColorPictureBox, color.Value);
            }
        }
        #endregion

        #region "ファイル・出力"
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GlobalObject.Load(openFileDialog1.FileName);
                // History is cleared after loading so undo cannot return to state from before the
                // load.
                CommandPool.Clear();
                SetupControls();
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                GlobalObject.Save(saveFileDialog1.FileName);
            }
        }

        private void outputToolStripButton_Click(object sender, EventArgs e)
        {
            using (OutputDialog dialog = new OutputDialog())
            {
                dialog.ShowDialog(this);
            }
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcut keys are handled first. Returning true consumes the key.
            if (shortcutKeyHelper1.PerformClickByKeys(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer is stopped and the handler removed so the Changed event no longer holds a
            // reference to this closed form.
            animationTimer.Stop();
            CommandPool.Changed -= CommandPool_Changed;
        }
    }
}
