namespace Particlin {
    using System.Drawing;

    /// <summary>
    /// ノイズ作成結果
    /// </summary>
    class NoiseData {
        public double[][,] Data { get; set; }    // 各フレームのノイズ
        public Bitmap[] Image { get; set; }      // 各フレームの画像
    }
}
