/*
 * The gamepad's joystick: a TransButton whose face carries a second picture, centerImage (the
 * knob), drawn at half the button's size in its middle. In edit mode (Moveable) it is an ordinary
 * TransButton that can be dragged and docked. In play mode a press tracks the pointer: the vector
 * from the button's centre to the pointer picks one of eight 45-degree sectors, the knob follows
 * the pointer, and the direction keys of that sector are held down through GlobalVar.DmSoft, W/A/S/D
 * in WASD mode and the arrow keys otherwise. nowJoyPress holds the key of a straight direction, or
 * the vertical one of a diagonal, and nowJoyPressPlus the horizontal one of a diagonal. Releasing
 * the touch lets every held key go and puts the knob back in the middle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SuperAssistant.PartDLL
{
    /// <summary>
    /// 虚拟摇杆
    /// </summary>
    public class JoyButton : TransButton
    {
        /// <summary>
        /// 摇杆方向
        /// </summary>
        public enum JoyPressEvent
        {
            NONE,
            UP,
            DOWN,
            LEFT,
            RIGHT
        }
        #region 变量
        /// <summary>
        /// 是否WASD模式，否则为方向键
        /// </summary>
        public bool isWASDMode = false;
        /// <summary>
        /// 摇杆中心的图片
        /// </summary>
        Image _centerImage;
        /// <summary>
        /// 当前按下的方向
        /// </summary>
        JoyPressEvent _nowJoyPress = JoyPressEvent.NONE;
        /// <summary>
        /// 斜向时同时按下的第二个方向
        /// </summary>
        JoyPressEvent _nowJoyPressPlus = JoyPressEvent.NONE;
        /// <summary>
        /// 是否正在操作摇杆（非编辑模式下按下）
        /// </summary>
        bool joyDown = false;
        /// <summary>
        /// 不带摇杆头的缩放底图
        /// </summary>
        Bitmap joyBase;
        /// <summary>
        /// Sector 0 is right, counting counterclockwise in steps of 45 degrees: right, up-right,
        /// up, up-left, left, down-left, down, down-right.
        /// </summary>
        static readonly JoyPressEvent[] sectorPress = { JoyPressEvent.RIGHT, JoyPressEvent.UP, JoyPressEvent.UP, JoyPressEvent.UP, JoyPressEvent.LEFT, JoyPressEvent.DOWN, JoyPressEvent.DOWN, JoyPressEvent.DOWN };
        static readonly JoyPressEvent[] sectorPlus = { JoyPressEvent.NONE, JoyPressEvent.RIGHT, JoyPressEvent.NONE, JoyPressEvent.LEFT, JoyPressEvent.NONE, JoyPressEvent.LEFT, JoyPressEvent.NONE, JoyPressEvent.RIGHT };
        #endregion
        #region 鼠标事件
        /// <summary>
        /// 绘制按钮
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Before TransButton builds the overlay it takes SourceBitmap only when it is null, so
            // setting it here with the knob in the middle puts the knob on every resting face.
            if (Antialiasing && SourceBitmap == null && this.BackgroundImage != null && _centerImage != null)
            {
                SourceBitmap = new Bitmap(this.BackgroundImage);
                DrawKnob(SourceBitmap, 0, 0);
            }
            base.OnPaint(pevent);
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // A fixed joystick is in play mode (the gamepad sends keys only for fixed buttons).
            // Nothing is held yet, whatever the designer left in the two directions.
            if (!Moveable)
            {
                joyDown = true;
                _nowJoyPress = JoyPressEvent.NONE;
                _nowJoyPressPlus = JoyPressEvent.NONE;
                if (_image != null)
                {
                    joyBase = ImageDEAL.KiResizeImage(new Bitmap(_image), this.Size.Width, this.Size.Height);
                }
                JoyMove(mevent.X, mevent.Y);
            }
        }
        /// <summary>
        /// 鼠标移动
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);
            if (joyDown)
            {
                JoyMove(mevent.X, mevent.Y);
            }
        }
        /// <summary>
        /// 弹起
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Keys go up before the base restores the resting face, which has the knob centred.
            if (joyDown)
            {
                joyDown = false;
                SetJoyPress(JoyPressEvent.NONE, JoyPressEvent.NONE);
            }
            base.OnMouseUp(mevent);
        }
        #endregion
        #region 摇杆
        /// <summary>
        /// 根据触点相对中心的位置决定方向并移动摇杆头
        /// </summary>
        /// <param name="x">按钮内的X坐标</param>
        /// <param name="y">按钮内的Y坐标</param>
        private void JoyMove(int x, int y)
        {
            int dx = x - this.Width / 2;
            int dy = y - this.Height / 2;
            double distance = Math.Sqrt(dx * dx + dy * dy);
            // Inside the dead zone, a sixth of the width from the centre, no key is held. Outside
            // it the angle (counterclockwise from the right, screen y pointing down) picks the
            // sector: e.g. a pointer up and to the right at 40 degrees falls in sector 1, UP and
            // RIGHT.
            if (distance < this.Width / 6)
            {
                SetJoyPress(JoyPressEvent.NONE, JoyPressEvent.NONE);
            }
            else
            {
                double angle = Math.Atan2(-dy, dx) * 180 / Math.PI;
                if (angle < 0)
                {
                    angle += 360;
                }
                int sector = (int)((angle + 22.5) / 45) % 8;
                SetJoyPress(sectorPress[sector], sectorPlus[sector]);
            }
            // The knob follows the pointer but stops once its edge reaches the rim, a quarter of
            // the width from the centre.
            if (joyBase != null && _centerImage != null)
            {
                double limit = this.Width / 4;
                if (distance > limit)
                {
                    dx = (int)(dx * limit / distance);
                    dy = (int)(dy * limit / distance);
                }
                Bitmap face = new Bitmap(joyBase);
                DrawKnob(face, dx, dy);
                setFameBitmap(face);
            }
        }
        /// <summary>
        /// 按下新方向的键，松开不再需要的键
        /// </summary>
        private void SetJoyPress(JoyPressEvent press, JoyPressEvent plus)
        {
            // Compared as a set, so a key held in both the old and new pair stays down: moving
            // from RIGHT to UP and RIGHT presses only the up key.
            if (_nowJoyPress != press && _nowJoyPress != plus)
            {
                JoyKey(_nowJoyPress, false);
            }
            if (_nowJoyPressPlus != press && _nowJoyPressPlus != plus)
            {
                JoyKey(_nowJoyPressPlus, false);
            }
            if (press != _nowJoyPress && press != _nowJoyPressPlus)
            {
                JoyKey(press, true);
            }
            if (plus != _nowJoyPress && plus != _nowJoyPressPlus)
            {
                JoyKey(plus, true);
            }
            _nowJoyPress = press;
            _nowJoyPressPlus = plus;
        }
        /// <summary>
        /// 发送方向键
        /// </summary>
        /// <param name="e">方向</param>
        /// <param name="down">按下或松开</param>
        private void JoyKey(JoyPressEvent e, bool down)
        {
            int key;
            switch (e)
            {
                case JoyPressEvent.UP:
                    key = isWASDMode ? 87 : 38;     // W : ↑
                    break;
                case JoyPressEvent.DOWN:
                    key = isWASDMode ? 83 : 40;     // S : ↓
                    break;
                case JoyPressEvent.LEFT:
                    key = isWASDMode ? 65 : 37;     // A : ←
                    break;
                case JoyPressEvent.RIGHT:
                    key = isWASDMode ? 68 : 39;     // D : →
                    break;
                default:
                    return;
            }
            if (down)
            {
                GlobalVar.DmSoft.KeyDown(key);
            }
            else
            {
                GlobalVar.DmSoft.KeyUp(key);
            }
        }
        /// <summary>
        /// 在图片上画摇杆头
        /// </summary>
        /// <param name="face">底图</param>
        /// <param name="dx">相对中心的X偏移</param>
        /// <param name="dy">相对中心的Y偏移</param>
        private void DrawKnob(Bitmap face, int dx, int dy)
        {
            using (Graphics g = Graphics.FromImage(face))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(_centerImage, face.Width / 4 + dx, face.Height / 4 + dy, face.Width / 2, face.Height / 2);
            }
        }
        #endregion
        #region 属性
        /// <summary>
        /// 是否WASD模式
        /// </summary>
        [Description("WASD模式，否则为方向键"), Browsable(true)]
        public bool IsWASDMode
        {
            get { return isWASDMode; }
            set { isWASDMode = value; }
        }
        /// <summary>
        /// 摇杆头图片
        /// </summary>
        [Description("摇杆中心的图片"), Browsable(true)]
        public Image centerImage
        {
            get { return _centerImage; }
            set { _centerImage = value; }
        }
        /// <summary>
        /// 当前方向
        /// </summary>
        [Description("当前按下的方向"), Browsable(true)]
        public JoyPressEvent nowJoyPress
        {
            get { return _nowJoyPress; }
            set { _nowJoyPress = value; }
        }
        /// <summary>
        /// 斜向时的第二个方向
        /// </summary>
        [Description("斜向时同时按下的方向"), Browsable(true)]
        public JoyPressEvent nowJoyPressPlus
        {
            get { return _nowJoyPressPlus; }
            set { _nowJoyPressPlus = value; }
        }
        #endregion
    }
}
