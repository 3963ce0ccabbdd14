/*
 * Undoable swap of the global particle parameters. Both values are stored as passed in, and
 * Execute or Undo assigns one of them back to GlobalObject.
 */
using System.Windows.Forms;

namespace Particlin
{
    class ParticleParamChangeCommand : Command
    {
        private ParticleParam _old_param;
        private ParticleParam _new_param;

        public ParticleParamChangeCommand(ParticleParam old_param, ParticleParam new_param)
        {
            _enum = CommandEnum.ParticleParamChange;
            _old_param = old_param;
            _new_param = new_param;
        }
        public override void Execute()
        {
            GlobalObject.ParticleParam = _new_param;
        }
        public override void Undo()
        {
            GlobalObject.ParticleParam = _old_param;
        }
    }
}
