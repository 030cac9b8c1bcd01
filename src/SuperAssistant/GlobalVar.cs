/*
 * Holds process-wide state in static properties: one reference for each helper window, overlay and
 * listener, plus the DPI flag, the main window handle, the screen size and each feature's user
 * settings. Any code can write a value, and every later reader in the process sees that write,
 * because nothing here copies or resets state. Nothing is initialized here. Each reference starts
 * null, each flag false and each number zero until another part of the program assigns it, so a
 * window or size must be set before anything reads it.
 */
using System.Windows.Forms;

namespace SuperAssistant
{
    /// <summary>
    /// Every member is static, so there is one shared copy per process; creating an instance gives
    /// no separate state.
    /// </summary>
    public class GlobalVar
    {
        /// <summary>
        /// 大漠对象
        /// </summary>
        public static SuperAssistant.DMInput.CDmSoft DmSoft { get; set; }

        /// <summary>
        /// 消息提示框对象
        /// </summary>
        public static SuperAssistant.ScreenKeyBoard.MessageForm msgbox { get; set; }

        /// <summary>
        /// 屏幕遮罩对象
        /// </summary>
        public static SuperAssistant.PartDLL.DismissOverlay dismissoverlay { get; set; }

        /// <summary>
        /// 同步点击器（屏幕按键器）对象
        /// </summary>
        public static SuperAssistant.ScreenKeyBoard.ScreenMouseAndInjectback screenMouseAndInjectback { get; set; }

        /// <summary>
        /// 哈鲁那对象
        /// </summary>
        public static RalmerexFloatingForm ralmerexForm { get; set; }

        /// <summary>
        /// 侧边工具栏对象
        /// </summary>
        public static SuperAssistant.MainForm MainSiderBar { get; set; }

        /// <summary>
        /// 手柄对象
        /// </summary>
        public static SuperAssistant.ScreenKeyBoard.GamePad gamepad { get; set; }

        /// <summary>
        /// 魅力之眼对象
        /// </summary>
        public static SuperAssistant.PartDLL.RightFloatingButton rightFloatingButton { get; set; }

        /// <summary>
        /// 侧边魅力条监听器单例对象
        /// </summary>
        public static SuperAssistant.Function.CallListener CharmListener { get; set; }

        /// <summary>
        /// 视频助手对象
        /// </summary>
        public static SuperAssistant.ScreenKeyBoard.ScreenKeyboard VideoHelper { get; set; }

        /// <summary>
        /// 当前是否不是100%DPI
        /// </summary>
        public static bool UnnormalDPI { get; set; }

        /// <summary>
        /// Backing field for TEMPTouchme; it stays null, not an empty string, until the setter
        /// first runs.
        /// </summary>
        private static string tempTouchme;
        /// <summary>
        /// DefaultValue is descriptive metadata read by designers and serializers; it assigns
        /// nothing, so the getter returns null before the first set.
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public static string TEMPTouchme
        {
            set
            {
                // Stores the value exactly as given, with no trimming and no null check.
                tempTouchme = value;
            }
            get
            {
                return tempTouchme;
            }
        }

        /// <summary>
        /// 主窗口句柄
        /// </summary>
        public static int MainFormHandle { get; set; }

        /// <summary>
        /// Backing field for screenW; it is zero until assigned, so code that sizes or positions
        /// windows with it must run after the width is set.
        /// </summary>
        private static int screenWidth;
        /// <summary>
        /// 屏幕宽
        /// </summary>
        public static int screenW
        {
            set
            {
                // Accepts any integer, including zero or a negative value; no range is enforced
                // here.
                screenWidth = value;
            }
            get
            {
                return screenWidth;
            }
        }

        /// <summary>
        /// Backing field for screenH, zero until assigned; it pairs with screenW, and neither
        /// setter checks the other, so a caller can set one dimension without the other.
        /// </summary>
        private static int screenHeight;
        /// <summary>
        /// 屏幕高
        /// </summary>
        public static int screenH
        {
            set
            {
                screenHeight = value;
            }
            get
            {
                return screenHeight;
            }
        }

