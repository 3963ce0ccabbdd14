/*
 * Undoable change to the global image count. Execute sets the new count, and Undo restores the old
 * one captured when the command was built.
 */
using System.Windows.Forms;

namespace Particlin
{
    class ImageNumChangeCommand : Command
    {
        private int _old_image_num;
        private int _new_image_num;

        public ImageNumChangeCommand(int old_image_num, int new_image_num)
        {
            _enum = CommandEnum.ImageNumChange;
            _old_image_num = old_image_num;
            _new_image_num = new_image_num;
        }

        public override void Execute()
        {
            GlobalObject.ImageNum = _new_image_num;
        }
        public override void Undo()
        {
            GlobalObject.ImageNum = _old_image_num;
        }
    }
}
