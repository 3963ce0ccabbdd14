/*
 * Wraps a NumericUpDown as an integer input whose Max, Min and Value read and write the inner
 * control, casting its decimal values to int. Any change in the inner control is passed on as the
 * ValueChanged event.
 */
namespace Particlin {
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// 整数を入力するボックス（値は Min～Max に収める）
    /// </summary>
    public partial class NumberBox : UserControl {

        /// <summary>
        /// 値が変わった時のイベント
        /// </summary>
        public event System.Web.UI.WebControls.CommandEventHandler ValueChanged;

        public NumberBox() {
            InitializeComponent();
        }

        /// <summary>
        /// 最大値
        /// </summary>
        public int Max {
            get { return (int)numericUpDown1.Maximum; }
            set { numericUpDown1.Maximum = value; }
        }

        /// <summary>
        /// 最小値
        /// </summary>
        public int Min {
            get { return (int)numericUpDown1.Minimum; }
            set { numericUpDown1.Minimum = value; }
        }

        /// <summary>
        /// 値
        /// </summary>
        public int Value {
            get { return (int)numericUpDown1.Value; }
            // Clamps before storing, so the inner control never receives an out-of-range value:
            // with Min 0 and Max 10, setting 15 stores 10.
            set { numericUpDown1.Value = Math.Max(Min, Math.Min(Max, value)); }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
            if (this.ValueChanged != null) {
                // The event arguments are null, so handlers can rely only on the sender.
                ValueChanged(this, null);
            }
        }
    }
}
