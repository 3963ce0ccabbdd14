/*
 * Keeps a begin and an end color and returns a color between them for a given rate. Get blends
 * alpha, red, green and blue separately through Mix, so transparency fades along with the color.
 */
namespace Particlin {
    using System;
    using System.Drawing;

    /// <summary>
    /// 色パラメータ（開始色から終了色へのグラデーション）
    /// </summary>
    [Serializable]
    class ColorParam {
        private Color _begin_color;    // 開始色
        private Color _end_color;      // 終了色

        public ColorParam(Color begin_color, Color end_color) {
            _begin_color = begin_color;
            _end_color = end_color;
        }

        /// <summary>
        /// 開始色
        /// </summary>
        public Color BeginColor {
            get { return _begin_color; }
        }

        /// <summary>
        /// 終了色
        /// </summary>
        public Color EndColor {
            get { return _end_color; }
        }

        /// <summary>
        /// 0～1 の割合に応じた色（透明度を含む）
        /// </summary>
        public Color Get(double rate) {
            return Color.FromArgb(
                Mix(_begin_color.A, _end_color.A, rate),
                Mix(_begin_color.R, _end_color.R, rate),
                Mix(_begin_color.G, _end_color.G, rate),
                Mix(_begin_color.B, _end_color.B, rate));
        }

        /// <summary>
        /// This is a linear step truncated toward zero: begin 0, end 255 and rate 0.5 give 127.5,
        /// cast to 127. A rate outside 0 to 1 can push a channel outside 0 to 255, and
        /// Color.FromArgb then throws.
        /// </summary>
        private static int Mix(int begin, int end, double rate) {
            return (int)(begin + (end - begin) * rate);
        }
    }
}
