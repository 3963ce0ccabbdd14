/*
 * Serializable particle generation settings: GenerateFrequency, GenerateTime, ExistTime, Speed,
 * Radial, Straight, GenerateRadius and GenerateNum, each a value from 0 to 1 starting at 0.5.
 * Every setter treats a value outside that range as fatal, showing an error box and ending the
 * process with exit code 1. Only GenerateRadius is also raised to MinDoubleValue, so it is never
 * stored as 0. IsEqual compares all eight fields exactly.
 */
namespace Particlin {
	using System;

	[Serializable]
	class ParticleParam {
		public const int MaxGenerateNum = 128;

		const double MinDoubleValue = 0.001;

		/// <summary>
		/// 同値の場合true
		/// </summary>
		public bool IsEqual(ParticleParam param) {
			// Uses exact double comparison, so values that differ only by rounding count as
			// different; param must not be null, or the field access throws.
			if (param._generate_frequency != this._generate_frequency) return false;
			if (param._generate_time != this._generate_time) return false;
			if (param._exist_time != this._exist_time) return false;
			if (param._speed != this._speed) return false;
			if (param._radial != this._radial) return false;
			if (param._straight != this._straight) return false;
			if (param._generate_radius != this._generate_radius) return false;
			if (param._generate_num != this._generate_num) return false;

			return true;
		}

		private double _generate_frequency = 0.5;
		public double GenerateFrequency {
			get { return _generate_frequency; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("GenerateInterval" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					// Environment.Exit ends the process at once, so the assignment below runs only
					// for values in range; both bounds are inclusive, so 0.0 and 1.0 are accepted.
					System.Environment.Exit(1);
				}
				this._generate_frequency = value;
			}
		}

		private double _generate_time = 0.5;
		public double GenerateTime {
			get { return _generate_time; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("GenerateTime" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._generate_time = value;
			}
		}

		private double _exist_time = 0.5;
		public double ExistTime {
			get { return _exist_time; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("ExistTIme" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._exist_time = value;
			}
		}

		private double _speed = 0.5;
		public double Speed {
			get { return _speed; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Speed" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._speed = value;
			}
		}

		private double _radial = 0.5;
		public double Radial {
			get { return _radial; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Radial" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._radial = value;
			}
		}

		private double _straight = 0.5;
		public double Straight {
			get { return _straight; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Straight" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._straight = value;
			}
		}

		private double _generate_radius = 0.5;
		public double GenerateRadius {
			get { return _generate_radius; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("GenerateRadius" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				// Example: 0.0 passes the range check above but is stored as 0.001, and 0.0005 is
				// raised the same way; values from 0.001 up are kept as given.
				if (value < MinDoubleValue) {
					value = MinDoubleValue;
				}
				this._generate_radius = value;
			}
		}

		private double _generate_num = 0.5;
		/// <summary>
		/// Stored as a double between 0 and 1 like the other settings rather than as an integer
		/// count, and it is not raised to a minimum, so 0.0 is kept.
		/// </summary>
		public double GenerateNum {
			get { return _generate_num; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("GenerateNum" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._generate_num = value;
			}
		}
	}
}
