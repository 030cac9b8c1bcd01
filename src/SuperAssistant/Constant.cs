/*
 * Values shared by the floating form: its picture, the separator between the X and Y of the saved
 * position, and the saved position that means none has been saved yet (the StartPosition
 * setting's default).
 */
using System.Drawing;

namespace SuperAssistant
{
    public class Constant
    {
        public static Bitmap floatwin = Properties.Resources.floatwin;
        public const string semico = ",";
        public const string formlocationTops = "0,0";
    }
}
