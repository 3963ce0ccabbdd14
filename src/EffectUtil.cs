/*
 * Renders a particle set to an RGBA bitmap in two passes. First, each particle adds a radial
 * falloff into a shared fog buffer, scaled by its power and blended with noise. Overlapping
 * particles add up, and each pixel is capped at 255. Second, each nonzero fog level is mapped
 * through the color parameter. The byte array is indexed [x, y, channel] in R, G, B, A order.
 */
using System;
using System.Linq;
using System.Drawing;

namespace Particlin
{
    class EffectUtil
    {
        public static Bitmap SetupBytesFromParticle(Particle[] particles, ColorParam color_param, double[,] noise, double noise_rate, int width, int height)
        {
            byte[, ,] bytes = new byte[width, height, 4];

            // byte初期化
            if (particles.Length == 0)
            {
                // エフェクトパーティクルがない時は初期化
                for (int x = 0; x < width; x++)
                {
                    for (int y = 0; y < height; y++)
                    {
                        bytes[x, y, 0] = 0;
                        bytes[x, y, 1] = 0;
                        bytes[x, y, 2] = 0;
                        bytes[x, y, 3] = 0;
                    }
                }
            }

            // 霧を生成
            byte[,] fog_byte = new byte[width, height];

            for (int i = 0; i < particles.Length; i++)
            {
                int particle_x = (int)(particles[i].PosX * width);
                int particle_y = (int)(particles[i].PosY * height);
                int particle_max_value = (int)(255 * particles[i].Power);

                // The factor shrinks range as Smooth grows: 1.0 at Smooth 0, 0.1 at Smooth 1, and
                // 0.55 at Smooth 0.5.
                double range = particles[i].Range * Particle.RangeMax * ((1.0 - particles[i].Smooth) * 0.9 + 0.1);

                double smoothrate = 0.4;

                double radius = range * smoothrate;
                // Edge softness grows with Smooth squared; at Smooth 0.5 cut_radius is radius *
                // 0.5.
                double cut_radius = radius * (particles[i].Smooth * particles[i].Smooth) * 2.0;

                double core = radius;
                int max = Math.Max(width, height);
                int cutdist = max;

                // 切り捨て開始位置を取得
                for (int i2 = 0; i2 < max; i2++)
                {
                    // Samples the falloff in steps of 1/max. The first step where it truncates to
                    // 0 becomes cutdist in pixels; if no step reaches 0, cutdist stays max.
                    double uv_length = (double)i2 / max;
                    // The falloff is power / (1 + d * exp((d - core) / cut_radius)), which is full
                    // value at d = 0 and drops off sharply past core.
                    int value = (int)(particle_max_value * (1.0 / (1.0 + Math.Abs(uv_length) * Math.Exp((Math.Abs(uv_length) - core) / cut_radius))));

                    if (value == 0)
                    {
                        cutdist = i2;
                        break;
                    }
                }

                // 座標の読み込み用
                int start_x = Math.Max(0, particle_x - cutdist);
                // Each particle touches only the square of half-width cutdist around it, clipped
                // to the image.
                int end_x = Math.Min(width, particle_x + cutdist);
                int start_y = Math.Max(0, particle_y - cutdist);
                int end_y = Math.Min(height, particle_y + cutdist);

                for (int x = start_x; x < end_x; x++)
                {
                    for (int y = start_y; y < end_y; y++)
                    {
                        // The noise factor is 1 - noise_rate + noise * noise_rate, e.g. 0.85 for a
                        // noise_rate of 0.3 and a noise of 0.5.
                        double uv_x = (float)(x - particle_x) / width;
                        double uv_y = (float)(y - particle_y) / height;
                        double uv_length = Math.Sqrt(uv_x * uv_x + uv_y * uv_y);

                        // 計算
                        int value = (int)(particle_max_value * (1.0 / (1.0 + Math.Abs(uv_length) * Math.Exp((Math.Abs(uv_length) - core) / cut_radius))) * (1.0 - noise_rate + noise[x, y] * noise_rate));

                        // 明るさ
                        byte value_byte = (byte)Math.Min(255, value);
                        value_byte = (byte)Math.Max((byte)0, value_byte);

                        // Particle contributions add up per pixel and saturate at 255.
                        int fog_value = fog_byte[x, y];
                        fog_value += value_byte;
                        fog_value = Math.Min(255, fog_value);
                        fog_value = Math.Max(0, fog_value);

                        fog_byte[x, y] = (byte)fog_value;
                    }
                }
            }

            // 霧から画像を生成
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    // Only pixels that got some fog are colored; the rest are set to zero in every
                    // channel.
                    if (fog_byte[x, y] >= 1)
                    {
                        EffectUtil.SetupBytesFromByte(bytes, color_param, fog_byte[x, y], x, y);
                    }
                    else
                    {
                        bytes[x, y, 0] = 0;
                        bytes[x, y, 1] = 0;
                        bytes[x, y, 2] = 0;
                        bytes[x, y, 3] = 0;
                    }
                }
            }

            return BitmapUtil.ToImage(bytes);
        }

        private static void SetupBytesFromByte(byte[, ,] bytes, ColorParam color_param, byte value, int x, int y)
        {
            // The fog level is normalised before the color lookup, e.g. 255 gives 1.0 and 51 gives
            // 0.2.
            Color color = color_param.Get(value / 255.0);


            bytes[x, y, 0] = color.R;
            bytes[x, y, 1] = color.G;
            bytes[x, y, 2] = color.B;
            bytes[x, y, 3] = color.A;
        }
    }
}
