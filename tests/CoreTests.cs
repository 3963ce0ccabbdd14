using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;
using static Particlin.Tests.FormHelper;

namespace Particlin.Tests
{
    /// <summary>
    /// 各ジョブが頼る規則
    /// </summary>
    public class CoreTests
    {
        public CoreTests()
        {
            Reset();
        }

        [Fact]
        public void MakesNoiseParticlesThenTheEffect()
        {
            GlobalObject.CreateNoise();
            GlobalObject.CreateParticle(48);
            WaitFor(() => GlobalObject.NoiseProgress >= 1.0 && GlobalObject.Particles != null);
            GlobalObject.CreateEffect();
            WaitFor(() => GlobalObject.EffectImage != null);

            Assert.Equal(4, GlobalObject.NoiseImage.Length);
            Assert.Equal(4, GlobalObject.ParticleImage.Length);
            Assert.Equal(4, GlobalObject.EffectImage.Length);
            Assert.Equal(new Size(32, 32), GlobalObject.NoiseImage[3].Size);
            Assert.Equal(new Size(48, 48), GlobalObject.ParticleImage[3].Size);
            Assert.Equal(new Size(32, 32), GlobalObject.EffectImage[3].Size);
            Assert.NotEqual(BitmapUtil.ToByte(GlobalObject.NoiseImage[0]), BitmapUtil.ToByte(GlobalObject.NoiseImage[1]));
            Assert.Contains(GlobalObject.EffectImage, image => BitmapUtil.ToByte(image).Cast<byte>().Where((b, i) => i % 4 == 3).Any(a => a > 0));
        }

        [Fact]
        public void NoiseCreatorStopsOnTheBreakFlag()
        {
            NoiseCreator creator = new NoiseCreator(new NoiseParam(), 32, 4);
            creator.BreakFlg = true;
            creator.Run();

            Assert.False(creator.IsEnd);
            Assert.Null(creator.Data);
        }

        [Fact]
        public void CommandsAreUndoneAndRedoneThroughThePool()
        {
            ColorParam colour = GlobalObject.ColorParam;
            ParticleParam particle = GlobalObject.ParticleParam;
            double[] values = new double[EffectParam.MaxColsNum];
            values[3] = 0.25;
            CommandPool.Execute(new ImageNumChangeCommand(4, 8));
            CommandPool.Execute(new ImageSizeChangeCommand(32, 48));
            CommandPool.Execute(new ColorParamChangeCommand(colour, new ColorParam(Color.Red, Color.Blue)));
            CommandPool.Execute(new ParticleParamChangeCommand(particle, new ParticleParam()));
            CommandPool.Execute(new EffectRangeChangeCommand(GlobalObject.EffectParam.Range, values));
            CommandPool.Execute(new EffectSmoothChangeCommand(GlobalObject.EffectParam.Smooth, values));
            values[3] = 0.75;
            Assert.Equal(0.25, GlobalObject.EffectParam.Range[3]);
            Assert.Equal(Color.Blue, GlobalObject.ColorParam.EndColor);

            Assert.Equal(new[] { CommandEnum.EffectSmoothChange, CommandEnum.EffectRangeChange, CommandEnum.ParticleParamChange,
                CommandEnum.ColorParamChange, CommandEnum.ImageSizeChange, CommandEnum.ImageNumChange },
                Enumerable.Range(0, 6).Select(i => CommandPool.Undo()).ToArray());
            Assert.False(CommandPool.CanUndo());
            Assert.Equal(4, GlobalObject.ImageNum);
            Assert.Equal(32, GlobalObject.ImageSize);
            Assert.Same(colour, GlobalObject.ColorParam);
            Assert.Same(particle, GlobalObject.ParticleParam);
            Assert.Equal(0.5, GlobalObject.EffectParam.Range[3]);
            Assert.Equal(0.5, GlobalObject.EffectParam.Smooth[3]);

            Assert.Equal(CommandEnum.ImageNumChange, CommandPool.Redo());
            Assert.Equal(8, GlobalObject.ImageNum);
            Assert.True(CommandPool.CanRedo());
            CommandPool.Execute(new ImageSizeChangeCommand(32, 40));
            Assert.False(CommandPool.CanRedo());
        }

