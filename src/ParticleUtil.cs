/*
 * Simulates particles across image_num frames and draws one frame of them. GetParticleFromParam
 * keeps a list of live particles. At a rate set by GenerateFrequency it spawns batches near the
 * center, and it sets each particle's Range, Power and Smooth from EffectParam by age. It then
 * stores a snapshot for the frame, moves every particle in many small steps, and drops those that
 * leave the unit square or outlive LifeSpan. Headings come from GetFirstAngle and GetNextAngle,
 * both jittered by GetRandomShift. GetImageFromParticles renders one frame's array.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Particlin {
    class ParticleUtil {
        #region Public Function
        /// <summary>
        /// パーティクルの情報を書き出します
        /// </summary>
        public static Particle[][] GetParticleFromParam(ParticleParam param,EffectParam effect_param,int image_num) {
            //全体のデータ
            Particle[][] data=new Particle[image_num][];

            //前フレームでの生成予定数
            int gen1_num=(int)(image_num*param.GenerateFrequency);
            //次フレームでの生成予定数
            int gen2_num=-gen1_num;
            //前回発生したIndex
            int old_index=-1;

            //現在アクティブ状態にあるパーティクル
            List<Particle> data_list=new List<Particle>();

            //生成予定のパーティクルの数
            double particle_num=0;

            //合成数分のループを回す
            for(int i=0; i<image_num; i++) {

                //発生する個数の拡大
                gen2_num+=gen1_num;

                //発生のIndexを求める
                int index=gen2_num/image_num;

                //フレームが変わった場合、Indexが一定時間内だったら、データを作成する
                if(index!=old_index&&i<=image_num*param.GenerateTime) {
                    //パーティクルの数を決める
                    particle_num+=ParticleParam.MaxGenerateNum*param.GenerateNum/image_num;

                    //発生させるパーティクルの数を決める
                    Particle[] particle=GenerateParticle(param,image_num,(int)particle_num);

                    //小数点修正
                    particle_num-=(int)particle_num;

                    //パーティクルを加える
                    for(int j=0; j<particle.Length; j++) {
                        // Particles join only on frames where i*gen1_num/image_num (integer
                        // division) differs from the last frame and i is within GenerateTime of
                        // the run. Frame 0 always qualifies because old_index starts at -1. With
                        // image_num 10 and GenerateFrequency 0.5, gen1_num is 5 and batches come
                        // at frames 0, 2, 4, 6 and 8. A batch holds the integer part of
                        // particle_num, and the fraction carries over to the next batch.
                        data_list.Add(particle[j]);
                    }
                }

                //前回のIndexを記録しておく
                old_index=index;

                //チカチカ系処理
                for(int j=0; j<data_list.Count; j++) {
                    //何ミリ秒か
                    int w=data_list[j].LifeSpan>0?(int)(data_list[j].AliveCount/data_list[j].LifeSpan*EffectParam.MaxColsNum):0;

                    // The age fraction AliveCount/LifeSpan, times MaxColsNum and truncated, picks
                    // an effect column. A fully aged particle would land one past the end and is
                    // clamped to the last column; a zero LifeSpan uses column 0.
                    if(w>=EffectParam.MaxColsNum) {
                        w=EffectParam.MaxColsNum-1;
                    }

                    //効果パラメータを設定
                    data_list[j].Range=effect_param.Range[w];
                    data_list[j].Power=effect_param.Power[w];
                    data_list[j].Smooth=effect_param.Smooth[w];
                }

                //現在のBitmapのデータを生成
                data[i]=data_list.ToArray();

                //ディープコピー
                for(int j=0; j<data_list.Count; j++) {
                    // data[i] holds the same objects as the list, so each entry is swapped for the
                    // object from its Clone property before the moves below. This keeps the stored
                    // frame untouched, as long as Clone yields a separate object.
                    data_list[j]=data_list[j].Clone;
                }

                //移動する
                double dist=param.Speed*Particle.MoveBaseLength;

                // The substep count is (int)(30*128/image_num): 128 frames give 30 steps and 64
                // frames give 60. The total distance over the run therefore stays about the same
                // whatever the frame count.
                for(int j=0; j<(int)(OneMoveDivide*(128.0/image_num)); j++) {
                    for(int k=0; k<data_list.Count; k++) {
                        //移動
                        double x=data_list[k].PosX+Math.Cos(data_list[k].Angle)*dist;
                        double y=data_list[k].PosY+Math.Sin(data_list[k].Angle)*dist;

                        //範囲を超えていたら、終わる
                        if(x<0||x>1||y<0||y>1) {
                            data_list.RemoveAt(k);
                            k--;
                            continue;
                        }

                        data_list[k].PosX=x;
                        data_list[k].PosY=y;
                        data_list[k].Angle=GetNextAngle(data_list[k],param);
                    }
                }

                //生存時間を増やす
                for(int j=0; j<data_list.Count; j++) {
                    // Age grows by 1/image_num per frame and is capped at 1.0, so a LifeSpan of 1
                    // or more never expires. With image_num 10 and LifeSpan 0.25, a particle
                    // appears in three frames and is dropped once AliveCount reaches 0.3.
                    data_list[j].AliveCount=Math.Min(1.0,data_list[j].AliveCount+1.0/image_num);

                    //終了しているパーティクルは削除する
                    if(data_list[j].AliveCount>data_list[j].LifeSpan) {
                        data_list.RemoveAt(j);
                        j--;
                        continue;
                    }
                }
            }

            return data;
        }
        #endregion //Public Function
        #region Private Function
        /// <summary>
        /// パーティクルを生成します
        /// </summary>
        private static Particle[] GenerateParticle(ParticleParam param,int image_num,int gen_num) {
            //戻り値
            Particle[] data=new Particle[gen_num];


            // Picks a random whole degree for the direction and a distance below GenerateRadius in
            // steps of 0.001. Halving the distance puts GenerateRadius 1 at most 0.5 from the
            // center, which reaches the square's edge.
            for(int i=0; i<gen_num; i++) {
                //パーティクルの方向をランダムで決める
                double theta=_rnd.Next()%360*0.017453292519943295;

                //パーティクルの半径をランダムで決める
                double r=(_rnd.Next()%(param.GenerateRadius*1000)/1000.0);

                //Xを計算する
                double sx=Math.Cos(theta)*r/2;
                //Yを計算する
                double sy=Math.Sin(theta)*r/2;

                //パーティクルを作ってこそっと入れよう
                data[i]=new Particle();
                data[i].PosX=sx+0.5;
                data[i].PosY=sy+0.5;

                data[i].LifeSpan=param.ExistTime;
                data[i].AliveCount=0;

                //パーティクルの進行方向を計算する
                data[i].Angle=GetFirstAngle(data[i],param);
            }

            return data;
        }

        /// <summary>
        /// パーティクルの最初の進行方向を返す
        /// </summary>
        private static double GetFirstAngle(Particle particle,ParticleParam param) {
            //LatLngをCenter座標に変換して計算しておく
            double x=particle.PosX-0.5;
            // The heading points away from the center, plus a shift that shrinks as Radial nears
            // 1. A particle exactly at the center gets Atan2(0, 0), which is 0.
            double y=particle.PosY-0.5;

            //始めはとりあえず中央から外側に向かっている
            double a1=Math.Atan2(y,x);

            //ずれ
            double a2=GetRandomShift(param.Radial);

            //ずれをプラス
            a1+=a2;

            //返す
            return a1;
        }

        /// <summary>
        /// パーティクルの次の進行方向を返す
        /// </summary>
        private static double GetNextAngle(Particle particle,ParticleParam param) {
            //現在のangle
            double a1=particle.Angle;

            //ずれ
            double a2=GetRandomShift(param.Straight);

            //ずれをプラス
            a1+=a2;

            //次のangleを求める
            double n_x=Math.Cos(a1);
            double n_y=Math.Sin(a1);

            //CenterからのLatLngを計算する
            double s_x=particle.PosX-0.5;
            double s_y=particle.PosY-0.5;

            //合体
            double a_x=n_x*(1-param.Radial)+s_x*param.Radial;
            // Blends the jittered unit heading with the offset from the center, weighted by
            // Radial: 1 steers straight outward and 0 keeps only the jittered heading. The offset
            // is not unit length, so near the center its pull is weaker than its weight.
            double a_y=n_y*(1-param.Radial)+s_y*param.Radial;

            return Math.Atan2(a_y,a_x);
        }

        /// <summary>
        /// 進行方向のランダムなずれを返す（rate が 1 ならずれない）
        /// </summary>
        private static double GetRandomShift(double rate) {
            if(rate>=1) {
                return 0;
            }
            // Picks a random whole number of degrees below (1-rate)*360, with the modulus kept at
            // least 1. It converts that to radians and shifts it down by π(1-rate) to centre it on
            // zero. Rate 0.5 gives about -1.57 to 1.55 radians; rate 0 spans the full circle.
            return _rnd.Next()%Math.Max(1,(int)((1.0-rate)*360))*0.017453292519943295-Math.PI*(1.0-rate);
        }
        #endregion //Private Function
        #region Image Generate Function
        /// <summary>
        /// パーティクルを反映する
        /// </summary>
        public static Bitmap GetImageFromParticles(Particle[] data,ColorParam color_param,int width,int height) {
            //返り値
            Bitmap image=new Bitmap(width,height);

            //Graphics
            System.Drawing.Graphics gra=Graphics.FromImage(image);

            //塗られた範囲
            foreach(Particle particle in data) {
                // The fill color comes from ColorParam by Power. The ellipse size is
                // Range*RangeMax times the image size, centered on the particle's pixel.
                Color color=color_param.Get(particle.Power);

                int x=(int)(particle.PosX*width);
                int y=(int)(particle.PosY*height);
                int w=(int)(particle.Range*Particle.RangeMax*width);
                int h=(int)(particle.Range*Particle.RangeMax*height);

                using(System.Drawing.SolidBrush brush=new System.Drawing.SolidBrush(color)) {
                    gra.FillEllipse(brush,x-w/2,y-h/2,w,h);
                }
            }

            //輪郭
            foreach(Particle particle in data) {
                // Outlines are drawn only after every fill, so no fill covers an outline. The red
                // 3-by-3 cores come last and sit on top.
                int x=(int)(particle.PosX*width);
                int y=(int)(particle.PosY*height);
                int w=(int)(particle.Range*Particle.RangeMax*width);
                int h=(int)(particle.Range*Particle.RangeMax*height);

                gra.DrawEllipse(Pens.Black,x-w/2,y-h/2,w,h);
            }

            //芯
            foreach(Particle particle in data) {
                int x=(int)(particle.PosX*width);
                int y=(int)(particle.PosY*height);

                gra.FillRectangle(Brushes.Red,x-1,y-1,3,3);
            }
            // The Graphics is released here, and the bitmap goes to the caller.
            gra.Dispose();

            return image;
        }
        #endregion //Image Generate Function
        #region Private Variable
        private static Random _rnd=new Random();
        /// <summary>
        /// The per-frame substep count at 128 frames; the movement loop scales it.
        /// </summary>
        private static int OneMoveDivide=30;
        #endregion //Private Variable
    }
}
