/*
 * An undoable command that swaps the global colour parameters: Execute installs the new ColorParam
 * and Undo restores the old one, keeping the references as passed in.
 */
namespace Particlin {
    class ColorParamChangeCommand : Command {
        private ColorParam _old_param;
        private ColorParam _new_param;

        public ColorParamChangeCommand(ColorParam old_param, ColorParam new_param) {
            this._enum = CommandEnum.ColorParamChange;
            this._old_param = old_param;
            this._new_param = new_param;
        }

        public override void Execute() {
            GlobalObject.ColorParam = _new_param;
        }

        public override void Undo() {
            GlobalObject.ColorParam = _old_param;
        }
    }
}
