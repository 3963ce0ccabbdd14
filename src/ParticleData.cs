/*
 * Holds the result of a particle build: frame size, each frame's particles and each frame's
 * rendered image.
 */
namespace Particlin {
    using System.Drawing;

    /// <summary>
    /// パーティクル作成結果
    /// </summary>
    class ParticleData {
        public int Width { get; set; }
        public int Height { get; set; }
        public Particle[][] Data { get; set; }  // 各フレームのパーティクル
        public Bitmap[] Image { get; set; }     // 各フレームの画像
    }
}
