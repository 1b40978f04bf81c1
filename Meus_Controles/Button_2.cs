/*
 * Button subclass carrying two extra settable values: an image offset and a pressed flag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Meus_Controles
{
    public class Button_2 : Button
    {
        public Point AdjustImageLocation { get; set; }
        public bool PressedButton { get; set; }
    }
}