        [Fact]
        public void LoadGivesBackWhatWasSavedAndRefusesOtherFiles()
        {
            string file = Path.GetTempFileName();
            GlobalObject.ImageNum = 7;
            GlobalObject.ImageSize = 40;
            GlobalObject.NoiseParam.Power = 0.3;
            GlobalObject.ParticleParam.Speed = 0.2;
            GlobalObject.EffectParam.Power[5] = 0.1;
            GlobalObject.ColorParam = new ColorParam(Color.FromArgb(10, 1, 2, 3), Color.FromArgb(200, 4, 5, 6));
            GlobalObject.BackColor = Color.FromArgb(40, 30, 20, 10);
            GlobalObject.OutputParam.Cols = 3;
            GlobalObject.OutputParam.MultiFileName = "fx";
            GlobalObject.Save(file);
            Reset();
            GlobalObject.Load(file);

            Assert.Equal(7, GlobalObject.ImageNum);
            Assert.Equal(40, GlobalObject.ImageSize);
            Assert.Equal(0.3, GlobalObject.NoiseParam.Power);
            Assert.Equal(0.2, GlobalObject.ParticleParam.Speed);
            Assert.Equal(0.1, GlobalObject.EffectParam.Power[5]);
            Assert.Equal(Color.FromArgb(10, 1, 2, 3), GlobalObject.ColorParam.BeginColor);
            Assert.Equal(Color.FromArgb(200, 4, 5, 6), GlobalObject.ColorParam.EndColor);
            Assert.Equal(Color.FromArgb(40, 30, 20, 10), GlobalObject.BackColor);
            Assert.Equal(3, GlobalObject.OutputParam.Cols);
            Assert.Equal("fx", GlobalObject.OutputParam.MultiFileName);

            File.WriteAllText(file, "not a parameter file");
            string message = null;
            Answer(box => { message = box.Text; box.Close(); }, () => GlobalObject.Load(file));
            Assert.Equal("エラー", message);
            Assert.Equal(7, GlobalObject.ImageNum);

            // 読み込みエラーの後もファイルは閉じていて、途中まで読めた値で置き換えない
            using (FileStream stream = File.Create(file))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, 9);
                formatter.Serialize(stream, 50);
                formatter.Serialize(stream, new ParticleParam());
            }
            Answer(box => box.Close(), () => GlobalObject.Load(file));
            Assert.Equal(7, GlobalObject.ImageNum);
            Assert.Equal(0.3, GlobalObject.NoiseParam.Power);
            File.Delete(file);
        }

        [Fact]
        public void ColorParamMixesBeginToEndWithAlpha()
        {
            ColorParam param = new ColorParam(Color.FromArgb(0, 0, 0, 0), Color.FromArgb(255, 200, 100, 50));

            Assert.Equal(Color.FromArgb(0, 0, 0, 0), param.Get(0.0));
            Assert.Equal(Color.FromArgb(127, 100, 50, 25), param.Get(0.5));
            Assert.Equal(Color.FromArgb(255, 200, 100, 50), param.Get(1.0));
        }

        [Fact]
        public void NumberBoxKeepsItsValueWithinMinAndMax()
        {
            NumberBox box = new NumberBox();
            int raised = 0;
            box.ValueChanged += (sender, e) => raised++;
            box.Max = 10;
            box.Min = 2;
            Assert.Equal(2, box.Value);
            raised = 0;

            box.Value = 50;
            Assert.Equal(10, box.Value);
            box.Value = 10;
            Assert.Equal(1, raised);
            box.Value = -5;
            Assert.Equal(2, box.Value);
            box.Min = 5;
            Assert.Equal(5, box.Value);
            Assert.Equal(3, raised);
        }

        [Fact]
        public void ColorSetTextBoxTakesDigitsUpTo255AndBarClicks()
        {
            ColorSetTextBox box = new ColorSetTextBox();
            int changed = 0;
            box.Changed += (sender, e) => changed++;
            TextBox text_box = Find<TextBox>(box, "textBox1");
            KeyEventArgs letter = new KeyEventArgs(Keys.A);
            KeyEventArgs digit = new KeyEventArgs(Keys.D5);
            Raise(text_box, "OnKeyDown", letter);
            Raise(text_box, "OnKeyDown", digit);
            Assert.True(letter.SuppressKeyPress);
            Assert.False(digit.SuppressKeyPress);

            Type(box, "300");
            Assert.Equal(255, box.IntValue);
            Assert.Equal(1.0, box.DoubleValue);
            Raise(text_box, "OnLeave", EventArgs.Empty);
            Assert.Equal("255", box.Text);

            PictureBox bar = Find<PictureBox>(box, "pictureBox1");
            Mouse(bar, "OnMouseDown", bar.Width / 2, 1);
            Assert.Equal(0.5, box.DoubleValue, 1);
            Assert.Equal(box.IntValue.ToString(), box.Text);
            Assert.Equal(3, changed);

            // int に入らない桁数は読めない値と同じく 0 に戻す
            Type(box, "99999999999");
            Assert.Equal(0, box.IntValue);
            Raise(text_box, "OnLeave", EventArgs.Empty);
            Assert.Equal("", box.Text);
        }

        [Fact]
        public void ColorSetDialogGivesTheEditedColourWithAlpha()
        {
            Color start = Color.FromArgb(100, 10, 20, 30);
            using (ColorSetDialog dialog = new ColorSetDialog(start, true))
            {
                Assert.Equal(start, dialog.Color);
                Answer(form =>
                {
                    Button ok = Find<Button>(form, "okButton");
                    Assert.DoesNotContain(form.Controls.OfType<ColorSetTextBox>(), box => box.Bounds.IntersectsWith(ok.Bounds));
                    Type(Find<ColorSetTextBox>(form, "redColorSetTextBox"), "200");
                    Find<Button>(form, "okButton").PerformClick();
                }, () => Assert.Equal(DialogResult.OK, dialog.ShowDialog()));
                Assert.Equal(Color.FromArgb(100, 200, 20, 30), dialog.Color);
            }
            using (ColorSetDialog dialog = new ColorSetDialog(start, false))
            {
                Assert.Equal(255, dialog.Color.A);
                Answer(form => Find<Button>(form, "cancelButton").PerformClick(),
                    () => Assert.Equal(DialogResult.Cancel, dialog.ShowDialog()));
            }
        }

        [Fact]
        public void ParticlesFollowTheirParametersForTheirWholeLife()
        {
            ParticleParam param = new ParticleParam();
            param.ExistTime = 1.0;
            param.Speed = 0.0;
            param.GenerateRadius = 0.0;
            param.Radial = 0.998;
            param.Straight = 0.998;
            EffectParam effect = new EffectParam();
            effect.Range[0] = 0.1;
            effect.Range[28] = 0.9;
            Particle[][] frames = null;

            // 生存時間が 1.0 を超えると設定エラーで終了してしまう
            Answer(box => box.Close(), () => frames = ParticleUtil.GetParticleFromParam(param, effect, 9));

            Assert.Equal(9, frames.Length);
            Assert.All(frames[0], p => Assert.Equal(0.1, p.Range));
            Assert.All(frames[0], p => Assert.Equal(0.5, p.PosX));
            Assert.NotEmpty(frames[8]);
            Assert.Contains(frames[8], p => p.Range == 0.9);
        }
    }
}
