/*
 * Holds the state of one particle: spawn angle, initial position, smoothness, range, power,
 * lifespan and alive count. Every property except Angle must lie between 0 and 1 inclusive, and
 * its setter shows an error box and ends the process on any value outside that range. Clone is a
 * property that returns a new particle with every field copied directly, bypassing the setters.
 * MoveBaseLength, RangeMax and SmoothMax are public static fields that can be changed at run time
 * and are shared by all particles.
 */
namespace Particlin {
	using System;

	class Particle {

        public static double MoveBaseLength = 0.0005;
        public static double RangeMax = 0.5;
        public static double SmoothMax = 0.1;


		private double _angle;	//生成角度
		private double _pos_x;	//初期場所
		private double _pos_y;

		private double _smooth;	//滑らかさ
		private double _range;	//広がり(当たり判定とほぼ同義)
		private double _power;	//強さ

		private double _life_span;	//生存時間
		private double _alive_count;	//引数でしていした時間に至るまでの生存時間

		/// <summary>
		/// 複製
		/// </summary>
		public Particle Clone {
			// Each read builds a fresh copy, so changing the result does not affect this particle;
			// copying fields directly skips the range checks, since every field already holds a
			// value that passed them or the default 0.
			get {
				Particle p = new Particle();

				p._angle = this._angle;
				p._pos_x = this._pos_x;
				p._pos_y = this._pos_y;

				p._smooth = this._smooth;
				p._range = this._range;
				p._power = this._power;
				p._life_span = this._life_span;
				p._alive_count = this._alive_count;

				return p;
			}
		}

		/// <summary>
		/// 生存時間
		/// </summary>
		public double LifeSpan {
			get { return _life_span; }
			set {
				// The test is inclusive, so 0.0 and 1.0 are accepted; Environment.Exit stops the
				// process, so the assignment below runs only for valid values.
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("LifeSpan"
						+ "設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._life_span = value;
			}
		}

		/// <summary>
		/// 引数でしていした時間に至るまでの生存時間
		/// </summary>
		public double AliveCount {
			get { return _alive_count; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("AliveCount" +
						"設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._alive_count = value;
			}
		}


		/// <summary>
		/// 初期場所X
		/// </summary>
		public double PosX {
			get { return _pos_x; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("PosX設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._pos_x = value;
			}
		}

		/// <summary>
		/// 初期場所Y
		/// </summary>
		public double PosY {
			get { return _pos_y; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("PosY設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._pos_y = value;
			}
		}

		/// <summary>
		/// 滑らかさ
		/// </summary>
		public double Smooth {
			get { return _smooth; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Smooth設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._smooth = value;
			}
		}

		/// <summary>
		/// 広がり(当たり判定とほぼ同義)
		/// </summary>
		public double Range {
			get { return _range; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Range設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._range = value;
			}
		}

		/// <summary>
		/// 強さ
		/// </summary>
		public double Power {
			get { return _power; }
			set {
				if (value < 0.0 || value > 1.0) {
					System.Windows.Forms.MessageBox.Show("Power設定エラー\n範囲は1.0～0.0です", "エラー",
						System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
					System.Environment.Exit(1);
				}
				this._power = value;
			}
		}

		/// <summary>
		/// 生成角度
		/// </summary>
		public double Angle {
			get { return _angle; }
			set {
				// Unlike the other properties, Angle has no range check, so any double, including
				// a negative one, is stored.
				this._angle = value;
			}
		}
	}
}
