/*
 * Builds grayscale noise fields as width-by-height arrays of doubles. A field starts as random
 * values, is blurred by a two-pass Gaussian filter whose strength grows with the width, and is
 * rescaled to span 1-Power to 1. GetNoiseBytesFromNoiseParam then changes that field three times
 * through GetChangedNoise, which mixes in a fresh field, folds values back into 0 to 1, and blurs
 * and rescales again. GetImageFromNoise turns a field into a gray bitmap. The blur kernel and the
 * random generator are static and shared by every call.
 */
using System;
using System.Drawing;

namespace Particlin {
    class NoiseUtil {
        #region Gauss Function
        //初期変化回数
        private const int InitChangeCount=3;

        //ガウス分布に利用する行列数
        private const int GaussKernelNum=25;
        //標準偏差の幅
        private const double GaussMaxDispersion=5;

        /// <summary>
        /// ガウス分布に利用する行列を生成します
        /// </summary>
        private static void SetupGaussKernel(double smooth) {
            // Fills the 25 weights for offsets -12 to 12 with exp(-x²/2σ²), where σ is smooth
            // times 5. The weights are not normalized here because GetBlur divides by the sum it
            // actually uses. For smooth 0.2, σ is 1, so offset 1 gets about 0.61 and offset 2
            // about 0.14.
            for(int i=0; i<GaussKernelNum; i++) {
                int x=i-GaussKernelNum/2;
                double sigma=smooth*GaussMaxDispersion;

                double val=Math.Exp(-x*x/(2*sigma*sigma));

                _gauss_kernel[i]=val;
            }
        }

        /// <summary>
        /// ガウス分布を追加した値を返します
        /// </summary>
        private static double GetBlur(double[,] noise,int x,int y,int width,int height,bool is_vertical) {
            // Takes a weighted average along a row (is_vertical false) or a column around (x, y).
            // Taps that fall outside the array are skipped and left out of total_kernel, so edge
            // cells are averaged over fewer neighbours instead of being pulled toward zero. At x
            // 0, only offsets 0 to 12 count.
            double all=0;
            double total_kernel=0;

            //注目しているデータからの距離に応じて加算する
            for(int i=0; i<GaussKernelNum; i++) {
                int x_shift=x;
                int y_shift=y;

                if(!is_vertical) {
                    x_shift+=i-GaussKernelNum/2;
                }
                else {
                    y_shift+=i-GaussKernelNum/2;
                }

                if(x_shift>=0&&y_shift>=0&&x_shift<width&&y_shift<height) {
                    all+=noise[x_shift,y_shift]*_gauss_kernel[i];
                    total_kernel+=_gauss_kernel[i];
                }
            }

            //標準化
            double res=all/total_kernel;

            res=Math.Min(1,res);
            res=Math.Max(0,res);

            return res;
        }

        /// <summary>
        /// ノイズを滑らかにして返します
        /// </summary>
        private static double[,] GetSmooth(double[,] noise,double smooth,int width,int height) {
            //ガウス分布での計算に利用するデータを生成しておくよ
            SetupGaussKernel(smooth);

            //横方向に計算する
            double[,] noise1=new double[width,height];

            // GetBlur reads the kernel set up just above. The vertical pass must read noise1, not
            // the input, so that the two 1D passes combine into a 2D blur.
            for(int x=0; x<width; x++) {
                for(int y=0; y<height; y++) {
                    noise1[x,y]=GetBlur(noise,x,y,width,height,false);
                }
            }

            //縦方向に計算する
            double[,] noise2=new double[width,height];
            for(int x=0; x<width; x++) {
                for(int y=0; y<height; y++) {
                    noise2[x,y]=GetBlur(noise1,x,y,width,height,true);
                }
            }

            return noise2;
        }
        #endregion //Gauss Function
        #region Static Noise Generator
        /// <summary>
        /// ノイズパラメータからノイズを生成する
        /// </summary>
        public static double[,] GetNoiseBytesFromNoiseParam(NoiseParam param,int image_num,int width,int height) {
            //lastを作る
            double[,] last=GetNewNoiseBytesFromNoiseParam(param,width,height);

            for(int i=0; i<InitChangeCount; i++) {
                //lastを変更する
                last=GetChangedNoise(last,param,image_num,width,height);
            }

            return last;
        }

