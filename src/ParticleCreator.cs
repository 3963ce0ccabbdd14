/*
 * A Creator task that builds particle animation data. Run first computes particles for every frame
 * from the parameters and GlobalObject.EffectParam, then renders each frame with
 * GlobalObject.ColorParam. Progress reaches 0.5 after the particle pass and rises by 0.5 /
 * image_num per frame. Before each frame the loop checks the break flag under its lock and returns
 * early if it is set, leaving _is_end false.
 */
namespace Particlin {
    using System.Drawing;

    class ParticleCreator : Creator {
        private ParticleParam _param;
        private ParticleData _data;
        private int _image_size;
        private int _image_num;

        public ParticleData Data {
            get {
                // Returns null until Run has finished, including after a break, so partly built
                // data is never handed out.
                if (!_is_end) return null;
                return _data;
            }
        }

        public ParticleCreator(ParticleParam param, int image_size, int image_num) {
            _param = param;
            _image_size = image_size;
            _image_num = image_num;
        }

        public override void Run() {
            _progress = 0;

            _data = new ParticleData();
            _data.Width = _image_size;
            _data.Height = _image_size;

            _data.Data = ParticleUtil.GetParticleFromParam(_param, GlobalObject.EffectParam, _image_num);
            _progress = 0.5;

            _data.Image = new Bitmap[_image_num];
            for (int i = 0; i < _image_num; i++) {
                lock (_set_break_flg_section) {
                    if (_break_flg) return;
                }

                _data.Image[i] = ParticleUtil.GetImageFromParticles(_data.Data[i], GlobalObject.ColorParam, _data.Width, _data.Height);
                _progress += 0.5 / _image_num;
            }

            _progress = 1;
            _is_end = true;
        }
    }
}
