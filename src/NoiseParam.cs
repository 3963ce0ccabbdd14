/*
 * Serializable noise settings (power, smoothness and change rate), each kept between 0 and 1 and
 * starting at 0.5. Every setter treats a value outside that range as fatal: it shows an error box
 * and ends the process with exit code 1. Values in range but below MinDoubleValue are raised to
 * 0.001, so a stored value is never zero. IsEqual compares the three fields exactly.
 */
namespace Particlin {
    using System;

    [Serializable]
    class NoiseParam {
        private const double MinDoubleValue = 0.001;

        /// <summary>
        /// 同値の場合true
        /// </summary>
        public bool IsEqual(NoiseParam obj) {
            // Uses exact double equality; obj must not be null, or the field access throws.
            if (obj._power != this._power) return false;
            if (obj._smooth != this._smooth) return false;
            if (obj._change_rate != this._change_rate) return false;
            return true;
        }

        private double _power = 0.5;
        public double Power {
            get { return _power; }
            set {
                if (value < 0.0 || value > 1.0) {
                    System.Windows.Forms.MessageBox.Show("Power設定エラー\n範囲は1.0～0.0です", "エラー",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    System.Environment.Exit(1);
                }
                // Example: 0.0 passes the range check above but is stored as 0.001, and so is
                // 0.0005.
                if (value < MinDoubleValue) {
                    value = MinDoubleValue;
                }
                this._power = value;
            }
        }
        private double _change_rate = 0.5;
        public double ChangeRate {
            get { return _change_rate; }
            set {
                if (value < 0.0 || value > 1.0) {
                    System.Windows.Forms.MessageBox.Show("_changeRate設定エラー\n範囲は1.0～0.0です", "エラー",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    System.Environment.Exit(1);
                }
                if (value < MinDoubleValue) {
                    value = MinDoubleValue;
                }
                this._change_rate = value;
            }
        }
        private double _smooth = 0.5;      //非常に小さい値(粗さ補間)
        public double Smooth {
            get { return _smooth; }
            set {
                if (value < 0.0 || value > 1.0) {
                    System.Windows.Forms.MessageBox.Show("Smooth設定エラー\n範囲は1.0～0.0です", "エラー",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    System.Environment.Exit(1);
                }
                if (value < MinDoubleValue) {
                    value = MinDoubleValue;
                }
                this._smooth = value;
            }
        }
    }
}
