/*
 * Declares ColorPalette with one static method, SetBeginColor, that takes a color.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Particlin {
    class ColorPalette {
        #region Static Function
        public static void SetBeginColor(Color color) {
        }
        #endregion //Static Function
    }
}
