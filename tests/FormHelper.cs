/*
 * Drives the application's forms from tests the way a user would: it puts the static GlobalObject
 * parameters and the CommandPool history back to a small known state, finds controls by name, and
 * fires their protected event methods and shortcut handling through reflection. WaitFor pumps the
 * message loop while polling a condition. Answer arms a Windows Forms timer before running an
 * action that shows a modal form, so the timer ticks inside that form's own message loop and hands
 * the new form to a callback; AnswerFile builds on it for file dialogs.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

// GlobalObject と CommandPool は static なので並列に走らせない
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Particlin.Tests
{
    /// <summary>
    /// 利用者と同じようにフォームを操作する
    /// </summary>
    static class FormHelper
    {
        /// <summary>
        /// パラメータを既定値（小さな画像）に戻し、履歴を消す
        /// </summary>
        public static void Reset()
        {
            // Four frames of 32 pixels keep effect generation short, and the tests assert these
            // sizes later; begin and back colours start as transparent black.
            GlobalObject.ImageNum = 4;
            GlobalObject.ImageSize = 32;
            GlobalObject.NoiseParam = new NoiseParam();
            GlobalObject.ParticleParam = new ParticleParam();
            GlobalObject.EffectParam = new EffectParam();
            GlobalObject.ColorParam = new ColorParam(Color.FromArgb(0, 0, 0, 0), Color.White);
            GlobalObject.BackColor = Color.FromArgb(0, 0, 0, 0);
            GlobalObject.OutputParam = new OutputParam();
            CommandPool.Clear();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants, and Single throws when the name matches no control or more
            // than one, so a wrong name fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Tool(Form form, string name)
        {
            return Find<ToolStrip>(form, "toolStrip1").Items[name];
        }

        public static void WaitFor(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Runs on the UI thread, so DoEvents is what lets timers and work posted back to the
            // form make progress between polls; after 60 seconds a TimeoutException ends the wait.
            while (!done())
            {
                if (watch.Elapsed > TimeSpan.FromSeconds(60)) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 出力ボタンが有効になる（今のパラメータのエフェクトができる）まで待つ
        /// </summary>
        public static void WaitEffect(Form form)
        {
            WaitFor(() => Tool(form, "outputToolStripButton").Enabled);
        }

        /// <summary>
        /// protected な On～ メソッドでイベントを起こす
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup is not restricted to the declared type, so protected On methods inherited
            // from Control are found on any subclass.
            control.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { e });
        }

        public static void Mouse(Control control, string method, int x, int y)
        {
            // Left button, one click, no wheel delta.
            Raise(control, method, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// ColorSetTextBox に数字を打ち込む
        /// </summary>
        public static void Type(ColorSetTextBox box, string text)
        {
            TextBox text_box = Find<TextBox>(box, "textBox1");
            text_box.Text = text;
            // The value counts as entered only after a key is released, so the text is set first
            // and then a KeyUp is raised.
            Raise(text_box, "OnKeyUp", new KeyEventArgs(Keys.D0));
        }

        /// <summary>
        /// フォームにショートカットキーを送る
        /// </summary>
        public static void PressKeys(Form form, Keys keys)
        {
            // The empty Message fills the ref parameter; invoking the Form method dispatches
            // virtually, so an override in the form handles the keys.
            object[] args = { new Message(), keys };
            typeof(Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(form, args);
        }

        /// <summary>
        /// open が開くモーダルなフォーム（which に合うもの）に answer で答える
        /// </summary>
        public static void Answer(Action<Form> answer, Action open, Func<Form, bool> which = null)
        {
            // Forms already open are remembered, so only a modal form opened by the action is
            // answered.
            HashSet<Form> opened = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            // This timer ticks on the UI thread, including inside the modal loop of ShowDialog
            // while open() is blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                // The filter lets nested calls wait for different dialogs at once, each handling
                // only the form it matches.
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !opened.Contains(f) && (which == null || which(f)));
                if (form == null) return;
                // Stopping before the callback keeps a later tick from answering the same form
                // again while the callback pumps messages.
                timer.Stop();
                answer(form);
            };
            timer.Start();
            try
            {
                open();
            }
            finally
            {
                // Disposed whether open() returns or throws, so a timer that never found a form
                // stops ticking.
                timer.Dispose();
            }
        }

        /// <summary>
        /// ファイル（フォルダ）のダイアログに path で答える
        /// </summary>
        public static void AnswerFile(string path, Action open)
        {
            Answer(dialog =>
            {
                if (path != null)
                {
                    // Only a combo box whose exact type is ComboBox with an editable drop-down
                    // takes the path; with null the dialog's current location is accepted.
                    dialog.Controls.OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox)
                        && box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                }
                dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save" || b.Text == "OK").PerformClick();
            }, open, form => form.GetType().Name == "DialogForm");
        }
    }
}