        /// <summary>
        /// 开启哈鲁那
        /// </summary>
        public static bool EnableRalmerex { get; set; }

        /// <summary>
        /// 启用魅力之眼
        /// </summary>
        public static bool EnableLeftCharm { get; set; }

        /// <summary>
        /// 启用魅力条
        /// </summary>
        public static bool EnableRightCharm { get; set; }



        /// <summary>
        /// 手柄显示模式
        /// </summary>
        public static bool JoySettings_FullscreenEnable { get; set; }

        /// <summary>
        /// 手柄是否触控穿透
        /// </summary>
        public static bool JoySettings_PauseTouchme { get; set; }

        /// <summary>
        /// 手柄是否启用GDI文本
        /// </summary>
        public static bool JoySettings_EnableGDIText { get; set; }

        /// <summary>
        /// 快捷手柄按钮是否启用
        /// </summary>
        public static bool JoySettings_QuickJoyIcon { get; set; }

        /// <summary>
        /// 手柄样式
        /// </summary>
        public static string JoySettings_JoyStyle { get; set; }

        /// <summary>
        /// Opacity is kept as text, so a numeric value has to be parsed from it by whoever reads
        /// it; the field starts null, not "50", because the DefaultValue attribute below writes
        /// nothing.
        /// </summary>
        private static string joyOpacity;
        /// <summary>
        /// 手柄不透明度
        /// </summary>
        [System.ComponentModel.DefaultValue("50")]
        public static string JoySettings_JoyOpacity
        {
            set
            {
                // Accepts any string, including null or non-numeric text; no check or range limit
                // is applied before storing.
                joyOpacity = value;
            }
            get
            {
                // Returns the stored text unchanged, so a reader must handle null if no setting
                // has been loaded yet.
                return joyOpacity;
            }
        }



        /// <summary>
        /// 同步点击模式（是否跟随移动）
        /// </summary>
        public static bool MouseSettings_FllowMeMode { get; set; }

        /// <summary>
        /// 同步点击模式（是否支持模式切换）
        /// </summary>
        public static bool MouseSettings_ChangeLR { get; set; }

        /// <summary>
        /// 同步点击模式（是否触摸穿透）
        /// </summary>
        public static bool MouseSettings_TopmostIvaild { get; set; }

        /// <summary>
        /// 快捷同步点击图标是否启用
        /// </summary>
        public static bool MouseSettings_QuickMouseIcon { get; set; }

        /// <summary>
        /// 鼠标是否触控穿透
        /// </summary>
        public static bool MouseSettings_PauseTouchme { get; set; }

        /// <summary>
        /// 鼠标滚轮速度
        /// </summary>
        public static string MouseSettings_MouseSpeed { get; set; }



        /// <summary>
        /// 视频助手是否显示进度条
        /// </summary>
        public static bool VideohelperSettings_ShowPRBar { get; set; }

        /// <summary>
        /// 视频助手按键是否启用滚轮事件
        /// </summary>
        public static bool VideohelperSettings_EnableScrolEvent { get; set; }



        /// <summary>
        /// 护眼模式一键遮罩不透明度
        /// </summary>
        public static string NightmodeSettings_KeyboardOpacity { get; set; }



        /// <summary>
        /// 睡眠时关闭WIFI
        /// </summary>
        public static bool OtherSettings_EnableCloseWifiwhenSleep { get; set; }

        /// <summary>
        /// 清理时关闭应用
        /// </summary>
        public static bool OtherSettings_EnableCloseAPPwhenClean { get; set; }

        /// <summary>
        /// 魅力侧边条外观
        /// </summary>
        public static string OtherSettings_CharmIcon { get; set; }

        /// <summary>
        /// 是否启用开机自启
        /// </summary>
        public static bool OtherSettings_EnableAutoStart { get; set; }

        /// <summary>
        /// 睡眠模式按钮是否启用
        /// </summary>
        public static bool OtherSettings_QuickSleepIcon { get; set; }
    }
}
