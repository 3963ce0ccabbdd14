/*
 * Undoable change to the effect range. The constructor clones both arrays, so later edits to the
 * caller's arrays don't alter what Execute or Undo assign.
 */
using System;
using System.Windows.Forms;

namespace Particlin
{
    class EffectRangeChangeCommand : Command
    {
        private double[] _old_param;
        private double[] _new_param;

        public EffectRangeChangeCommand(double[] old_param, double[] new_param)
        {
            _enum = CommandEnum.EffectRangeChange;
            _old_param = (double[])old_param.Clone();
            _new_param = (double[])new_param.Clone();
        }
        public override void Execute()
        {
            GlobalObject.EffectParam.Range = _new_param;
        }
        public override void Undo()
        {
            GlobalObject.EffectParam.Range = _old_param;
        }
    }
}
