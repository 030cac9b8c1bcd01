/*
 * Turns a Windows Forms button into a game-control key whose visible face is a separate
 * per-pixel-alpha overlay window (pf) laid over the control. The first paint with Antialiasing on
 * and a BackgroundImage builds that overlay from the scaled image with KeyText drawn in the
 * middle; later moves, text changes and presses re-render or reposition it. Touch pointer messages
 * become synthesized mouse down, move and up calls for one tracked pointer, so touch and mouse
 * share the same press logic. A press arms the long-press timer; after it times out a movable
 * button follows the pointer, and on release the overlap area with GlobalVariables.Fpeanl decides
 * whether the button docks into it or leaves it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using SuperAssistant.TouchSupport;
using SuperAssistant.ScreenKeyBoard;
using WindowMessage;
using OverlayDrawing;

namespace SuperAssistant.PartDLL
{
    /// <summary>
    /// 按钮背景透明、支持PNG功能的按钮控件
    /// </summary>
    public class TransButton : Button
    {
        /// <summary>
        /// Long-press timer. OnMouseDown starts it and OnMouseUp resets it. Its TimeUp flag gates
        /// dragging in WndProc and OnMouseMove, and its PushUpdate callback runs
        /// LongPressEvenHander.
        /// </summary>
        LongPressDetect longPressDetect = new LongPressDetect(350);
        #region 变量
        /// <summary>
        /// 触控移动消息
        /// </summary>
        const int WM_POINTERUPDATE = 0x0245;
        /// <summary>
        /// 触控按下消息
        /// </summary>
        const int WM_POINTERDOWN = 0x0246;
        /// <summary>
        /// 触控抬起消息
        /// </summary>
        const int WM_POINTERUP = 0x0247;
        /// <summary>
        /// 长按
        /// </summary>
        public bool _LongPress = false;
        /// <summary>
        /// 按下时是否在弹药库里
        /// </summary>
        bool originInPanel = false;
        /// <summary>
        /// 触摸点的屏幕位置
        /// </summary>
        Point stretch_Point = new Point(0, 0);
        /// <summary>
        /// 填充颜色的png图片
        /// </summary>
        public Bitmap SourceBitmap;
        /// <summary>
        /// 是否可以移动
        /// </summary>
        bool _Moveable = true;
        /// <summary>
        /// X透明度
        /// </summary>
        byte autoOpacity = 100;
        /// <summary>
        /// 按钮位置是不是发生改变
        /// </summary>
        bool isLocationChanged = false;
        /// <summary>
        /// 触控点X坐标
        /// </summary>
        int X;
        /// <summary>
        /// 触控点Y坐标
        /// </summary>
        int Y;
        /// <summary>
        /// 是否由触控操作
        /// </summary>
        bool isTouchMove = false;
        /// <summary>
        /// 当前跟踪的触控ID
        /// </summary>
        int TouchID = 0;
        /// <summary>
        /// 弹药库位置
        /// </summary>
        Rectangle originInFire;
        /// <summary>
        /// 按钮当前所在的矩形
        /// </summary>
        Rectangle currentRectangle;
     
        /// <summary>
        /// Background image captured on the first overlay build in OnPaint; every "SourceBitmap ==
        /// null" branch copies it, so it must be set before any press, text change or setFameBitmap
        /// call.
        /// </summary>
        public Image _image;
        /// <summary>
        /// PNG不透明化的缩放图
        /// </summary>
        public Bitmap _FullOpcityImage;
       /// <summary>
        /// 不透明化的PNG
        /// </summary>
        bool isFullOpcity = false;
        /// <summary>
        /// 当前触点中是否包含已跟踪的触控ID
        /// </summary>
        bool IsSubsequent = false;
        /// <summary>
        /// 是否显示了默认文本
        /// </summary>
        bool isShowText = true;
        /// <summary>
        /// 长按事件
        /// </summary>
        public event LongPressHandle LongPress;
        /// <summary>
        /// 按下时的鼠标定义
        /// </summary>
        Point start_Point = new Point(0, 0);
        /// <summary>
        /// 移动的位置
        /// </summary>
        Point end_Point = new Point(0, 0);
        /// <summary>
        /// 按钮原始位置
        /// </summary>
        Point Location_Point = new Point(0, 0);
        /// <summary>
        /// 按钮在总窗体的位置
        /// </summary>
        Point location_gam;
        /// <summary>
        /// 是否处于按下状态
        /// </summary>
        bool isPressed;
        /// <summary>
        /// 原始长按透明度
        /// </summary>
        byte srcOpacity = 125;
        /// <summary>
        /// 按钮透明度
        /// </summary>
        byte _show_Im = 255;
        /// <summary>
        /// 按钮是否抗锯齿，请手动抗锯齿
        /// </summary>
        bool _Antialiasing = false;
        /// <summary>
        /// 是否有默认值的图标
        /// </summary>
        bool ishas = false;
        /// <summary>
        /// 显示PNG的透明窗体
        /// </summary>
        PerPixelAlphaForm pf;
        /// <summary>
        /// Created in InitializeComponent; Dispose closes the overlay form only inside the branch
        /// that checks this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 按键码
        /// </summary>
        int _keycode;
        /// <summary>
        /// 按键码组合
        /// </summary>
        string _Combinacollection;
        /// <summary>
        /// 逻辑按键
        /// </summary>
        bool _IsCombinaKey = false;
        /// <summary>
        /// 显示文本
        /// </summary>
        string _KeyText;
        /// <summary>
        /// 组合键
        /// </summary>
        int[] _CombinaKeyS;
        /// <summary>
        /// 是否在军火库
        /// </summary>
        bool _isInFirePanel;
        #endregion
        #region 支持触摸，事件吸收，事件委托
        /// <summary>
        /// 响应触摸
        /// </summary>
        /// <param name="m"></param>
        [SecurityPermission(SecurityAction.LinkDemand)]
        protected override void WndProc(ref Message m)
        {
            // Only the three pointer messages are handled here; every other message goes to the
            // base Button. Handled pointer messages never reach the base, so the button gets no
            // native pointer handling.
            switch (m.Msg)
            {
                case WM_POINTERDOWN:
                case WM_POINTERUP:
                case WM_POINTERUPDATE:
                    {
                        // The low word of WParam is the pointer ID of the contact that raised this
                        // message.
                        int pID = NativeTouchMethods.GetLowWord(m.WParam);
                        int PointerCount = 0;
                        // First call with a zero buffer only fills PointerCount. The second call
                        // fills an array of that size with every contact in the same frame.
                        TouchInjector.GetPointerFrameInfo(pID, ref PointerCount, IntPtr.Zero);//获取的触点信息记录
                        var AllInfos = new PointerTouchInfo[PointerCount];
                        TouchInjector.GetPointerFrameTouchInfo(pID, ref PointerCount, AllInfos);
                        // IsSubsequent tells whether the pointer this control already follows is
                        // still among the frame's contacts. Down and update use it to decide
                        // whether to adopt a new pointer.
                        IsSubsequent = false;
                        for (int i = 0; i < AllInfos.Length; i++)
                        {
                            if (TouchID == AllInfos[i].PointerInfo.PointerId)
                            {
                                IsSubsequent = true;
                                break;
                            }
                        }
                        #region 很搓的检测方法
                        // isTouchMove holds while this message is handled: the OnMouseDown called
                        // below takes its start point from stretch_Point and OnMouseMove skips its
                        // mouse drag path. It is cleared after the switch, so later mouse input
                        // takes the mouse paths again.
                        isTouchMove = true;//触控移动
                        // LParam carries the contact position in screen coordinates, low word X
                        // and high word Y. PointToClient then gives the point relative to this
                        // button for the synthesized mouse arguments.
                        X = NativeTouchMethods.LowWordOf((int)m.LParam);
                        Y = NativeTouchMethods.HighWordOf((int)m.LParam);
                        stretch_Point = new Point(X, Y);//X,Y即为触摸位置。

                        Point clientpoint = PointToClient(stretch_Point);//点击的地方
                        #endregion
                        switch (m.Msg)
                        {
                            case WM_POINTERDOWN://按下
                                // A lone contact always becomes the tracked pointer. With several
                                // contacts, a new one is adopted only when the old tracked ID has
                                // left the frame, so a second finger cannot steal an active press.
                                if (PointerCount == 1)
                                {
                                    TouchID = pID;
                                    OnMouseDown(new MouseEventArgs(MouseButtons.Left, 0, clientpoint.X, clientpoint.Y, 0));
                                }
                                else if (!IsSubsequent)
                                {
                                    TouchID = pID;
                                    OnMouseDown(new MouseEventArgs(MouseButtons.Left, 0, clientpoint.X, clientpoint.Y, 0));
                                }
                                break;
                            case WM_POINTERUP:
                                // Releases of pointers other than the tracked one are ignored and
                                // skip m.Result. Only the tracked contact ends the press.
                                if (TouchID != pID)
                                    return;
                                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 0, clientpoint.X, clientpoint.Y, 0));
                                break;
                            case WM_POINTERUPDATE://移动
                                // An update arriving while the tracked ID is absent, such as a
                                // finger sliding in from elsewhere, is adopted and treated as a
                                // fresh press first.
                                if (!IsSubsequent)
                                {
                                    TouchID = pID;
                                    OnMouseDown(new MouseEventArgs(MouseButtons.Left, 0, clientpoint.X, clientpoint.Y, 0));
                                }
                                if (TouchID != pID)
                                    return;
                                #region 鼠标移动用的move
                                // Touch drag works like the mouse drag in OnMouseMove: the screen
                                // delta since the last update is added to the stored location.
                                // Example: start (100,100), Location_Point (10,10), update at
                                // (105,98) gives Location (15,8), and start becomes (105,98) so
                                // the next delta is counted from there.
                                if (longPressDetect.TimeUp && isPressed && this._Moveable)
                                {
                                    end_Point = stretch_Point;//新的位置
                                    location_gam.X = end_Point.X - start_Point.X + Location_Point.X;
                                    location_gam.Y = end_Point.Y - start_Point.Y + Location_Point.Y;
                                    Location = location_gam;
                                    Location_Point = location_gam;
                                    start_Point = end_Point;
                                    // Marks the press as a drag so OnClick swallows the click
                                    // raised on release.
                                    isLocationChanged = true;
                                }
                                #endregion
                                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, clientpoint.X, clientpoint.Y, 0));//移动
                                break;
                        }
                        isTouchMove = false;
                        // Marks the pointer message as handled; the base class is not called for
                        // it.
                        m.Result = IntPtr.Zero; //处理消息已经得到相应结果
                        break;
                    }
                default:
                    base.WndProc(ref m); //把消息传给基类
                    break;
            }
        }
        #endregion
        #region 构造和Handel
        /// <summary>
        /// 构造函数 
        /// </summary>
        public TransButton()
            : base()
        {
            InitializeComponent();
            // Static setting: it turns off cross-thread checks for every control in the process,
            // not only this one.
            Control.CheckForIllegalCrossThreadCalls = false;//跨线程不安全访问控件
            // Links the timer's callback to this button; LongPressEvenHander decides what the
            // time-out means.
            longPressDetect.PushUpdate += new LongPressDetect.UpdateDataDelegate(this.LongPressEvenHander);
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            //隐藏文本
            this.Text = "";
            // With a flat, borderless style and transparent colors, the native button draws
            // nothing over the overlay face.
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;//楼起来的外观，和大多数 Windows 用户界面元素类似。
            this.FlatAppearance.BorderSize = 0;//鼠标经过时的边框大小
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;//鼠标按下时的颜色
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;//鼠标经过时的颜色
            // At construction Opacity is still 255, so autoOpacity, the alpha used for the resting
            // face, starts at 255 until OnPaint reads the global setting.
            autoOpacity = Opacity;
            if (IsCombinaKey)
            {
                string[] strs = Combinacollection.Split(',');
                int[] ints = Array.ConvertAll<string, int>(strs, delegate(string s) { return int.Parse(s); });
                CombinaKeyS = ints;
            }
            // The text setting is read only once, here. A later change to
            // GlobalVar.JoySettings_EnableGDIText does not affect buttons that already exist.
            if (GlobalVar.JoySettings_EnableGDIText)
            {
                isShowText = true;
            }
            else
            {
                isShowText = false;
            }
        }
        /// <summary>
        /// 松开
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void up(object sender, MouseEventArgs e)
        {
            // Overlay mouse events are relayed through here. Each handler first lifts the gamepad
            // window to the top, then passes the overlay's event arguments unchanged to this
            // button's own handlers.
            GlobalVar.gamepad.TopMost = true;
            GlobalVar.gamepad.BringToFront();

            this.OnMouseUp(e);
        }
        /// <summary>
        /// 移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moves(object sender, MouseEventArgs e)
        {
            GlobalVar.gamepad.TopMost = true;
            GlobalVar.gamepad.BringToFront();
            this.OnMouseMove(e);
        }
        /// <summary>
        /// 按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void down(object sender, MouseEventArgs e)
        {
            GlobalVar.gamepad.TopMost = true;
            GlobalVar.gamepad.BringToFront();
     
            
            this.OnMouseDown(e);
        }
        /// <summary>
        /// 解析组合键
        /// </summary>
        public void makeconbina()
        {
            // Call after Combinacollection and IsCombinaKey are set. Example: "17,65" becomes
            // {17,65}. A null string or a non-numeric item such as "A" throws instead of leaving
            // CombinaKeyS partly filled.
            if (IsCombinaKey)
            {
                string[] strs = Combinacollection.Split(',');
                int[] ints = Array.ConvertAll<string, int>(strs, delegate(string s) { return int.Parse(s); });
                CombinaKeyS = ints;
            }
        }
        #endregion
        #region 鼠标事件
        /// <summary>
        /// 控件要显示了就显示部件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // pf exists only after the first qualifying paint. Before that, visibility changes
            // affect just the native control. Mono also raises this while Controls.Add moves the
            // button between parents (it has none for that moment); Windows doesn't.
            if (pf == null || this.FindForm() == null)
                return;
            if (this.Visible == true)
            {
                pf.Show();
                // Showing the overlay also makes the hosting form topmost.
                this.FindForm().TopMost = true;
            }
            else
            {
                pf.Hide();
            }
        }
        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // isFullOpcity tells OnMove to reposition the overlay directly, instead of
            // re-rendering it, while the button is held.
            isFullOpcity = true;

            if (SourceBitmap == null)
            {
                SourceBitmap = new Bitmap(_image);
            }

            if (SourceBitmap != null)
            {
                // Precondition: pf and _FullOpcityImage must already exist, which happens only
                // after OnPaint has built the overlay (Antialiasing on and a BackgroundImage set).
                // The pressed face is shown at full alpha.
                pf.SetBitmap(_FullOpcityImage, 255);
            }
            isLocationChanged = false;
            longPressDetect.start();
            isPressed = true;
            // The current opacity is saved so OnMouseUp can restore it after the press forces 255.
            srcOpacity = Opacity;
            Opacity = 255;

            // Mouse presses measure drag deltas from the cursor's screen position, touch presses
            // from the touch point. Both are screen coordinates, matching the arithmetic in the
            // move handlers.
            if (!isTouchMove)
            {
                start_Point = Control.MousePosition;   //鼠标按下的位置（屏幕坐标）
            }
            else
            {
                start_Point = stretch_Point;
            }
            Location_Point = Location;//按钮的原始位置
            // Panel bounds are taken in the panel parent's coordinates. OnMouseUp compares the
            // button's rectangle against this snapshot.
            originInFire = new Rectangle(GlobalVariables.Fpeanl.Location, GlobalVariables.Fpeanl.Size);//弹药库位置
            // Records where the press began, because OnMouseUp must convert a docked button's
            // panel-relative Location before comparing it with the panel bounds.
            originInPanel = GlobalVariables.Fpeanl.Contains(this);//是否在弹药库里
            base.OnMouseDown(mevent);
        }
        /// <summary>
        /// 鼠标移动触发
        /// </summary>
        /// <param name="mevent"></param>
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            // Mouse drag only. Touch drags are moved in WndProc before OnMouseMove is called, so
            // isTouchMove keeps them from being moved twice.
            if (longPressDetect.TimeUp && isPressed && !isTouchMove && this._Moveable)
            {
                end_Point = Control.MousePosition;//新的位置
                location_gam.X = end_Point.X - start_Point.X + Location_Point.X;
                location_gam.Y = end_Point.Y - start_Point.Y + Location_Point.Y;
                Location = location_gam;
                Location_Point = location_gam;
                start_Point = end_Point;
                isLocationChanged = true;
            }
            base.OnMouseMove(mevent);
        }
        /// <summary>
        /// 点击按钮
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClick(EventArgs e)
        {
            // A press that moved the button ends without a Click, so dragging never fires the key
            // action.
            if (isLocationChanged)
                return;
            base.OnClick(e);
        }
        /// <summary>
        /// 按下按钮后设置图片
        /// </summary>
        /// <param name="png"></param>
        public void setFameBitmap(Bitmap png)
        {
            // Shows the given image scaled to the button at resting alpha. _FullOpcityImage is
            // then rebuilt from SourceBitmap, without text, for the next press.
            // SetBitmap copies the image into the overlay, so the scaled image and the replaced
            // _FullOpcityImage are disposed here.
            using (Bitmap face = ImageDEAL.KiResizeImage(png, this.Size.Width, this.Size.Height))
            {
                pf.SetBitmap(face, autoOpacity);
            }
            if (SourceBitmap == null)
            {
                SourceBitmap = new Bitmap(_image);
            }
            _FullOpcityImage?.Dispose();
            _FullOpcityImage = ImageDEAL.KiResizeImage(SourceBitmap, this.Size.Width, this.Size.Height);
        }
        /// <summary>
        /// 弹起了
        /// </summary>
        /// <param name="mevent">事件的包装数据</param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // Ends the press: stops the drag, resets the timer and long-press flag, restores the
            // saved opacity and shows the face at resting alpha.
            isFullOpcity = false;
            isPressed = false;
            longPressDetect.reset();
            _LongPress = false;
            Opacity = srcOpacity;
            if (SourceBitmap == null)
            {
                SourceBitmap = new Bitmap(_image);
            }
            pf.SetBitmap(_FullOpcityImage, autoOpacity);

            if (Moveable)
            {
                
                // Buttons named "abutton" or "Fire" are never docked or undocked, even when
                // movable.
                if (this.Name != "abutton" && this.Name != "Fire")
                {
                    Point clientpoint = this.Location;
                    //如果已经在弹药库里了
                    if (originInPanel)
                    {
                        // For a docked button Location is relative to the panel. Here
                        // PointToPointClient(Location, this) is (0,0), so the result is Location
                        // plus the panel's location. Example: Location (20,30) in a panel at
                        // (400,100) gives (420,130), the same space as originInFire.
                        clientpoint = PointToPointScreen(this.Location, GlobalVariables.Fpeanl);
                    }
                    currentRectangle = new Rectangle(clientpoint, this.Size);
                    //判断是否有交集
                    if (originInFire.IntersectsWith(currentRectangle))
                    {
                        //判断交集是否大于一定比例
                        Rectangle _focusrec = Rectangle.Intersect(originInFire, currentRectangle);
                        if (!GlobalVariables.Fpeanl.Contains(this))
                        {
                            // Docks when at least half the button overlaps the panel. Example: an
                            // 80x80 button has area 6400 and threshold 3200, so a 60x60 overlap
                            // (3600) docks it; a 75x75 button's threshold truncates from 2812.5 to
                            // 2812.
                            if (_focusrec.Width * _focusrec.Height >= (int)(0.5 * currentRectangle.Width * currentRectangle.Height))
                            {
                                this.FindForm().Controls.Remove(this);
                                GlobalVariables.Fpeanl.Controls.Add(this);
                                this.isInFirePanel = true;
                                // The cursor cancels out of this call: PointToPointClient(cursor,
                                // panel) equals Location minus the panel's location. Example:
                                // Location (420,130) with the panel at (400,100) becomes (20,30)
                                // inside the panel.
                                this.Location = PointToPointClient(Cursor.Position, GlobalVariables.Fpeanl);
                            }
                        }
                        else
                        {
                            // A docked button leaves the panel once less than half its area
                            // overlaps it. It returns to the form at the overlay's position.
                            if (_focusrec.Width * _focusrec.Height < (int)(0.5 * currentRectangle.Width * currentRectangle.Height))   // 如果按钮与弹药库的矩形交集的面积小于按钮面积的50%     
                            {
                                this.FindForm().Controls.Add(this);
                                GlobalVariables.Fpeanl.Controls.Remove(this);
                                this.isInFirePanel = false;
                                this.Location = pf.Location;
                            }
                        }
                    }
                    else
                    {
                        // No overlap at all: the button goes, or stays, on the form and takes the
                        // overlay's position.
                        this.FindForm().Controls.Add(this);
                        GlobalVariables.Fpeanl.Controls.Remove(this);
                        this.isInFirePanel = false;
                        this.Location = pf.Location;
                    }
                }
            }

            base.OnMouseUp(mevent);
           
        }
        #region 长按
        /// <summary>
        /// 长按事件委托
        /// </summary>
        public delegate void LongPressHandle(object sender);
        /// <summary>
        /// 长按计时到达时触发
        /// </summary>
        public void LongPressEvenHander()
        {
            // Movable buttons use the time-out only to allow dragging (through TimeUp), so only
            // fixed buttons set the long-press flag and raise LongPress.
            if (Moveable)
            {
                return;
            }
            _LongPress = true;
            if (LongPress != null)
            {
                LongPress(this);
            }
        }
        #endregion
        #endregion
        #region Functions
        /// <summary>
        /// 是否长按了
        /// </summary>
        public bool IsLongPress
        {
            get
            {
                return _LongPress;
            }
            set
            {
                _LongPress = value;
            }
        }
        /// <summary>
        /// 是否可以移动控件
        /// </summary>
        public bool Moveable
        {
            get
            {
                return _Moveable;
            }
            set
            {
                _Moveable = value;
            }
        }
        #endregion
        #region 窗体移动不移动和显示
        /// <summary>
        /// 按钮移动时
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMove(EventArgs e)
        {
            if (pf != null && pf.Visible)
            {
                // While pressed the overlay just follows the button. Location.X equals Left, so
                // the point passed is (0,0) and the overlay lands on the button's top-left screen
                // corner.
                if (isFullOpcity)
                {
                    Point screen = this.PointToScreen(new Point(this.Location.X - this.Left, this.Location.Y - this.Top));
                    pf.Location = new Point(screen.X, screen.Y);
                }
                else
                {
                    // At rest the face is re-rendered and repositioned through doSitting.
                    doSitting(true);
                }
            }
            base.OnMove(e);
        }
        #endregion
        #region 文本改变和按钮背景改变
        /// <summary>
        /// 文本改变了
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            // The overlay face is rebuilt from the source image with KeyText, not Text, drawn in
            // the middle, and shown at the current Opacity. Nothing happens before SourceBitmap
            // exists.
            if (SourceBitmap != null)
            {
                _FullOpcityImage = ImageDEAL.KiResizeImage(SourceBitmap, this.Size.Width, this.Size.Height);
                if (isShowText)
                {
                    ScreenOverlay.DrawCenteredText(KeyText, this.Font, _FullOpcityImage);
                }
                pf.SetBitmap(_FullOpcityImage, Opacity);
            }
            base.OnTextChanged(e);
        }
        #endregion
        #region 开启抗锯齿方法
        /// <summary>
        /// 开启抗锯齿
        /// </summary>
        /// <param name="vis">是否开启抗锯齿</param>
        public void doSitting(bool vis)
        {

            if (vis)
            {
                // ishas is set only by the first overlay build in OnPaint, so this refresh never
                // runs before the overlay exists. The order matters: render, show, then
                // reposition.
                if (Antialiasing && _image != null && ishas)
                {
                    _FullOpcityImage = ImageDEAL.KiResizeImage(SourceBitmap, this.Size.Width, this.Size.Height);
                    if (isShowText)
                    {
                        ScreenOverlay.DrawCenteredText(KeyText, this.Font, _FullOpcityImage);
                    }
                    pf.SetBitmap(_FullOpcityImage, Opacity);
                    Panel_Move(null, null);
                    this.FindForm().TopMost = true;
                    ishas = true;
                }
            }
            else
            {
                if (pf != null)
                {
                    // Passing false only hides the overlay; the native control and its state stay
                    // as they are.
                    pf.Hide();
                }
            }
        }
        /// <summary>
        /// 窗体移动联动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel_Move(object sender, EventArgs e)
        {
            // Location minus (Left,Top) is (0,0), so this puts the overlay at the button's
            // top-left corner in screen coordinates. It also runs whenever the overlay form itself
            // moves.
            Point screen = this.PointToScreen(new Point(this.Location.X - this.Left, this.Location.Y - this.Top));
            pf.Location = new Point(screen.X, screen.Y);
        }
        /// <summary>
        /// 绘制按钮
        /// </summary>
        /// <param name="pevent"></param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            if (Antialiasing)
            {
                Point screen = this.PointToScreen(new Point(this.Location.X - this.Left, this.Location.Y - this.Top));
                // The overlay is built once: ishas blocks every later paint from making another
                // PerPixelAlphaForm.
                if (this.BackgroundImage != null && !ishas)
                {
                    if (GlobalVar.JoySettings_JoyOpacity != null)
                    {
                        // The global opacity setting is a percentage string clamped to 1..100 and
                        // scaled to a byte with integer math: "50" gives 50*255/100 = 127, "100"
                        // gives 255, "1" gives 2. A non-numeric string throws in int.Parse.
                        if (int.Parse(GlobalVar.JoySettings_JoyOpacity) < 1)
                            GlobalVar.JoySettings_JoyOpacity = "1";
                        if (int.Parse(GlobalVar.JoySettings_JoyOpacity) > 100)
                            GlobalVar.JoySettings_JoyOpacity = "100";
                        Opacity = Convert.ToByte(int.Parse(GlobalVar.JoySettings_JoyOpacity) * 255 / 100);
                    }
                    autoOpacity = Opacity;
                    pf = new PerPixelAlphaForm();
                    pf.ShowIcon = false;
                    pf.ShowInTaskbar = false;
                    // The overlay sits on top of the button and receives the clicks, so its events
                    // are relayed back through down, moves and up.
                    pf.MouseDown += new MouseEventHandler(down);
                    pf.MouseMove += new MouseEventHandler(moves);
                    pf.MouseUp += new MouseEventHandler(up);
                    // Moving the overlay form snaps it back to the button through Panel_Move.
                    pf.Move += new EventHandler(Panel_Move);
                    _image = this.BackgroundImage;
                    Bitmap b = new Bitmap(_image);
                    if (SourceBitmap == null)
                    {
                        SourceBitmap = new Bitmap(_image);
                    }
                    _FullOpcityImage = ImageDEAL.KiResizeImage(SourceBitmap, this.Size.Width, this.Size.Height);
                    if (isShowText)
                    {
                        ScreenOverlay.DrawCenteredText(KeyText, this.Font, _FullOpcityImage);
                    }
                    pf.SetBitmap(_FullOpcityImage, Opacity);
                    autoOpacity = Opacity;
                    pf.Location = new Point(screen.X, screen.Y);
                    pf.Show();
                    this.FindForm().TopMost = true;
                    ishas = true;
                }
            }
        }
        #endregion
        #region 属性
        /// <summary>
        /// 开启抗锯齿
        /// </summary>
        [Description("开启透明抗锯齿,请手动写在窗体那"), Category("抗锯齿"), Browsable(true)]
        public bool Antialiasing
        {
            get
            {
                return _Antialiasing;
            }
            set
            {
                _Antialiasing = value;
            }
        }
        /// <summary>
        /// 设置透明度
        /// </summary>
        [Browsable(true), Description("设置按钮透明度，1-255范围"), Category("按钮透明度")]
        public byte Opacity
        {
            // This byte is the alpha passed to the overlay in SetBitmap: 255 while pressed,
            // otherwise the value set here or derived in OnPaint.
            get
            {
                return _show_Im;
            }
            set
            {
                _show_Im = value;
            }
        }
        [Browsable(true), Description("设置按键码")]
        public int KeyCode
        {
            get
            {
                return _keycode;
            }
            set
            {
                _keycode = value;
            }
        }
        /// <summary>
        /// Comma-separated integers; makeconbina parses them into CombinaKeyS.
        /// </summary>
        [Description("按键码组合的数组形式"), Browsable(true)]
        public string Combinacollection
        {
            get
            {
                return _Combinacollection;
            }
            set
            {
                _Combinacollection = value;
            }
        }
        [Description("是否是组合键"), Browsable(true)]
        public bool IsCombinaKey
        {
            get
            {
                return _IsCombinaKey;
            }
            set
            {
                _IsCombinaKey = value;
            }
        }
        [Description("设置显示文本"), Browsable(true)]
        public string KeyText
        {
            get { return _KeyText; }
            set { _KeyText = value; }
        }

        /// <summary>
        /// Filled only by makeconbina while IsCombinaKey is true; null until then.
        /// </summary>
        [Browsable(true), Description("设置组合键")]
        public int[] CombinaKeyS
        {
            get { return _CombinaKeyS; }
            set { _CombinaKeyS = value; }
        }
        /// <summary>
        /// Set by OnMouseUp when the button docks into or leaves the panel.
        /// </summary>
        [Description("是否在军火库"), Browsable(true)]
        public bool isInFirePanel
        {
            get { return _isInFirePanel; }
            set { _isInFirePanel = value; }
        }
        #endregion

        public Point PointToPointClient(Point p, Panel f)
        {
            // With the button's own location L and the panel location F, the inner call gives p
            // minus L. The result is therefore L minus F, whatever p is.
            return new Point(p.X - f.Location.X - PointToPointClient(p, this).X, p.Y - f.Location.Y - PointToPointClient(p, this).Y);
        }
        public Point PointToPointClient(Point p, TransButton t)
        {
            // Subtracts the button's location from p, giving p relative to that button's position
            // in its parent.
            return new Point(p.X - t.Location.X, p.Y - t.Location.Y);
        }
        public Point PointToPointScreen(Point p, Panel f)
        {
            // Mirrors PointToPointClient: with p equal to the button's location the inner term is
            // (0,0), so the result is p plus the panel's location.
            return new Point(p.X + f.Location.X + PointToPointClient(p, this).X, p.Y + f.Location.Y + PointToPointClient(p, this).Y);
        }
        public Point PointToPointScreen(Point p, TransButton t)
        {
            // Adds the button's location to p.
            return new Point(p.X + t.Location.X, p.Y + t.Location.Y);
        }
        
        #region 释放资源
        protected override void Dispose(bool disposing)
        {
            // Clean up any components being used.
            if (disposing && (components != null))
            {
                components.Dispose();
                // The overlay is a separate top-level form, so it is closed here on explicit
                // disposal. A finalizer call (disposing false) leaves it open.
                if (pf != null)
                {
                    pf.Close();
                }
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
        /// <summary>
        /// Declares user32's ANSI SendMessage for sending a raw window message to any window
        /// handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern System.IntPtr SendMessage(System.IntPtr hWnd, int msg, int wParam, System.IntPtr lParam);
    }
}
