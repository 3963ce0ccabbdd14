/*
 * A user control that edits one 0 to 255 value through a text box paired with a bar drawn in a
 * picture box. IntValue and DoubleValue are two views of the same value, and each setter clamps
 * its input and updates the other. Typing, leaving the text box, or pressing or dragging on the
 * bar with the left button sets the value, redraws the bar and raises Changed with a null
 * argument. Refresh pushes a value set in code back to both the bar and the text.
 */
namespace Particlin {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ColorSetTextBox : UserControl {

        /// <summary>
        /// イベント
        /// </summary>
        public event System.Web.UI.WebControls.CommandEventHandler Changed;

        int _int_value;
        /// <summary>
        /// 0～255 の整数値
        /// </summary>
        public int IntValue {
            get { return _int_value; }
            set {
                if (value < 0) {
                    _int_value = 0;
                }
                else if (value > 255) {
                    _int_value = 255;
                }
                else {
                    _int_value = value;
                }

                // Example: 300 is clamped to 255 and gives 1.0; 128 gives about 0.502.
                _double_value = _int_value / 255.0;
            }
        }

        double _double_value;
        public double DoubleValue {
            get { return _double_value; }
            set {
                if (value < 0.0) _double_value = 0.0;
                else if (value > 1.0) _double_value = 1.0;
                else _double_value = value;

                // The cast truncates, so 0.5 gives (int)127.5 = 127, and a value set through
                // DoubleValue can read back one step lower through IntValue.
                _int_value = (int)(255.0 * _double_value);
            }
        }


        public override string Text {
            get {
                return this.textBox1.Text;
            }
            set {
                this.textBox1.Text = value;
            }
        }

        public ColorSetTextBox() {
            InitializeComponent();

            // The bar is drawn into this bitmap, which is created once at the picture box's
            // designer size of 79 x 7.
            this.pictureBox1.Image = new Bitmap(this.pictureBox1.Width, this.pictureBox1.Height);
        }

        public override void Refresh() {
            DrawPicture();
            this.textBox1.Text = IntValue.ToString();
        }

        void textBox1_KeyUp(object sender, KeyEventArgs e) {
            try {
                // Parsing runs after every key release; empty or non-numeric text sets the value
                // to 0 without touching the text, and Changed is not raised in that case.
                this.IntValue = int.Parse(this.textBox1.Text);
                if (this.Changed != null) {
                    Changed(this, null);
                }

            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                this.IntValue = 0;
            }

            DrawPicture();
        }

        private void DrawPicture() {
            Graphics g = Graphics.FromImage(this.pictureBox1.Image);

            g.Clear(this.pictureBox1.BackColor);
            // Fills the left fraction of the bar: a width of 79 and a DoubleValue of 0.5 give a
            // 39-pixel fill.
            g.FillRectangle(Brushes.CornflowerBlue,
                0, 0, (int)(this.pictureBox1.Width * this.DoubleValue), this.pictureBox1.Height);

            g.Dispose();
            this.pictureBox1.Refresh();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e) {
            // Only digits, number-pad digits, Back, Delete, Left, Right and Enter get through; any
            // other key is dropped by SuppressKeyPress.
            if (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) { } //数値
            else if (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) { } //テンキー
            else if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete
                || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) { } //矢印類
            else if (e.KeyCode == Keys.Enter) { } //Enter
            else {
                e.SuppressKeyPress = true;
            }
        }

        private void textBox1_Leave(object sender, EventArgs e) {
            try {
                this.IntValue = int.Parse(this.textBox1.Text);
                // Writes the clamped value back, so typing 999 shows 255 once focus leaves.
                this.textBox1.Text = IntValue.ToString();
                if (this.Changed != null) {
                    Changed(this, null);
                }

            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                this.IntValue = 0;
                // On bad input the text is cleared and Changed is not raised.
                this.textBox1.Text = "";
            }
        }

        private void SetupValueFromPicture(int x) {
            // x is in picture box pixels; dragging past either edge gives a ratio outside 0 to 1,
            // which DoubleValue clamps.
            this.DoubleValue = (double)x / this.pictureBox1.Width;
            DrawPicture();
            this.textBox1.Text = IntValue.ToString();

            if (this.Changed != null) {
                Changed(this, null);
            }
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                SetupValueFromPicture(e.X);
            }
        }

        /// <summary>
        /// Moving with the left button held keeps updating the value, so the bar follows a drag.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                SetupValueFromPicture(e.X);
            }
        }

    }
}