        public static double[,] GetChangedNoise(double[,] noise,NoiseParam param,int image_num,int width,int height) {
            //ノイズを作る
            double[,] new_noise=GetNewNoiseBytesFromNoiseParam(param,width,height);

            //標準化
            NormalizeNoise(new_noise,1,width,height);

            double[,] mixed=new double[width,height];

            for(int i=0; i<width; i++) {
                for(int j=0; j<height; j++) {
                    // Maps the fresh value from 0..1 to -1..1, scales it by ChangeRate and adds it
                    // to the old cell. Values past 1 or below 0 are reflected back: with
                    // ChangeRate 0.5, an old 0.9 and a new 1.0 give 1.4, which folds to 0.6.
                    mixed[i,j]=noise[i,j]+(new_noise[i,j]*2-1)*param.ChangeRate;

                    if(mixed[i,j]>1)
                        mixed[i,j]=2-mixed[i,j];
                    if(mixed[i,j]<0)
                        mixed[i,j]=-mixed[i,j];
                }
            }

            // Blur strength grows with width, so 64 columns give sm 2. It is also scaled by
            // ChangeRate, so small changes are blurred less.
            double sm=width/32.0;

            //平滑化
            mixed=GetSmooth(mixed,param.Smooth*param.ChangeRate*sm,width,height);

            //標準化
            NormalizeNoise(mixed,param.Power,width,height);

            return mixed;
        }

        /// <summary>
        /// ノイズを標準化する
        /// </summary>
        private static void NormalizeNoise(double[,] noise,double power,int width,int height) {
            //最大値と最小値を決める
            double max=int.MinValue;
            // min and max start at the int extremes, so the first cell replaces both.
            double min=int.MaxValue;

            for(int i=0; i<width; i++) {
                for(int j=0; j<height; j++) {
                    max=Math.Max(max,noise[i,j]);
                    min=Math.Min(min,noise[i,j]);
                }
            }

            for(int i=0; i<width; i++) {
                for(int j=0; j<height; j++) {
                    // Stretches values to 0..1, then compresses them to 1-power..1: with power 0.4
                    // the minimum becomes 0.6 and the maximum stays 1.
                    noise[i,j]=(noise[i,j]-min)/(max-min);
                    noise[i,j]=noise[i,j]*power+(1-power);
                }
            }
        }

        /// <summary>
        /// ノイズを作ります
        /// </summary>
        private static double[,] GetNewNoiseBytesFromNoiseParam(NoiseParam param,int width,int height) {
            //最初、完全ランダムに作る
            double[,] noise=new double[width,height];

            for(int i=0; i<width; i++) {
                for(int j=0; j<height; j++) {
                    // Random values in steps of 0.001, from 0 to 0.999.
                    noise[i,j]=_rnd.Next()%1000/1000.0;
                }
            }

            double sm=width/32.0;

            //平滑化
            noise=GetSmooth(noise,param.Smooth*sm,width,height);

            //標準化
            NormalizeNoise(noise,param.Power,width,height);

            return noise;
        }

        /// <summary>
        /// ノイズを画像データに変換する
        /// </summary>
        public static Bitmap GetImageFromNoise(double[,] noise,int width,int height) {
            byte[,,] img=new byte[width,height,4];

            for(int i=0; i<width; i++) {
                for(int j=0; j<height; j++) {
                    // Each cell becomes the same level in the first three channels. 1.0 maps to
                    // 255 and fractions are truncated, so 0.999 becomes 254.
                    img[i,j,0]=(byte)(noise[i,j]*255);
                    img[i,j,1]=(byte)(noise[i,j]*255);
                    img[i,j,2]=(byte)(noise[i,j]*255);

                    img[i,j,3]=byte.MaxValue;
                }
            }

            return BitmapUtil.ToImage(img);
        }
        #endregion // Static Noise Generator

        #region Private Variable
        /// <summary>
        /// SetupGaussKernel overwrites this, so each blur uses whatever kernel was last set up.
        /// </summary>
        private static double[] _gauss_kernel=new double[GaussKernelNum];

        /// <summary>
        /// 乱数
        /// </summary>
        private static Random _rnd=new Random();
        #endregion // Private Variable
    }
}
