/*
 * Holds the application-wide settings as static fields and runs three background generation jobs:
 * noise, particles and effects. Save writes the eight settings values into one stream in a fixed
 * order, and Load reads them back in that same order through a binder that limits which types may
 * be resolved. Each Create method first stops a running job of its own kind by setting its break
 * flag and joining its thread. It then starts a new creator on a new thread with the current
 * settings. CreateEffect reads the noise and particle results, so those jobs have to have produced
 * data first.
 */
using System;
using System.Drawing;
using System.Threading;

namespace Particlin
{
    /// <summary>
    /// アプリケーション全体で共通のパラメータ
    /// </summary>
    class GlobalObject
    {
        #region "定数"
        public const int MinImageSize = 32;   // 画像最小サイズ
        public const int MaxImageNum = 64;   // 最大画像数
        #endregion

        #region "保存・読み込み"
        /// <summary>
        /// Output dialog settings; Save and Load persist them together with the generation
        /// parameters.
        /// </summary>
        public static OutputParam OutputParam
        {
            get { return _output_param; }
            set { _output_param = value; }
        }

        /// <summary>
        /// FileMode.Create truncates an existing file. Any exception is reported only through a
        /// message box and is not rethrown, so the caller cannot tell whether the save succeeded.
        /// </summary>
        public static void Save(string file_name)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(file_name, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                // The order of these eight calls is the file format, and Load must deserialize the
                // same types in the same order.
                bf.Serialize(fs, _image_num);
                bf.Serialize(fs, _image_size);
                bf.Serialize(fs, _noise_param);
                bf.Serialize(fs, _particle_param);
                bf.Serialize(fs, _effect_param);
                bf.Serialize(fs, _color_param);
                bf.Serialize(fs, _back_color);
                bf.Serialize(fs, _output_param);
            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("保存エラー", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success and on failure. A stream that failed partway leaves a partially
                // written file behind.
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Reads a file written by Save. On any failure it shows an error box and keeps the current
        /// settings unchanged.
        /// </summary>
        public static void Load(string file_name)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(file_name, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // With this binder, deserialization can only produce the types listed in
                // ParamBinder.
                bf.Binder = new ParamBinder();

                // 全部読めてから置き換える
                int image_num = (int)bf.Deserialize(fs);
                int image_size = (int)bf.Deserialize(fs);
                NoiseParam noise_param = (NoiseParam)bf.Deserialize(fs);
                ParticleParam particle_param = (ParticleParam)bf.Deserialize(fs);
                EffectParam effect_param = (EffectParam)bf.Deserialize(fs);
                ColorParam color_param = (ColorParam)bf.Deserialize(fs);
                Color back_color = (Color)bf.Deserialize(fs);
                OutputParam output_param = (OutputParam)bf.Deserialize(fs);

                // Commit point: these fields are reached only after all eight reads succeed, so a
                // failed or truncated file never leaves the settings half replaced.
                _image_num = image_num;
                _image_size = image_size;
                _noise_param = noise_param;
                _particle_param = particle_param;
                _effect_param = effect_param;
                _color_param = color_param;
                _back_color = back_color;
                _output_param = output_param;
            }
            catch (Exception)
            {
                // Any failure lands here, including a cast mismatch, an end of stream, or a
                // SerializationException from ParamBinder.
                System.Windows.Forms.MessageBox.Show("読み込みエラー", "エラー", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// パラメータファイルにある型だけを読み込む
        /// </summary>
        private class ParamBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// The types that may appear in a parameter file: int covers image count and size, and
            /// the rest are the settings objects and the background color.
            /// </summary>
            private static readonly Type[] _types = { typeof(int), typeof(NoiseParam), typeof(ParticleParam), typeof(EffectParam), typeof(ColorParam), typeof(Color), typeof(OutputParam) };

            public override Type BindToType(string assembly_name, string type_name)
            {
                foreach (Type type in _types)
                {
                    // Matching uses FullName only, so the assembly name in the stream is ignored.
                    if (type.FullName == type_name) return type;
                }
                // Any type name outside the list aborts Deserialize, and Load's catch then reports
                // the error.
                throw new System.Runtime.Serialization.SerializationException(type_name);
            }
        }
        #endregion

        #region "パラメータプロパティ"
        /// <summary>
        /// 背景色
        /// </summary>
        public static Color BackColor
        {
            get { return _back_color; }
            set { _back_color = value; }
        }

        /// <summary>
        /// 色パラメータ
        /// </summary>
        public static ColorParam ColorParam
        {
            get { return _color_param; }
            set { _color_param = value; }
        }

        /// <summary>
        /// エフェクトパラメータ
        ///　ここから読まず，生成したインスタンスから読むこと
        /// </summary>
        public static EffectParam EffectParam
        {
            get { return _effect_param; }
            set { _effect_param = value; }
        }

        /// <summary>
        /// ノイズパラメータ
        /// </summary>
        public static NoiseParam NoiseParam
        {
            get { return _noise_param; }
            set { _noise_param = value; }
        }

        /// <summary>
        /// パーティクルパラメータ
        /// </summary>
        public static ParticleParam ParticleParam
        {
            get { return _particle_param; }
            set { _particle_param = value; }
        }

        /// <summary>
        /// ひとつの画像の縦横のサイズ
        /// </summary>
        public static int ImageSize
        {
            get { return _image_size; }
            set { _image_size = value; }
        }

        /// <summary>
        /// 作成する画像の枚数
        /// </summary>
        public static int ImageNum
        {
            get { return _image_num; }
            set { _image_num = value; }
        }
        #endregion

        #region "プロパティ"
        /// <summary>
        /// ノイズ画像
        /// </summary>
        public static Bitmap[] NoiseImage
        {
            // Reads the result of whichever noise creator CreateNoise started most recently.
            get { return _noise_creator.Data.Image; }
        }

        /// <summary>
        /// ノイズ画像作成進行状況
        /// </summary>
        public static double NoiseProgress
        {
            get { return _noise_creator.Progress; }
        }

        /// <summary>
        /// パーティクル画像
        /// </summary>
        public static Bitmap[] ParticleImage
        {
            get { return _particle_creator.Data.Image; }
        }

        /// <summary>
        /// パーティクルデータ
        /// </summary>
        public static Particle[][] Particles
        {
            get 
            {
                // Returns null while the current particle creator has no result yet.
                if (_particle_creator.Data == null) return null;
                else return _particle_creator.Data.Data; 
            }
        }
        
        /// <summary>
        /// パーティクル作成進行状況
        /// </summary>
        public static double ParticleProgress
        {
            get { return _particle_creator.Progress; }
        }
        
        /// <summary>
        /// エフェクト画像
        /// </summary>
        public static Bitmap[] EffectImage
        {
            get 
            {
                // Returns null before the first CreateEffect call and while the current creator
                // has no data.
                if (_effect_creator != null)
                {
                    if (_effect_creator.Data == null) return null;
                    else return _effect_creator.Data;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// エフェクト作成進行状況
        /// </summary>
        public static double EffectProgress
        {
            get
            {
                if (_effect_creator == null)
                {
                    // Reports 0.0 until an effect job has been started.
                    return 0.0;
                }
                else
                {
                    return _effect_creator.Progress;
                }
            }
        }
        #endregion

        #region "作成"
        /// <summary>
        /// ノイズ画像作成
        /// </summary>
        public static void CreateNoise()
        {
            // Setting BreakFlg asks the running Run to stop. Join then blocks the caller until
            // that thread exits, so two noise jobs never run at once.
            if (_noise_thread != null && _noise_thread.IsAlive) // 実行中なら止める
            {
                _noise_creator.BreakFlg = true;
                _noise_thread.Join();
            }

            // The creator takes the current noise parameters, size and count. From here on,
            // NoiseImage and NoiseProgress report this new job.
            _noise_creator = new NoiseCreator(_noise_param, _image_size, _image_num);
            _noise_thread = new Thread(new ThreadStart(_noise_creator.Run));
            _noise_thread.Start();
        }

        /// <summary>
        /// パーティクル作成
        /// </summary>
        public static void CreateParticle(int preview_image_size)
        {
            if (_particle_thread != null && _particle_thread.IsAlive) // 実行中なら止める
            {
                _particle_creator.BreakFlg = true;
                _particle_thread.Join();
            }

            // Particles are generated at the caller's preview size rather than at _image_size.
            _particle_creator = new ParticleCreator(_particle_param, preview_image_size, _image_num);
            _particle_thread = new Thread(new ThreadStart(_particle_creator.Run));
            _particle_thread.Start();
        }

        /// <summary>
        /// エフェクト作成
        /// </summary>
        public static void CreateEffect()
        {
            if (_effect_thread != null && _effect_thread.IsAlive) // 実行中なら止める
            {
                _effect_creator.BreakFlg = true;
                _effect_thread.Join();
            }

            // Needs particle data and a finished noise creator. Particles is null when the
            // particle creator has no data, and the noise data is read directly from the latest
            // noise creator.
            _effect_creator = new EffectCreator(Particles,
                _color_param, _noise_creator.Data.Data, 1.0, _image_size, _image_num);
            _effect_thread = new Thread(new ThreadStart(_effect_creator.Run));
            _effect_thread.Start();
        }
        #endregion

        /// <summary>
        /// Defaults are 16 frames of 64 by 64 pixels.
        /// </summary>
        private static int _image_num = 16;                 // 作成する画像の枚数
        private static int _image_size = 64;                // 画像サイズ
        
        private static NoiseParam _noise_param = new NoiseParam();  // ノイズパラメータ
        private static Thread _noise_thread = null;
        private static NoiseCreator _noise_creator = null;

        private static ParticleParam _particle_param = new ParticleParam();  // パーティクルパラメータ
        private static Thread _particle_thread = null;
        private static ParticleCreator _particle_creator = null;

        private static EffectParam _effect_param = new EffectParam();  // エフェクトパラメータ
        private static Thread _effect_thread = null;
        private static EffectCreator _effect_creator = null;

        /// <summary>
        /// Default color parameter: fully transparent black, then white.
        /// </summary>
        private static ColorParam _color_param = new ColorParam(       // 色パラメータ
            Color.FromArgb(0, 0, 0, 0),     // 透明
            Color.White);        // 白

        /// <summary>
        /// Default background is fully transparent.
        /// </summary>
        private static Color _back_color = Color.FromArgb(0, 0, 0, 0);   // 背景色（透明）

        private static OutputParam _output_param = new OutputParam();    // 出力パラメータ
    }
}
