/*
 * Serializable per-column effect settings held in three parallel arrays of MaxColsNum (32) entries
 * for power, range and smoothness. The constructor fills every entry with 0.5, and each setter
 * replaces the whole array reference.
 */
namespace Particlin {
	using System;

	[Serializable]
	class EffectParam {
		public const int MaxColsNum = 32;

		private double[] _power = new double[MaxColsNum];
		public double[] Power {
			get { return _power; }
			set { _power = value; }
		}

		private double[] _range = new double[MaxColsNum];
		public double[] Range {
			get { return _range; }
			set { _range = value; }
		}

		private double[] _smooth = new double[MaxColsNum];      //非常に小さい値(粗さ補間)
		public double[] Smooth {
			get { return _smooth; }
			set { _smooth = value; }
		}

		public EffectParam() {
			for (int i = 0; i < MaxColsNum; i++) {
				_power[i] = 0.5;
				_range[i] = 0.5;
				_smooth[i] = 0.5;
			}
		}
	}
}
