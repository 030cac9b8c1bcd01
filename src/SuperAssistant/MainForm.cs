/*
 * Builds and runs a full-height, borderless, always-on-top side bar that slides in from a screen
 * edge and holds four stacked panels of tiles: a main panel and three cards that slide over it.
 * The constructor measures screen size and DPI, picks one of three layouts, positions every tile
 * and caption, parks the form off-screen, and finally replays the saved switch states. Tiles, tray
 * icons and the Alt+4 to Alt+9 hotkeys all route to the same click handlers. Most of those
 * handlers call callshow(false) to slide the bar away, then open or close a tool window held in a
 * field. The cardpanel field links the card-opening handlers to the back tiles and to callshow,
 * which resets the panels when hiding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Management;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using InTheHand.Net.Sockets;
using Microsoft.Win32;
using opPfbvxpnY0mJw10lW;
using StringResources;
using HotKeyInterop;
using SuperAssistant.PartDLL;

namespace SuperAssistant
{
    public class MainForm : Form
    {
        private DMInput.CDmSoft dmsoft;
        /// <summary>
        /// Raises PushUpdate, which runs bianshening to hide the bar; it is started at the end of
        /// the constructor.
        /// </summary>
        private LongPressDetect longPressDetect;
        private BootCenter mBootCenter;
        public bool highDPI;
        public bool midDPI;
        /// <summary>
        /// False while loadSettings replays saved switch states, so the night-mode handler shows no
        /// message during startup; set true once the replay ends.
        /// </summary>
        private bool settingsLoaded;
        /// <summary>
        /// Off-screen X at which the form is parked, recorded again whenever the layout is rebuilt.
        /// </summary>
        private int original_X;
        private int screenW;
        private int screenH;
        /// <summary>
        /// animatorH drives the slide-in used by callshow(true) and animatorW the slide-out used by
        /// callshow(false); both are recreated whenever the layout is rebuilt.
        /// </summary>
        private EdgeSlider animatorW;
        private EdgeSlider animatorH;
        /// <summary>
        /// Card panel last slid in over pnlMain; null until a card is opened, and read by
        /// btnBack_Click and callshow(false) to slide or reset it.
        /// </summary>
        private Panel cardpanel;
        private OneKeySleepForm sleepForm;
        /// <summary>
        /// Public so other code can reach the on-screen keyboard window; a null or disposed value
        /// means it is closed.
        /// </summary>
        public ScreenKeyBoard.ScreenKeyboard videohelper;
        private ScreenKeyBoard.GamePad gamePad;
        private ScreenKeyBoard.ScreenMouseAndInjectback screenMouse;
        private CleanerForm cleanerForm;
        /// <summary>
        /// Delegate for the 300 ms wait thread in callshow, created once and shared by all
        /// instances.
        /// </summary>
        private static ParameterizedThreadStart delaythread;

        private IContainer components;
        private LongPressButton mainPnlBtnTopButton;
        private Label label15;
        private Panel pnlMain;
        private Label label19;
        private LongPressButton mainPnlBtnCapture;
        private Label label16;
        private LongPressButton mainPnlBtnSR;
        private Label label17;
        private LongPressButton mainPnlBtnBootCheck;
        private Label label18;
        private LongPressButton mainPnlBtnGamepad;
        private Panel pnlGameCenter;
        private Label label7;
        private LongPressButton pnlGameBtnLushuzhuli;
        private Panel pnlFamilyHelper;
        private Label label21;
        private LongPressButton pnlKeyboard_btnScreenKeyboard;
        private Label label20;
        private LongPressButton pnlKeyboard_btnKeyboard;
        private Label label8;
        private Label label9;
        private SwitchButton switchbtnCrazyLight;
        private SwitchButton switchbtnNightmode;
        private Label label22;
        private LongPressButton pnlKeyboard_btnSkBackInject;
        private Panel pnlMoreFunctions;
        private Label label31;
        private LongPressButton pnlMoreFunc_btnViewLog;
        private Label label28;
        private LongPressButton pnlMoreFunc_btnTouch;
        private Label label26;
        private LongPressButton pnlMoreFunc_btnQiPanShare;
        private Label label23;
        private LongPressButton pnlKeyboard_btnScreenMouse;
        private NotifyIcon notifyIcon1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private Label label25;
        private LongPressButton pnlKeyboard_btnVideoHelper;
        private Label label27;
        private LongPressButton pnlmore_btnCleaner;
        private Label label32;
        private LongPressButton pnlMoreFunc_btnAboutUs;
        private Label label12;
        private SwitchButton switchbtnTransparent;
        private Label label29;
        private LongPressButton pnlMoreFunc_btnSleep;
        private NotifyIcon quickJoyIcon;
        private NotifyIcon quickMouseIcon;
        private NotifyIcon quickSleepIcon;

        public MainForm()
        {
            dmsoft = new DMInput.CDmSoft();
            longPressDetect = new LongPressDetect(3000);

            screenW = Screen.PrimaryScreen.Bounds.Width;
            screenH = Screen.PrimaryScreen.Bounds.Height;

            //高分屏适配，避免界面对不齐
            float dpix = this.CreateGraphics().DpiX;
            // Any DPI above 96 (100% scaling) marks the display as scaled in GlobalVar, whatever
            // the screen size.
            if (dpix > 96)
            {
                GlobalVar.UnnormalDPI = true;
            }
            else
            {
                GlobalVar.UnnormalDPI = false;
            }

            // The enlarged layouts apply only when either screen side is at least 1920 pixels. For
            // example, 1920x1080 at 144 DPI gives midDPI and at 192 DPI gives highDPI, while
            // 1366x768 at 144 DPI keeps the 120-pixel layout.
            if (screenW >= 1920 || screenH >= 1920)
            {
                if (dpix >= 192)
                {
                    highDPI = true;
                }
                else if (dpix >= 144)
                {
                    midDPI = true;
                }
            }

            // Must run before any control is sized or moved below, since it creates them.
            InitializeComponent();

            mBootCenter = new BootCenter(this);
            // Rebuilds the width, animators and panel positions whenever Windows reports a user
            // preference change.
            Microsoft.Win32.SystemEvents.UserPreferenceChanged += new Microsoft.Win32.UserPreferenceChangedEventHandler(SystemEvents_DisplaySettingsChanged);


            // Hides the quick tray icons that are turned off in settings; the designer creates all
            // three visible.
            applyQuickNotifysettings();

            // The width set here overrides the designer client size; the height always spans the
            // whole primary screen.
            int buttonheight = 100;
            Width = 120; //改这里才有用.设计器里面没有
            Height = screenH;

            StartPosition = FormStartPosition.Manual;

            // The four panels share one column, and each is resized and centred the same way in
            // the loop below.
            Panel[] pnlGrid = { pnlMain, pnlGameCenter, pnlFamilyHelper, pnlMoreFunctions };
            Font font = new Font(StringTable.Lookup(2910), 10);
            if (highDPI) //高分比例缩放
            {
                Width = 170; //改这里才有用.设计器里面没有
                buttonheight = 120;

                //设置开关旋钮大小
                switchbtnTransparent.Size = new Size(buttonheight, buttonheight);
                switchbtnNightmode.Size = new Size(buttonheight, buttonheight);
                switchbtnCrazyLight.Size = new Size(buttonheight, buttonheight);
                font = new Font(StringTable.Lookup(2910), 10);
            }
            else if (midDPI)
            {
                Width = 140; //改这里才有用.设计器里面没有
                buttonheight = 100;

                //设置开关旋钮大小
                switchbtnTransparent.Size = new Size(buttonheight, buttonheight);
                switchbtnNightmode.Size = new Size(buttonheight, buttonheight);
                switchbtnCrazyLight.Size = new Size(buttonheight, buttonheight);
                font = new Font(StringTable.Lookup(2910), 11);
            }
            // Vertical pitch between tiles, derived from the final width: 130 at normal, 150 at
            // midDPI and 180 at highDPI.
            int verspace = Width + 10;

            //初始化标签栏动画样式
            if (GlobalVar.EnableRightCharm)
            {
                // With the right-edge option the form is parked just past the right edge (x =
                // screenW); otherwise it sits just past the left edge (x = -Width), so either way
                // it starts hidden.
                animatorW = new EdgeSlider(this, EdgeSlider.EdgeSide.Center);
                animatorW.TrackActivation = true;
                animatorW.HideSync = false;
                animatorH = new EdgeSlider(this, EdgeSlider.EdgeSide.Left);
                animatorH.TrackActivation = true;
                animatorH.HideSync = true;
                Location = new Point(screenW, 0);
            }
            else
            {
                animatorW = new EdgeSlider(this, EdgeSlider.EdgeSide.Right);
                animatorH = new EdgeSlider(this, EdgeSlider.EdgeSide.Top);
                Location = new Point(-Width, 0);
            }
            TopMost = true;

            //设置控件的位置
            for (int i = 0; i < pnlGrid.Length; i++)
            {
                // In the enlarged layouts every tile goes to x = -5, y = verspace*k, and each
                // caption to buttonheight + 10 + verspace*k. At highDPI the captions land at 130,
                // 310, 490, 670 and 850 inside a panel 170*5+50 = 900 tall. These are absolute
                // coordinates within each panel.
                if (highDPI || midDPI)
                {
                    //PnlMain面板的大小 高5倍的宽+50
                    pnlGrid[i].Size = new Size(Width, Width * 5 + 50);
                    //设置子控件位置
                    mainPnlBtnTopButton.Location = new Point(-5, 0);
                    mainPnlBtnSR.Location = new Point(-5, verspace);
                    mainPnlBtnBootCheck.Location = new Point(-5, verspace * 2);
                    mainPnlBtnGamepad.Location = new Point(-5, verspace * 3);
                    mainPnlBtnCapture.Location = new Point(-5, verspace * 4);

                    label15.Location = new Point(label15.Location.X, buttonheight + 10);
                    label16.Location = new Point(label15.Location.X, buttonheight + 10 + verspace);
                    label17.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 2);
                    label18.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 3);
                    label19.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 4);

                    pnlGameBtnLushuzhuli.Location = new Point(-5, 0);
                    // Switches sit below the card's first tile with a pitch of Width - 10. At
                    // highDPI that gives y = 220, 380 and 540, and their labels share those rows.
                    switchbtnCrazyLight.Location = new Point(-5, buttonheight + 100);
                    switchbtnNightmode.Location = new Point(-5, buttonheight + 100 + (Width - 10));
                    switchbtnTransparent.Location = new Point(-5, buttonheight + 100 + (Width - 10) * 2);

                    label7.Location = new Point(label7.Location.X, buttonheight + 10);
                    label8.Location = new Point(label8.Location.X, buttonheight + 100);
                    label9.Location = new Point(label8.Location.X, buttonheight + 100 + (Width - 10));
                    label12.Location = new Point(label8.Location.X, buttonheight + 100 + (Width - 10) * 2);

                    // label27 is the caption of the game card's back tile, so it shares the bottom
                    // row with the other captions.
                    label27.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 4);

                    pnlmore_btnCleaner.Location = new Point(-5, verspace * 4);

                    pnlKeyboard_btnKeyboard.Location = new Point(-5, 0);
                    pnlKeyboard_btnScreenKeyboard.Location = new Point(-5, verspace);
                    pnlKeyboard_btnSkBackInject.Location = new Point(-5, verspace * 2);
                    pnlKeyboard_btnScreenMouse.Location = new Point(-5, verspace * 3);
                    pnlKeyboard_btnVideoHelper.Location = new Point(-5, verspace * 4);

                    label20.Location = new Point(label15.Location.X, buttonheight + 10);
                    label21.Location = new Point(label15.Location.X, buttonheight + 10 + verspace);
                    label22.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 2);
                    label23.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 3);
                    label25.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 4);

                    pnlMoreFunc_btnQiPanShare.Location = new Point(-5, 0);
                    pnlMoreFunc_btnTouch.Location = new Point(-5, verspace);
                    pnlMoreFunc_btnSleep.Location = new Point(-5, verspace * 2);
                    pnlMoreFunc_btnViewLog.Location = new Point(-5, verspace * 3);
                    pnlMoreFunc_btnAboutUs.Location = new Point(-5, verspace * 4);

                    label26.Location = new Point(label15.Location.X, buttonheight + 10);
                    label28.Location = new Point(label15.Location.X, buttonheight + 10 + verspace);
                    label29.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 2);
                    label31.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 3);
                    label32.Location = new Point(label15.Location.X, buttonheight + 10 + verspace * 4);
                }

                // Second pass: scales and centres each child to the final panel width.
                foreach (Control control in pnlGrid[i].Controls)
                {
                    if (control is LongPressButton)
                    {
                        LongPressButton button = (LongPressButton)control;
                        // On screens 800 pixels tall or less, tile captions shrink to 12 pt at 96
                        // DPI and to 1152 / DPI points otherwise. At 120 DPI that is 9.6 pt, the
                        // same 16-pixel height as 12 pt at 96 DPI.
                        if (screenH <= 800)
                        {
                            if (dpix == 96)
                            {
                                button.labelKunbang.Font = new Font(StringTable.Lookup(2910), 12);
                            }
                            else
                            {
                                button.labelKunbang.Font = new Font(StringTable.Lookup(2910), (1152 / dpix));
                            }
                        }
                        // Scales the tile icon and sizes the tile verspace by verspace - 10, which
                        // is 180x170 at highDPI and 150x140 at midDPI.
                        if (highDPI)
                        {
                            Bitmap bmp = new Bitmap(button.Image, new Size(100, 100));
                            button.Image = bmp;
                            button.Size = new Size(verspace, verspace-10);
                        }
                        else if (midDPI)
                        {
                            Bitmap bmp = new Bitmap(button.Image, new Size(80, 80));
                            button.Image = bmp;
                            button.Size = new Size(verspace, verspace - 10);
                        }

                        // Centres the tile and the caption bound through labelKunbang
                        // horizontally. For example, a 180-wide tile in a 170-wide panel gets x =
                        // 0.5*(170-180) = -5.
                        button.labelKunbang.Location = new Point(Convert.ToInt32(0.5f * (pnlGrid[i].Width - button.labelKunbang.Width)), button.labelKunbang.Location.Y);
                        button.Location = new Point(Convert.ToInt32(0.5f * (pnlGrid[i].Width - button.Width)), button.Location.Y);
                    }

                    if (control is SwitchButton)
                    {
                        SwitchButton sbtn = control as SwitchButton;
                        // Switch images are rescaled and each switch is sized Width by Width - 10,
                        // which is 170x160 at highDPI.
                        if (highDPI)
                        {
                            Bitmap bmp = new Bitmap(sbtn.Image, new Size(120, 30));
                            sbtn.Image = bmp;
                            sbtn.Size = new Size(Width, Width - 10);

                        }
                        else if (midDPI)
                        {
                            Bitmap bmp = new Bitmap(sbtn.Image, new Size(100, 25));
                            sbtn.Image = bmp;
                            sbtn.Size = new Size(Width, Width - 10);
                        }
                    }

                    if (control is Label)
                    {
                        // The designer disables the captions under tiles, so this branch reaches
                        // only the enabled switch labels. They get 14 pt at 96 DPI and 1344 / DPI
                        // otherwise, e.g. 11.2 pt at 120 DPI, the same pixel height.
                        if (control.Enabled && screenH <= 800)
                        {
                            if (dpix == 96)
                            {
                                control.Font = new Font(StringTable.Lookup(2910), 14);
                            }
                            else
                            {
                                control.Font = new Font(StringTable.Lookup(2910), (1344 / dpix));
                            }
                        }
                        // In the enlarged layouts every label, enabled or not, takes the shared
                        // font, overriding the small-screen size.
                        if(highDPI || midDPI)
                        {
                            control.Font = font;
                        }

                        control.Location = new Point(Convert.ToInt32(0.5f * (pnlGrid[i].Width - control.Width)), control.Location.Y);
                    }
                }
                // Every panel starts parked left of the form and vertically centred; for example,
                // a 604-tall panel on a 1080 screen gets y = 238.
                pnlGrid[i].Location = new Point(-pnlGrid[i].Width, Convert.ToInt32(0.5f * (Height - pnlGrid[i].Height)));
            }
            // Only the main panel is brought into view; the cards stay parked until a tile slides
            // one in.
            pnlMain.Location = new Point(0, Convert.ToInt32(0.5f * (Height - pnlMain.Height)));

            original_X = Location.X;

            // Publishes this form and its window handle globally; reading Handle here forces the
            // window handle to be created.
            GlobalVar.MainSiderBar = this;
            GlobalVar.MainFormHandle = (int)this.Handle;


            // The detector's timer thread raises PushUpdate; Mono hides a form only from its own thread.
            longPressDetect.PushUpdate += () => BeginInvoke(new Action(bianshening));
            longPressDetect.start();

            // Shows the startup balloon with the title and text set in InitializeComponent.
            notifyIcon1.ShowBalloonTip(1);
            // Runs last so the switches exist and settingsLoaded is still false while saved states
            // are replayed.
            loadSettings();
        }
        /// <summary>
        /// Hotkeys are registered once the window handle exists: Alt+4 to Alt+9 become IDs 104 to
        /// 109. These IDs must match the WndProc switch and the unregister calls in OnClosed.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            HotKeyNative.RegisterHotKey(Handle, 104, HotKeyNative.HotKeyModifiers.Alt, Keys.D4);
            HotKeyNative.RegisterHotKey(Handle, 105, HotKeyNative.HotKeyModifiers.Alt, Keys.D5);
            HotKeyNative.RegisterHotKey(Handle, 106, HotKeyNative.HotKeyModifiers.Alt, Keys.D6);
            HotKeyNative.RegisterHotKey(Handle, 107, HotKeyNative.HotKeyModifiers.Alt, Keys.D7);
            HotKeyNative.RegisterHotKey(Handle, 108, HotKeyNative.HotKeyModifiers.Alt, Keys.D8);
            HotKeyNative.RegisterHotKey(Handle, 109, HotKeyNative.HotKeyModifiers.Alt, Keys.D9);
        }
        /// <summary>
        /// Hides the bar. Turning the tray icon off and on again removes it from the notification
        /// area and adds it back.
        /// </summary>
        private void bianshening()
        {
            notifyIcon1.Visible = false;
            notifyIcon1.Visible = true;
            Visible = false;
        }
        /// <summary>
        /// Rebuilds the width, animators and parking spot like the constructor, but takes the
        /// screen size from GlobalVar rather than Screen. Tiles are not rescaled, so highDPI and
        /// midDPI keep their startup values.
        /// </summary>
        public void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            StartPosition = FormStartPosition.Manual;
            screenW = GlobalVar.screenW;
            screenH = GlobalVar.screenH;
            Width = 120; //改这里才有用.设计器里面没有
            Height = screenH;
            if (highDPI)
            { 
                Width = 170; //改这里才有用.设计器里面没有
            }
            else if (midDPI)
            {
                Width = 140;
            }
            if (GlobalVar.EnableRightCharm)
            {
                animatorW = new EdgeSlider(this, EdgeSlider.EdgeSide.Center);
                animatorW.TrackActivation = true;
                animatorW.HideSync = false;
                animatorH = new EdgeSlider(this, EdgeSlider.EdgeSide.Left);
                animatorH.TrackActivation = true;
                animatorH.HideSync = true;
                Location = new Point(screenW, 0);
            }
            else
            {
                animatorW = new EdgeSlider(this, EdgeSlider.EdgeSide.Right);
                animatorH = new EdgeSlider(this, EdgeSlider.EdgeSide.Top);
                Location = new Point(-Width, 0);
            }

            // All panels are parked again and only pnlMain is shown, which also dismisses any open
            // card.
            Panel[] pnlGrid = { pnlMain, pnlGameCenter, pnlFamilyHelper, pnlMoreFunctions };
            for (int i = 0; i < pnlGrid.Length; i++)
            {
                pnlGrid[i].Location = new Point(-pnlGrid[i].Width, Convert.ToInt32(0.5f * (Height - pnlGrid[i].Height)));
            }
            pnlMain.Location = new Point(0, Convert.ToInt32(0.5f * (Height - pnlMain.Height)));

            original_X = Location.X;
        }
        /// <summary>
        /// Slides the bar in (true) or out (false), then blocks the caller for about 300 ms while
        /// pumping messages. Animations keep running, and handlers that hide the bar continue only
        /// after that wait.
        /// </summary>
        public void callshow(bool show)
        {
            if (show)
            {
                // The overlay is shown before the slide-in and removed after the slide-out starts;
                // when that feature is on, ralmerexForm is hidden while the bar is open.
                GlobalVar.dismissoverlay.showOverlay(true);
                if (GlobalVar.EnableRalmerex)
                    GlobalVar.ralmerexForm.Visible = false;
                animatorH.Start();
            }
            else
            {
                if (GlobalVar.EnableRalmerex)
                    GlobalVar.ralmerexForm.Visible = true;

                animatorW.Start();
                // When hiding after a card was opened, pnlMain returns to x = 0 and the card is
                // parked to the left, so the next show starts on the main panel.
                if (cardpanel != null)
                {
                    pnlMain.Location = new Point(0, Convert.ToInt32(0.5f * (GlobalVar.screenH - pnlMain.Height)));
                    cardpanel.Location = new Point(-cardpanel.Width, Convert.ToInt32(0.5f * (GlobalVar.screenH - cardpanel.Height)));
                }
                GlobalVar.dismissoverlay.showOverlay(false);
            }

            // The delegate is created once, but each call still starts a new thread running
            // delayProcess.
            if (delaythread == null)
                delaythread = new ParameterizedThreadStart(delayProcess);
            Thread td = new Thread(delaythread);
            td.Start(this);
            // Application.DoEvents keeps the UI thread processing messages until the worker
            // finishes its 300 ms sleep.
            while (td.IsAlive)
                Application.DoEvents();
        }

        /// <summary>
        /// Dispatches hotkeys and turns pointer messages into mouse messages, so touch input drives
        /// the same click and mouse handlers as a mouse.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int WM_HOTKEY = 0x0312;


            if (m.Msg == WM_HOTKEY)
            {
                // WParam carries the ID given to RegisterHotKey. The handlers are called with a
                // null sender and null args, so they must not read either.
                IntPtr id = m.WParam;
                switch (id.ToInt32())
                {
                    case 104:
                        quickJoyIcon_Click(null, null);
                        break;
                    case 105:
                        quickMouseIcon_Click(null, null);
                        break;
                    case 106:
                        quickSleepIcon_Click(null, null);
                        break;
                    case 107:
                        mainPnlBtnBootCheck_Click(null, null);
                        break;
                    case 108:
                        pnlKeyboard_btnScreenKeyboard_Click(null, null);
                        break;
                    case 109:
                        pnlMoreFunc_btnTouch_Click(null, null);
                        break;
                }
            }

            // Each pointer message is forwarded to the base procedure under the mouse message ID,
            // keeping its original wParam, and is reported as handled with a zero result. Its
            // lParam holds screen coordinates, which become the client ones a mouse message holds.
            if (m.Msg == (582) || m.Msg == (583) || m.Msg == (581))
            {
                Point client = PointToClient(new Point(WindowMessage.NativeTouchMethods.LowWordOf((int)(long)m.LParam), WindowMessage.NativeTouchMethods.HighWordOf((int)(long)m.LParam)));
                m.LParam = (IntPtr)((client.Y << 16) | (client.X & 0xffff));
            }
            if (m.Msg == (582)) //WM_POINTERDOWN
            {
                Message msg = m;
                msg.Msg = (513); // WM_LBUTTONDOWN
                base.WndProc(ref msg);
                m.Result = IntPtr.Zero;
            }
            else if (m.Msg == (583)) //WM_POINTERUP
            {
                Message msg = m;
                msg.Msg = (514); // WM_LBUTTONUP
                base.WndProc(ref msg);
                m.Result = IntPtr.Zero;
            }
            else if (m.Msg == (581)) //WM_POINTERUPDATE
            {
                Message msg = m;
                msg.Msg = (512); // WM_MOUSEMOVE
                base.WndProc(ref msg);
                m.Result = IntPtr.Zero;
            }
            else
                base.WndProc(ref m);
        }
        private void mainPnlBtnSR_LongPress()
        {
        }
        /// <summary>
        /// Opens a card. cardpanel is recorded first so that the back tile and callshow can find
        /// the card; then pnlMain slides out while the card slides in. The game and keyboard cards
        /// follow the same steps.
        /// </summary>
        private void mainPnlBtnTopButton_Click(object sender, EventArgs e)
        {
            cardpanel = pnlMoreFunctions;
            pnlMoreFunc_btnQiPanShare.Locked();
            EdgeSlider mainSlider = new EdgeSlider(pnlMain, EdgeSlider.EdgeSide.Right);
            EdgeSlider cardSlider = new EdgeSlider(pnlMoreFunctions, EdgeSlider.EdgeSide.Top);
            mainSlider.Start();
            cardSlider.Start();
        }
        private void mainPnlBtnGamepad_Click(object sender, EventArgs e)
        {
            // The game card holds the three switches and a back tile.
            cardpanel = pnlGameCenter;
            pnlGameBtnLushuzhuli.Locked();
            EdgeSlider mainSlider = new EdgeSlider(pnlMain, EdgeSlider.EdgeSide.Right);
            EdgeSlider cardSlider = new EdgeSlider(pnlGameCenter, EdgeSlider.EdgeSide.Top);
            mainSlider.Start();
            cardSlider.Start();
        }
        private void mainPnlBtnSR_Click(object sender, EventArgs e)
        {
            // The tile named SR opens the keyboard card, pnlFamilyHelper.
            cardpanel = pnlFamilyHelper;
            pnlKeyboard_btnKeyboard.Locked();
            EdgeSlider mainSlider = new EdgeSlider(pnlMain, EdgeSlider.EdgeSide.Right);
            EdgeSlider cardSlider = new EdgeSlider(pnlFamilyHelper, EdgeSlider.EdgeSide.Top);
            mainSlider.Start();
            cardSlider.Start();
        }
        /// <summary>
        /// change() runs first, so IsOn below is the new state. Turning on writes a string value
        /// and a DWord from the string table under a current-user key; turning off writes only the
        /// DWord, using the same value that restore_settings writes.
        /// </summary>
        private void switchbtnNightmode_Click(object sender, EventArgs e)
        {
            switchbtnNightmode.change();
            RegistryKey key = Registry.CurrentUser.CreateSubKey(StringTable.Lookup(7690));
            if (switchbtnNightmode.IsOn)
            {
                string value = StringTable.Lookup(7780);
                key.SetValue(StringTable.Lookup(7920), value);
                key.SetValue(StringTable.Lookup(7954), StringTable.Lookup(4070), RegistryValueKind.DWord);
            }
            else
            {
                key.SetValue(StringTable.Lookup(7954), StringTable.Lookup(4064), RegistryValueKind.DWord);
            }
            key.Close();
            // No message is shown during the startup replay in loadSettings.
            if (settingsLoaded)
            {
                GlobalVar.msgbox.showmsg(StringTable.Lookup(5080), StringTable.Lookup(7992));
            }
            Function.Brightness.Reflush();
            // The saved state is read back by loadSettings at the next start.
            Properties.Settings.Default.nightModeOn = switchbtnNightmode.IsOn;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Tapping the switch caption acts like tapping the switch; label8 and label12 do the same
        /// for their switches.
        /// </summary>
        private void label9_Click(object sender, EventArgs e)
        {
            switchbtnNightmode_Click(null, EventArgs.Empty);
        }
        /// <summary>
        /// Applies the boost state through Function.Brightness and saves it, like the night-mode
        /// switch but with no registry write or message.
        /// </summary>
        private void switchbtnCrazyLight_Click(object sender, EventArgs e)
        {
            switchbtnCrazyLight.change();
            Function.Brightness.setCrazyLight(switchbtnCrazyLight.IsOn);
            Properties.Settings.Default.CrazyLightOn = switchbtnCrazyLight.IsOn;
            Properties.Settings.Default.Save();
        }
        private void label8_Click(object sender, EventArgs e)
        {
            switchbtnCrazyLight_Click(null, EventArgs.Empty);
        }
        /// <summary>
        /// Undoes the active effects without flipping the switches or the saved settings. Boost is
        /// turned off and the night-mode DWord is reset; a night mode that is off is left
        /// untouched.
        /// </summary>
        public void restore_settings()
        {
            if (switchbtnCrazyLight.IsOn)
                Function.Brightness.setCrazyLight(false);
            if (switchbtnNightmode.IsOn)
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(StringTable.Lookup(7690));
                key.SetValue(StringTable.Lookup(7954), StringTable.Lookup(4064), RegistryValueKind.DWord);
            }
        }
        /// <summary>
        /// Hides the bar and constructs a OneKeySleepForm only when none is alive. Nothing here
        /// calls Show, and a live form is left alone. quickSleepIcon_Click does the same without
        /// hiding the bar.
        /// </summary>
        private void mainPnlBtnCapture_Click(object sender, EventArgs e)
        {
            callshow(false);
            if (sleepForm == null || sleepForm.IsDisposed)
            {
                sleepForm = new OneKeySleepForm();
            }
        }
        /// <summary>
        /// Toggles the on-screen keyboard: creates and shows it when closed, otherwise closes it
        /// and shows a message. Alt+8 also reaches this handler.
        /// </summary>
        private void pnlKeyboard_btnScreenKeyboard_Click(object sender, EventArgs e)
        {
            callshow(false);
            if (videohelper == null || videohelper.IsDisposed)
            {
                videohelper = new ScreenKeyBoard.ScreenKeyboard();
                videohelper.Show();
                return;
            }
            videohelper.Close();
            GlobalVar.msgbox.showmsg(StringTable.Lookup(5080), StringTable.Lookup(8024));
        }
        /// <summary>
        /// Replaces a live keyboard window: unlocks it, closes it, waits 200 ms without blocking
        /// the UI thread, then shows a new instance with its message suppressed. Does nothing when
        /// none is open; callers cannot await it because it returns void.
        /// </summary>
        public async void resetVideoHelper()
        {
            if (videohelper != null && !videohelper.IsDisposed)
            {
                videohelper.CallUnLockAPI();
                videohelper.Close();
                await Task.Delay(200);
                // If closing did not dispose the window within the delay, the same instance is
                // shown again.
                if (videohelper == null || videohelper.IsDisposed)
                {
                    videohelper = new ScreenKeyBoard.ScreenKeyboard();
                }
                videohelper.showmsg = false;
                videohelper.Show();
            }
        }
        /// <summary>
        /// Unlike the tray icon and Alt+4, this tile never closes the gamepad; it creates one if
        /// needed and shows it.
        /// </summary>
        private void pnlKeyboard_btnSkBackInject_Click(object sender, EventArgs e)
        {
            callshow(false);
            if (gamePad == null || gamePad.IsDisposed)
            {
                gamePad = new ScreenKeyBoard.GamePad();
            }
            gamePad.Show();
        }
        /// <summary>
        /// Rebuilds the gamepad window in place. It reads the old window's target handle, lock
        /// flag, touch path, size and style, closes it, and copies them into a new one, so gamePad
        /// must already exist. With restored true, the saved layout setting is first replaced with
        /// a string-table value.
        /// </summary>
        public void resetGamePad(bool restored)
        {
            int foregroundHandle = gamePad.foregroundHandle;
            bool locked = gamePad.islock;
            string touchPath = gamePad.TouchMEPath;
            // pasetouch_forRest stays false on both windows during the swap and becomes true only
            // after the new window is shown in edit mode.
            gamePad.pasetouch_forRest = false;
            Size oldSize = gamePad.oldSize;
            uint oldStyle = gamePad.oldStyle;
            gamePad.Close();
            if (restored)
            {
                Properties.Settings.Default.GamePadSettings = StringTable.Lookup(4064);
                Properties.Settings.Default.Save();
            }
            gamePad = new ScreenKeyBoard.GamePad();
            gamePad.pasetouch_forRest = false;
            gamePad.TouchMEPath = touchPath;
            // Size, style and target handle carry over only when the old pad was locked; forReset
            // then reapplies them.
            if (locked)
            {
                gamePad.oldSize = oldSize;
                gamePad.oldStyle = oldStyle;
                gamePad.foregroundHandle = foregroundHandle;
                gamePad.forReset();
            }
            gamePad.Show();
            gamePad.editmode(true);
            gamePad.pasetouch_forRest = true;
            gamePad.BringToFront();
            // Caps Lock is switched off after the rebuild.
            Function.Misc.setCapsLock(false);
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Hides the bar first. Because callshow waits about 300 ms, saveCapture runs only after
        /// the slide-out has had that time. Alt+9 also reaches this handler.
        /// </summary>
        private void pnlMoreFunc_btnTouch_Click(object sender, EventArgs e)
        {
            callshow(false);
            Function.Misc.saveCapture();
        }
        /// <summary>
        /// Starts the process named by a string-table entry, then hides the bar. If Process.Start
        /// throws, the bar stays open.
        /// </summary>
        private void pnlMoreFunc_btnViewLog_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.Lookup(8042));
            callshow(false);
        }
        private void pnlMoreFunc_btnSleep_Click(object sender, EventArgs e)
        {
            Process.Start(StringTable.Lookup(8096));
            callshow(false);
        }
        /// <summary>
        /// Toggles the screen mouse. A new one is published through
        /// GlobalVar.screenMouseAndInjectback and is not shown here; closing it also turns mouse
        /// keys off. quickMouseIcon_Click and Alt+5 repeat this without hiding the bar.
        /// </summary>
        private void pnlKeyboard_btnScreenMouse_Click(object sender, EventArgs e)
        {
            callshow(false);
            if (screenMouse == null || screenMouse.IsDisposed)
            {
                screenMouse = new ScreenKeyBoard.ScreenMouseAndInjectback();
                GlobalVar.screenMouseAndInjectback = screenMouse;
                return;
            }
            screenMouse.Close();
            Function.Misc.enableMouseKeys(false);
            GlobalVar.msgbox.showmsg(StringTable.Lookup(5080), StringTable.Lookup(5098));
        }
        /// <summary>
        /// Starts a cleaner run only when no cleaner window is alive; tapping again while one is
        /// open only hides the bar. Alt+7 also reaches this handler.
        /// </summary>
        private void mainPnlBtnBootCheck_Click(object sender, EventArgs e)
        {
            callshow(false);
            if (cleanerForm == null || cleanerForm.IsDisposed)
            {
                cleanerForm = new CleanerForm();
                cleanerForm.Show();
                cleanerForm.CallCleaner();
            }
        }
        /// <summary>
        /// Adds WS_EX_LAYERED when the window is created, so the 0.9 opacity set in
        /// InitializeComponent can apply from the first show.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x80000; // WS_EX_LAYERED
                return cp;
            }
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing the form that Application.Run was given raises OnClosed and ends the run. Mono's
            // Application.Exit raises no Closed event and posts its quit to this form's window, which
            // Close has destroyed, so there the run would go on: only Windows goes on to close the rest.
            // Mono's NotifyIcon does not join the form's components, so a tray icon still shown is
            // hidden by its finalizer as the process ends, which hangs or fails; it is hidden here.
            notifyIcon1.Visible = false;
            Close();
            if (Type.GetType("Mono.Runtime") == null)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Double-clicking the main tray icon slides the bar in.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            callshow(true);
        }
        /// <summary>
        /// Shared by the back tile of every card: the card slides away and pnlMain returns. With no
        /// card ever opened, it does nothing.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (cardpanel != null)
            {
                EdgeSlider cardSlider = new EdgeSlider(cardpanel, EdgeSlider.EdgeSide.Left);
                EdgeSlider mainSlider = new EdgeSlider(pnlMain, EdgeSlider.EdgeSide.Center);
                mainSlider.Start();
                cardSlider.Start();
            }
        }
        /// <summary>
        /// IsOn is read before change(), so it holds the old state. Turning off restores full
        /// opacity (255); turning on maps the configured percentage to 0..255, e.g. 60 gives
        /// 60*255/100 = 153. The setting must parse as an integer, or int.Parse throws before the
        /// switch flips.
        /// </summary>
        private void switchbtnTransparent_Click(object sender, EventArgs e)
        {
            if (switchbtnTransparent.IsOn)
            {
                Function.Misc.setOnscreenKeyBoardTransparent(255);
            }
            else
            {
                Function.Misc.setOnscreenKeyBoardTransparent(int.Parse(GlobalVar.NightmodeSettings_KeyboardOpacity) * 255 / 100);
            }
            switchbtnTransparent.change();
            Properties.Settings.Default.OskTransParentOn = switchbtnTransparent.IsOn;
            Properties.Settings.Default.Save();
        }
        private void label12_Click(object sender, EventArgs e)
        {
            switchbtnTransparent_Click(null, EventArgs.Empty);
        }
        /// <summary>
        /// Hides the tray icons so none is left behind, and frees IDs 104 to 109 while Handle still
        /// refers to this window.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            quickJoyIcon.Visible = false;
            quickMouseIcon.Visible = false;
            quickSleepIcon.Visible = false;
            HotKeyNative.UnregisterHotKey(Handle, 104);
            HotKeyNative.UnregisterHotKey(Handle, 105);
            HotKeyNative.UnregisterHotKey(Handle, 106);
            HotKeyNative.UnregisterHotKey(Handle, 107);
            HotKeyNative.UnregisterHotKey(Handle, 108);
            HotKeyNative.UnregisterHotKey(Handle, 109);
            base.OnClosed(e);
        }
        /// <summary>
        /// Replays saved states by clicking each switch once. This works because the designer
        /// creates every switch in the off state. The order is transparency, then night mode, then
        /// boost.
        /// </summary>
        private void loadSettings()
        {
            if (Properties.Settings.Default.OskTransParentOn)
            {
                switchbtnTransparent_Click(null, EventArgs.Empty);
            }
            if (Properties.Settings.Default.nightModeOn)
            {
                switchbtnNightmode_Click(null, EventArgs.Empty);
            }
            if (Properties.Settings.Default.CrazyLightOn)
            {
                switchbtnCrazyLight_Click(null, EventArgs.Empty);
            }
            settingsLoaded = true;
        }
        /// <summary>
        /// Swaps the cleaner tile image and reapplies the enlarged scaling, since the new image
        /// would otherwise show at its native size. The sizes, 180x170 at highDPI and 150x140 at
        /// midDPI, match the constructor. The image replaced, and a source scaled into a copy,
        /// are disposed.
        /// </summary>
        private void setCleanerImage(Image image)
        {
            Image old = mainPnlBtnBootCheck.Image;
            mainPnlBtnBootCheck.Image = image;
            old?.Dispose();
            if (highDPI)
            {
                Bitmap bmp = new Bitmap(mainPnlBtnBootCheck.Image, new Size(100, 100));
                mainPnlBtnBootCheck.Image = bmp;
                image.Dispose();
                mainPnlBtnBootCheck.Size = new Size(180, 170);
                return;
            }
            if (midDPI)
            {
                Bitmap bmp = new Bitmap(mainPnlBtnBootCheck.Image, new Size(80, 80));
                mainPnlBtnBootCheck.Image = bmp;
                image.Dispose();
                mainPnlBtnBootCheck.Size = new Size(150, 140);
            }
        }
        private void mainPnlBtnBootCheck_MouseDown(object sender, MouseEventArgs e)
        {
            setCleanerImage(Properties.Resources.CleanerPressed);
        }
        private void mainPnlBtnBootCheck_MouseUp(object sender, MouseEventArgs e)
        {
            setCleanerImage(Properties.Resources.Cleaner);
        }
        /// <summary>
        /// Any movement over the tile shows the pressed image; MouseUp and MouseLeave restore the
        /// normal one.
        /// </summary>
        private void mainPnlBtnBootCheck_MouseMove(object sender, MouseEventArgs e)
        {
            setCleanerImage(Properties.Resources.CleanerPressed);
        }
        private void mainPnlBtnBootCheck_MouseLeave(object sender, EventArgs e)
        {
            setCleanerImage(Properties.Resources.Cleaner);
        }
        /// <summary>
        /// Icons are loaded only for enabled entries, and visibility then follows the same three
        /// settings. Public so it can be called again after the settings change.
        /// </summary>
        public void applyQuickNotifysettings()
        {
            if (GlobalVar.JoySettings_QuickJoyIcon)
            {
                quickJoyIcon.Icon = Properties.Resources.QuickJoyIcon;
            }
            if (GlobalVar.MouseSettings_QuickMouseIcon)
            {
                quickMouseIcon.Icon = Properties.Resources.QuickMouseIcon;
            }
            if (GlobalVar.OtherSettings_QuickSleepIcon)
            {
                quickSleepIcon.Icon = Properties.Resources.QuickSleepIcon;
            }
            quickJoyIcon.Visible = GlobalVar.JoySettings_QuickJoyIcon;
            quickMouseIcon.Visible = GlobalVar.MouseSettings_QuickMouseIcon;
            quickSleepIcon.Visible = GlobalVar.OtherSettings_QuickSleepIcon;
        }
        /// <summary>
        /// Toggles the gamepad: opens a new one when none is alive, otherwise closes it with a
        /// message. Alt+4 also reaches this handler.
        /// </summary>
        private void quickJoyIcon_Click(object sender, EventArgs e)
        {
            if (gamePad == null || gamePad.IsDisposed)
            {
                gamePad = new ScreenKeyBoard.GamePad();
                gamePad.Show();
                return;
            }
            gamePad.Close();
            GlobalVar.msgbox.showmsg(StringTable.Lookup(5080), StringTable.Lookup(8148));
        }
        private void quickMouseIcon_Click(object sender, EventArgs e)
        {
            if (screenMouse == null || screenMouse.IsDisposed)
            {
                screenMouse = new ScreenKeyBoard.ScreenMouseAndInjectback();
                GlobalVar.screenMouseAndInjectback = screenMouse;
                return;
            }
            screenMouse.Close();
            Function.Misc.enableMouseKeys(false);
            GlobalVar.msgbox.showmsg(StringTable.Lookup(5080), StringTable.Lookup(5098));
        }
        private void quickSleepIcon_Click(object sender, EventArgs e)
        {
            if (sleepForm == null || sleepForm.IsDisposed)
            {
                sleepForm = new OneKeySleepForm();
            }
        }
        /// <summary>
        /// Worker body for the wait in callshow; the state argument is ignored.
        /// </summary>
        private static void delayProcess(object state)
        {
            Thread.Sleep(300);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout at the normal size: tiles are 132x112 at y = 0, 122, 244, 366 and 488,
        /// with captions 87 pixels lower, inside 120x604 panels. Each tile's labelKunbang names its
        /// caption so the constructor can resize and centre both. The bottom tile of each card is
        /// wired to btnBack_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label15 = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.mainPnlBtnCapture = new SuperAssistant.PartDLL.LongPressButton();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.mainPnlBtnBootCheck = new SuperAssistant.PartDLL.LongPressButton();
            this.label18 = new System.Windows.Forms.Label();
            this.mainPnlBtnGamepad = new SuperAssistant.PartDLL.LongPressButton();
            this.mainPnlBtnTopButton = new SuperAssistant.PartDLL.LongPressButton();
            this.mainPnlBtnSR = new SuperAssistant.PartDLL.LongPressButton();
            this.pnlGameCenter = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.switchbtnTransparent = new SuperAssistant.PartDLL.SwitchButton();
            this.label27 = new System.Windows.Forms.Label();
            this.pnlmore_btnCleaner = new SuperAssistant.PartDLL.LongPressButton();
            this.label9 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlGameBtnLushuzhuli = new SuperAssistant.PartDLL.LongPressButton();
            this.switchbtnNightmode = new SuperAssistant.PartDLL.SwitchButton();
            this.switchbtnCrazyLight = new SuperAssistant.PartDLL.SwitchButton();
            this.pnlFamilyHelper = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.pnlKeyboard_btnVideoHelper = new SuperAssistant.PartDLL.LongPressButton();
            this.label23 = new System.Windows.Forms.Label();
            this.pnlKeyboard_btnScreenMouse = new SuperAssistant.PartDLL.LongPressButton();
            this.label22 = new System.Windows.Forms.Label();
            this.pnlKeyboard_btnSkBackInject = new SuperAssistant.PartDLL.LongPressButton();
            this.label21 = new System.Windows.Forms.Label();
            this.pnlKeyboard_btnScreenKeyboard = new SuperAssistant.PartDLL.LongPressButton();
            this.label20 = new System.Windows.Forms.Label();
            this.pnlKeyboard_btnKeyboard = new SuperAssistant.PartDLL.LongPressButton();
            this.pnlMoreFunctions = new System.Windows.Forms.Panel();
            this.label29 = new System.Windows.Forms.Label();
            this.pnlMoreFunc_btnSleep = new SuperAssistant.PartDLL.LongPressButton();
            this.label32 = new System.Windows.Forms.Label();
            this.pnlMoreFunc_btnAboutUs = new SuperAssistant.PartDLL.LongPressButton();
            this.label31 = new System.Windows.Forms.Label();
            this.pnlMoreFunc_btnViewLog = new SuperAssistant.PartDLL.LongPressButton();
            this.label28 = new System.Windows.Forms.Label();
            this.pnlMoreFunc_btnTouch = new SuperAssistant.PartDLL.LongPressButton();
            this.label26 = new System.Windows.Forms.Label();
            this.pnlMoreFunc_btnQiPanShare = new SuperAssistant.PartDLL.LongPressButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quickJoyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.quickMouseIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.quickSleepIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlGameCenter.SuspendLayout();
            this.pnlFamilyHelper.SuspendLayout();
            this.pnlMoreFunctions.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.CausesValidation = false;
            this.label15.Enabled = false;
            this.label15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label15.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label15.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label15.Location = new System.Drawing.Point(0, 87);
            this.label15.Name = StringTable.Lookup(4980);
            this.label15.Size = new System.Drawing.Size(117, 20);
            this.label15.TabIndex = 23;
            this.label15.Text = StringTable.Lookup(8168);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.label19);
            this.pnlMain.Controls.Add(this.mainPnlBtnCapture);
            this.pnlMain.Controls.Add(this.label16);
            this.pnlMain.Controls.Add(this.label17);
            this.pnlMain.Controls.Add(this.mainPnlBtnBootCheck);
            this.pnlMain.Controls.Add(this.label18);
            this.pnlMain.Controls.Add(this.mainPnlBtnGamepad);
            this.pnlMain.Controls.Add(this.label15);
            this.pnlMain.Controls.Add(this.mainPnlBtnTopButton);
            this.pnlMain.Controls.Add(this.mainPnlBtnSR);
            this.pnlMain.Location = new System.Drawing.Point(0, 47);
            this.pnlMain.Name = StringTable.Lookup(8204);
            this.pnlMain.Size = new System.Drawing.Size(120, 604);
            this.pnlMain.TabIndex = 29;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.CausesValidation = false;
            this.label19.Enabled = false;
            this.label19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label19.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label19.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label19.Location = new System.Drawing.Point(0, 575);
            this.label19.Name = StringTable.Lookup(8228);
            this.label19.Size = new System.Drawing.Size(117, 20);
            this.label19.TabIndex = 35;
            this.label19.Text = StringTable.Lookup(8244);
            // 
            // mainPnlBtnCapture
            // 
            this.mainPnlBtnCapture.BackColor = System.Drawing.Color.Transparent;
            this.mainPnlBtnCapture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainPnlBtnCapture.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(8280))));
            this.mainPnlBtnCapture.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainPnlBtnCapture.IsLongPress = false;
            this.mainPnlBtnCapture.labelKunbang = this.label19;
            this.mainPnlBtnCapture.Location = new System.Drawing.Point(-5, 488);
            this.mainPnlBtnCapture.Name = StringTable.Lookup(8336);
            this.mainPnlBtnCapture.Size = new System.Drawing.Size(132, 112);
            this.mainPnlBtnCapture.TabIndex = 36;
            this.mainPnlBtnCapture.UseVisualStyleBackColor = false;
            this.mainPnlBtnCapture.Click += new System.EventHandler(this.mainPnlBtnCapture_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.CausesValidation = false;
            this.label16.Enabled = false;
            this.label16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label16.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label16.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label16.Location = new System.Drawing.Point(0, 209);
            this.label16.Name = StringTable.Lookup(8380);
            this.label16.Size = new System.Drawing.Size(117, 20);
            this.label16.TabIndex = 33;
            this.label16.Text = StringTable.Lookup(8396);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.CausesValidation = false;
            this.label17.Enabled = false;
            this.label17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label17.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label17.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label17.Location = new System.Drawing.Point(0, 331);
            this.label17.Name = StringTable.Lookup(8432);
            this.label17.Size = new System.Drawing.Size(117, 20);
            this.label17.TabIndex = 31;
            this.label17.Text = StringTable.Lookup(8448);
            // 
            // mainPnlBtnBootCheck
            // 
            this.mainPnlBtnBootCheck.BackColor = System.Drawing.Color.Transparent;
            this.mainPnlBtnBootCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainPnlBtnBootCheck.Image = Properties.Resources.Cleaner;
            this.mainPnlBtnBootCheck.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainPnlBtnBootCheck.IsLongPress = false;
            this.mainPnlBtnBootCheck.labelKunbang = this.label17;
            this.mainPnlBtnBootCheck.Location = new System.Drawing.Point(-5, 244);
            this.mainPnlBtnBootCheck.Name = StringTable.Lookup(8484);
            this.mainPnlBtnBootCheck.Size = new System.Drawing.Size(132, 112);
            this.mainPnlBtnBootCheck.TabIndex = 32;
            this.mainPnlBtnBootCheck.UseVisualStyleBackColor = false;
            this.mainPnlBtnBootCheck.Click += new System.EventHandler(this.mainPnlBtnBootCheck_Click);
            this.mainPnlBtnBootCheck.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainPnlBtnBootCheck_MouseDown);
            this.mainPnlBtnBootCheck.MouseLeave += new System.EventHandler(this.mainPnlBtnBootCheck_MouseLeave);
            this.mainPnlBtnBootCheck.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mainPnlBtnBootCheck_MouseMove);
            this.mainPnlBtnBootCheck.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mainPnlBtnBootCheck_MouseUp);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.CausesValidation = false;
            this.label18.Enabled = false;
            this.label18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label18.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label18.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label18.Location = new System.Drawing.Point(0, 453);
            this.label18.Name = StringTable.Lookup(8510);
            this.label18.Size = new System.Drawing.Size(117, 20);
            this.label18.TabIndex = 29;
            this.label18.Text = StringTable.Lookup(8526);
            // 
            // mainPnlBtnGamepad
            // 
            this.mainPnlBtnGamepad.BackColor = System.Drawing.Color.Transparent;
            this.mainPnlBtnGamepad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainPnlBtnGamepad.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(8562))));
            this.mainPnlBtnGamepad.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainPnlBtnGamepad.IsLongPress = false;
            this.mainPnlBtnGamepad.labelKunbang = this.label18;
            this.mainPnlBtnGamepad.Location = new System.Drawing.Point(-5, 366);
            this.mainPnlBtnGamepad.Name = StringTable.Lookup(8602);
            this.mainPnlBtnGamepad.Size = new System.Drawing.Size(132, 112);
            this.mainPnlBtnGamepad.TabIndex = 30;
            this.mainPnlBtnGamepad.UseVisualStyleBackColor = false;
            this.mainPnlBtnGamepad.Click += new System.EventHandler(this.mainPnlBtnGamepad_Click);
            // 
            // mainPnlBtnTopButton
            // 
            this.mainPnlBtnTopButton.BackColor = System.Drawing.Color.Transparent;
            this.mainPnlBtnTopButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainPnlBtnTopButton.Image = Properties.Resources.TopButton;
            this.mainPnlBtnTopButton.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainPnlBtnTopButton.IsLongPress = false;
            this.mainPnlBtnTopButton.labelKunbang = this.label15;
            this.mainPnlBtnTopButton.Location = new System.Drawing.Point(-5, 0);
            this.mainPnlBtnTopButton.Name = StringTable.Lookup(8630);
            this.mainPnlBtnTopButton.Size = new System.Drawing.Size(132, 112);
            this.mainPnlBtnTopButton.TabIndex = 28;
            this.mainPnlBtnTopButton.UseVisualStyleBackColor = false;
            this.mainPnlBtnTopButton.Click += new System.EventHandler(this.mainPnlBtnTopButton_Click);
            // 
            // mainPnlBtnSR
            // 
            this.mainPnlBtnSR.BackColor = System.Drawing.Color.Transparent;
            this.mainPnlBtnSR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.mainPnlBtnSR.Image = Properties.Resources.Keyboard;
            this.mainPnlBtnSR.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.mainPnlBtnSR.IsLongPress = false;
            this.mainPnlBtnSR.labelKunbang = this.label16;
            this.mainPnlBtnSR.Location = new System.Drawing.Point(-5, 122);
            this.mainPnlBtnSR.Name = StringTable.Lookup(8656);
            this.mainPnlBtnSR.Size = new System.Drawing.Size(132, 112);
            this.mainPnlBtnSR.TabIndex = 34;
            this.mainPnlBtnSR.UseVisualStyleBackColor = false;
            this.mainPnlBtnSR.LongPress += new SuperAssistant.PartDLL.LongPressButton.LongPressHandle(this.mainPnlBtnSR_LongPress);
            this.mainPnlBtnSR.Click += new System.EventHandler(this.mainPnlBtnSR_Click);
            // 
            // pnlGameCenter
            // 
            this.pnlGameCenter.Controls.Add(this.label8);
            this.pnlGameCenter.Controls.Add(this.label12);
            this.pnlGameCenter.Controls.Add(this.switchbtnTransparent);
            this.pnlGameCenter.Controls.Add(this.label27);
            this.pnlGameCenter.Controls.Add(this.pnlmore_btnCleaner);
            this.pnlGameCenter.Controls.Add(this.label9);
            this.pnlGameCenter.Controls.Add(this.label7);
            this.pnlGameCenter.Controls.Add(this.pnlGameBtnLushuzhuli);
            this.pnlGameCenter.Controls.Add(this.switchbtnNightmode);
            this.pnlGameCenter.Controls.Add(this.switchbtnCrazyLight);
            this.pnlGameCenter.Location = new System.Drawing.Point(146, 47);
            this.pnlGameCenter.Name = StringTable.Lookup(8692);
            this.pnlGameCenter.Size = new System.Drawing.Size(120, 604);
            this.pnlGameCenter.TabIndex = 30;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font(StringTable.Lookup(2910), 12F);
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(24, 141);
            this.label8.Name = StringTable.Lookup(8714);
            this.label8.Size = new System.Drawing.Size(74, 21);
            this.label8.TabIndex = 30;
            this.label8.Text = StringTable.Lookup(8776);
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font(StringTable.Lookup(2910), 12F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(24, 361);
            this.label12.Name = StringTable.Lookup(8788);
            this.label12.Size = new System.Drawing.Size(74, 21);
            this.label12.TabIndex = 41;
            this.label12.Text = StringTable.Lookup(8854);
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // switchbtnTransparent
            // 
            this.switchbtnTransparent.BackColor = System.Drawing.Color.Black;
            this.switchbtnTransparent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.switchbtnTransparent.Image = Properties.Resources.SwitchOff;
            this.switchbtnTransparent.IsOn = false;
            this.switchbtnTransparent.Location = new System.Drawing.Point(-3, 361);
            this.switchbtnTransparent.Name = StringTable.Lookup(8866);
            this.switchbtnTransparent.Size = new System.Drawing.Size(120, 100);
            this.switchbtnTransparent.TabIndex = 42;
            this.switchbtnTransparent.UseVisualStyleBackColor = false;
            this.switchbtnTransparent.Click += new System.EventHandler(this.switchbtnTransparent_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.CausesValidation = false;
            this.label27.Enabled = false;
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label27.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label27.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label27.Location = new System.Drawing.Point(0, 575);
            this.label27.Name = StringTable.Lookup(8920);
            this.label27.Size = new System.Drawing.Size(113, 20);
            this.label27.TabIndex = 39;
            this.label27.Text = StringTable.Lookup(8938);
            // 
            // pnlmore_btnCleaner
            // 
            this.pnlmore_btnCleaner.BackColor = System.Drawing.Color.Transparent;
            this.pnlmore_btnCleaner.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlmore_btnCleaner.Image = Properties.Resources.Back;
            this.pnlmore_btnCleaner.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlmore_btnCleaner.IsLongPress = false;
            this.pnlmore_btnCleaner.labelKunbang = this.label27;
            this.pnlmore_btnCleaner.Location = new System.Drawing.Point(-5, 488);
            this.pnlmore_btnCleaner.Name = StringTable.Lookup(8972);
            this.pnlmore_btnCleaner.Size = new System.Drawing.Size(132, 112);
            this.pnlmore_btnCleaner.TabIndex = 40;
            this.pnlmore_btnCleaner.UseVisualStyleBackColor = false;
            this.pnlmore_btnCleaner.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font(StringTable.Lookup(2910), 12F);
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(24, 251);
            this.label9.Name = StringTable.Lookup(9000);
            this.label9.Size = new System.Drawing.Size(74, 21);
            this.label9.TabIndex = 32;
            this.label9.Text = StringTable.Lookup(9058);
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.CausesValidation = false;
            this.label7.Enabled = false;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label7.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label7.Location = new System.Drawing.Point(0, 87);
            this.label7.Name = StringTable.Lookup(9070);
            this.label7.Size = new System.Drawing.Size(117, 20);
            this.label7.TabIndex = 23;
            this.label7.Text = StringTable.Lookup(8526);
            // 
            // pnlGameBtnLushuzhuli
            // 
            this.pnlGameBtnLushuzhuli.BackColor = System.Drawing.Color.Transparent;
            this.pnlGameBtnLushuzhuli.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlGameBtnLushuzhuli.Image = Properties.Resources.GameCenter;
            this.pnlGameBtnLushuzhuli.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlGameBtnLushuzhuli.IsLongPress = false;
            this.pnlGameBtnLushuzhuli.labelKunbang = this.label7;
            this.pnlGameBtnLushuzhuli.Location = new System.Drawing.Point(-5, 0);
            this.pnlGameBtnLushuzhuli.Name = StringTable.Lookup(9088);
            this.pnlGameBtnLushuzhuli.Size = new System.Drawing.Size(132, 112);
            this.pnlGameBtnLushuzhuli.TabIndex = 28;
            this.pnlGameBtnLushuzhuli.UseVisualStyleBackColor = false;
            // 
            // switchbtnNightmode
            // 
            this.switchbtnNightmode.BackColor = System.Drawing.Color.Black;
            this.switchbtnNightmode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.switchbtnNightmode.Image = Properties.Resources.SwitchOff;
            this.switchbtnNightmode.IsOn = false;
            this.switchbtnNightmode.Location = new System.Drawing.Point(-3, 251);
            this.switchbtnNightmode.Name = StringTable.Lookup(9118);
            this.switchbtnNightmode.Size = new System.Drawing.Size(120, 100);
            this.switchbtnNightmode.TabIndex = 33;
            this.switchbtnNightmode.UseVisualStyleBackColor = false;
            this.switchbtnNightmode.Click += new System.EventHandler(this.switchbtnNightmode_Click);
            // 
            // switchbtnCrazyLight
            // 
            this.switchbtnCrazyLight.BackColor = System.Drawing.Color.Black;
            this.switchbtnCrazyLight.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.switchbtnCrazyLight.Image = Properties.Resources.SwitchOff;
            this.switchbtnCrazyLight.IsOn = false;
            this.switchbtnCrazyLight.Location = new System.Drawing.Point(-3, 141);
            this.switchbtnCrazyLight.Name = StringTable.Lookup(9164);
            this.switchbtnCrazyLight.Size = new System.Drawing.Size(120, 100);
            this.switchbtnCrazyLight.TabIndex = 34;
            this.switchbtnCrazyLight.UseVisualStyleBackColor = false;
            this.switchbtnCrazyLight.Click += new System.EventHandler(this.switchbtnCrazyLight_Click);
            // 
            // pnlFamilyHelper
            // 
            this.pnlFamilyHelper.Controls.Add(this.label25);
            this.pnlFamilyHelper.Controls.Add(this.pnlKeyboard_btnVideoHelper);
            this.pnlFamilyHelper.Controls.Add(this.label23);
            this.pnlFamilyHelper.Controls.Add(this.pnlKeyboard_btnScreenMouse);
            this.pnlFamilyHelper.Controls.Add(this.label22);
            this.pnlFamilyHelper.Controls.Add(this.pnlKeyboard_btnSkBackInject);
            this.pnlFamilyHelper.Controls.Add(this.label21);
            this.pnlFamilyHelper.Controls.Add(this.pnlKeyboard_btnScreenKeyboard);
            this.pnlFamilyHelper.Controls.Add(this.label20);
            this.pnlFamilyHelper.Controls.Add(this.pnlKeyboard_btnKeyboard);
            this.pnlFamilyHelper.Location = new System.Drawing.Point(293, 47);
            this.pnlFamilyHelper.Name = StringTable.Lookup(9216);
            this.pnlFamilyHelper.Size = new System.Drawing.Size(120, 604);
            this.pnlFamilyHelper.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.CausesValidation = false;
            this.label25.Enabled = false;
            this.label25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label25.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label25.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label25.Location = new System.Drawing.Point(0, 575);
            this.label25.Name = StringTable.Lookup(9246);
            this.label25.Size = new System.Drawing.Size(113, 20);
            this.label25.TabIndex = 37;
            this.label25.Text = StringTable.Lookup(8938);
            // 
            // pnlKeyboard_btnVideoHelper
            // 
            this.pnlKeyboard_btnVideoHelper.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyboard_btnVideoHelper.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlKeyboard_btnVideoHelper.Image = Properties.Resources.Back;
            this.pnlKeyboard_btnVideoHelper.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlKeyboard_btnVideoHelper.IsLongPress = false;
            this.pnlKeyboard_btnVideoHelper.labelKunbang = this.label25;
            this.pnlKeyboard_btnVideoHelper.Location = new System.Drawing.Point(-5, 488);
            this.pnlKeyboard_btnVideoHelper.Name = StringTable.Lookup(9264);
            this.pnlKeyboard_btnVideoHelper.Size = new System.Drawing.Size(132, 112);
            this.pnlKeyboard_btnVideoHelper.TabIndex = 38;
            this.pnlKeyboard_btnVideoHelper.UseVisualStyleBackColor = false;
            this.pnlKeyboard_btnVideoHelper.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.CausesValidation = false;
            this.label23.Enabled = false;
            this.label23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label23.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label23.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label23.Location = new System.Drawing.Point(0, 453);
            this.label23.Name = StringTable.Lookup(9300);
            this.label23.Size = new System.Drawing.Size(117, 20);
            this.label23.TabIndex = 35;
            this.label23.Text = StringTable.Lookup(9316);
            // 
            // pnlKeyboard_btnScreenMouse
            // 
            this.pnlKeyboard_btnScreenMouse.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyboard_btnScreenMouse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlKeyboard_btnScreenMouse.Image = Properties.Resources.ScreenMouse;
            this.pnlKeyboard_btnScreenMouse.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlKeyboard_btnScreenMouse.IsLongPress = false;
            this.pnlKeyboard_btnScreenMouse.labelKunbang = this.label23;
            this.pnlKeyboard_btnScreenMouse.Location = new System.Drawing.Point(-5, 366);
            this.pnlKeyboard_btnScreenMouse.Name = StringTable.Lookup(9352);
            this.pnlKeyboard_btnScreenMouse.Size = new System.Drawing.Size(132, 112);
            this.pnlKeyboard_btnScreenMouse.TabIndex = 36;
            this.pnlKeyboard_btnScreenMouse.UseVisualStyleBackColor = false;
            this.pnlKeyboard_btnScreenMouse.Click += new System.EventHandler(this.pnlKeyboard_btnScreenMouse_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.CausesValidation = false;
            this.label22.Enabled = false;
            this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label22.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label22.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label22.Location = new System.Drawing.Point(0, 331);
            this.label22.Name = StringTable.Lookup(9386);
            this.label22.Size = new System.Drawing.Size(117, 20);
            this.label22.TabIndex = 33;
            this.label22.Text = StringTable.Lookup(9404);
            // 
            // pnlKeyboard_btnSkBackInject
            // 
            this.pnlKeyboard_btnSkBackInject.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyboard_btnSkBackInject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlKeyboard_btnSkBackInject.Image = Properties.Resources.GamePad;
            this.pnlKeyboard_btnSkBackInject.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlKeyboard_btnSkBackInject.IsLongPress = false;
            this.pnlKeyboard_btnSkBackInject.labelKunbang = this.label22;
            this.pnlKeyboard_btnSkBackInject.Location = new System.Drawing.Point(-5, 244);
            this.pnlKeyboard_btnSkBackInject.Name = StringTable.Lookup(9440);
            this.pnlKeyboard_btnSkBackInject.Size = new System.Drawing.Size(132, 112);
            this.pnlKeyboard_btnSkBackInject.TabIndex = 34;
            this.pnlKeyboard_btnSkBackInject.Text = StringTable.Lookup(9480);
            this.pnlKeyboard_btnSkBackInject.UseVisualStyleBackColor = false;
            this.pnlKeyboard_btnSkBackInject.Click += new System.EventHandler(this.pnlKeyboard_btnSkBackInject_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.CausesValidation = false;
            this.label21.Enabled = false;
            this.label21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label21.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label21.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label21.Location = new System.Drawing.Point(0, 209);
            this.label21.Name = StringTable.Lookup(9486);
            this.label21.Size = new System.Drawing.Size(117, 20);
            this.label21.TabIndex = 29;
            this.label21.Text = StringTable.Lookup(9502);
            // 
            // pnlKeyboard_btnScreenKeyboard
            // 
            this.pnlKeyboard_btnScreenKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyboard_btnScreenKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlKeyboard_btnScreenKeyboard.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Lookup(9538))));
            this.pnlKeyboard_btnScreenKeyboard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlKeyboard_btnScreenKeyboard.IsLongPress = false;
            this.pnlKeyboard_btnScreenKeyboard.labelKunbang = this.label21;
            this.pnlKeyboard_btnScreenKeyboard.Location = new System.Drawing.Point(-5, 122);
            this.pnlKeyboard_btnScreenKeyboard.Name = StringTable.Lookup(9586);
            this.pnlKeyboard_btnScreenKeyboard.Size = new System.Drawing.Size(132, 112);
            this.pnlKeyboard_btnScreenKeyboard.TabIndex = 30;
            this.pnlKeyboard_btnScreenKeyboard.UseVisualStyleBackColor = false;
            this.pnlKeyboard_btnScreenKeyboard.Click += new System.EventHandler(this.pnlKeyboard_btnScreenKeyboard_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.CausesValidation = false;
            this.label20.Enabled = false;
            this.label20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label20.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label20.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label20.Location = new System.Drawing.Point(0, 87);
            this.label20.Name = StringTable.Lookup(9622);
            this.label20.Size = new System.Drawing.Size(117, 20);
            this.label20.TabIndex = 23;
            this.label20.Text = StringTable.Lookup(8396);
            // 
            // pnlKeyboard_btnKeyboard
            // 
            this.pnlKeyboard_btnKeyboard.BackColor = System.Drawing.Color.Transparent;
            this.pnlKeyboard_btnKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlKeyboard_btnKeyboard.Image = Properties.Resources.Keyboard;
            this.pnlKeyboard_btnKeyboard.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlKeyboard_btnKeyboard.IsLongPress = false;
            this.pnlKeyboard_btnKeyboard.labelKunbang = this.label20;
            this.pnlKeyboard_btnKeyboard.Location = new System.Drawing.Point(-5, 0);
            this.pnlKeyboard_btnKeyboard.Name = StringTable.Lookup(9638);
            this.pnlKeyboard_btnKeyboard.Size = new System.Drawing.Size(132, 112);
            this.pnlKeyboard_btnKeyboard.TabIndex = 28;
            this.pnlKeyboard_btnKeyboard.UseVisualStyleBackColor = false;
            // 
            // pnlMoreFunctions
            // 
            this.pnlMoreFunctions.BackColor = System.Drawing.Color.Black;
            this.pnlMoreFunctions.Controls.Add(this.label29);
            this.pnlMoreFunctions.Controls.Add(this.pnlMoreFunc_btnSleep);
            this.pnlMoreFunctions.Controls.Add(this.label32);
            this.pnlMoreFunctions.Controls.Add(this.pnlMoreFunc_btnAboutUs);
            this.pnlMoreFunctions.Controls.Add(this.label31);
            this.pnlMoreFunctions.Controls.Add(this.pnlMoreFunc_btnViewLog);
            this.pnlMoreFunctions.Controls.Add(this.label28);
            this.pnlMoreFunctions.Controls.Add(this.pnlMoreFunc_btnTouch);
            this.pnlMoreFunctions.Controls.Add(this.label26);
            this.pnlMoreFunctions.Controls.Add(this.pnlMoreFunc_btnQiPanShare);
            this.pnlMoreFunctions.Location = new System.Drawing.Point(444, 47);
            this.pnlMoreFunctions.Name = StringTable.Lookup(9670);
            this.pnlMoreFunctions.Size = new System.Drawing.Size(120, 604);
            this.pnlMoreFunctions.TabIndex = 32;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.CausesValidation = false;
            this.label29.Enabled = false;
            this.label29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label29.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label29.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label29.Location = new System.Drawing.Point(0, 331);
            this.label29.Name = StringTable.Lookup(9690);
            this.label29.Size = new System.Drawing.Size(117, 20);
            this.label29.TabIndex = 41;
            this.label29.Text = StringTable.Lookup(9708);
            // 
            // pnlMoreFunc_btnSleep
            // 
            this.pnlMoreFunc_btnSleep.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreFunc_btnSleep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlMoreFunc_btnSleep.Image = Properties.Resources.SleepButton;
            this.pnlMoreFunc_btnSleep.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlMoreFunc_btnSleep.IsLongPress = false;
            this.pnlMoreFunc_btnSleep.labelKunbang = this.label29;
            this.pnlMoreFunc_btnSleep.Location = new System.Drawing.Point(-5, 244);
            this.pnlMoreFunc_btnSleep.Name = StringTable.Lookup(9744);
            this.pnlMoreFunc_btnSleep.Size = new System.Drawing.Size(132, 112);
            this.pnlMoreFunc_btnSleep.TabIndex = 42;
            this.pnlMoreFunc_btnSleep.UseVisualStyleBackColor = false;
            this.pnlMoreFunc_btnSleep.Click += new System.EventHandler(this.pnlMoreFunc_btnSleep_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.CausesValidation = false;
            this.label32.Enabled = false;
            this.label32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label32.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label32.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label32.Location = new System.Drawing.Point(0, 575);
            this.label32.Name = StringTable.Lookup(9776);
            this.label32.Size = new System.Drawing.Size(113, 20);
            this.label32.TabIndex = 39;
            this.label32.Text = StringTable.Lookup(8938);
            // 
            // pnlMoreFunc_btnAboutUs
            // 
            this.pnlMoreFunc_btnAboutUs.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreFunc_btnAboutUs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlMoreFunc_btnAboutUs.Image = Properties.Resources.Back;
            this.pnlMoreFunc_btnAboutUs.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlMoreFunc_btnAboutUs.IsLongPress = false;
            this.pnlMoreFunc_btnAboutUs.labelKunbang = this.label32;
            this.pnlMoreFunc_btnAboutUs.Location = new System.Drawing.Point(-5, 488);
            this.pnlMoreFunc_btnAboutUs.Name = StringTable.Lookup(9794);
            this.pnlMoreFunc_btnAboutUs.Size = new System.Drawing.Size(132, 112);
            this.pnlMoreFunc_btnAboutUs.TabIndex = 40;
            this.pnlMoreFunc_btnAboutUs.UseVisualStyleBackColor = false;
            this.pnlMoreFunc_btnAboutUs.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.CausesValidation = false;
            this.label31.Enabled = false;
            this.label31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label31.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label31.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label31.Location = new System.Drawing.Point(0, 453);
            this.label31.Name = StringTable.Lookup(9824);
            this.label31.Size = new System.Drawing.Size(117, 20);
            this.label31.TabIndex = 33;
            this.label31.Text = StringTable.Lookup(9840);
            // 
            // pnlMoreFunc_btnViewLog
            // 
            this.pnlMoreFunc_btnViewLog.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreFunc_btnViewLog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlMoreFunc_btnViewLog.Image = Properties.Resources.ViewLog;
            this.pnlMoreFunc_btnViewLog.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlMoreFunc_btnViewLog.IsLongPress = false;
            this.pnlMoreFunc_btnViewLog.labelKunbang = this.label31;
            this.pnlMoreFunc_btnViewLog.Location = new System.Drawing.Point(-5, 366);
            this.pnlMoreFunc_btnViewLog.Name = StringTable.Lookup(9876);
            this.pnlMoreFunc_btnViewLog.Size = new System.Drawing.Size(132, 112);
            this.pnlMoreFunc_btnViewLog.TabIndex = 34;
            this.pnlMoreFunc_btnViewLog.UseVisualStyleBackColor = false;
            this.pnlMoreFunc_btnViewLog.Click += new System.EventHandler(this.pnlMoreFunc_btnViewLog_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.CausesValidation = false;
            this.label28.Enabled = false;
            this.label28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label28.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label28.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label28.Location = new System.Drawing.Point(0, 209);
            this.label28.Name = StringTable.Lookup(9904);
            this.label28.Size = new System.Drawing.Size(117, 20);
            this.label28.TabIndex = 29;
            this.label28.Text = StringTable.Lookup(9922);
            // 
            // pnlMoreFunc_btnTouch
            // 
            this.pnlMoreFunc_btnTouch.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreFunc_btnTouch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlMoreFunc_btnTouch.Image = Properties.Resources.Touch;
            this.pnlMoreFunc_btnTouch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlMoreFunc_btnTouch.IsLongPress = false;
            this.pnlMoreFunc_btnTouch.labelKunbang = this.label28;
            this.pnlMoreFunc_btnTouch.Location = new System.Drawing.Point(-5, 122);
            this.pnlMoreFunc_btnTouch.Name = StringTable.Lookup(9958);
            this.pnlMoreFunc_btnTouch.Size = new System.Drawing.Size(132, 112);
            this.pnlMoreFunc_btnTouch.TabIndex = 30;
            this.pnlMoreFunc_btnTouch.UseVisualStyleBackColor = false;
            this.pnlMoreFunc_btnTouch.Click += new System.EventHandler(this.pnlMoreFunc_btnTouch_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CausesValidation = false;
            this.label26.Enabled = false;
            this.label26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label26.Font = new System.Drawing.Font(StringTable.Lookup(2910), 11F);
            this.label26.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label26.Location = new System.Drawing.Point(0, 87);
            this.label26.Name = StringTable.Lookup(9984);
            this.label26.Size = new System.Drawing.Size(117, 20);
            this.label26.TabIndex = 23;
            this.label26.Text = StringTable.Lookup(8168);
            // 
            // pnlMoreFunc_btnQiPanShare
            // 
            this.pnlMoreFunc_btnQiPanShare.BackColor = System.Drawing.Color.Transparent;
            this.pnlMoreFunc_btnQiPanShare.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pnlMoreFunc_btnQiPanShare.Image = Properties.Resources.QiPanShare;
            this.pnlMoreFunc_btnQiPanShare.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.pnlMoreFunc_btnQiPanShare.IsLongPress = false;
            this.pnlMoreFunc_btnQiPanShare.labelKunbang = this.label26;
            this.pnlMoreFunc_btnQiPanShare.Location = new System.Drawing.Point(-5, 0);
            this.pnlMoreFunc_btnQiPanShare.Name = StringTable.Lookup(10002);
            this.pnlMoreFunc_btnQiPanShare.Size = new System.Drawing.Size(132, 112);
            this.pnlMoreFunc_btnQiPanShare.TabIndex = 28;
            this.pnlMoreFunc_btnQiPanShare.UseVisualStyleBackColor = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = StringTable.Lookup(10030);
            this.notifyIcon1.BalloonTipTitle = StringTable.Lookup(10064);
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = Properties.Resources.AppIcon;
            this.notifyIcon1.Text = StringTable.Lookup(10064);
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = StringTable.Lookup(10080);
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = StringTable.Lookup(10118);
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.exitToolStripMenuItem.Text = StringTable.Lookup(10164);
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // quickJoyIcon
            // 
            this.quickJoyIcon.Text = StringTable.Lookup(10176);
            this.quickJoyIcon.Visible = true;
            this.quickJoyIcon.Click += new System.EventHandler(this.quickJoyIcon_Click);
            // 
            // quickMouseIcon
            // 
            this.quickMouseIcon.Text = StringTable.Lookup(10196);
            this.quickMouseIcon.Visible = true;
            this.quickMouseIcon.Click += new System.EventHandler(this.quickMouseIcon_Click);
            // 
            // quickSleepIcon
            // 
            this.quickSleepIcon.Text = StringTable.Lookup(10216);
            this.quickSleepIcon.Visible = true;
            this.quickSleepIcon.Click += new System.EventHandler(this.quickSleepIcon_Click);
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(1163, 800);
            this.Controls.Add(this.pnlMoreFunctions);
            this.Controls.Add(this.pnlFamilyHelper);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlGameCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = Properties.Resources.AppIcon;
            this.Name = StringTable.Lookup(10232);
            this.Opacity = 0.9D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = StringTable.Lookup(10252);
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlGameCenter.ResumeLayout(false);
            this.pnlGameCenter.PerformLayout();
            this.pnlFamilyHelper.ResumeLayout(false);
            this.pnlFamilyHelper.PerformLayout();
            this.pnlMoreFunctions.ResumeLayout(false);
            this.pnlMoreFunctions.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
