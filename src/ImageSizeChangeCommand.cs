/*
 * An undoable command that sets GlobalObject.ImageSize to the new size on Execute and back to the
 * old size on Undo; both sizes are plain integers stored at construction.
 */
namespace Particlin {
    class ImageSizeChangeCommand : Command {
        private int _old_size, _new_size;

        public ImageSizeChangeCommand(int old_size, int new_size) {
            this._enum = CommandEnum.ImageSizeChange;
            this._old_size = old_size;
            this._new_size = new_size;
        }

        public override void Execute() {
            GlobalObject.ImageSize = _new_size;
        }

        public override void Undo() {
            GlobalObject.ImageSize = _old_size;
        }
    }
}
