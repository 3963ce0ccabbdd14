namespace Particlin {
    using System.Drawing;

    /// <summary>
    /// Builds _image_num noise frames in order, each one derived from the previous frame.
    /// </summary>
    class NoiseCreator : Creator {
        private NoiseParam _param;
        private NoiseData _data;
        private int _image_size;
        private int _image_num;

        public NoiseData Data {
            get {
                // Stays null until Run finishes, so callers never see partly filled arrays.
                if (!_is_end) return null;
                return _data;
            }
        }

        public NoiseCreator(NoiseParam param, int image_size, int image_num) {
            _param = param;
            _image_size = image_size;
            _image_num = image_num;
        }

        public override void Run() {
            _progress = 0;

            _data = new NoiseData();
            _data.Data = new double[_image_num][,];
            _data.Image = new Bitmap[_image_num];
            for (int i = 0; i < _image_num; i++) {
                // Checked once per frame. Returning early leaves _is_end false, so Data stays
                // null.
                lock (_set_break_flg_section) {
                    if (_break_flg) return;
                }

                // 前のフレームを少しずつ変化させてアニメーションにする
                if (i == 0) {
                    _data.Data[i] = NoiseUtil.GetNoiseBytesFromNoiseParam(_param, _image_num, _image_size, _image_size);
                }
                else {
                    _data.Data[i] = NoiseUtil.GetChangedNoise(_data.Data[i - 1], _param, _image_num, _image_size, _image_size);
                }
                _data.Image[i] = NoiseUtil.GetImageFromNoise(_data.Data[i], _image_size, _image_size);

                // 進行状況は終了してから 1 にする
                _progress = (double)i / _image_num;
            }

            _is_end = true;
            _progress = 1;
        }
    }
}
