/*
 * A flat button for the gamepad's input strips (the key-input form and the preset chooser) that
 * can show itself as pressed. IsPressed is set by the owner, not by clicks: GamePadCaseChoose
 * marks the button of the preset in use, and the designers clear it. While it is set, a frame in
 * the highlight colour is painted over the button's own face.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SuperAssistant.PartDLL
{
    public class InputButton : Button
    {
        /// <summary>
        /// 是否显示为按下状态
        /// </summary>
        bool _IsPressed = false;

        /// <summary>
        /// 是否按下
        /// </summary>
        public bool IsPressed
        {
            get
            {
                return _IsPressed;
            }
            set
            {
                _IsPressed = value;
                // Repaints so a change made after the button is shown appears at once.
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (_IsPressed)
            {
                // A 3-pixel frame just inside the edge, in the colour the key-input text box uses.
                using (Pen pen = new Pen(SystemColors.MenuHighlight, 3))
                {
                    pevent.Graphics.DrawRectangle(pen, 1, 1, this.Width - 3, this.Height - 3);
                }
            }
        }
    }
}
