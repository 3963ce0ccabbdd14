/*
 * Renders one effect bitmap per frame as a stoppable background job. Run walks the frames in order
 * and hands each frame's particles and noise field to EffectUtil. Data exposes the bitmaps only
 * once every frame is done.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Particlin
{
    class EffectCreator : Creator
    {
        private int _image_size;
        private int _image_num;
        private Bitmap[] _data;
        private Particle[][] _particles;
        private double[][,] _noise_data;
        private double _noise_rate;
        private ColorParam _color_param;

        public Bitmap[] Data
        {
            get
            {
                // Data stays null until Run completes, including after a stop, so callers never
                // get a partly filled array.
                if (!_is_end) return null;
                return _data;
            }
        }

        public EffectCreator(Particle[][] particles, ColorParam color_param, double[][,] noise_data, double noise_rate, int image_size, int image_num)
        {
            _particles = particles;
            _image_size = image_size;
            _image_num = image_num;
            _noise_data = noise_data;
            _noise_rate = noise_rate;
            _color_param = color_param;
        }
        public override void Run()
        {
            _progress = 0.0;
            _data = new Bitmap[_image_num];
            for (int i = 0; i < _image_num; i++)
            {
                // The stop flag is checked before each frame; a stop returns at once and leaves
                // _is_end false.
                lock (_set_break_flg_section)
                {
                    if (_break_flg)
                    {
                        // 打ち切り
                        return;
                    }
                }

                _data[i] = EffectUtil.SetupBytesFromParticle(_particles[i], _color_param, _noise_data[i], _noise_rate, _image_size, _image_size);

                // Progress rises by 1/_image_num per frame, e.g. by 0.25 per frame for 4 frames.
                _progress += 1.0 / _image_num;
            }
            _progress = 1.0;
            _is_end = true;
        }
    }
}
