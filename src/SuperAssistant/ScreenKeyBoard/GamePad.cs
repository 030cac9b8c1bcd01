/*
 * Runs a full-screen, borderless form whose buttons turn touches into key and mouse input through
 * the Dm plugin, and keeps its layout in Settings.Default. Startup goes through the constructor
 * and then GamePad_Load. GamePad_Load either applies and saves the default layout on first run or
 * restores the saved one with LoadLayout, and only then wires key handlers to every button with a
 * nonzero KeyCode. In play mode the form is nearly invisible and only buttons parented directly to
 * the form are shown, while FIREPanel and its children stay hidden. editmode(true) reveals
 * everything and makes it movable, and a click on a key button then rebinds it through keyInput
 * and KeyInput_Injected. Lock mode and setFullScreen share foregroundHandle, oldStyle and oldSize,
 * so a restore always acts on the window recorded by the last enlarge call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Threading.Tasks;
using System.Windows.Forms;
using SuperAssistant.DMInput;
using SuperAssistant.Function;
using SuperAssistant.PartDLL;
using SuperAssistant.Properties;

namespace SuperAssistant.ScreenKeyBoard {
    public class GamePad : Form {
        /// <summary>
        /// True from editmode(true) until editmode(false). While it is set, menu and lock clicks
        /// and long presses are ignored, and clicking a key button starts rebinding instead of
        /// sending input.
        /// </summary>
        public bool NowEDITMode;
        /// <summary>
        /// Foreground window captured on entering edit mode. Leaving edit mode passes it to
        /// dmSoft.SetWindowState unless it is this form's own handle.
        /// </summary>
        private int lastForegroundWindow;
        private int screenWidth;
        private int screenHeight;
        /// <summary>
        /// Key button clicked last. KeyInput_Injected writes the captured key or combination into
        /// it, so KeyButton_Click must have set it before keyInput raises Injected.
        /// </summary>
        private TransButton selectedButton;
        private GetScreenKeyInput keyInput;
        private GamePadCaseChoose caseChooser;
        private LongPressDetect longPressDetect;
        /// <summary>
        /// Read only by GamePad_MouseDown and GamePad_MouseUp while locked and outside edit mode.
        /// False keeps background presses on this form and changes btnLock's Opacity; true makes
        /// the background transparent again on the first press.
        /// </summary>
        public bool enableMouseWhenLock;
        /// <summary>
        /// Set by a long press on btnMenu and cleared by the next long press or a later plain
        /// click. While it is true, EnterEditMode refuses to start.
        /// </summary>
        private bool controlsHidden;
        /// <summary>
        /// Set by btnMenu_LongPress so the next btnMenu_Click only clears it and does nothing else.
        /// </summary>
        public bool _tempNowHiding;
        /// <summary>
        /// Serves the same one-shot role for btnLock: btnLock_LongPress sets it, and the following
        /// btnLock_Click clears it without toggling the lock.
        /// </summary>
        public bool _tempLock;
        public string TouchMEPath;
        /// <summary>
        /// True from the constructor. It gates both recording the matched process in GamePad_Load
        /// and starting it again from GlobalVar.TEMPTouchme in OnClosed.
        /// </summary>
        public bool pasetouch_forRest;
        /// <summary>
        /// This form's own plugin instance, used for window queries and changes, combination key
        /// releases and SendAltEnter. Single key presses and mouse buttons go through
        /// GlobalVar.DmSoft instead.
        /// </summary>
        private CDmSoft dmSoft;
        /// <summary>
        /// Flipped at the end of every btnLock_Click that isn't swallowed. forReset forces it to
        /// true without touching any other window.
        /// </summary>
        public bool islock;
        private int captionHeight;
        /// <summary>
        /// Style the target window had before setFullScreen(true) replaced it; setFullScreen(false)
        /// writes it back.
        /// </summary>
        public uint oldStyle;
        /// <summary>
        /// Outer size of that window, taken from its rectangle before enlarging and used to restore
        /// and re-center it.
        /// </summary>
        public Size oldSize;
        /// <summary>
        /// Handle that setFullScreen(true) examined last, updated even when that call then returns
        /// early. setFullScreen(false) acts on this handle.
        /// </summary>
        public int foregroundHandle;
        /// <summary>
        /// True after a completed enlarge or after forReset. btnExit_Click uses it to decide
        /// whether to restore the window before closing.
        /// </summary>
        public bool isSettingFullScreen;
        private IContainer components;
        private TransButton btnMenu;
        private TransButton btnLock;
        private TransButton btnSave;
        private TransButton btnExit;
        private TransButton btnZ;
        private TransButton btnX;
        private TransButton btnK;
        private TransButton btnC;
        private TransButton btnJ;
        private TransButton btnShoot;
        private TransButton btnLoad;
        private TransButton btnReset;
        private TransButton btnUp;
        private TransButton btnScrollUp;
        private TransButton btnScrollDown;
        private TransButton btnEnter;
        private TransButton btnEsc;
        private JoyButton joyStick;
        private ImageList imageList;
        /// <summary>
        /// Published through GlobalVariables.Fpeanl_Fame by the constructor so other parts of the
        /// program can reach it. The designer leaves it hidden.
        /// </summary>
        public Panel FamePanel_Move;
        private TransButton btnCase;
        private TransButton btnAlt;
        private TransButton btnShift;
        private JoyButton joyStick2;
        /// <summary>
        /// Holds every button not placed on the form itself; it and its children are shown only in
        /// edit mode. The constructor publishes it through GlobalVariables.Fpeanl.
        /// </summary>
        public TouchPanel FIREPanel;
        private TransButton btnF1;
        private TransButton btnF2;
        private TransButton btnF3;
        private TransButton btnH;
        private TransButton btnN;
        private TransButton btnM;
        private TransButton btnO;
        private TransButton btnI;
        private TransButton btnU;
        private TransButton btnL;
        private TransButton btnLeftMouse;
        private TransButton btnRightMouse;

        /// <summary>
        /// Used once in the constructor to fill captionHeight with metric 4.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetSystemMetrics")]
        private static extern int GetSystemMetrics(int nIndex);

        /// <summary>
        /// Takes the handle as an int so handles returned by dmSoft can be passed directly.
        /// setFullScreen uses it to replace and restore index -16.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        public static extern uint SetWindowLong(int hWnd, int nIndex, uint dwNewLong);

        /// <summary>
        /// Reads the value setFullScreen keeps in oldStyle before replacing it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern uint GetWindowLong(IntPtr hwnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        /// <summary>
        /// Intercepts messages 581, 582 and 583, whose LParam packs a screen position, and replays
        /// them on the form as left-button move, down and up events so they reach GamePad_MouseDown
        /// and GamePad_MouseUp. For example, if LowWordOf gives 500 and HighWordOf gives 300, and
        /// the client area starts at the screen origin, the event lands at client point (500, 300).
        /// All other messages go to base.WndProc as usual.
        /// </summary>
        [SecurityPermission(SecurityAction.LinkDemand)]
        protected override void WndProc(ref Message m) {
            switch (m.Msg) {
                case 581:
                case 582:
                case 583:
                    // PointToClient converts the packed screen position, because MouseEventArgs
                    // expects coordinates relative to the form's client area.
                    var point = PointToClient(new Point(WindowMessage.NativeTouchMethods.LowWordOf((int)m.LParam), WindowMessage.NativeTouchMethods.HighWordOf((int)m.LParam)));
                    switch (m.Msg) {
                        case 582:
                            OnMouseDown(new MouseEventArgs(MouseButtons.Left, 0, point.X, point.Y, 0));
                            break;
                        case 583:
                            OnMouseUp(new MouseEventArgs(MouseButtons.Left, 0, point.X, point.Y, 0));
                            break;
                        case 581:
                            OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, point.X, point.Y, 0));
                            break;
                    }
                    // Returning here skips base.WndProc, so the default handling of these three
                    // messages never runs.
                    m.Result = IntPtr.Zero;
                    return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Order matters in this constructor: InitializeComponent creates the controls and sets
        /// BackColor to gray, and only after that is TransparencyKey copied from BackColor. That
        /// makes the gray background fully see-through, so touches on it fall through to the window
        /// below. The long-press detector's PushUpdate is routed to SendAltEnter, and the form, its
        /// two panels and keyInput are published in globals.
        /// </summary>
        public GamePad() {
            screenWidth = Screen.PrimaryScreen.Bounds.Width;
            screenHeight = Screen.PrimaryScreen.Bounds.Height;
            longPressDetect = new LongPressDetect(10000.0);
            TouchMEPath = "";
            pasetouch_forRest = true;
            dmSoft = new CDmSoft();
            oldSize = new Size(0, 0);
            InitializeComponent();
            captionHeight = GetSystemMetrics(4);
            longPressDetect.PushUpdate += SendAltEnter;
            longPressDetect.reset();
            // These two lines replace the designer's 1280 by 800 client size with the primary
            // screen's bounds. For example, a 1920 by 1080 screen gives a 1920 by 1080 form.
            Height = screenHeight;
            Width = screenWidth;
            // Windows opens a borderless form with the default start position at the screen's
            // corner; Mono cascades it, which would push the bottom buttons off the screen.
            StartPosition = FormStartPosition.Manual;
            GlobalVariables.Fpeanl = FIREPanel;
            GlobalVariables.Fpeanl_Fame = FamePanel_Move;
            GlobalVar.gamepad = this;
            keyInput = new GetScreenKeyInput(this);
            // keyInput raises Injected once the user has entered a key or combination, and
            // KeyInput_Injected applies it to selectedButton.
            keyInput.Injucted += KeyInput_Injected;
            TransparencyKey = BackColor;
            // setCapsLock(true) is called here and again whenever play mode resumes; edit mode,
            // hiding and closing call it with false.
            Misc.setCapsLock(true);
        }

        /// <summary>
        /// The stored GamePadSettings value works as a first-run marker. If it still equals string
        /// 4064 (or is empty, as Mono saves it), ApplyDefaultLayout builds and saves the defaults and the marker becomes string
        /// 4070; otherwise LoadLayout restores the saved layout. After that the six edit-mode tool
        /// buttons are placed, key buttons get their press handlers, and captions are refreshed
        /// from KeyText.
        /// </summary>
        private void GamePad_Load(object sender, EventArgs e) {
            string gamePadSettings = StringResources.StringTable.Lookup(4064);
            // Mono's settings provider saves a string setting still at its default as an empty
            // value, so after any save an untouched marker reads back empty, not string 4064.
            if (Settings.Default.GamePadSettings == gamePadSettings || string.IsNullOrEmpty(Settings.Default.GamePadSettings)) {
                ApplyDefaultLayout();
                Settings.Default.GamePadSettings = StringResources.StringTable.Lookup(4070);
                Settings.Default.Save();
            } else {
                LoadLayout();
            }
            // Tool buttons stack at the left and right edges in steps of btnExit.Height. With the
            // designer's 46-pixel height, btnCase sits at y 92 and btnExit at 3*46+10 = 148; on a
            // 1280-wide screen btnReset starts at x 1130.
            btnSave.Location = new Point(0, 0);
            btnExit.Location = new Point(0, 3 * btnExit.Height + 10);
            btnReset.Location = new Point(screenWidth - btnReset.Width, 0);
            btnCase.Location = new Point(0, 2 * btnExit.Height);
            btnScrollUp.Location = new Point(screenWidth - btnScrollUp.Width, 2 * btnExit.Height);
            btnScrollDown.Location = new Point(screenWidth - btnScrollDown.Width, 3 * btnExit.Height + 10);
            // Handlers are attached only after the layout step, because the KeyCode test depends
            // on it. Buttons with KeyCode 0 here, such as the tool and mouse buttons, get no key
            // handlers. A button that gets a code later through KeyInput_Injected has none until
            // the form loads again.
            foreach (Control mCtl in Controls) {
                if (mCtl is TransButton) {
                    var transButton = (TransButton)mCtl;
                    transButton.Antialiasing = true;
                    if (transButton.KeyCode != 0) {
                        transButton.MouseDown += KeyButton_MouseDown;
                        transButton.MouseUp += KeyButton_MouseUp;
                        transButton.Click += KeyButton_Click;
                    }
                } else if (mCtl is JoyButton) {
                    var joyButton = (JoyButton)mCtl;
                    joyButton.Antialiasing = true;
                }
            }
            // FIREPanel's children need the same pass, because Controls lists only the form's
            // direct children.
            foreach (Control sCtl in FIREPanel.Controls) {
                if (sCtl is TransButton) {
                    var transButton = (TransButton)sCtl;
                    transButton.Antialiasing = true;
                    if (transButton.KeyCode != 0) {
                        transButton.MouseDown += KeyButton_MouseDown;
                        transButton.MouseUp += KeyButton_MouseUp;
                        transButton.Click += KeyButton_Click;
                    }
                } else if (sCtl is JoyButton) {
                    var joyButton = (JoyButton)sCtl;
                    joyButton.Antialiasing = true;
                }
            }
            // Captions are copied from KeyText after the layout step, so buttons show the loaded
            // or default key names rather than the designer text.
            btnZ.Text = btnZ.KeyText;
            btnX.Text = btnX.KeyText;
            btnC.Text = btnC.KeyText;
            btnJ.Text = btnJ.KeyText;
            btnK.Text = btnK.KeyText;
            btnL.Text = btnL.KeyText;
            btnU.Text = btnU.KeyText;
            btnI.Text = btnI.KeyText;
            btnO.Text = btnO.KeyText;
            btnH.Text = btnH.KeyText;
            btnM.Text = btnM.KeyText;
            btnN.Text = btnN.KeyText;
            btnF1.Text = btnF1.KeyText;
            btnF2.Text = btnF2.KeyText;
            btnF3.Text = btnF3.KeyText;
            btnUp.Text = btnUp.KeyText;
            btnAlt.Text = btnAlt.KeyText;
            btnShift.Text = btnShift.KeyText;
            btnEsc.Text = btnEsc.KeyText;
            btnEnter.Text = btnEnter.KeyText;
            btnShoot.Text = btnShoot.KeyText;
            btnLoad.Text = btnLoad.KeyText;
            // When the pause option is on and a process named by string 5158 is running, the first
            // match's executable path goes to GlobalVar.TEMPTouchme before Misc.checkIfShell is
            // called. OnClosed can then start that executable again.
            if (pasetouch_forRest && GlobalVar.JoySettings_PauseTouchme) {
                Process[] processesByName = Process.GetProcessesByName(StringResources.StringTable.Lookup(5158));
                if (processesByName.Length > 0) {
                    GlobalVar.TEMPTouchme = processesByName[0].MainModule.FileName;
                    Misc.checkIfShell(StringResources.StringTable.Lookup(5158), true);
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12538));
                }
            }
        }

        /// <summary>
        /// Places FIREPanel and the main play controls relative to the screen, assigns default key
        /// codes and captions, and writes everything with SaveLayout. btnShoot, btnLoad, btnEsc,
        /// btnEnter and joyStick move out of FIREPanel onto the form so they show in play mode.
        /// joyStick2 and the two mouse buttons keep their designer places inside FIREPanel.
        /// </summary>
        private void ApplyDefaultLayout() {
            // The panel is centered horizontally and pushed half above the top edge. For example,
            // a 590 by 592 panel on a 1280-wide screen lands at (345, -296).
            FIREPanel.Location = new Point(screenWidth / 2 - FIREPanel.Width / 2, -FIREPanel.Height / 2);
            // Width is used for both axes here. With 110-pixel buttons on a 1280 by 800 screen,
            // btnLoad goes to (1140, 550) and btnShoot to (1060, 660).
            btnLoad.Location = new Point(screenWidth - btnLoad.Width - 30, screenHeight - Convert.ToInt32(2 * btnLoad.Width) - 30);
            // Esc and Enter stack above the joystick at the left edge. With a 170-pixel joystick
            // and 46-pixel buttons on an 800-high screen, btnEsc lands at y 398, btnEnter at y 464
            // and joyStick at y 590.
            btnEsc.Location = new Point(30, screenHeight - Convert.ToInt32(joyStick.Height) - 2 * Convert.ToInt32(btnEsc.Height) - 140);
            btnEnter.Location = new Point(30, screenHeight - Convert.ToInt32(joyStick.Height) - Convert.ToInt32(btnEnter.Height) - 120);
            joyStick.Location = new Point(30, screenHeight - Convert.ToInt32(joyStick.Height) - 40);
            btnShoot.Location = new Point(screenWidth - 2 * btnLoad.Width, screenHeight - btnLoad.Width - 30);
            // btnMenu and btnLock sit 150 pixels either side of center and 100 pixels above the
            // bottom. With 150-wide buttons on a 1280 by 800 screen that is x 415 and x 715 at y
            // 700.
            btnMenu.Location = new Point(screenWidth / 2 - Convert.ToInt32(0.5 * btnMenu.Width) - 150, screenHeight - 100);
            btnLock.Location = new Point(screenWidth / 2 - Convert.ToInt32(0.5 * btnLock.Width) + 150, screenHeight - 100);
            // The locations above were set before this reparenting, and Location counts from the
            // parent, so after the move these numbers count from the form's corner. isInFirePanel
            // is cleared to match, so SaveLayout records the new parent.
            Controls.Add(btnShoot);
            FIREPanel.Controls.Remove(btnShoot);
            btnShoot.isInFirePanel = false;
            Controls.Add(btnLoad);
            FIREPanel.Controls.Remove(btnLoad);
            btnLoad.isInFirePanel = false;
            Controls.Add(btnEsc);
            FIREPanel.Controls.Remove(btnEsc);
            btnEsc.isInFirePanel = false;
            Controls.Add(btnEnter);
            FIREPanel.Controls.Remove(btnEnter);
            btnEnter.isInFirePanel = false;
            Controls.Add(joyStick);
            FIREPanel.Controls.Remove(joyStick);
            joyStick.isInFirePanel = false;
            // KeyButton_MouseDown and KeyButton_MouseUp pass these key codes to the plugin.
            // KeyText comes from the string table and becomes the caption in GamePad_Load.
            btnZ.KeyCode = 90;
            btnZ.KeyText = StringResources.StringTable.Lookup(6784);
            btnX.KeyCode = 88;
            btnX.KeyText = StringResources.StringTable.Lookup(6772);
            btnC.KeyCode = 67;
            btnC.KeyText = StringResources.StringTable.Lookup(6646);
            btnJ.KeyCode = 74;
            btnJ.KeyText = StringResources.StringTable.Lookup(6688);
            btnK.KeyCode = 75;
            btnK.KeyText = StringResources.StringTable.Lookup(6694);
            btnL.KeyCode = 76;
            btnL.KeyText = StringResources.StringTable.Lookup(6700);
            btnUp.KeyCode = 38;
            btnUp.KeyText = StringResources.StringTable.Lookup(6576);
            btnAlt.KeyCode = 18;
            btnAlt.KeyText = StringResources.StringTable.Lookup(6464);
            btnShift.KeyCode = 16;
            btnShift.KeyText = StringResources.StringTable.Lookup(6438);
            btnEsc.KeyCode = 27;
            btnEsc.KeyText = StringResources.StringTable.Lookup(6500);
            btnEnter.KeyCode = 13;
            btnEnter.KeyText = StringResources.StringTable.Lookup(6424);
            btnShoot.KeyCode = 32;
            btnShoot.KeyText = StringResources.StringTable.Lookup(6510);
            btnLoad.KeyCode = 17;
            btnLoad.KeyText = StringResources.StringTable.Lookup(6452);
            btnU.KeyCode = 85;
            btnI.KeyCode = 73;
            btnO.KeyCode = 79;
            btnH.KeyCode = 72;
            btnM.KeyCode = 77;
            btnN.KeyCode = 78;
            btnF1.KeyCode = 112;
            btnF2.KeyCode = 113;
            btnF3.KeyCode = 114;
            btnU.KeyText = StringResources.StringTable.Lookup(6754);
            btnI.KeyText = StringResources.StringTable.Lookup(6682);
            btnO.KeyText = StringResources.StringTable.Lookup(6718);
            btnH.KeyText = StringResources.StringTable.Lookup(6676);
            btnM.KeyText = StringResources.StringTable.Lookup(6706);
            btnN.KeyText = StringResources.StringTable.Lookup(6712);
            btnF1.KeyText = StringResources.StringTable.Lookup(6836);
            btnF2.KeyText = StringResources.StringTable.Lookup(6844);
            btnF3.KeyText = StringResources.StringTable.Lookup(6852);
            // Saving here means the next GamePad_Load, which takes the LoadLayout path once the
            // marker changes, reads exactly these values.
            SaveLayout();
        }

        /// <summary>
        /// Restores each button's parent flag, key binding, location, size and combination data
        /// from Settings.Default. The parent is settled before Location is assigned, because
        /// Location counts from the current parent. Every button starts inside FIREPanel, so a
        /// false flag moves it to the form, and nothing is ever moved back into the panel here.
        /// </summary>
        private void LoadLayout() {
            btnMenu.Location = Settings.Default.btn_menu_Location;
            btnLock.Location = Settings.Default.btn_lock_Location;
            FIREPanel.Location = Settings.Default.FirePanel_Location;
            FIREPanel.Size = Settings.Default.FirePanel_Size;
            btnLeftMouse.isInFirePanel = Settings.Default.btn_LMouse_isINFirePael;
            if (!btnLeftMouse.isInFirePanel) {
                Controls.Add(btnLeftMouse);
                FIREPanel.Controls.Remove(btnLeftMouse);
            }
            btnLeftMouse.Location = Settings.Default.btn_LMouse_LOCALTION;
            btnLeftMouse.Size = Settings.Default.btn_LMouse_SIZE;
            btnRightMouse.isInFirePanel = Settings.Default.btn_RMouse_isINFirePael;
            if (!btnRightMouse.isInFirePanel) {
                Controls.Add(btnRightMouse);
                FIREPanel.Controls.Remove(btnRightMouse);
            }
            btnRightMouse.Location = Settings.Default.btn_RMouse_LOCALTION;
            btnRightMouse.Size = Settings.Default.btn_RMouse_SIZE;
            joyStick.isInFirePanel = Settings.Default.JOY_isINFirePael;
            if (!joyStick.isInFirePanel) {
                Controls.Add(joyStick);
                FIREPanel.Controls.Remove(joyStick);
            }
            joyStick.Location = Settings.Default.btn_JOY_LOCALTION;
            joyStick.Size = Settings.Default.btn_JOY_SIZE;
            joyStick.isWASDMode = Settings.Default.JOY_ISWASDMODE;
            // Only WASD mode changes the caption here; otherwise the designer text stays.
            if (joyStick.isWASDMode) {
                joyStick.Text = StringResources.StringTable.Lookup(12584);
            }
            joyStick2.isInFirePanel = Settings.Default.JOY2_isINFirePael;
            if (!joyStick2.isInFirePanel) {
                Controls.Add(joyStick2);
                FIREPanel.Controls.Remove(joyStick2);
            }
            joyStick2.Location = Settings.Default.btn_JOY2_LOCALTION;
            joyStick2.Size = Settings.Default.btn_JOY2_SIZE;
            joyStick2.isWASDMode = Settings.Default.JOY2_ISWASDMODE;
            if (joyStick2.isWASDMode) {
                joyStick2.Text = StringResources.StringTable.Lookup(12584);
            }
            btnShoot.isInFirePanel = Settings.Default.btn_SHOOT_isINFirePael;
            if (!btnShoot.isInFirePanel) {
                Controls.Add(btnShoot);
                FIREPanel.Controls.Remove(btnShoot);
            }
            btnShoot.KeyCode = Settings.Default.btn_shoot_keycode;
            btnShoot.KeyText = Settings.Default.btn_SHOOT_keytext;
            btnShoot.Location = Settings.Default.btn_SHOOT_LOCALTION;
            btnShoot.Size = Settings.Default.btn_SHOOT_SIZE;
            btnShoot.IsCombinaKey = Settings.Default.btn_SHOOT_IsCombina;
            btnShoot.Combinacollection = Settings.Default.btn_SHOOT_combinaString;
            // makeconbina runs after both IsCombinaKey and Combinacollection are restored, so it
            // sees the loaded data; every key button below repeats this order.
            btnShoot.makeconbina();
            btnLoad.isInFirePanel = Settings.Default.btn_LOAD_isINFirePael;
            if (!btnLoad.isInFirePanel) {
                Controls.Add(btnLoad);
                FIREPanel.Controls.Remove(btnLoad);
            }
            btnLoad.KeyCode = Settings.Default.btn_load_keycode;
            btnLoad.KeyText = Settings.Default.btn_LOAD_keytext;
            btnLoad.Location = Settings.Default.btn_LOAD_LOCALTION;
            btnLoad.Size = Settings.Default.btn_LOAD_SIZE;
            btnLoad.IsCombinaKey = Settings.Default.btn_LOAD_IsCombina;
            btnLoad.Combinacollection = Settings.Default.btn_LOAD_combinaString;
            btnLoad.makeconbina();
            btnC.isInFirePanel = Settings.Default.btn_C_isINFirePael;
            if (!btnC.isInFirePanel) {
                Controls.Add(btnC);
                FIREPanel.Controls.Remove(btnC);
            }
            btnC.KeyCode = Settings.Default.btn_C_keycode;
            btnC.KeyText = Settings.Default.btn_C_keytext;
            btnC.Location = Settings.Default.btn_C_LOCALTION;
            btnC.Size = Settings.Default.btn_C_SIZE;
            btnC.IsCombinaKey = Settings.Default.btn_C_IsCombina;
            btnC.Combinacollection = Settings.Default.btn_C_combinaString;
            btnC.makeconbina();
            btnZ.isInFirePanel = Settings.Default.btn_Z_isINFirePael;
            if (!btnZ.isInFirePanel) {
                Controls.Add(btnZ);
                FIREPanel.Controls.Remove(btnZ);
            }
            btnZ.KeyCode = Settings.Default.btn_Z_keycode;
            btnZ.KeyText = Settings.Default.btn_Z_keytext;
            btnZ.Location = Settings.Default.btn_Z_LOCALTION;
            btnZ.Size = Settings.Default.btn_Z_SIZE;
            btnZ.IsCombinaKey = Settings.Default.btn_Z_IsCombina;
            btnZ.Combinacollection = Settings.Default.btn_Z_combinaString;
            btnZ.makeconbina();
            btnU.isInFirePanel = Settings.Default.btn_U_isINFirePael;
            if (!btnU.isInFirePanel) {
                Controls.Add(btnU);
                FIREPanel.Controls.Remove(btnU);
            }
            btnU.KeyCode = Settings.Default.btn_U_keycode;
            btnU.KeyText = Settings.Default.btn_U_keytext;
            btnU.Location = Settings.Default.btn_U_LOCALTION;
            btnU.Size = Settings.Default.btn_U_SIZE;
            btnU.IsCombinaKey = Settings.Default.btn_U_IsCombina;
            btnU.Combinacollection = Settings.Default.btn_U_combinaString;
            btnU.makeconbina();
            btnI.isInFirePanel = Settings.Default.btn_I_isINFirePael;
            if (!btnI.isInFirePanel) {
                Controls.Add(btnI);
                FIREPanel.Controls.Remove(btnI);
            }
            btnI.KeyCode = Settings.Default.btn_I_keycode;
            btnI.KeyText = Settings.Default.btn_I_keytext;
            btnI.Location = Settings.Default.btn_I_LOCALTION;
            btnI.Size = Settings.Default.btn_I_SIZE;
            btnI.IsCombinaKey = Settings.Default.btn_I_IsCombina;
            btnI.Combinacollection = Settings.Default.btn_I_combinaString;
            btnI.makeconbina();
            btnO.isInFirePanel = Settings.Default.btn_O_isINFirePael;
            if (!btnO.isInFirePanel) {
                Controls.Add(btnO);
                FIREPanel.Controls.Remove(btnO);
            }
            btnO.KeyCode = Settings.Default.btn_O_keycode;
            btnO.KeyText = Settings.Default.btn_O_keytext;
            btnO.Location = Settings.Default.btn_O_LOCALTION;
            btnO.Size = Settings.Default.btn_O_SIZE;
            btnO.IsCombinaKey = Settings.Default.btn_O_IsCombina;
            btnO.Combinacollection = Settings.Default.btn_O_combinaString;
            btnO.makeconbina();
            btnH.isInFirePanel = Settings.Default.btn_H_isINFirePael;
            if (!btnH.isInFirePanel) {
                Controls.Add(btnH);
                FIREPanel.Controls.Remove(btnH);
            }
            btnH.KeyCode = Settings.Default.btn_H_keycode;
            btnH.KeyText = Settings.Default.btn_H_keytext;
            btnH.Location = Settings.Default.btn_H_LOCALTION;
            btnH.Size = Settings.Default.btn_H_SIZE;
            btnH.IsCombinaKey = Settings.Default.btn_H_IsCombina;
            btnH.Combinacollection = Settings.Default.btn_H_combinaString;
            btnH.makeconbina();
            btnM.isInFirePanel = Settings.Default.btn_M_isINFirePael;
            if (!btnM.isInFirePanel) {
                Controls.Add(btnM);
                FIREPanel.Controls.Remove(btnM);
            }
            btnM.KeyCode = Settings.Default.btn_M_keycode;
            btnM.KeyText = Settings.Default.btn_M_keytext;
            btnM.Location = Settings.Default.btn_M_LOCALTION;
            btnM.Size = Settings.Default.btn_M_SIZE;
            btnM.IsCombinaKey = Settings.Default.btn_M_IsCombina;
            btnM.Combinacollection = Settings.Default.btn_M_combinaString;
            btnM.makeconbina();
            btnN.isInFirePanel = Settings.Default.btn_N_isINFirePael;
            if (!btnN.isInFirePanel) {
                Controls.Add(btnN);
                FIREPanel.Controls.Remove(btnN);
            }
            btnN.KeyCode = Settings.Default.btn_N_keycode;
            btnN.KeyText = Settings.Default.btn_N_keytext;
            btnN.Location = Settings.Default.btn_N_LOCALTION;
            btnN.Size = Settings.Default.btn_N_SIZE;
            btnN.IsCombinaKey = Settings.Default.btn_N_IsCombina;
            btnN.Combinacollection = Settings.Default.btn_N_combinaString;
            btnN.makeconbina();
            btnF1.isInFirePanel = Settings.Default.btn_F1_isINFirePael;
            if (!btnF1.isInFirePanel) {
                Controls.Add(btnF1);
                FIREPanel.Controls.Remove(btnF1);
            }
            btnF1.KeyCode = Settings.Default.btn_F1_keycode;
            btnF1.KeyText = Settings.Default.btn_F1_keytext;
            btnF1.Location = Settings.Default.btn_F1_LOCALTION;
            btnF1.Size = Settings.Default.btn_F1_SIZE;
            btnF1.IsCombinaKey = Settings.Default.btn_F1_IsCombina;
            btnF1.Combinacollection = Settings.Default.btn_F1_combinaString;
            btnF1.makeconbina();
            btnF2.isInFirePanel = Settings.Default.btn_F2_isINFirePael;
            if (!btnF2.isInFirePanel) {
                Controls.Add(btnF2);
                FIREPanel.Controls.Remove(btnF2);
            }
            btnF2.KeyCode = Settings.Default.btn_F2_keycode;
            btnF2.KeyText = Settings.Default.btn_F2_keytext;
            btnF2.Location = Settings.Default.btn_F2_LOCALTION;
            btnF2.Size = Settings.Default.btn_F2_SIZE;
            btnF2.IsCombinaKey = Settings.Default.btn_F2_IsCombina;
            btnF2.Combinacollection = Settings.Default.btn_F2_combinaString;
            btnF2.makeconbina();
            btnF3.isInFirePanel = Settings.Default.btn_F3_isINFirePael;
            if (!btnF3.isInFirePanel) {
                Controls.Add(btnF3);
                FIREPanel.Controls.Remove(btnF3);
            }
            btnF3.KeyCode = Settings.Default.btn_F3_keycode;
            btnF3.KeyText = Settings.Default.btn_F3_keytext;
            btnF3.Location = Settings.Default.btn_F3_LOCALTION;
            btnF3.Size = Settings.Default.btn_F3_SIZE;
            btnF3.IsCombinaKey = Settings.Default.btn_F3_IsCombina;
            btnF3.Combinacollection = Settings.Default.btn_F3_combinaString;
            btnF3.makeconbina();
            // From btnX onward the key code and text are read before the parent check; their order
            // among these assignments doesn't change the result.
            btnX.KeyCode = Settings.Default.btn_X_keycode;
            btnX.KeyText = Settings.Default.btn_X_keytext;
            btnX.isInFirePanel = Settings.Default.btn_X_isINFirePael;
            if (!btnX.isInFirePanel) {
                Controls.Add(btnX);
                FIREPanel.Controls.Remove(btnX);
            }
            btnX.Location = Settings.Default.btn_X_LOCALTION;
            btnX.Size = Settings.Default.btn_X_SIZE;
            btnX.IsCombinaKey = Settings.Default.btn_X_IsCombina;
            btnX.Combinacollection = Settings.Default.btn_X_combinaString;
            btnX.makeconbina();
            btnJ.KeyCode = Settings.Default.btn_J_keycode;
            btnJ.KeyText = Settings.Default.btn_J_keytext;
            btnJ.isInFirePanel = Settings.Default.btn_J_isINFirePael;
            if (!btnJ.isInFirePanel) {
                Controls.Add(btnJ);
                FIREPanel.Controls.Remove(btnJ);
            }
            btnJ.Location = Settings.Default.btn_J_LOCALTION;
            btnJ.Size = Settings.Default.btn_J_SIZE;
            btnJ.IsCombinaKey = Settings.Default.btn_J_IsCombina;
            btnJ.Combinacollection = Settings.Default.btn_J_combinaString;
            btnJ.makeconbina();
            btnK.KeyCode = Settings.Default.btn_K_keycode;
            btnK.KeyText = Settings.Default.btn_K_keytext;
            btnK.isInFirePanel = Settings.Default.btn_K_isINFirePael;
            if (!btnK.isInFirePanel) {
                Controls.Add(btnK);
                FIREPanel.Controls.Remove(btnK);
            }
            btnK.Location = Settings.Default.btn_K_LOCALTION;
            btnK.Size = Settings.Default.btn_K_SIZE;
            btnK.IsCombinaKey = Settings.Default.btn_K_IsCombina;
            btnK.Combinacollection = Settings.Default.btn_K_combinaString;
            btnK.makeconbina();
            btnL.KeyCode = Settings.Default.btn_L_keycode;
            btnL.KeyText = Settings.Default.btn_L_keytext;
            btnL.isInFirePanel = Settings.Default.btn_L_isINFirePael;
            if (!btnL.isInFirePanel) {
                Controls.Add(btnL);
                FIREPanel.Controls.Remove(btnL);
            }
            btnL.Location = Settings.Default.btn_L_LOCALTION;
            btnL.Size = Settings.Default.btn_L_SIZE;
            btnL.IsCombinaKey = Settings.Default.btn_L_IsCombina;
            btnL.Combinacollection = Settings.Default.btn_L_combinaString;
            btnL.makeconbina();
            btnEnter.KeyCode = Settings.Default.btn_ENTER_keycode;
            btnEnter.KeyText = Settings.Default.btn_ENTER_keytext;
            btnEnter.isInFirePanel = Settings.Default.btn_ENTER_isINFirePael;
            if (!btnEnter.isInFirePanel) {
                Controls.Add(btnEnter);
                FIREPanel.Controls.Remove(btnEnter);
            }
            btnEnter.Location = Settings.Default.btn_ENTER_LOCALTION;
            btnEnter.Size = Settings.Default.btn_ENTER_SIZE;
            btnEnter.IsCombinaKey = Settings.Default.btn_ENTER_IsCombina;
            btnEnter.Combinacollection = Settings.Default.btn_ENTER_combinaString;
            btnEnter.makeconbina();
            btnEsc.KeyCode = Settings.Default.btn_ESC_keycode;
            btnEsc.KeyText = Settings.Default.btn_ESC_keytext;
            btnEsc.isInFirePanel = Settings.Default.btn_ESC_isINFirePael;
            if (!btnEsc.isInFirePanel) {
                Controls.Add(btnEsc);
                FIREPanel.Controls.Remove(btnEsc);
            }
            btnEsc.Location = Settings.Default.btn_ESC_LOCALTION;
            btnEsc.Size = Settings.Default.btn_ESC_SIZE;
            btnEsc.IsCombinaKey = Settings.Default.btn_ESC_IsCombina;
            btnEsc.Combinacollection = Settings.Default.btn_ESC_combinaString;
            btnEsc.makeconbina();
            btnAlt.KeyCode = Settings.Default.btn_alt_keycode;
            btnAlt.KeyText = Settings.Default.btn_alt_keytext;
            btnAlt.isInFirePanel = Settings.Default.btn_alt_isINFirePael;
            if (!btnAlt.isInFirePanel) {
                Controls.Add(btnAlt);
                FIREPanel.Controls.Remove(btnAlt);
            }
            btnAlt.Location = Settings.Default.btn_alt_LOCALTION;
            btnAlt.Size = Settings.Default.btn_alt_SIZE;
            btnAlt.IsCombinaKey = Settings.Default.btn_alt_IsCombina;
            btnAlt.Combinacollection = Settings.Default.btn_alt_combinaString;
            btnAlt.makeconbina();
            btnShift.KeyCode = Settings.Default.btn_shift_keycode;
            btnShift.KeyText = Settings.Default.btn_shift_keytext;
            btnShift.isInFirePanel = Settings.Default.btn_shift_isINFirePael;
            if (!btnShift.isInFirePanel) {
                Controls.Add(btnShift);
                FIREPanel.Controls.Remove(btnShift);
            }
            btnShift.Location = Settings.Default.btn_shift_LOCALTION;
            btnShift.Size = Settings.Default.btn_shift_SIZE;
            btnShift.IsCombinaKey = Settings.Default.btn_shift_IsCombina;
            btnShift.Combinacollection = Settings.Default.btn_shift_combinaString;
            btnShift.makeconbina();
            btnUp.KeyCode = Settings.Default.btn_UP_keycode;
            btnUp.KeyText = Settings.Default.btn_UP_keytext;
            btnUp.isInFirePanel = Settings.Default.btn_UP_isINFirePael;
            if (!btnUp.isInFirePanel) {
                Controls.Add(btnUp);
                FIREPanel.Controls.Remove(btnUp);
            }
            btnUp.Location = Settings.Default.btn_UP_LOCALTION;
            btnUp.Size = Settings.Default.btn_UP_SIZE;
            btnUp.IsCombinaKey = Settings.Default.btn_UP_IsCombina;
            btnUp.Combinacollection = Settings.Default.btn_UP_combinaString;
            btnUp.makeconbina();
        }

        /// <summary>
        /// Turns Caps Lock off. If a process path was recorded and no screenMouseAndInjectback form
        /// is alive, it starts that executable again and clears the path so it runs only once. A
        /// failing Process.Start is swallowed and leaves the path in place. Memory release and
        /// base.OnClosed follow in every case.
        /// </summary>
        protected override void OnClosed(EventArgs e) {
            Misc.setCapsLock(false);
            if (pasetouch_forRest && GlobalVar.TEMPTouchme != "" && (GlobalVar.screenMouseAndInjectback == null || GlobalVar.screenMouseAndInjectback.IsDisposed)) {
                try {
                    Process.Start(GlobalVar.TEMPTouchme);
                    GlobalVar.TEMPTouchme = "";
                } catch {
                }
            }
            CleanupModule.ProcessCleaner.ReleaseMemory();
            base.OnClosed(e);
        }

        /// <summary>
        /// Copies every persisted property into Settings.Default under the same keys LoadLayout
        /// reads. Adding a button means adding its keys here, in LoadLayout and in the settings, or
        /// its layout won't survive a restart. Combination data is stored even for single-key
        /// buttons, so a button rebound to one key keeps its old Combinacollection.
        /// </summary>
        private void SaveLayout() {
            Settings.Default.btn_LMouse_LOCALTION = btnLeftMouse.Location;
            Settings.Default.btn_LMouse_SIZE = btnLeftMouse.Size;
            Settings.Default.btn_LMouse_isINFirePael = btnLeftMouse.isInFirePanel;
            Settings.Default.btn_RMouse_LOCALTION = btnRightMouse.Location;
            Settings.Default.btn_RMouse_SIZE = btnRightMouse.Size;
            Settings.Default.btn_RMouse_isINFirePael = btnRightMouse.isInFirePanel;
            Settings.Default.btn_JOY_LOCALTION = joyStick.Location;
            Settings.Default.btn_JOY_SIZE = joyStick.Size;
            Settings.Default.JOY_ISWASDMODE = joyStick.isWASDMode;
            Settings.Default.JOY_isINFirePael = joyStick.isInFirePanel;
            Settings.Default.btn_JOY2_LOCALTION = joyStick2.Location;
            Settings.Default.btn_JOY2_SIZE = joyStick2.Size;
            Settings.Default.JOY2_ISWASDMODE = joyStick2.isWASDMode;
            Settings.Default.JOY2_isINFirePael = joyStick2.isInFirePanel;
            Settings.Default.FirePanel_Location = FIREPanel.Location;
            Settings.Default.FirePanel_Size = FIREPanel.Size;
            Settings.Default.btn_menu_Location = btnMenu.Location;
            Settings.Default.btn_lock_Location = btnLock.Location;
            Settings.Default.btn_shoot_keycode = btnShoot.KeyCode;
            Settings.Default.btn_SHOOT_keytext = btnShoot.KeyText;
            Settings.Default.btn_SHOOT_isINFirePael = btnShoot.isInFirePanel;
            Settings.Default.btn_SHOOT_LOCALTION = btnShoot.Location;
            Settings.Default.btn_SHOOT_SIZE = btnShoot.Size;
            Settings.Default.btn_SHOOT_IsCombina = btnShoot.IsCombinaKey;
            Settings.Default.btn_SHOOT_combinaString = btnShoot.Combinacollection;
            Settings.Default.btn_load_keycode = btnLoad.KeyCode;
            Settings.Default.btn_LOAD_keytext = btnLoad.KeyText;
            Settings.Default.btn_LOAD_isINFirePael = btnLoad.isInFirePanel;
            Settings.Default.btn_LOAD_LOCALTION = btnLoad.Location;
            Settings.Default.btn_LOAD_SIZE = btnLoad.Size;
            Settings.Default.btn_LOAD_IsCombina = btnLoad.IsCombinaKey;
            Settings.Default.btn_LOAD_combinaString = btnLoad.Combinacollection;
            Settings.Default.btn_UP_keycode = btnUp.KeyCode;
            Settings.Default.btn_UP_keytext = btnUp.KeyText;
            Settings.Default.btn_UP_isINFirePael = btnUp.isInFirePanel;
            Settings.Default.btn_UP_LOCALTION = btnUp.Location;
            Settings.Default.btn_UP_SIZE = btnUp.Size;
            Settings.Default.btn_UP_IsCombina = btnUp.IsCombinaKey;
            Settings.Default.btn_UP_combinaString = btnUp.Combinacollection;
            Settings.Default.btn_shift_keycode = btnShift.KeyCode;
            Settings.Default.btn_shift_keytext = btnShift.KeyText;
            Settings.Default.btn_shift_isINFirePael = btnShift.isInFirePanel;
            Settings.Default.btn_shift_LOCALTION = btnShift.Location;
            Settings.Default.btn_shift_SIZE = btnShift.Size;
            Settings.Default.btn_shift_IsCombina = btnShift.IsCombinaKey;
            Settings.Default.btn_shift_combinaString = btnShift.Combinacollection;
            Settings.Default.btn_alt_keycode = btnAlt.KeyCode;
            Settings.Default.btn_alt_keytext = btnAlt.KeyText;
            Settings.Default.btn_alt_isINFirePael = btnAlt.isInFirePanel;
            Settings.Default.btn_alt_LOCALTION = btnAlt.Location;
            Settings.Default.btn_alt_SIZE = btnAlt.Size;
            Settings.Default.btn_alt_IsCombina = btnAlt.IsCombinaKey;
            Settings.Default.btn_alt_combinaString = btnAlt.Combinacollection;
            Settings.Default.btn_Z_keycode = btnZ.KeyCode;
            Settings.Default.btn_Z_keytext = btnZ.KeyText;
            Settings.Default.btn_Z_isINFirePael = btnZ.isInFirePanel;
            Settings.Default.btn_Z_LOCALTION = btnZ.Location;
            Settings.Default.btn_Z_SIZE = btnZ.Size;
            Settings.Default.btn_Z_IsCombina = btnZ.IsCombinaKey;
            Settings.Default.btn_Z_combinaString = btnZ.Combinacollection;
            Settings.Default.btn_U_keycode = btnU.KeyCode;
            Settings.Default.btn_U_keytext = btnU.KeyText;
            Settings.Default.btn_U_isINFirePael = btnU.isInFirePanel;
            Settings.Default.btn_U_LOCALTION = btnU.Location;
            Settings.Default.btn_U_SIZE = btnU.Size;
            Settings.Default.btn_U_IsCombina = btnU.IsCombinaKey;
            Settings.Default.btn_U_combinaString = btnU.Combinacollection;
            Settings.Default.btn_I_keycode = btnI.KeyCode;
            Settings.Default.btn_I_keytext = btnI.KeyText;
            Settings.Default.btn_I_isINFirePael = btnI.isInFirePanel;
            Settings.Default.btn_I_LOCALTION = btnI.Location;
            Settings.Default.btn_I_SIZE = btnI.Size;
            Settings.Default.btn_I_IsCombina = btnI.IsCombinaKey;
            Settings.Default.btn_I_combinaString = btnI.Combinacollection;
            Settings.Default.btn_O_keycode = btnO.KeyCode;
            Settings.Default.btn_O_keytext = btnO.KeyText;
            Settings.Default.btn_O_isINFirePael = btnO.isInFirePanel;
            Settings.Default.btn_O_LOCALTION = btnO.Location;
            Settings.Default.btn_O_SIZE = btnO.Size;
            Settings.Default.btn_O_IsCombina = btnO.IsCombinaKey;
            Settings.Default.btn_O_combinaString = btnO.Combinacollection;
            Settings.Default.btn_H_keycode = btnH.KeyCode;
            Settings.Default.btn_H_keytext = btnH.KeyText;
            Settings.Default.btn_H_isINFirePael = btnH.isInFirePanel;
            Settings.Default.btn_H_LOCALTION = btnH.Location;
            Settings.Default.btn_H_SIZE = btnH.Size;
            Settings.Default.btn_H_IsCombina = btnH.IsCombinaKey;
            Settings.Default.btn_H_combinaString = btnH.Combinacollection;
            Settings.Default.btn_M_keycode = btnM.KeyCode;
            Settings.Default.btn_M_keytext = btnM.KeyText;
            Settings.Default.btn_M_isINFirePael = btnM.isInFirePanel;
            Settings.Default.btn_M_LOCALTION = btnM.Location;
            Settings.Default.btn_M_SIZE = btnM.Size;
            Settings.Default.btn_M_IsCombina = btnM.IsCombinaKey;
            Settings.Default.btn_M_combinaString = btnM.Combinacollection;
            Settings.Default.btn_N_keycode = btnN.KeyCode;
            Settings.Default.btn_N_keytext = btnN.KeyText;
            Settings.Default.btn_N_isINFirePael = btnN.isInFirePanel;
            Settings.Default.btn_N_LOCALTION = btnN.Location;
            Settings.Default.btn_N_SIZE = btnN.Size;
            Settings.Default.btn_N_IsCombina = btnN.IsCombinaKey;
            Settings.Default.btn_N_combinaString = btnN.Combinacollection;
            Settings.Default.btn_F1_keycode = btnF1.KeyCode;
            Settings.Default.btn_F1_keytext = btnF1.KeyText;
            Settings.Default.btn_F1_isINFirePael = btnF1.isInFirePanel;
            Settings.Default.btn_F1_LOCALTION = btnF1.Location;
            Settings.Default.btn_F1_SIZE = btnF1.Size;
            Settings.Default.btn_F1_IsCombina = btnF1.IsCombinaKey;
            Settings.Default.btn_F1_combinaString = btnF1.Combinacollection;
            Settings.Default.btn_F2_keycode = btnF2.KeyCode;
            Settings.Default.btn_F2_keytext = btnF2.KeyText;
            Settings.Default.btn_F2_isINFirePael = btnF2.isInFirePanel;
            Settings.Default.btn_F2_LOCALTION = btnF2.Location;
            Settings.Default.btn_F2_SIZE = btnF2.Size;
            Settings.Default.btn_F2_IsCombina = btnF2.IsCombinaKey;
            Settings.Default.btn_F2_combinaString = btnF2.Combinacollection;
            Settings.Default.btn_F3_keycode = btnF3.KeyCode;
            Settings.Default.btn_F3_keytext = btnF3.KeyText;
            Settings.Default.btn_F3_isINFirePael = btnF3.isInFirePanel;
            Settings.Default.btn_F3_LOCALTION = btnF3.Location;
            Settings.Default.btn_F3_SIZE = btnF3.Size;
            Settings.Default.btn_F3_IsCombina = btnF3.IsCombinaKey;
            Settings.Default.btn_F3_combinaString = btnF3.Combinacollection;
            Settings.Default.btn_X_keycode = btnX.KeyCode;
            Settings.Default.btn_X_keytext = btnX.KeyText;
            Settings.Default.btn_X_isINFirePael = btnX.isInFirePanel;
            Settings.Default.btn_X_LOCALTION = btnX.Location;
            Settings.Default.btn_X_SIZE = btnX.Size;
            Settings.Default.btn_X_IsCombina = btnX.IsCombinaKey;
            Settings.Default.btn_X_combinaString = btnX.Combinacollection;
            Settings.Default.btn_C_keycode = btnC.KeyCode;
            Settings.Default.btn_C_keytext = btnC.KeyText;
            Settings.Default.btn_C_isINFirePael = btnC.isInFirePanel;
            Settings.Default.btn_C_LOCALTION = btnC.Location;
            Settings.Default.btn_C_SIZE = btnC.Size;
            Settings.Default.btn_C_IsCombina = btnC.IsCombinaKey;
            Settings.Default.btn_C_combinaString = btnC.Combinacollection;
            Settings.Default.btn_J_keycode = btnJ.KeyCode;
            Settings.Default.btn_J_keytext = btnJ.KeyText;
            Settings.Default.btn_J_isINFirePael = btnJ.isInFirePanel;
            Settings.Default.btn_J_LOCALTION = btnJ.Location;
            Settings.Default.btn_J_SIZE = btnJ.Size;
            Settings.Default.btn_J_IsCombina = btnJ.IsCombinaKey;
            Settings.Default.btn_J_combinaString = btnJ.Combinacollection;
            Settings.Default.btn_K_keycode = btnK.KeyCode;
            Settings.Default.btn_K_keytext = btnK.KeyText;
            Settings.Default.btn_K_isINFirePael = btnK.isInFirePanel;
            Settings.Default.btn_K_LOCALTION = btnK.Location;
            Settings.Default.btn_K_SIZE = btnK.Size;
            Settings.Default.btn_K_IsCombina = btnK.IsCombinaKey;
            Settings.Default.btn_K_combinaString = btnK.Combinacollection;
            Settings.Default.btn_L_keycode = btnL.KeyCode;
            Settings.Default.btn_L_keytext = btnL.KeyText;
            Settings.Default.btn_L_isINFirePael = btnL.isInFirePanel;
            Settings.Default.btn_L_LOCALTION = btnL.Location;
            Settings.Default.btn_L_SIZE = btnL.Size;
            Settings.Default.btn_L_IsCombina = btnL.IsCombinaKey;
            Settings.Default.btn_L_combinaString = btnL.Combinacollection;
            Settings.Default.btn_ESC_keycode = btnEsc.KeyCode;
            Settings.Default.btn_ESC_keytext = btnEsc.KeyText;
            Settings.Default.btn_ESC_isINFirePael = btnEsc.isInFirePanel;
            Settings.Default.btn_ESC_LOCALTION = btnEsc.Location;
            Settings.Default.btn_ESC_SIZE = btnEsc.Size;
            Settings.Default.btn_ESC_IsCombina = btnEsc.IsCombinaKey;
            Settings.Default.btn_ESC_combinaString = btnEsc.Combinacollection;
            Settings.Default.btn_ENTER_keycode = btnEnter.KeyCode;
            Settings.Default.btn_ENTER_keytext = btnEnter.KeyText;
            Settings.Default.btn_ENTER_isINFirePael = btnEnter.isInFirePanel;
            Settings.Default.btn_ENTER_LOCALTION = btnEnter.Location;
            Settings.Default.btn_ENTER_SIZE = btnEnter.Size;
            Settings.Default.btn_ENTER_IsCombina = btnEnter.IsCombinaKey;
            Settings.Default.btn_ENTER_combinaString = btnEnter.Combinacollection;
            // Nothing is persisted until this single Save call runs.
            Settings.Default.Save();
        }

        /// <summary>
        /// Refuses to start while keyInput is visible or the controls are hidden. Otherwise it
        /// enters edit mode through editmode(true), places the tool buttons again and calls
        /// doSitting(true) on every button in FIREPanel and on the form.
        /// </summary>
        private void EnterEditMode(object sender, EventArgs e) {
            if (keyInput.Visible || controlsHidden) {
                return;
            }
            editmode(true);
            btnSave.Location = new Point(0, 0);
            btnExit.Location = new Point(0, 3 * btnExit.Height + 10);
            btnReset.Location = new Point(GlobalVar.screenW - btnReset.Width, 0);
            btnCase.Location = new Point(0, 2 * btnExit.Height);
            btnScrollUp.Location = new Point(GlobalVar.screenW - btnScrollUp.Width, 2 * btnExit.Height);
            btnScrollDown.Location = new Point(GlobalVar.screenW - btnScrollDown.Width, 3 * btnExit.Height + 10);
            foreach (Control ctl in FIREPanel.Controls) {
                if (ctl is TransButton) {
                    var transButton = (TransButton)ctl;
                    transButton.doSitting(true);
                } else if (ctl is JoyButton) {
                    var joyButton = (JoyButton)ctl;
                    joyButton.doSitting(true);
                }
            }
            foreach (Control ctl in Controls) {
                if (ctl is TransButton) {
                    var transButton = (TransButton)ctl;
                    transButton.doSitting(true);
                } else if (ctl is JoyButton) {
                    var joyButton = (JoyButton)ctl;
                    joyButton.doSitting(true);
                }
            }
        }

        /// <summary>
        /// Sends key-down input only while the button is not movable, that is, outside edit mode. A
        /// single key goes straight to GlobalVar.DmSoft. A combination presses each code of
        /// CombinaKeyS in order, 40 ms apart; with codes {17, 67}, the second goes down about 40 ms
        /// after the first. Being async void, the handler returns at the first await and the
        /// remaining presses continue later on the UI thread.
        /// </summary>
        private async void KeyButton_MouseDown(object sender, MouseEventArgs e) {
            var pressedButton = sender as TransButton;
            if (pressedButton == null) {
                return;
            }
            if (!pressedButton.Moveable) {
                if (!pressedButton.IsCombinaKey) {
                    GlobalVar.DmSoft.KeyDown(pressedButton.KeyCode);
                    return;
                }
                foreach (int key in pressedButton.CombinaKeyS) {
                    GlobalVar.DmSoft.KeyDown(key);
                    await Task.Delay(40);
                }
            }
        }

        /// <summary>
        /// Mirrors KeyButton_MouseDown for release. A single key is released through
        /// GlobalVar.DmSoft. A combination releases every code of CombinaKeyS in the same order,
        /// with no delay, through this form's dmSoft. Movable buttons send nothing.
        /// </summary>
        private void KeyButton_MouseUp(object sender, MouseEventArgs e) {
            var tb = sender as TransButton;
            if (tb == null) {
                return;
            }
            if (!tb.Moveable) {
                if (!tb.IsCombinaKey) {
                    GlobalVar.DmSoft.KeyUp(tb.KeyCode);
                    return;
                }
                foreach (int key in tb.CombinaKeyS) {
                    dmSoft.KeyUp(key);
                }
            }
        }

        /// <summary>
        /// Every click records the button as selectedButton, but only in edit mode does it open
        /// keyInput to capture a new binding.
        /// </summary>
        private void KeyButton_Click(object sender, EventArgs e) {
            selectedButton = sender as TransButton;
            if (NowEDITMode) {
                keyInput.getInput();
            }
        }

        /// <summary>
        /// Applies the keys captured by keyInput to selectedButton. More than one key makes the
        /// button a combination: the caption becomes string 12596 followed by TabIndex, CombinaKeyS
        /// takes the list, and Combinacollection joins the codes. With keys [17, 67],
        /// Combinacollection becomes "17", separator string 6984, then "67". Exactly one key makes
        /// a single-key button captioned from input.asshole.dictionary. In the combination case
        /// KeyCode keeps its old value.
        /// </summary>
        private void KeyInput_Injected() {
            var input = keyInput;
            if (input.keylist.Count > 1) {
                selectedButton.IsCombinaKey = true;
                selectedButton.KeyText = StringResources.StringTable.Lookup(12596) + selectedButton.TabIndex;
                selectedButton.Text = selectedButton.KeyText;
                selectedButton.CombinaKeyS = keyInput.keylist.ToArray();
                selectedButton.Combinacollection = "";
                // The separator follows every code except the last, so the string has no trailing
                // separator.
                for (int ii = 0; ii < selectedButton.CombinaKeyS.Length; ii++) {
                    if (ii == selectedButton.CombinaKeyS.Length - 1) {
                        selectedButton.Combinacollection += selectedButton.CombinaKeyS[ii];
                    } else {
                        selectedButton.Combinacollection = selectedButton.Combinacollection + selectedButton.CombinaKeyS[ii] + StringResources.StringTable.Lookup(6984);
                    }
                }
                return;
            }
            // This branch reads keylist[0], so keyInput must report at least one key.
            selectedButton.IsCombinaKey = false;
            selectedButton.KeyText = input.asshole.dictionary[input.keylist[0]];
            selectedButton.Text = selectedButton.KeyText;
            selectedButton.KeyCode = input.keylist[0];
        }

        /// <summary>
        /// ORs an extra extended style bit into the creation parameters; it takes effect only when
        /// the window handle is created.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= InputCodes.VirtualKeys.WS_EX_NOACTIVATE;
                return cp;
            }
        }

        /// <summary>
        /// The first click after a long press only clears _tempNowHiding, and edit mode blocks the
        /// button entirely. While controls are hidden, a click shows them again, restores the
        /// normal menu bitmap, turns Caps Lock on and brings the form to the top. Otherwise a click
        /// enters edit mode.
        /// </summary>
        private void btnMenu_Click(object sender, EventArgs e) {
            if (_tempNowHiding) {
                _tempNowHiding = false;
                return;
            }
            if (NowEDITMode) {
                return;
            }
            if (controlsHidden) {
                foreach (Control mCtl in Controls) {
                    // The six names compared are the same string-table entries the designer gives
                    // btnCase, btnSave, btnExit, btnReset, btnScrollUp and btnScrollDown, so those
                    // stay hidden. FIREPanel and FamePanel_Move fail both type checks and are left
                    // alone.
                    if (!(mCtl is TransButton) || mCtl.Name == StringResources.StringTable.Lookup(12602) || mCtl.Name == StringResources.StringTable.Lookup(12650) || mCtl.Name == StringResources.StringTable.Lookup(12686) || mCtl.Name == StringResources.StringTable.Lookup(12722) || mCtl.Name == StringResources.StringTable.Lookup(12760) || mCtl.Name == StringResources.StringTable.Lookup(12802)) {
                        if (mCtl is JoyButton) {
                            var joyButton = (JoyButton)mCtl;
                            joyButton.Visible = true;
                        }
                    } else {
                        var transButton = (TransButton)mCtl;
                        transButton.Visible = true;
                    }
                }
                // DoEvents lets the newly shown buttons paint before the message box appears.
                Application.DoEvents();
                controlsHidden = false;
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12842));
                btnMenu.SourceBitmap = Resources.pwJcvGNoWU();
                btnMenu.setFameBitmap(Resources.pwJcvGNoWU());
                Misc.setCapsLock(true);
                BringToFront();
                TopMost = true;
                return;
            }
            editmode(true);
        }

        /// <summary>
        /// Does nothing unless the license check passes and the fullscreen option is on. With true,
        /// it records the foreground window and skips this form and any window whose UI width
        /// equals the sidebar width setting. Otherwise it saves the window's size and style, sets a
        /// fixed style and stretches it over the screen at (0, 0). With false, it restores the
        /// window from the last true call, only if plugin state query 0 returns 1;
        /// isSettingFullScreen is cleared either way.
        /// </summary>
        public void setFullScreen(bool doitboy) {
            if (!LicenseChecks.LicenseChecker.VerifyLicenseHash() || !GlobalVar.JoySettings_FullscreenEnable) {
                return;
            }
            if (doitboy) {
                // This is set before the early return, so even a skipped call replaces the handle
                // that a later restore will use.
                foregroundHandle = dmSoft.GetForegroundWindow();
                if (foregroundHandle == Handle.ToInt32() || Misc.getUiWidth(foregroundHandle) == Settings.Default.SiderBarWeight) {
                    return;
                }
                object pLeft;
                object pTop;
                object pRight;
                object pBottom;
                dmSoft.GetWindowRect(foregroundHandle, out pLeft, out pTop, out pRight, out pBottom);
                // The plugin returns the rectangle as boxed objects, hence the casts. A window
                // from (100, 50) to (900, 650) gives oldSize 800 by 600.
                oldSize = new Size((int)pRight - (int)pLeft, (int)pBottom - (int)pTop);
                oldStyle = GetWindowLong((IntPtr)foregroundHandle, -16);
                SetWindowLong(foregroundHandle, -16, 369164288U);
                dmSoft.SetWindowSize(foregroundHandle, screenWidth, screenHeight);
                dmSoft.MoveWindow(foregroundHandle, 0, 0);
                isSettingFullScreen = true;
                return;
            }
            
            if (dmSoft.GetWindowState(foregroundHandle, 0) == 1 && foregroundHandle != Handle.ToInt32() && Misc.getUiWidth(foregroundHandle) != Settings.Default.SiderBarWeight) {
                SetWindowLong(foregroundHandle, -16, oldStyle);
                dmSoft.SetWindowSize(foregroundHandle, oldSize.Width, oldSize.Height);
                // Centering subtracts half the old size from the screen center; an 800 by 600
                // window on a 1280 by 800 screen goes to (240, 100).
                dmSoft.MoveWindow(foregroundHandle, screenWidth / 2 - (int)(0.5 * oldSize.Width), screenHeight / 2 - (int)(0.5 * oldSize.Height));
            }
            isSettingFullScreen = false;
        }

        /// <summary>
        /// Toggles lock mode unless the click follows a long press or edit mode is on. Locking
        /// enlarges the foreground window. When no screenMouseAndInjectback form exists, it also
        /// sets TransparencyKey to red, which doesn't match the gray background, so the background
        /// stops being see-through and keeps touches on this form. Unlocking reverses both, and the
        /// message shown depends on whether that form exists.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e) {
            if (_tempLock) {
                _tempLock = false;
                return;
            }
            if (NowEDITMode) {
                return;
            }
            if (!islock) {
                setFullScreen(true);
                Misc.setCapsLock(true);
                if (GlobalVar.screenMouseAndInjectback == null || GlobalVar.screenMouseAndInjectback.IsDisposed) {
                    TransparencyKey = Color.Red;
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12854));
                } else {
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12872));
                }
            } else {
                setFullScreen(false);
                if (GlobalVar.screenMouseAndInjectback == null || GlobalVar.screenMouseAndInjectback.IsDisposed) {
                    TransparencyKey = BackColor;
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12896));
                } else {
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12914));
                }
            }
            // islock flips only after the branches, so inside them it still holds the state being
            // left.
            islock = !islock;
        }

        /// <summary>
        /// Puts the form into the locked state without calling setFullScreen: background input is
        /// captured, Caps Lock is turned off, and islock and isSettingFullScreen are set. A later
        /// btnExit_Click therefore calls setFullScreen(false) on whatever foregroundHandle holds.
        /// </summary>
        public void forReset() {
            TransparencyKey = Color.Red;
            Misc.setCapsLock(false);
            islock = true;
            isSettingFullScreen = true;
        }

        /// <summary>
        /// true shows every button at 0.8 opacity with a red key so the gray background becomes
        /// visible, makes all buttons movable and shows FIREPanel. false hides FIREPanel and its
        /// children, shows the form's own buttons fixed at near-zero opacity and hides the tool
        /// buttons. It then passes the window recorded on entry to dmSoft.SetWindowState.
        /// </summary>
        public void editmode(bool enable) {
            if (enable) {
                lastForegroundWindow = dmSoft.GetForegroundWindow();
                NowEDITMode = true;
                Opacity = 0.8;
                TransparencyKey = Color.Red;
                Misc.setCapsLock(false);
                // DoEvents repaints with the new opacity and key before the buttons are
                // rearranged.
                Application.DoEvents();
                btnSave.Location = new Point(0, 0);
                btnExit.Location = new Point(0, 3 * btnExit.Height + 10);
                btnReset.Location = new Point(GlobalVar.screenW - btnReset.Width, 0);
                btnCase.Location = new Point(0, 2 * btnExit.Height);
                btnScrollUp.Location = new Point(GlobalVar.screenW - btnScrollUp.Width, 2 * btnExit.Height);
                btnScrollDown.Location = new Point(GlobalVar.screenW - btnScrollDown.Width, 3 * btnExit.Height + 10);
                foreach (Control ctl in FIREPanel.Controls) {
                    if (ctl is TransButton) {
                        var tb = (TransButton)ctl;
                        tb.Visible = true;
                        tb.Moveable = true;
                    } else if (ctl is JoyButton) {
                        var jb = (JoyButton)ctl;
                        jb.Visible = true;
                        jb.Moveable = true;
                    }
                }
                // This loop also makes the tool buttons movable, so they are set back to fixed
                // right after it; the two steps must stay in this order.
                foreach (Control cCtl in Controls) {
                    if (cCtl is TransButton) {
                        var tb = (TransButton)cCtl;
                        tb.Moveable = true;
                    } else if (cCtl is JoyButton) {
                        var jb = (JoyButton)cCtl;
                        jb.Moveable = true;
                    }
                }
                btnSave.Moveable = false;
                btnExit.Moveable = false;
                btnReset.Moveable = false;
                btnScrollUp.Moveable = false;
                btnScrollDown.Moveable = false;
                btnCase.Moveable = false;
                btnExit.Visible = true;
                btnSave.Visible = true;
                btnReset.Visible = true;
                btnScrollUp.Visible = true;
                btnScrollDown.Visible = true;
                btnCase.Visible = true;
                FIREPanel.Visible = true;
                Application.DoEvents();
                return;
            }
            
            NowEDITMode = false;
            // This is the same tiny value the designer gives as 0.01, widened from float.
            Opacity = 0.009999999776482582;
            // The red key is kept only when locked with no screenMouseAndInjectback form, matching
            // btnLock_Click, so leaving edit mode doesn't undo the lock's input capture.
            if (!islock || (GlobalVar.screenMouseAndInjectback != null && !GlobalVar.screenMouseAndInjectback.IsDisposed)) {
                TransparencyKey = BackColor;
            }
            Misc.setCapsLock(true);
            Application.DoEvents();
            foreach (Control sCtl in FIREPanel.Controls) {
                if (sCtl is TransButton) {
                    var transButton = (TransButton)sCtl;
                    transButton.Visible = false;
                } else if (sCtl is JoyButton) {
                    var joyButton = (JoyButton)sCtl;
                    joyButton.Visible = false;
                }
            }
            FIREPanel.Visible = false;
            // This loop shows every form-level button, tool buttons included, and the lines after
            // it hide those again.
            foreach (Control mCtl in Controls) {
                if (mCtl is TransButton) {
                    var transButton = (TransButton)mCtl;
                    transButton.Visible = true;
                    transButton.Moveable = false;
                } else if (mCtl is JoyButton) {
                    var joyButton = (JoyButton)mCtl;
                    joyButton.Visible = true;
                    joyButton.Moveable = false;
                }
            }
            btnExit.Visible = false;
            btnSave.Visible = false;
            btnReset.Visible = false;
            btnScrollUp.Visible = false;
            btnScrollDown.Visible = false;
            btnCase.Visible = false;
            Application.DoEvents();
            // The window recorded on entry is passed to SetWindowState with 1, unless it was this
            // form.
            if (lastForegroundWindow != Handle.ToInt32()) {
                dmSoft.SetWindowState(lastForegroundWindow, 1);
            }
        }

        /// <summary>
        /// Leaves edit mode before saving, so the stored layout is what the user arranged.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e) {
            editmode(false);
            SaveLayout();
        }

        /// <summary>
        /// Restores the enlarged window first, because OnClosed, which Close triggers, doesn't.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e) {
            if (isSettingFullScreen) {
                setFullScreen(false);
            }
            Close();
        }

        /// <summary>
        /// Whenever the panel moves, calls doSitting(true) on each of its children.
        /// </summary>
        private void FIREPanel_Move(object sender, EventArgs e) {
            foreach (Control ctl in FIREPanel.Controls) {
                if (ctl is TransButton) {
                    var transButton = (TransButton)ctl;
                    transButton.doSitting(true);
                } else if (ctl is JoyButton) {
                    var joyButton = (JoyButton)ctl;
                    joyButton.doSitting(true);
                }
            }
        }

        /// <summary>
        /// FIREPanel scrolls its contents; true here and false in btnScrollDown_Click pick the
        /// direction.
        /// </summary>
        private void btnScrollUp_Click(object sender, EventArgs e) {
            FIREPanel.doscroll(true);
        }

        private void btnScrollDown_Click(object sender, EventArgs e) {
            FIREPanel.doscroll(false);
        }

        private void btnZ_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Always moves focus to FIREPanel. In edit mode a click toggles the joystick between WASD
        /// mode and the other mode, updating its caption and showing a message. The new mode lasts
        /// past a restart only after SaveLayout runs.
        /// </summary>
        private void joyStick_Click(object sender, EventArgs e) {
            FIREPanel.Focus();
            if (NowEDITMode) {
                if (joyStick.isWASDMode) {
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12938));
                    joyStick.isWASDMode = false;
                    joyStick.Text = StringResources.StringTable.Lookup(12960);
                    return;
                }
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12972));
                joyStick.isWASDMode = true;
                joyStick.Text = StringResources.StringTable.Lookup(12584);
            }
        }

        /// <summary>
        /// Performs the same toggle for joyStick2, using the same strings.
        /// </summary>
        private void joyStick2_Click(object sender, EventArgs e) {
            FIREPanel.Focus();
            if (NowEDITMode) {
                if (joyStick2.isWASDMode) {
                    GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12938));
                    joyStick2.isWASDMode = false;
                    joyStick2.Text = StringResources.StringTable.Lookup(12960);
                    return;
                }
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12972));
                joyStick2.isWASDMode = true;
                joyStick2.Text = StringResources.StringTable.Lookup(12584);
            }
        }

        private void GamePad_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Handles presses on the form's background, including touches replayed by WndProc, while
        /// locked outside edit mode. Without enableMouseWhenLock, it sets btnLock's Opacity to 200
        /// and calls doSitting(true). With it, the form goes back to near-zero opacity with the
        /// gray key, so later touches pass through to the window below.
        /// </summary>
        private void GamePad_MouseDown(object sender, MouseEventArgs e) {
            if (!NowEDITMode && islock && !enableMouseWhenLock) {
                btnLock.Opacity = 200;
                btnLock.doSitting(true);
                return;
            }
            if (!NowEDITMode && islock && enableMouseWhenLock) {
                Opacity = 0.009999999776482582;
                TransparencyKey = BackColor;
            }
        }

        /// <summary>
        /// Sets btnLock's Opacity back to 80, its designer value, after the press handled in
        /// GamePad_MouseDown.
        /// </summary>
        private void GamePad_MouseUp(object sender, MouseEventArgs e) {
            if (!NowEDITMode && islock && !enableMouseWhenLock) {
                btnLock.Opacity = 80;
                btnLock.doSitting(true);
                return;
            }
        }

        /// <summary>
        /// Resetting is delegated to the sidebar form held in GlobalVar.MainSiderBar.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e) {
            GlobalVar.MainSiderBar.resetGamePad(true);
        }

        /// <summary>
        /// The case chooser is created on first use and again after it has been disposed, so
        /// closing it doesn't break later clicks.
        /// </summary>
        private void btnCase_Click(object sender, EventArgs e) {
            if (caseChooser == null || caseChooser.IsDisposed) {
                caseChooser = new GamePadCaseChoose(this);
            }
            caseChooser.showcase();
        }

        /// <summary>
        /// Outside edit mode, sets _tempLock so the click ending this press won't toggle the lock,
        /// then shows a message. It also restarts longPressDetect, whose PushUpdate event calls
        /// SendAltEnter.
        /// </summary>
        private void btnLock_LongPress(object sender) {
            if (NowEDITMode) {
                return;
            }
            _tempLock = true;
            GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12994));
            longPressDetect.reset();
            longPressDetect.start();
        }

        /// <summary>
        /// Holds key 18 down, sends a full press of key 13, then releases 18, all through this
        /// form's dmSoft, so the target sees the press while 18 is held.
        /// </summary>
        private void SendAltEnter() {
            dmSoft.KeyDown(InputCodes.VirtualKeys.Alt);
            dmSoft.KeyPress(InputCodes.VirtualKeys.Enter);
            dmSoft.KeyUp(InputCodes.VirtualKeys.Alt);
        }

        /// <summary>
        /// Outside edit mode, toggles hiding of the form's buttons and marks the coming click to be
        /// skipped. Hiding turns off every TransButton and JoyButton, then shows btnMenu again with
        /// the alternate bitmap and keeps btnLock hidden. Showing again follows the same rules as
        /// btnMenu_Click. Either way the form is brought to the top.
        /// </summary>
        private void btnMenu_LongPress(object sender) {
            if (NowEDITMode) {
                return;
            }
            _tempNowHiding = true;
            if (!controlsHidden) {
                controlsHidden = true;
                foreach (Control ctl in Controls) {
                    if (ctl is TransButton) {
                        var transButton = (TransButton)ctl;
                        transButton.Visible = false;
                    } else if (ctl is JoyButton) {
                        var joyButton = (JoyButton)ctl;
                        joyButton.Visible = false;
                    }
                }
                // btnMenu was hidden by the loop above, so it has to be shown again after it.
                btnLock.Visible = false;
                btnMenu.Visible = true;
                btnMenu.SourceBitmap = Resources.IB4cFmpOgv();
                btnMenu.setFameBitmap(Resources.IB4cFmpOgv());
                Misc.setCapsLock(false);
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(13054));
            } else {
                
                foreach (Control mCtl in Controls) {
                    if (!(mCtl is TransButton) || mCtl.Name == StringResources.StringTable.Lookup(12602) || mCtl.Name == StringResources.StringTable.Lookup(12650) || mCtl.Name == StringResources.StringTable.Lookup(12686) || mCtl.Name == StringResources.StringTable.Lookup(12722) || mCtl.Name == StringResources.StringTable.Lookup(12760) || mCtl.Name == StringResources.StringTable.Lookup(12802)) {
                        if (mCtl is JoyButton) {
                            var joyButton = (JoyButton)mCtl;
                            joyButton.Visible = true;
                        }
                    } else {
                        var transButton = (TransButton)mCtl;
                        transButton.Visible = true;
                    }
                }
                Application.DoEvents();
                controlsHidden = false;
                btnMenu.SourceBitmap = Resources.pwJcvGNoWU();
                btnMenu.setFameBitmap(Resources.pwJcvGNoWU());
                Misc.setCapsLock(true);
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12842));
            }
            BringToFront();
            TopMost = true;
        }

        /// <summary>
        /// In edit mode a click only shows a message, since mouse buttons take no key binding.
        /// </summary>
        private void btnLeftMouse_Click(object sender, EventArgs e) {
            if (NowEDITMode) {
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(13066));
            }
        }

        private void btnRightMouse_Click(object sender, EventArgs e) {
            if (NowEDITMode) {
                GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(13100));
            }
        }

        /// <summary>
        /// Sends left-button down through GlobalVar.DmSoft only while the button is fixed;
        /// btnLeftMouse_MouseUp sends the matching release.
        /// </summary>
        private void btnLeftMouse_MouseDown(object sender, MouseEventArgs e) {
            if (!btnLeftMouse.Moveable) {
                GlobalVar.DmSoft.LeftDown();
            }
        }

        private void btnLeftMouse_MouseUp(object sender, MouseEventArgs e) {
            if (!btnLeftMouse.Moveable) {
                GlobalVar.DmSoft.LeftUp();
            }
        }

        /// <summary>
        /// Works like the left button: right-button down only while fixed, released in
        /// btnRightMouse_MouseUp.
        /// </summary>
        private void btnRightMouse_MouseDown(object sender, MouseEventArgs e) {
            if (!btnRightMouse.Moveable) {
                GlobalVar.DmSoft.RightDown();
            }
        }

        private void btnRightMouse_MouseUp(object sender, MouseEventArgs e) {
            if (!btnRightMouse.Moveable) {
                GlobalVar.DmSoft.RightUp();
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every play button and both joysticks inside FIREPanel with KeyCode 0, even those
        /// whose isInFirePanel is false; GamePad_Load then settles parents and key codes from
        /// defaults or settings. The form itself is borderless, gray, 1280 by 800, at 0.01 opacity
        /// and kept off the taskbar. Only tool, menu, lock, mouse and joystick handlers are wired
        /// here; key handlers come later.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(GamePad));
            imageList = new ImageList(components);
            FamePanel_Move = new Panel();
            btnCase = new TransButton();
            btnScrollDown = new TransButton();
            btnScrollUp = new TransButton();
            btnReset = new TransButton();
            btnExit = new TransButton();
            btnSave = new TransButton();
            btnLock = new TransButton();
            btnMenu = new TransButton();
            FIREPanel = new TouchPanel();
            btnLeftMouse = new TransButton();
            btnRightMouse = new TransButton();
            btnF1 = new TransButton();
            btnF2 = new TransButton();
            btnF3 = new TransButton();
            btnH = new TransButton();
            btnN = new TransButton();
            btnM = new TransButton();
            btnO = new TransButton();
            btnI = new TransButton();
            btnU = new TransButton();
            joyStick2 = new JoyButton();
            btnEsc = new TransButton();
            btnAlt = new TransButton();
            btnShift = new TransButton();
            btnEnter = new TransButton();
            joyStick = new JoyButton();
            btnL = new TransButton();
            btnUp = new TransButton();
            btnZ = new TransButton();
            btnLoad = new TransButton();
            btnC = new TransButton();
            btnShoot = new TransButton();
            btnK = new TransButton();
            btnJ = new TransButton();
            btnX = new TransButton();
            FIREPanel.SuspendLayout();
            SuspendLayout();
            imageList.ColorDepth = ColorDepth.Depth8Bit;
            imageList.ImageSize = new Size(16, 16);
            imageList.TransparentColor = Color.Transparent;
            FamePanel_Move.BackColor = Color.YellowGreen;
            FamePanel_Move.BackgroundImage = Resources.cKpcxPLsxa();
            FamePanel_Move.BackgroundImageLayout = ImageLayout.Center;
            FamePanel_Move.Location = new Point(978, 517);
            FamePanel_Move.Name = StringResources.StringTable.Lookup(4212);
            FamePanel_Move.Size = new Size(239, 72);
            FamePanel_Move.TabIndex = 20;
            FamePanel_Move.Visible = false;
            btnCase.Antialiasing = false;
            btnCase.BackColor = Color.Transparent;
            btnCase.BackgroundImage = Resources.hoWcpPl1dG();
            btnCase.BackgroundImageLayout = ImageLayout.Zoom;
            btnCase.Combinacollection = null;
            btnCase.CombinaKeyS = new int[0];
            btnCase.FlatAppearance.BorderSize = 0;
            btnCase.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnCase.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnCase.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnCase.FlatStyle = FlatStyle.Flat;
            btnCase.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnCase.ForeColor = Color.Black;
            btnCase.IsCombinaKey = false;
            btnCase.isInFirePanel = false;
            btnCase.IsLongPress = false;
            btnCase.KeyCode = 0;
            btnCase.KeyText = "";
            btnCase.Location = new Point(2, 85);
            btnCase.Moveable = false;
            btnCase.Name = StringResources.StringTable.Lookup(12602);
            btnCase.Opacity = 80;
            btnCase.Size = new Size(150, 46);
            btnCase.TabIndex = 31;
            btnCase.UseVisualStyleBackColor = false;
            btnCase.Visible = false;
            btnCase.Click += btnCase_Click;
            btnScrollDown.Antialiasing = false;
            btnScrollDown.BackColor = Color.Transparent;
            btnScrollDown.BackgroundImage = Resources.XX8cXjq7vT();
            btnScrollDown.BackgroundImageLayout = ImageLayout.Zoom;
            btnScrollDown.Combinacollection = null;
            btnScrollDown.CombinaKeyS = new int[0];
            btnScrollDown.FlatAppearance.BorderSize = 0;
            btnScrollDown.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnScrollDown.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnScrollDown.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnScrollDown.FlatStyle = FlatStyle.Flat;
            btnScrollDown.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnScrollDown.ForeColor = Color.Black;
            btnScrollDown.IsCombinaKey = false;
            btnScrollDown.isInFirePanel = false;
            btnScrollDown.IsLongPress = false;
            btnScrollDown.KeyCode = 0;
            btnScrollDown.KeyText = "";
            btnScrollDown.Location = new Point(1128, 153);
            btnScrollDown.Moveable = false;
            btnScrollDown.Name = StringResources.StringTable.Lookup(12802);
            btnScrollDown.Opacity = 80;
            btnScrollDown.Size = new Size(150, 46);
            btnScrollDown.TabIndex = 18;
            btnScrollDown.UseVisualStyleBackColor = false;
            btnScrollDown.Visible = false;
            btnScrollDown.Click += btnScrollDown_Click;
            btnScrollUp.Antialiasing = false;
            btnScrollUp.BackColor = Color.Transparent;
            btnScrollUp.BackgroundImage = Resources.TpncExDlQX();
            btnScrollUp.BackgroundImageLayout = ImageLayout.Zoom;
            btnScrollUp.Combinacollection = null;
            btnScrollUp.CombinaKeyS = new int[0];
            btnScrollUp.FlatAppearance.BorderSize = 0;
            btnScrollUp.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnScrollUp.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnScrollUp.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnScrollUp.FlatStyle = FlatStyle.Flat;
            btnScrollUp.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnScrollUp.ForeColor = Color.Black;
            btnScrollUp.IsCombinaKey = false;
            btnScrollUp.isInFirePanel = false;
            btnScrollUp.IsLongPress = false;
            btnScrollUp.KeyCode = 0;
            btnScrollUp.KeyText = "";
            btnScrollUp.Location = new Point(1128, 85);
            btnScrollUp.Moveable = false;
            btnScrollUp.Name = StringResources.StringTable.Lookup(12760);
            btnScrollUp.Opacity = 80;
            btnScrollUp.Size = new Size(150, 46);
            btnScrollUp.TabIndex = 17;
            btnScrollUp.UseVisualStyleBackColor = false;
            btnScrollUp.Visible = false;
            btnScrollUp.Click += btnScrollUp_Click;
            btnReset.Antialiasing = false;
            btnReset.BackColor = Color.Transparent;
            btnReset.BackgroundImage = Resources.YovcwmIYlu();
            btnReset.BackgroundImageLayout = ImageLayout.Zoom;
            btnReset.Combinacollection = null;
            btnReset.CombinaKeyS = new int[0];
            btnReset.FlatAppearance.BorderSize = 0;
            btnReset.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnReset.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnReset.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnReset.FlatStyle = FlatStyle.Flat;
            btnReset.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnReset.ForeColor = Color.Black;
            btnReset.IsCombinaKey = false;
            btnReset.isInFirePanel = false;
            btnReset.IsLongPress = false;
            btnReset.KeyCode = 0;
            btnReset.KeyText = "";
            btnReset.Location = new Point(1128, 2);
            btnReset.Moveable = false;
            btnReset.Name = StringResources.StringTable.Lookup(12722);
            btnReset.Opacity = 80;
            btnReset.Size = new Size(150, 46);
            btnReset.TabIndex = 16;
            btnReset.UseVisualStyleBackColor = false;
            btnReset.Visible = false;
            btnReset.Click += btnReset_Click;
            btnExit.Antialiasing = false;
            btnExit.BackColor = Color.Transparent;
            btnExit.BackgroundImage = Resources.QVGc0XTOnx();
            btnExit.BackgroundImageLayout = ImageLayout.Zoom;
            btnExit.Combinacollection = null;
            btnExit.CombinaKeyS = new int[0];
            btnExit.FlatAppearance.BorderSize = 0;
            btnExit.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnExit.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnExit.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnExit.FlatStyle = FlatStyle.Flat;
            btnExit.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnExit.ForeColor = Color.Black;
            btnExit.IsCombinaKey = false;
            btnExit.isInFirePanel = false;
            btnExit.IsLongPress = false;
            btnExit.KeyCode = 0;
            btnExit.KeyText = "";
            btnExit.Location = new Point(2, 153);
            btnExit.Moveable = false;
            btnExit.Name = StringResources.StringTable.Lookup(12686);
            btnExit.Opacity = 80;
            btnExit.Size = new Size(150, 46);
            btnExit.TabIndex = 8;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Visible = false;
            btnExit.Click += btnExit_Click;
            btnSave.Antialiasing = false;
            btnSave.BackColor = Color.Transparent;
            btnSave.BackgroundImage = Resources.cjPcTTQVHw();
            btnSave.BackgroundImageLayout = ImageLayout.Zoom;
            btnSave.Combinacollection = null;
            btnSave.CombinaKeyS = new int[0];
            btnSave.FlatAppearance.BorderSize = 0;
            btnSave.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnSave.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnSave.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnSave.FlatStyle = FlatStyle.Flat;
            btnSave.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnSave.ForeColor = Color.Black;
            btnSave.IsCombinaKey = false;
            btnSave.isInFirePanel = false;
            btnSave.IsLongPress = false;
            btnSave.KeyCode = 0;
            btnSave.KeyText = "";
            btnSave.Location = new Point(2, -3);
            btnSave.Moveable = false;
            btnSave.Name = StringResources.StringTable.Lookup(12650);
            btnSave.Opacity = 80;
            btnSave.Size = new Size(150, 46);
            btnSave.TabIndex = 7;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Visible = false;
            btnSave.Click += btnSave_Click;
            btnLock.Antialiasing = false;
            btnLock.BackColor = Color.Transparent;
            btnLock.BackgroundImage = Resources.Ikdc2STe09();
            btnLock.BackgroundImageLayout = ImageLayout.Zoom;
            btnLock.Combinacollection = null;
            btnLock.CombinaKeyS = new int[0];
            btnLock.FlatAppearance.BorderSize = 0;
            btnLock.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnLock.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnLock.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnLock.FlatStyle = FlatStyle.Flat;
            btnLock.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnLock.ForeColor = Color.Black;
            btnLock.IsCombinaKey = false;
            btnLock.isInFirePanel = false;
            btnLock.IsLongPress = false;
            btnLock.KeyCode = 0;
            btnLock.KeyText = "";
            btnLock.Location = new Point(731, 706);
            btnLock.Moveable = false;
            btnLock.Name = StringResources.StringTable.Lookup(7542);
            btnLock.Opacity = 80;
            btnLock.Size = new Size(150, 46);
            btnLock.TabIndex = 6;
            btnLock.UseVisualStyleBackColor = false;
            // Long presses fire on a timer thread; their handlers show and hide windows, which Mono does only on the UI thread.
            btnLock.LongPress += e => BeginInvoke(new TransButton.LongPressHandle(btnLock_LongPress), e);
            btnLock.Click += btnLock_Click;
            btnMenu.Antialiasing = false;
            btnMenu.BackColor = Color.Transparent;
            btnMenu.BackgroundImage = Resources.pwJcvGNoWU();
            btnMenu.BackgroundImageLayout = ImageLayout.Zoom;
            btnMenu.Combinacollection = null;
            btnMenu.CombinaKeyS = new int[0];
            btnMenu.FlatAppearance.BorderSize = 0;
            btnMenu.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnMenu.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnMenu.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnMenu.FlatStyle = FlatStyle.Flat;
            btnMenu.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Bold);
            btnMenu.ForeColor = Color.Black;
            btnMenu.IsCombinaKey = false;
            btnMenu.isInFirePanel = false;
            btnMenu.IsLongPress = false;
            btnMenu.KeyCode = 0;
            btnMenu.KeyText = "";
            btnMenu.Location = new Point(452, 706);
            btnMenu.Moveable = false;
            btnMenu.Name = StringResources.StringTable.Lookup(7496);
            btnMenu.Opacity = 80;
            btnMenu.Size = new Size(150, 46);
            btnMenu.TabIndex = 5;
            btnMenu.UseVisualStyleBackColor = false;
            btnMenu.LongPress += e => BeginInvoke(new TransButton.LongPressHandle(btnMenu_LongPress), e);
            btnMenu.Click += btnMenu_Click;
            FIREPanel.BackColor = Color.Snow;
            FIREPanel.BorderStyle = BorderStyle.FixedSingle;
            FIREPanel.Controls.Add(btnLeftMouse);
            FIREPanel.Controls.Add(btnRightMouse);
            FIREPanel.Controls.Add(btnF1);
            FIREPanel.Controls.Add(btnF2);
            FIREPanel.Controls.Add(btnF3);
            FIREPanel.Controls.Add(btnH);
            FIREPanel.Controls.Add(btnN);
            FIREPanel.Controls.Add(btnM);
            FIREPanel.Controls.Add(btnO);
            FIREPanel.Controls.Add(btnI);
            FIREPanel.Controls.Add(btnU);
            FIREPanel.Controls.Add(joyStick2);
            FIREPanel.Controls.Add(btnEsc);
            FIREPanel.Controls.Add(btnAlt);
            FIREPanel.Controls.Add(btnShift);
            FIREPanel.Controls.Add(btnEnter);
            FIREPanel.Controls.Add(joyStick);
            FIREPanel.Controls.Add(btnL);
            FIREPanel.Controls.Add(btnUp);
            FIREPanel.Controls.Add(btnZ);
            FIREPanel.Controls.Add(btnLoad);
            FIREPanel.Controls.Add(btnC);
            FIREPanel.Controls.Add(btnShoot);
            FIREPanel.Controls.Add(btnK);
            FIREPanel.Controls.Add(btnJ);
            FIREPanel.Controls.Add(btnX);
            FIREPanel.Location = new Point(342, -3);
            FIREPanel.Name = StringResources.StringTable.Lookup(13134);
            FIREPanel.Size = new Size(590, 592);
            FIREPanel.TabIndex = 30;
            FIREPanel.Visible = false;
            FIREPanel.Move += FIREPanel_Move;
            btnLeftMouse.Antialiasing = false;
            btnLeftMouse.BackColor = Color.Transparent;
            btnLeftMouse.BackgroundImage = Resources.IEvcfVwKQy();
            btnLeftMouse.BackgroundImageLayout = ImageLayout.Zoom;
            btnLeftMouse.Combinacollection = null;
            btnLeftMouse.CombinaKeyS = new int[0];
            btnLeftMouse.FlatAppearance.BorderSize = 0;
            btnLeftMouse.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnLeftMouse.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnLeftMouse.FlatStyle = FlatStyle.Flat;
            btnLeftMouse.Font = new Font(StringResources.StringTable.Lookup(13156), 15f);
            btnLeftMouse.ForeColor = Color.ForestGreen;
            btnLeftMouse.IsCombinaKey = false;
            btnLeftMouse.isInFirePanel = true;
            btnLeftMouse.IsLongPress = false;
            btnLeftMouse.KeyCode = 0;
            btnLeftMouse.KeyText = "";
            btnLeftMouse.Location = new Point(119, 395);
            btnLeftMouse.Moveable = false;
            btnLeftMouse.Name = StringResources.StringTable.Lookup(13164);
            btnLeftMouse.Opacity = 125;
            btnLeftMouse.Size = new Size(90, 90);
            btnLeftMouse.TabIndex = 33;
            btnLeftMouse.UseVisualStyleBackColor = false;
            btnLeftMouse.Click += btnLeftMouse_Click;
            btnLeftMouse.MouseDown += btnLeftMouse_MouseDown;
            btnLeftMouse.MouseUp += btnLeftMouse_MouseUp;
            btnRightMouse.Antialiasing = false;
            btnRightMouse.BackColor = Color.Transparent;
            btnRightMouse.BackgroundImage = Resources.ApHcnATpV2();
            btnRightMouse.BackgroundImageLayout = ImageLayout.Zoom;
            btnRightMouse.Combinacollection = null;
            btnRightMouse.CombinaKeyS = new int[0];
            btnRightMouse.FlatAppearance.BorderSize = 0;
            btnRightMouse.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnRightMouse.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnRightMouse.FlatStyle = FlatStyle.Flat;
            btnRightMouse.Font = new Font(StringResources.StringTable.Lookup(13156), 15f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnRightMouse.ForeColor = Color.ForestGreen;
            btnRightMouse.IsCombinaKey = false;
            btnRightMouse.isInFirePanel = true;
            btnRightMouse.IsLongPress = false;
            btnRightMouse.KeyCode = 0;
            btnRightMouse.KeyText = "";
            btnRightMouse.Location = new Point(215, 393);
            btnRightMouse.Moveable = false;
            btnRightMouse.Name = StringResources.StringTable.Lookup(13204);
            btnRightMouse.Opacity = 125;
            btnRightMouse.Size = new Size(90, 90);
            btnRightMouse.TabIndex = 32;
            btnRightMouse.UseVisualStyleBackColor = false;
            btnRightMouse.Click += btnRightMouse_Click;
            btnRightMouse.MouseDown += btnRightMouse_MouseDown;
            btnRightMouse.MouseUp += btnRightMouse_MouseUp;
            btnF1.Antialiasing = false;
            btnF1.BackColor = Color.Transparent;
            btnF1.BackgroundImage = Resources.pg4cN61yK8();
            btnF1.BackgroundImageLayout = ImageLayout.Zoom;
            btnF1.Combinacollection = null;
            btnF1.CombinaKeyS = new int[0];
            btnF1.FlatAppearance.BorderSize = 0;
            btnF1.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnF1.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnF1.FlatStyle = FlatStyle.Flat;
            btnF1.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnF1.ForeColor = Color.White;
            btnF1.IsCombinaKey = false;
            btnF1.isInFirePanel = true;
            btnF1.IsLongPress = false;
            btnF1.KeyCode = 0;
            btnF1.KeyText = "";
            btnF1.Location = new Point(319, 107);
            btnF1.Moveable = false;
            btnF1.Name = StringResources.StringTable.Lookup(13244);
            btnF1.Opacity = 125;
            btnF1.Size = new Size(90, 90);
            btnF1.TabIndex = 31;
            btnF1.Text = StringResources.StringTable.Lookup(6836);
            btnF1.UseVisualStyleBackColor = false;
            btnF2.Antialiasing = false;
            btnF2.BackColor = Color.Transparent;
            btnF2.BackgroundImage = Resources.pg4cN61yK8();
            btnF2.BackgroundImageLayout = ImageLayout.Zoom;
            btnF2.Combinacollection = null;
            btnF2.CombinaKeyS = new int[0];
            btnF2.FlatAppearance.BorderSize = 0;
            btnF2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnF2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnF2.FlatStyle = FlatStyle.Flat;
            btnF2.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnF2.ForeColor = Color.White;
            btnF2.IsCombinaKey = false;
            btnF2.isInFirePanel = true;
            btnF2.IsLongPress = false;
            btnF2.KeyCode = 0;
            btnF2.KeyText = "";
            btnF2.Location = new Point(319, 297);
            btnF2.Moveable = false;
            btnF2.Name = StringResources.StringTable.Lookup(13276);
            btnF2.Opacity = 125;
            btnF2.Size = new Size(90, 90);
            btnF2.TabIndex = 30;
            btnF2.Text = StringResources.StringTable.Lookup(6844);
            btnF2.UseVisualStyleBackColor = false;
            btnF3.Antialiasing = false;
            btnF3.BackColor = Color.Transparent;
            btnF3.BackgroundImage = Resources.pg4cN61yK8();
            btnF3.BackgroundImageLayout = ImageLayout.Zoom;
            btnF3.Combinacollection = null;
            btnF3.CombinaKeyS = new int[0];
            btnF3.FlatAppearance.BorderSize = 0;
            btnF3.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnF3.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnF3.FlatStyle = FlatStyle.Flat;
            btnF3.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnF3.ForeColor = Color.White;
            btnF3.IsCombinaKey = false;
            btnF3.isInFirePanel = true;
            btnF3.IsLongPress = false;
            btnF3.KeyCode = 0;
            btnF3.KeyText = "";
            btnF3.Location = new Point(319, 201);
            btnF3.Moveable = false;
            btnF3.Name = StringResources.StringTable.Lookup(13308);
            btnF3.Opacity = 125;
            btnF3.Size = new Size(90, 90);
            btnF3.TabIndex = 29;
            btnF3.Text = StringResources.StringTable.Lookup(6852);
            btnF3.UseVisualStyleBackColor = false;
            btnH.Antialiasing = false;
            btnH.BackColor = Color.Transparent;
            btnH.BackgroundImage = Resources.GL9c16kY2b();
            btnH.BackgroundImageLayout = ImageLayout.Zoom;
            btnH.Combinacollection = null;
            btnH.CombinaKeyS = new int[0];
            btnH.FlatAppearance.BorderSize = 0;
            btnH.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnH.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnH.FlatStyle = FlatStyle.Flat;
            btnH.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnH.ForeColor = Color.White;
            btnH.IsCombinaKey = false;
            btnH.isInFirePanel = true;
            btnH.IsLongPress = false;
            btnH.KeyCode = 0;
            btnH.KeyText = "";
            btnH.Location = new Point(119, 201);
            btnH.Moveable = false;
            btnH.Name = StringResources.StringTable.Lookup(13340);
            btnH.Opacity = 125;
            btnH.Size = new Size(90, 90);
            btnH.TabIndex = 28;
            btnH.Text = StringResources.StringTable.Lookup(6676);
            btnH.UseVisualStyleBackColor = false;
            btnN.Antialiasing = false;
            btnN.BackColor = Color.Transparent;
            btnN.BackgroundImage = Resources.Y9tcYmVcTA();
            btnN.BackgroundImageLayout = ImageLayout.Zoom;
            btnN.Combinacollection = null;
            btnN.CombinaKeyS = new int[0];
            btnN.FlatAppearance.BorderSize = 0;
            btnN.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnN.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnN.FlatStyle = FlatStyle.Flat;
            btnN.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnN.ForeColor = Color.White;
            btnN.IsCombinaKey = false;
            btnN.isInFirePanel = true;
            btnN.IsLongPress = false;
            btnN.KeyCode = 0;
            btnN.KeyText = "";
            btnN.Location = new Point(23, 107);
            btnN.Moveable = false;
            btnN.Name = StringResources.StringTable.Lookup(13370);
            btnN.Opacity = 125;
            btnN.Size = new Size(90, 90);
            btnN.TabIndex = 27;
            btnN.Text = StringResources.StringTable.Lookup(6712);
            btnN.UseVisualStyleBackColor = false;
            btnM.Antialiasing = false;
            btnM.BackColor = Color.Transparent;
            btnM.BackgroundImage = Resources.caZc9eHBZ2();
            btnM.BackgroundImageLayout = ImageLayout.Zoom;
            btnM.Combinacollection = null;
            btnM.CombinaKeyS = new int[0];
            btnM.FlatAppearance.BorderSize = 0;
            btnM.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnM.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnM.FlatStyle = FlatStyle.Flat;
            btnM.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnM.ForeColor = Color.White;
            btnM.IsCombinaKey = false;
            btnM.isInFirePanel = true;
            btnM.IsLongPress = false;
            btnM.KeyCode = 0;
            btnM.KeyText = "";
            btnM.Location = new Point(215, 105);
            btnM.Moveable = false;
            btnM.Name = StringResources.StringTable.Lookup(13400);
            btnM.Opacity = 125;
            btnM.Size = new Size(90, 90);
            btnM.TabIndex = 26;
            btnM.Text = StringResources.StringTable.Lookup(6706);
            btnM.UseVisualStyleBackColor = false;
            btnO.Antialiasing = false;
            btnO.BackColor = Color.Transparent;
            btnO.BackgroundImage = Resources.Y9tcYmVcTA();
            btnO.BackgroundImageLayout = ImageLayout.Zoom;
            btnO.Combinacollection = null;
            btnO.CombinaKeyS = new int[0];
            btnO.FlatAppearance.BorderSize = 0;
            btnO.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnO.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnO.FlatStyle = FlatStyle.Flat;
            btnO.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnO.ForeColor = Color.White;
            btnO.IsCombinaKey = false;
            btnO.isInFirePanel = true;
            btnO.IsLongPress = false;
            btnO.KeyCode = 0;
            btnO.KeyText = "";
            btnO.Location = new Point(23, 395);
            btnO.Moveable = false;
            btnO.Name = StringResources.StringTable.Lookup(13430);
            btnO.Opacity = 125;
            btnO.Size = new Size(90, 90);
            btnO.TabIndex = 25;
            btnO.Text = StringResources.StringTable.Lookup(6718);
            btnO.UseVisualStyleBackColor = false;
            btnI.Antialiasing = false;
            btnI.BackColor = Color.Transparent;
            btnI.BackgroundImage = Resources.Y9tcYmVcTA();
            btnI.BackgroundImageLayout = ImageLayout.Zoom;
            btnI.Combinacollection = null;
            btnI.CombinaKeyS = new int[0];
            btnI.FlatAppearance.BorderSize = 0;
            btnI.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnI.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnI.FlatStyle = FlatStyle.Flat;
            btnI.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnI.ForeColor = Color.White;
            btnI.IsCombinaKey = false;
            btnI.isInFirePanel = true;
            btnI.IsLongPress = false;
            btnI.KeyCode = 0;
            btnI.KeyText = "";
            btnI.Location = new Point(23, 297);
            btnI.Moveable = false;
            btnI.Name = StringResources.StringTable.Lookup(13460);
            btnI.Opacity = 125;
            btnI.Size = new Size(90, 90);
            btnI.TabIndex = 24;
            btnI.Text = StringResources.StringTable.Lookup(6682);
            btnI.UseVisualStyleBackColor = false;
            btnU.Antialiasing = false;
            btnU.BackColor = Color.Transparent;
            btnU.BackgroundImage = Resources.Y9tcYmVcTA();
            btnU.BackgroundImageLayout = ImageLayout.Zoom;
            btnU.Combinacollection = null;
            btnU.CombinaKeyS = new int[0];
            btnU.FlatAppearance.BorderSize = 0;
            btnU.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnU.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnU.FlatStyle = FlatStyle.Flat;
            btnU.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnU.ForeColor = Color.White;
            btnU.IsCombinaKey = false;
            btnU.isInFirePanel = true;
            btnU.IsLongPress = false;
            btnU.KeyCode = 0;
            btnU.KeyText = "";
            btnU.Location = new Point(23, 203);
            btnU.Moveable = false;
            btnU.Name = StringResources.StringTable.Lookup(13490);
            btnU.Opacity = 125;
            btnU.Size = new Size(90, 90);
            btnU.TabIndex = 23;
            btnU.Text = StringResources.StringTable.Lookup(6754);
            btnU.UseVisualStyleBackColor = false;
            joyStick2.Antialiasing = false;
            joyStick2.BackColor = Color.Transparent;
            joyStick2.BackgroundImage = Resources.CjvAH9whJn();
            joyStick2.BackgroundImageLayout = ImageLayout.Zoom;
            joyStick2.centerImage = Resources.caZc9eHBZ2();
            joyStick2.FlatAppearance.BorderSize = 0;
            joyStick2.FlatAppearance.MouseDownBackColor = Color.Transparent;
            joyStick2.FlatAppearance.MouseOverBackColor = Color.Transparent;
            joyStick2.FlatStyle = FlatStyle.Flat;
            joyStick2.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            joyStick2.ForeColor = Color.White;
            joyStick2.isInFirePanel = true;
            joyStick2.IsLongPress = false;
            joyStick2.IsWASDMode = true;
            joyStick2.Location = new Point(415, 299);
            joyStick2.Moveable = false;
            joyStick2.Name = StringResources.StringTable.Lookup(13520);
            joyStick2.nowJoyPress = JoyButton.JoyPressEvent.UP;
            joyStick2.nowJoyPressPlus = JoyButton.JoyPressEvent.NONE;
            joyStick2.Opacity = 125;
            joyStick2.Size = new Size(170, 170);
            joyStick2.TabIndex = 22;
            joyStick2.Text = StringResources.StringTable.Lookup(12584);
            joyStick2.UseVisualStyleBackColor = false;
            joyStick2.Click += joyStick2_Click;
            btnEsc.Antialiasing = false;
            btnEsc.BackColor = Color.Transparent;
            btnEsc.BackgroundImage = Resources.WjKAxYCOvC();
            btnEsc.BackgroundImageLayout = ImageLayout.Zoom;
            btnEsc.Combinacollection = null;
            btnEsc.CombinaKeyS = new int[0];
            btnEsc.FlatAppearance.BorderSize = 0;
            btnEsc.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnEsc.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnEsc.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnEsc.FlatStyle = FlatStyle.Flat;
            btnEsc.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnEsc.ForeColor = Color.White;
            btnEsc.IsCombinaKey = false;
            btnEsc.isInFirePanel = false;
            btnEsc.IsLongPress = false;
            btnEsc.KeyCode = 0;
            btnEsc.KeyText = "";
            btnEsc.Location = new Point(23, 53);
            btnEsc.Moveable = false;
            btnEsc.Name = StringResources.StringTable.Lookup(13544);
            btnEsc.Opacity = 80;
            btnEsc.Size = new Size(150, 46);
            btnEsc.TabIndex = 10;
            btnEsc.Text = StringResources.StringTable.Lookup(6500);
            btnEsc.UseVisualStyleBackColor = false;
            btnAlt.Antialiasing = false;
            btnAlt.BackColor = Color.Transparent;
            btnAlt.BackgroundImage = Resources.caZc9eHBZ2();
            btnAlt.BackgroundImageLayout = ImageLayout.Zoom;
            btnAlt.Combinacollection = null;
            btnAlt.CombinaKeyS = new int[0];
            btnAlt.FlatAppearance.BorderSize = 0;
            btnAlt.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnAlt.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnAlt.FlatStyle = FlatStyle.Flat;
            btnAlt.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnAlt.ForeColor = Color.White;
            btnAlt.IsCombinaKey = false;
            btnAlt.isInFirePanel = true;
            btnAlt.IsLongPress = false;
            btnAlt.KeyCode = 0;
            btnAlt.KeyText = "";
            btnAlt.Location = new Point(215, 297);
            btnAlt.Moveable = false;
            btnAlt.Name = StringResources.StringTable.Lookup(13578);
            btnAlt.Opacity = 125;
            btnAlt.Size = new Size(90, 90);
            btnAlt.TabIndex = 21;
            btnAlt.Text = StringResources.StringTable.Lookup(6464);
            btnAlt.UseVisualStyleBackColor = false;
            btnShift.Antialiasing = false;
            btnShift.BackColor = Color.Transparent;
            btnShift.BackgroundImage = Resources.caZc9eHBZ2();
            btnShift.BackgroundImageLayout = ImageLayout.Zoom;
            btnShift.Combinacollection = null;
            btnShift.CombinaKeyS = new int[0];
            btnShift.FlatAppearance.BorderSize = 0;
            btnShift.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnShift.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnShift.FlatStyle = FlatStyle.Flat;
            btnShift.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnShift.ForeColor = Color.White;
            btnShift.IsCombinaKey = false;
            btnShift.isInFirePanel = true;
            btnShift.IsLongPress = false;
            btnShift.KeyCode = 0;
            btnShift.KeyText = "";
            btnShift.Location = new Point(215, 201);
            btnShift.Moveable = false;
            btnShift.Name = StringResources.StringTable.Lookup(13612);
            btnShift.Opacity = 125;
            btnShift.Size = new Size(90, 90);
            btnShift.TabIndex = 20;
            btnShift.Text = StringResources.StringTable.Lookup(6438);
            btnShift.UseVisualStyleBackColor = false;
            btnEnter.Antialiasing = false;
            btnEnter.BackColor = Color.Transparent;
            btnEnter.BackgroundImage = Resources.WjKAxYCOvC();
            btnEnter.BackgroundImageLayout = ImageLayout.Zoom;
            btnEnter.Combinacollection = null;
            btnEnter.CombinaKeyS = new int[0];
            btnEnter.FlatAppearance.BorderSize = 0;
            btnEnter.FlatAppearance.CheckedBackColor = Color.Transparent;
            btnEnter.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnEnter.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnEnter.FlatStyle = FlatStyle.Flat;
            btnEnter.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnEnter.ForeColor = Color.White;
            btnEnter.IsCombinaKey = false;
            btnEnter.isInFirePanel = false;
            btnEnter.IsLongPress = false;
            btnEnter.KeyCode = 0;
            btnEnter.KeyText = "";
            btnEnter.Location = new Point(23, 4);
            btnEnter.Moveable = false;
            btnEnter.Name = StringResources.StringTable.Lookup(13650);
            btnEnter.Opacity = 80;
            btnEnter.Size = new Size(150, 46);
            btnEnter.TabIndex = 11;
            btnEnter.Text = StringResources.StringTable.Lookup(6424);
            btnEnter.UseVisualStyleBackColor = false;
            joyStick.Antialiasing = false;
            joyStick.BackColor = Color.Transparent;
            joyStick.BackgroundImage = Resources.npaAe1p8j8();
            joyStick.BackgroundImageLayout = ImageLayout.Zoom;
            joyStick.centerImage = Resources.pg4cN61yK8();
            joyStick.FlatAppearance.BorderSize = 0;
            joyStick.FlatAppearance.MouseDownBackColor = Color.Transparent;
            joyStick.FlatAppearance.MouseOverBackColor = Color.Transparent;
            joyStick.FlatStyle = FlatStyle.Flat;
            joyStick.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            joyStick.ForeColor = Color.White;
            joyStick.isInFirePanel = false;
            joyStick.IsLongPress = false;
            joyStick.IsWASDMode = false;
            joyStick.Location = new Point(419, 105);
            joyStick.Moveable = false;
            joyStick.Name = StringResources.StringTable.Lookup(13688);
            joyStick.nowJoyPress = JoyButton.JoyPressEvent.UP;
            joyStick.nowJoyPressPlus = JoyButton.JoyPressEvent.NONE;
            joyStick.Opacity = 125;
            joyStick.Size = new Size(170, 170);
            joyStick.TabIndex = 19;
            joyStick.Text = StringResources.StringTable.Lookup(12960);
            joyStick.UseVisualStyleBackColor = false;
            joyStick.Click += joyStick_Click;
            btnL.Antialiasing = false;
            btnL.BackColor = Color.Transparent;
            btnL.BackgroundImage = Resources.WgoccO0eaV();
            btnL.BackgroundImageLayout = ImageLayout.Zoom;
            btnL.Combinacollection = null;
            btnL.CombinaKeyS = new int[0];
            btnL.FlatAppearance.BorderSize = 0;
            btnL.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnL.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnL.FlatStyle = FlatStyle.Flat;
            btnL.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnL.ForeColor = Color.White;
            btnL.IsCombinaKey = false;
            btnL.isInFirePanel = true;
            btnL.IsLongPress = false;
            btnL.KeyCode = 0;
            btnL.KeyText = "";
            btnL.Location = new Point(215, 491);
            btnL.Moveable = false;
            btnL.Name = StringResources.StringTable.Lookup(13712);
            btnL.Opacity = 125;
            btnL.Size = new Size(90, 90);
            btnL.TabIndex = 9;
            btnL.Text = StringResources.StringTable.Lookup(6700);
            btnL.UseVisualStyleBackColor = false;
            btnUp.Antialiasing = false;
            btnUp.BackColor = Color.Transparent;
            btnUp.BackgroundImage = Resources.GL9c16kY2b();
            btnUp.BackgroundImageLayout = ImageLayout.Zoom;
            btnUp.Combinacollection = null;
            btnUp.CombinaKeyS = new int[0];
            btnUp.FlatAppearance.BorderSize = 0;
            btnUp.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnUp.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnUp.FlatStyle = FlatStyle.Flat;
            btnUp.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnUp.ForeColor = Color.White;
            btnUp.IsCombinaKey = false;
            btnUp.isInFirePanel = true;
            btnUp.IsLongPress = false;
            btnUp.KeyCode = 0;
            btnUp.KeyText = "";
            btnUp.Location = new Point(119, 297);
            btnUp.Moveable = false;
            btnUp.Name = StringResources.StringTable.Lookup(13742);
            btnUp.Opacity = 125;
            btnUp.Size = new Size(90, 90);
            btnUp.TabIndex = 6;
            btnUp.Text = StringResources.StringTable.Lookup(6576);
            btnUp.UseVisualStyleBackColor = false;
            btnZ.Antialiasing = false;
            btnZ.BackColor = Color.Transparent;
            btnZ.BackgroundImage = Resources.mMIcJQQLkw();
            btnZ.BackgroundImageLayout = ImageLayout.Zoom;
            btnZ.Combinacollection = null;
            btnZ.CombinaKeyS = new int[0];
            btnZ.FlatAppearance.BorderSize = 0;
            btnZ.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnZ.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnZ.FlatStyle = FlatStyle.Flat;
            btnZ.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnZ.ForeColor = Color.White;
            btnZ.IsCombinaKey = false;
            btnZ.isInFirePanel = true;
            btnZ.IsLongPress = false;
            btnZ.KeyCode = 0;
            btnZ.KeyText = "";
            btnZ.Location = new Point(319, 491);
            btnZ.Moveable = false;
            btnZ.Name = StringResources.StringTable.Lookup(13774);
            btnZ.Opacity = 125;
            btnZ.Size = new Size(90, 90);
            btnZ.TabIndex = 3;
            btnZ.Text = StringResources.StringTable.Lookup(6784);
            btnZ.UseVisualStyleBackColor = false;
            btnZ.Click += btnZ_Click;
            btnLoad.Antialiasing = false;
            btnLoad.BackColor = Color.Transparent;
            btnLoad.BackgroundImage = Resources.vRWAziCfgP();
            btnLoad.BackgroundImageLayout = ImageLayout.Zoom;
            btnLoad.Combinacollection = null;
            btnLoad.CombinaKeyS = new int[0];
            btnLoad.FlatAppearance.BorderSize = 0;
            btnLoad.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnLoad.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnLoad.FlatStyle = FlatStyle.Flat;
            btnLoad.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnLoad.ForeColor = Color.Black;
            btnLoad.IsCombinaKey = false;
            btnLoad.isInFirePanel = false;
            btnLoad.IsLongPress = false;
            btnLoad.KeyCode = 0;
            btnLoad.KeyText = "";
            btnLoad.Location = new Point(400, 3);
            btnLoad.Moveable = false;
            btnLoad.Name = StringResources.StringTable.Lookup(13804);
            btnLoad.Opacity = 125;
            btnLoad.Size = new Size(110, 110);
            btnLoad.TabIndex = 2;
            btnLoad.Text = StringResources.StringTable.Lookup(13840);
            btnLoad.UseVisualStyleBackColor = false;
            btnC.Antialiasing = false;
            btnC.BackColor = Color.Transparent;
            btnC.BackgroundImage = Resources.GL9c16kY2b();
            btnC.BackgroundImageLayout = ImageLayout.Zoom;
            btnC.Combinacollection = null;
            btnC.CombinaKeyS = new int[0];
            btnC.FlatAppearance.BorderSize = 0;
            btnC.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnC.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnC.FlatStyle = FlatStyle.Flat;
            btnC.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnC.ForeColor = Color.White;
            btnC.IsCombinaKey = false;
            btnC.isInFirePanel = true;
            btnC.IsLongPress = false;
            btnC.KeyCode = 0;
            btnC.KeyText = "";
            btnC.Location = new Point(119, 105);
            btnC.Moveable = false;
            btnC.Name = StringResources.StringTable.Lookup(13852);
            btnC.Opacity = 125;
            btnC.Size = new Size(90, 90);
            btnC.TabIndex = 5;
            btnC.Text = StringResources.StringTable.Lookup(6646);
            btnC.UseVisualStyleBackColor = false;
            btnShoot.Antialiasing = false;
            btnShoot.BackColor = Color.Transparent;
            btnShoot.BackgroundImage = Resources.zDpciFeAet();
            btnShoot.BackgroundImageLayout = ImageLayout.Zoom;
            btnShoot.Combinacollection = null;
            btnShoot.CombinaKeyS = new int[0];
            btnShoot.FlatAppearance.BorderSize = 0;
            btnShoot.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnShoot.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnShoot.FlatStyle = FlatStyle.Flat;
            btnShoot.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnShoot.ForeColor = Color.Black;
            btnShoot.IsCombinaKey = false;
            btnShoot.isInFirePanel = false;
            btnShoot.IsLongPress = false;
            btnShoot.KeyCode = 0;
            btnShoot.KeyText = "";
            btnShoot.Location = new Point(271, 3);
            btnShoot.Moveable = false;
            btnShoot.Name = StringResources.StringTable.Lookup(13882);
            btnShoot.Opacity = 125;
            btnShoot.Size = new Size(110, 110);
            btnShoot.TabIndex = 1;
            btnShoot.Text = StringResources.StringTable.Lookup(13920);
            btnShoot.UseVisualStyleBackColor = false;
            btnK.Antialiasing = false;
            btnK.BackColor = Color.Transparent;
            btnK.BackgroundImage = (Image)componentResourceManager.GetObject(StringResources.StringTable.Lookup(13928));
            btnK.BackgroundImageLayout = ImageLayout.Zoom;
            btnK.Combinacollection = null;
            btnK.CombinaKeyS = new int[0];
            btnK.FlatAppearance.BorderSize = 0;
            btnK.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnK.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnK.FlatStyle = FlatStyle.Flat;
            btnK.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnK.ForeColor = Color.White;
            btnK.IsCombinaKey = false;
            btnK.isInFirePanel = true;
            btnK.IsLongPress = false;
            btnK.KeyCode = 0;
            btnK.KeyText = "";
            btnK.Location = new Point(119, 491);
            btnK.Moveable = false;
            btnK.Name = StringResources.StringTable.Lookup(13990);
            btnK.Opacity = 125;
            btnK.Size = new Size(90, 90);
            btnK.TabIndex = 4;
            btnK.Text = StringResources.StringTable.Lookup(6694);
            btnK.UseVisualStyleBackColor = false;
            btnJ.Antialiasing = false;
            btnJ.BackColor = Color.Transparent;
            btnJ.BackgroundImage = Resources.SMyA6j1E1l();
            btnJ.BackgroundImageLayout = ImageLayout.Zoom;
            btnJ.Combinacollection = null;
            btnJ.CombinaKeyS = new int[0];
            btnJ.FlatAppearance.BorderSize = 0;
            btnJ.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnJ.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnJ.FlatStyle = FlatStyle.Flat;
            btnJ.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnJ.ForeColor = Color.White;
            btnJ.IsCombinaKey = false;
            btnJ.isInFirePanel = true;
            btnJ.IsLongPress = false;
            btnJ.KeyCode = 0;
            btnJ.KeyText = "";
            btnJ.Location = new Point(23, 491);
            btnJ.Moveable = false;
            btnJ.Name = StringResources.StringTable.Lookup(14020);
            btnJ.Opacity = 125;
            btnJ.Size = new Size(90, 90);
            btnJ.TabIndex = 7;
            btnJ.Text = StringResources.StringTable.Lookup(6688);
            btnJ.UseVisualStyleBackColor = false;
            btnX.Antialiasing = false;
            btnX.BackColor = Color.Transparent;
            btnX.BackgroundImage = Resources.pg4cN61yK8();
            btnX.BackgroundImageLayout = ImageLayout.Zoom;
            btnX.Combinacollection = null;
            btnX.CombinaKeyS = new int[0];
            btnX.FlatAppearance.BorderSize = 0;
            btnX.FlatAppearance.MouseDownBackColor = Color.Transparent;
            btnX.FlatAppearance.MouseOverBackColor = Color.Transparent;
            btnX.FlatStyle = FlatStyle.Flat;
            btnX.Font = new Font(StringResources.StringTable.Lookup(2910), 18f, FontStyle.Regular, GraphicsUnit.Point, 134);
            btnX.ForeColor = Color.White;
            btnX.IsCombinaKey = false;
            btnX.isInFirePanel = true;
            btnX.IsLongPress = false;
            btnX.KeyCode = 0;
            btnX.KeyText = "";
            btnX.Location = new Point(319, 395);
            btnX.Moveable = false;
            btnX.Name = StringResources.StringTable.Lookup(14050);
            btnX.Opacity = 125;
            btnX.Size = new Size(90, 90);
            btnX.TabIndex = 8;
            btnX.Text = StringResources.StringTable.Lookup(6772);
            btnX.UseVisualStyleBackColor = false;
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Gray;
            ClientSize = new Size(1280, 800);
            Controls.Add(btnCase);
            Controls.Add(FamePanel_Move);
            Controls.Add(btnScrollDown);
            Controls.Add(btnScrollUp);
            Controls.Add(btnReset);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(btnLock);
            Controls.Add(btnMenu);
            Controls.Add(FIREPanel);
            FormBorderStyle = FormBorderStyle.None;
            Name = StringResources.StringTable.Lookup(14080);
            Opacity = 0.01;
            ShowIcon = false;
            ShowInTaskbar = false;
            Text = StringResources.StringTable.Lookup(14098);
            Load += GamePad_Load;
            Click += GamePad_Click;
            MouseDown += GamePad_MouseDown;
            MouseUp += GamePad_MouseUp;
            FIREPanel.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
