/*
 * Six command kinds as an enum, numbered 0 to 5 by declared order, so reordering changes their
 * values.
 */
namespace Particlin {
    /// <summary>
    /// コマンドの種類
    /// </summary>
    enum CommandEnum {
        ColorParamChange,
        EffectRangeChange,
        EffectSmoothChange,
        ImageNumChange,
        ImageSizeChange,
        ParticleParamChange,
    }
}
