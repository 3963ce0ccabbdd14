/*
 * xUnit tests that open MainForm and exercise frame settings, particle and noise edits, curve
 * dragging, the colour dialog, undo and redo, saving and loading, and output, checking
 * GlobalObject values, CommandPool history, control text and files written to a temporary folder.
 * Each test gets a fresh instance whose constructor resets the static state, empties the folder,
 * shows the form and waits for the first effect; Dispose closes the form. Tests that change
 * parameters end by waiting for the remake their edits started.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Particlin.Tests.FormHelper;

namespace Particlin.Tests
{
    /// <summary>
    /// メインウィンドウから各ジョブを使う
    /// </summary>
    public class MainFormTests : IDisposable
    {
        private readonly MainForm _form;
        // ファイルのダイアログは前に開いたフォルダから始まるので、消さずに中身を空にして使う
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "particlin-tests");

        public MainFormTests()
        {
            Reset();
            // Recreated empty for each test, so the file listing in the output test sees only that
            // test's files.
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
            Directory.CreateDirectory(_dir);
            _form = new MainForm();
            _form.Show();
            // Tests start with the initial effect made and the output button enabled.
            WaitEffect(_form);
        }

        public void Dispose()
        {
            _form.Close();
            _form.Dispose();
        }

        private ToolStripItem OutputButton
        {
            get { return Tool(_form, "outputToolStripButton"); }
        }

        [Fact]
        public void OpensAndMakesTheEffectThatAnimates()
        {
            // With Reset's frame count of 4, each stage holds four frames, and the progress bar
            // reads full at 100.
            Assert.Equal(4, GlobalObject.NoiseImage.Length);
            Assert.Equal(4, GlobalObject.ParticleImage.Length);
            Assert.Equal(4, GlobalObject.EffectImage.Length);
            Assert.Equal(100, Find<ProgressBar>(_form, "progressBar1").Value);

            foreach (string name in new[] { "noisePictureBox", "particlePictureBox", "effectPictureBox" })
            {
                PictureBox box = Find<PictureBox>(_form, name);
                // Each box first shows a frame at the box's own size, then a different Image
                // instance, which shows the preview is animating.
                WaitFor(() => box.Image != null);
                Image first = box.Image;
                Assert.Equal(box.Size, first.Size);
                WaitFor(() => box.Image != first);
            }
        }

        [Fact]
        public void FrameCountAndSizeRunTheirCommandsAndRemake()
        {
            Find<NumberBox>(_form, "imageNumNumberBox").Value = 6;
            Find<NumberBox>(_form, "imageSizeNumberBox").Value = 40;
            // Setting the values starts a remake straight away, which disables output until it
            // finishes.
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);

            Assert.Equal(6, GlobalObject.EffectImage.Length);
            Assert.Equal(40, GlobalObject.EffectImage[0].Width);
            // Undo pops commands newest first, so size comes back before count.
            Assert.Equal(CommandEnum.ImageSizeChange, CommandPool.Undo());
            Assert.Equal(CommandEnum.ImageNumChange, CommandPool.Undo());
        }

        [Fact]
        public void ParticleEditRunsItsCommandOnlyWhenTheValueChanges()
        {
            ColorSetTextBox speed = Find<ColorSetTextBox>(_form, "speedColorSetTextBox");
            Type(speed, "200");
            // Entering the same text twice records one command: the second KeyUp sees no change.
            Type(speed, "200");

            // 200 in the box maps to 200 / 255 of the range, while GenerateNum keeps its default
            // of 0.5.
            Assert.Equal(200 / 255.0, GlobalObject.ParticleParam.Speed);
            Assert.Equal(0.5, GlobalObject.ParticleParam.GenerateNum);
            Assert.Equal(1, CommandPool.UndoStackSize);
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);
        }

        [Fact]
        public void NoiseEditReplacesTheParameterAndRemakes()
        {
            NoiseParam before = GlobalObject.NoiseParam;
            // 51 / 255 = 0.2.
            Type(Find<ColorSetTextBox>(_form, "noisePowerColorSetTextBox"), "51");

            // A noise edit swaps in a new NoiseParam object and leaves no undo entry.
            Assert.NotSame(before, GlobalObject.NoiseParam);
            Assert.Equal(0.2, GlobalObject.NoiseParam.Power);
            Assert.Equal(0.5, GlobalObject.NoiseParam.Smooth);
            Assert.False(CommandPool.CanUndo());
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);
        }

        [Fact]
        public void DraggingTheCurvesSetsTheirColumns()
        {
            PictureBox range = Find<PictureBox>(_form, "rangePictureBox");
            int width = range.ClientSize.Width, height = range.ClientSize.Height;
            // Press at the top-left corner, then move to the right edge a quarter of the way down.
            Mouse(range, "OnMouseDown", 0, 0);
            Mouse(range, "OnMouseMove", width - 1, height / 4);
            // While the button is held the stored curve still has its default.
            Assert.Equal(0.5, GlobalObject.EffectParam.Range[0]);
            Mouse(range, "OnMouseUp", width - 1, height / 4);

            // y = 0 gives 1.0 in column 0; the last column gets 1 - (height/4)/height, for example
            // height 100 gives 1 - 25/100 = 0.75, and column 1 between them stays at 0.5.
            Assert.Equal(1.0, GlobalObject.EffectParam.Range[0]);
            Assert.Equal(1.0 - (double)(height / 4) / height, GlobalObject.EffectParam.Range[EffectParam.MaxColsNum - 1]);
            Assert.Equal(0.5, GlobalObject.EffectParam.Range[1]);
            Assert.Equal(CommandEnum.EffectRangeChange, CommandPool.Undo());
            // Undoing the range command restores column 0 to its default.
            Assert.Equal(0.5, GlobalObject.EffectParam.Range[0]);

            PictureBox smooth = Find<PictureBox>(_form, "smoothPictureBox");
            Mouse(smooth, "OnMouseDown", 0, height);
            Mouse(smooth, "OnMouseUp", 0, height);
            Assert.Equal(0.0, GlobalObject.EffectParam.Smooth[0]);
            Assert.Equal(CommandEnum.EffectSmoothChange, CommandPool.Undo());

            PictureBox power = Find<PictureBox>(_form, "powerPictureBox");
            Mouse(power, "OnMouseDown", 0, 0);
            Mouse(power, "OnMouseUp", 0, 0);
            Assert.Equal(1.0, GlobalObject.EffectParam.Power[0]);
            // The two undos above emptied the history, and the power edit adds no command.
            Assert.False(CommandPool.CanUndo());
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);
        }

        [Fact]
        public void ColoursArePickedWithTheDialog()
        {
            Color picked = Color.Empty;
            Answer(dialog =>
            {
                PictureBox bright = Find<PictureBox>(dialog, "brightPictureBox");
                Mouse(bright, "OnMouseDown", 5, bright.Height / 2);
                Mouse(Find<PictureBox>(dialog, "colorPictureBox"), "OnMouseDown", 0, 0);
                Type(Find<ColorSetTextBox>(dialog, "alphaColorSetTextBox"), "128");
                // The colour is read before OK, while the dialog still exists; the dialog opens
                // from a click on the end colour box.
                picked = ((ColorSetDialog)dialog).Color;
                Find<Button>(dialog, "okButton").PerformClick();
            }, () => Raise(Find<PictureBox>(_form, "endColorPictureBox"), "OnClick", EventArgs.Empty));

            Assert.Equal(128, picked.A);
            // The expected colour is mostly red with alpha 128.
            Assert.True(picked.R > 200 && picked.G < 10 && picked.B < 10);
            Assert.Equal(picked, GlobalObject.ColorParam.EndColor);
            // Only the end colour changes; the begin colour keeps Reset's transparent black.
            Assert.Equal(Color.FromArgb(0, 0, 0, 0), GlobalObject.ColorParam.BeginColor);
            Assert.False(OutputButton.Enabled);
            Assert.Equal(CommandEnum.ColorParamChange, CommandPool.Undo());

            Answer(dialog => Find<Button>(dialog, "okButton").PerformClick(),
                () => Raise(Find<PictureBox>(_form, "backColorPictureBox"), "OnClick", EventArgs.Empty));
            // OK with no edits leaves the back colour as it was.
            Assert.Equal(Color.FromArgb(0, 0, 0, 0), GlobalObject.BackColor);
            Answer(dialog =>
            {
                Type(Find<ColorSetTextBox>(dialog, "alphaColorSetTextBox"), "255");
                Find<Button>(dialog, "cancelButton").PerformClick();
            }, () => Raise(Find<PictureBox>(_form, "backColorPictureBox"), "OnClick", EventArgs.Empty));
            // Cancel throws away the alpha typed in the dialog.
            Assert.Equal(Color.FromArgb(0, 0, 0, 0), GlobalObject.BackColor);
        }

        [Fact]
        public void UndoAndRedoByButtonsAndKeysRestoreTheControls()
        {
            ColorSetTextBox speed = Find<ColorSetTextBox>(_form, "speedColorSetTextBox");
            NumberBox num = Find<NumberBox>(_form, "imageNumNumberBox");
            ToolStripItem undo = Tool(_form, "undoToolStripButton");
            ToolStripItem redo = Tool(_form, "redoToolStripButton");
            Assert.False(undo.Enabled);
            Type(speed, "10");
            num.Value = 5;
            // The speed edit and the count change give two commands, so undo becomes available and
            // redo does not.
            Assert.True(undo.Enabled);
            Assert.False(redo.Enabled);

            undo.PerformClick();
            // The button undoes the newest command, the frame count, restoring 4.
            Assert.Equal(4, num.Value);
            Assert.True(redo.Enabled);
            PressKeys(_form, Keys.Control | Keys.Z);
            // Ctrl+Z undoes the speed: the stored 0.5 shows as 127 because 0.5 * 255 = 127.5 is
            // rounded for display.
            Assert.Equal("127", speed.Text);
            Assert.Equal(0.5, GlobalObject.ParticleParam.Speed);
            Assert.False(undo.Enabled);
            // With the history empty this Ctrl+Z changes nothing.
            PressKeys(_form, Keys.Control | Keys.Z);

            // 表示が丸められた値でも、キーを離しただけでは新しいコマンドにならない
            Type(speed, speed.Text);
            // Redo still being enabled proves re-entering 127, which differs from the exact 0.5,
            // recorded no command.
            Assert.True(redo.Enabled);
            PressKeys(_form, Keys.Control | Keys.Y);
            // Ctrl+Y redoes the speed change back to 10, and the button then redoes the count.
            Assert.Equal("10", speed.Text);
            redo.PerformClick();
            Assert.Equal(5, num.Value);
            Assert.False(redo.Enabled);
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);
            // The remake after redo uses the restored count of five frames.
            Assert.Equal(5, GlobalObject.EffectImage.Length);
        }

        [Fact]
        public void SaveAndLoadFromTheToolbar()
        {
            string file = Path.Combine(_dir, "a.ptl");
            ColorSetTextBox speed = Find<ColorSetTextBox>(_form, "speedColorSetTextBox");
            Type(speed, "30");
            // Ctrl+S opens a file dialog, answered with the path; the speed is then changed so the
            // load can be checked.
            AnswerFile(file, () => PressKeys(_form, Keys.Control | Keys.S));
            Type(speed, "40");

            // Loading restores the saved 30 and clears the undo history.
            AnswerFile(file, () => Tool(_form, "openToolStripButton").PerformClick());
            Assert.Equal("30", speed.Text);
            Assert.Equal(30 / 255.0, GlobalObject.ParticleParam.Speed);
            Assert.False(Tool(_form, "undoToolStripButton").Enabled);
            Assert.False(OutputButton.Enabled);
            WaitEffect(_form);

            string other = Path.Combine(_dir, "b.ptl");
            File.WriteAllText(other, "not a parameter file");
            string message = null;
            // The outer call answers the open dialog with the bad file, and the inner one closes
            // the modal titled エラー that follows.
            AnswerFile(other, () => Answer(box => { message = box.Text; box.Close(); },
                () => PressKeys(_form, Keys.Control | Keys.O), box => box.Text == "エラー"));
            Assert.Equal("エラー", message);
            // A failed load leaves the current parameters in place.
            Assert.Equal("30", speed.Text);
            WaitEffect(_form);
        }

        [Fact]
        public void OutputWritesTheSheetAndNumberedFiles()
        {
            // Both output folders point at the temporary folder, so answering the folder dialogs
            // with null keeps that location.
            GlobalObject.OutputParam.SingleDirectory = _dir;
            GlobalObject.OutputParam.SingleFilename = "sheet.png";
            GlobalObject.OutputParam.MultiDirectory = _dir;
            Answer(dialog =>
            {
                Find<NumberBox>(dialog, "colsNumberBox").Value = 3;
                // Three columns for four frames needs two rows, so the sheet is 3 * 32 = 96 by 2 *
                // 32 = 64; squaring it makes the height 96 too.
                Assert.Equal("2", Find<TextBox>(dialog, "rowsTextBox").Text);
                Assert.Equal("96", Find<TextBox>(dialog, "widthTextBox").Text);
                Assert.Equal("64", Find<TextBox>(dialog, "heightTextBox").Text);
                Find<CheckBox>(dialog, "squareCheckBox").Checked = true;
                Assert.Equal("96", Find<TextBox>(dialog, "heightTextBox").Text);
                Assert.NotNull(Find<PictureBox>(dialog, "previewPictureBox").Image);
                AnswerFile(null, () => Find<Button>(dialog, "singleOutputButton").PerformClick());
            }, () => OutputButton.PerformClick());

            using (Image sheet = Image.FromFile(Path.Combine(_dir, "sheet.png")))
            {
                Assert.Equal(new Size(96, 96), sheet.Size);
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Png, sheet.RawFormat);
            }
            // The chosen column count is stored back into OutputParam.
            Assert.Equal(3, GlobalObject.OutputParam.Cols);

            Answer(dialog =>
            {
                Assert.Equal(3, Find<NumberBox>(dialog, "colsNumberBox").Value);
                Find<RadioButton>(dialog, "multiRadioButton").Checked = true;
                Find<TextBox>(dialog, "multiFileNameTextBox").Text = "fx";
                AnswerFile(null, () => Find<Button>(dialog, "multiOutputButton").PerformClick());
            }, () => OutputButton.PerformClick());

            // Multi output numbers one file per frame from 0 after the typed prefix, next to the
            // earlier sheet.
            Assert.Equal(new[] { "fx0.png", "fx1.png", "fx2.png", "fx3.png", "sheet.png" },
                Directory.GetFiles(_dir).Select(Path.GetFileName).OrderBy(name => name));
            using (Image frame = Image.FromFile(Path.Combine(_dir, "fx0.png")))
            {
                // Each numbered file is a single 32-pixel frame.
                Assert.Equal(new Size(32, 32), frame.Size);
            }
            Assert.False(GlobalObject.OutputParam.IsSingle);

            // 設定は次に開いた時に戻る
            Answer(dialog =>
            {
                Assert.True(Find<RadioButton>(dialog, "multiRadioButton").Checked);
                Assert.Equal("fx", Find<TextBox>(dialog, "multiFileNameTextBox").Text);
                ComboBox type = Find<ComboBox>(dialog, "multiFileTypeComboBox");
                Assert.Equal(0, type.SelectedIndex);
                // Index 1 of the file type list selects bmp, as the file written and the stored
                // MultiFileType show.
                type.SelectedIndex = 1;
                AnswerFile(null, () => Find<Button>(dialog, "multiOutputButton").PerformClick());
            }, () => OutputButton.PerformClick());
            using (Image frame = Image.FromFile(Path.Combine(_dir, "fx3.bmp")))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, frame.RawFormat);
            }
            Assert.Equal("*.bmp", GlobalObject.OutputParam.MultiFileType);
        }
    }
}
