/*
 * An undoable command for the effect smoothness array. The constructor clones both arrays, so
 * later edits by the caller do not change the stored history; Execute and Undo assign those arrays
 * to GlobalObject.EffectParam.Smooth.
 */
namespace Particlin {
    class EffectSmoothChangeCommand : Command {
        private double[] _old_param;
        private double[] _new_param;

        public EffectSmoothChangeCommand(double[] old_param, double[] new_param) {
            this._enum = CommandEnum.EffectSmoothChange;
            this._old_param = (double[])old_param.Clone();
            this._new_param = (double[])new_param.Clone();
        }

        public override void Execute() {
            GlobalObject.EffectParam.Smooth = _new_param;
        }

        public override void Undo() {
            GlobalObject.EffectParam.Smooth = _old_param;
        }
    }
}
