/*
 * Boots the helper's shared state and keeps it in step with the screen and the settings file. The
 * constructor records the primary screen's size and orientation, fills GlobalVar with the
 * keyboard, message form and enabled floating parts, and loads the settings once. It then starts a
 * one-second orientation poll and a watcher on the settings file. The poll swaps GlobalVar.screenW
 * and screenH, using the sizes captured at start, whenever the orientation changes, then tells the
 * side bar to lay itself out again. A write to the settings file triggers a reload, then the
 * button shape, auto-start and quick-notify options are applied again.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using SuperAssistant.Function;
using SuperAssistant;
using System.Timers;
using System.Xml;
using SuperAssistant.ScreenKeyBoard;
using SuperAssistant.DMInput;
using SuperAssistant.PartDLL;
namespace SuperAssistant
{
    /// <summary>
    /// Built once with the main form; all work starts in the constructor and then runs on the timer
    /// and watcher callbacks.
    /// </summary>
    public class BootCenter
    {
        private MainForm _miansider;
        System.IO.FileSystemWatcher m_watcher;
        /// <summary>
        /// True when the orientation seen at construction is a quarter turn (Angle90 or Angle270);
        /// it is never updated later, so it records which orientation the captured sizes belong to.
        /// </summary>
        private bool isLandscapeOrientation;
        /// <summary>
        /// Last orientation handled; the poll acts only when the current orientation differs from
        /// this.
        /// </summary>
        private ScreenOrientation currentOrientation;
        /// <summary>
        /// Primary-screen size read once at construction; later it is only copied or swapped into
        /// GlobalVar, never read again from the screen.
        /// </summary>
        private int screenWidth;
        private int screenHeight;
        public BootCenter(MainForm _miansider)
        {
            this.isLandscapeOrientation = true;
            this.currentOrientation = System.Windows.Forms.SystemInformation.ScreenOrientation;
            this.screenWidth = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
            this.screenHeight = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
            this._miansider = _miansider;

            // Replaces the default set above with the real starting state.
            this.isLandscapeOrientation = ((this.currentOrientation == ScreenOrientation.Angle270) || (this.currentOrientation == ScreenOrientation.Angle90));

            // Ticks every 1000 ms on a thread-pool thread, because AutoReset keeps it repeating.
            System.Timers.Timer CheckScreenOrientationTimer = new System.Timers.Timer(1000);
            CheckScreenOrientationTimer.Elapsed += new ElapsedEventHandler(CheckScreenOrientation);
            CheckScreenOrientationTimer.AutoReset = true;
            CheckScreenOrientationTimer.Enabled = true;
            CheckScreenOrientationTimer.Start();
            {
                System.Drawing.Rectangle resolution = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
                GlobalVar.screenW = resolution.Width;
                GlobalVar.screenH = Screen.PrimaryScreen.Bounds.Height;

                GlobalVar.DmSoft = new DMInput.CDmSoft();//虚拟键盘
                GlobalVar.msgbox = new SuperAssistant.ScreenKeyBoard.MessageForm();
                // These three flags are set before ReloadSettings, which does not change them, so
                // with these values only the right-side branch below runs.
                Misc.getSiderBarWeitht();
                GlobalVar.EnableRightCharm = true;
                GlobalVar.EnableLeftCharm = false;
                GlobalVar.EnableRalmerex = false;
                ReloadSettings();
                GlobalVar.dismissoverlay = new DismissOverlay();
                if (GlobalVar.EnableRalmerex)
                {
                    GlobalVar.ralmerexForm = new RalmerexFloatingForm();
                    GlobalVar.ralmerexForm.Show();
                }
                if (GlobalVar.EnableLeftCharm)
                {
                    GlobalVar.MainSiderBar.Show();
                    GlobalVar.CharmListener = new CallListener();
                    GlobalVar.CharmListener.StartListener();
                }
                if (GlobalVar.EnableRightCharm)
                {
                    // The watcher handler calls forResttings on this button, so it must exist
                    // before any settings write is seen.
                    GlobalVar.rightFloatingButton = new SuperAssistant.PartDLL.RightFloatingButton();
                    GlobalVar.CharmListener = new CallListener();
                    GlobalVar.CharmListener.StartListener();
                }
                m_watcher = new System.IO.FileSystemWatcher();//设置文件监视器，监视设置文件是否更改

                m_watcher.Path = Environment.ExpandEnvironmentVariables(StringResources.StringTable.Lookup(0));
                // Only last-write changes raise Changed; creating or renaming the file raises
                // nothing here.
                m_watcher.NotifyFilter = NotifyFilters.LastWrite;
                m_watcher.Filter = StringResources.StringTable.Lookup(168);
                m_watcher.Changed += new FileSystemEventHandler(m_watcher_Changed);
                m_watcher.EnableRaisingEvents = true;
            }
        }



        private void CheckScreenOrientation(object sender, System.Timers.ElapsedEventArgs e)
        {
            ScreenOrientation orientation = System.Windows.Forms.SystemInformation.ScreenOrientation;
            // Same orientation as last tick, so nothing is recomputed and the side bar is not laid
            // out again every second.
            if (orientation == this.currentOrientation) 
            {
                return;
            }
            // Sizes swap only when the new orientation's kind differs from the start. For example,
            // starting at Angle0 on a 1920x1080 screen and turning to Angle90 gives screenW 1080
            // and screenH 1920; turning back to Angle180 restores 1920x1080.
            if (this.isLandscapeOrientation)
            {
                if ((orientation == ScreenOrientation.Angle270) || (orientation == ScreenOrientation.Angle90))
                {
                    GlobalVar.screenW = this.screenWidth;
                    GlobalVar.screenH = this.screenHeight;
                }
                else
                {
                    GlobalVar.screenW = this.screenHeight;
                    GlobalVar.screenH = this.screenWidth;
                }
            }
            else if ((orientation == ScreenOrientation.Angle270) || (orientation == ScreenOrientation.Angle90))
            {
                GlobalVar.screenW = this.screenHeight;
                GlobalVar.screenH = this.screenWidth;
            }
            else
            {
                GlobalVar.screenW = this.screenWidth;
                GlobalVar.screenH = this.screenHeight;
            }
            // Stored after the sizes are written, so the next tick compares against the
            // orientation those sizes match.
            this.currentOrientation = orientation;

            // Called with null sender and args to reuse the side bar's display-change handler for
            // the new screenW and screenH, on the bar's thread (Mono hangs laying out a form from
            // the timer's thread).
            GlobalVar.MainSiderBar.BeginInvoke(new EventHandler(GlobalVar.MainSiderBar.SystemEvents_DisplaySettingsChanged), null, null);
        }

        private async void m_watcher_Changed(object sender, System.IO.FileSystemEventArgs e)
        {
            // One save can raise several Changed events, so events are turned off first. The 200
            // ms delay gives the writer time to finish before the XML is read.
            m_watcher.EnableRaisingEvents = false;
            await Task.Delay(200);
            try
            {
                ReloadSettings();
            }
            catch (Exception ex) when (ex is IOException || ex is XmlException)
            {
                // A file still locked by its writer, or not yet well-formed, is passed over: the
                // watch goes on, and the next write is read.
                m_watcher.EnableRaisingEvents = true;
                return;
            }
            // Applied on the bar's thread: under Mono, setting the picture and the tray icons
            // from this pool thread meets the UI thread inside Windows Forms (a freeze, or a GDI+
            // error that closes every window).
            GlobalVar.MainSiderBar.Invoke(new Action(() =>
            {
                GlobalVar.rightFloatingButton.forResttings();//响应形状
                Misc.RunWhenStart(GlobalVar.OtherSettings_EnableAutoStart);//设置开机自启动
                GlobalVar.MainSiderBar.applyQuickNotifysettings();
            }));
            // Turned back on only after everything is applied; writes made while events were off
            // raise no event.
            m_watcher.EnableRaisingEvents = true;
        }
        /// <summary>
        /// 重新加载设置信息
        /// </summary>
        private void ReloadSettings()
        {
            // The settings path comes from the string table with environment variables expanded,
            // like the watcher's folder.
            string configpath = StringResources.StringTable.Lookup(182);
            string filepath = Environment.ExpandEnvironmentVariables(configpath);
            XmlDocument xmldoc = new XmlDocument();
            // Load throws if the file is missing or not well-formed XML; nothing here catches it,
            // so the constructor or the watcher handler gets the exception.
            xmldoc.Load(filepath);
            // Each setting is one node selected by an XPath from the string table. A missing node
            // makes SelectSingleNode return null and reading InnerText throw. Flags pass through
            // IsMatchingKeyword to become bools, while style, opacity and speed stay as raw text.
            GlobalVar.JoySettings_FullscreenEnable = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(386)).InnerText);
            GlobalVar.JoySettings_PauseTouchme = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(476)).InnerText);
            GlobalVar.JoySettings_JoyStyle = xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(558)).InnerText;
            GlobalVar.JoySettings_EnableGDIText = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(632)).InnerText);
            GlobalVar.JoySettings_QuickJoyIcon = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(716)).InnerText);
            GlobalVar.JoySettings_JoyOpacity = xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(798)).InnerText;

            GlobalVar.MouseSettings_FllowMeMode = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(876)).InnerText);//鼠标跟随模式 
            GlobalVar.MouseSettings_ChangeLR = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(960)).InnerText);//更换左右键
            GlobalVar.MouseSettings_PauseTouchme = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1038)).InnerText);//押住显示
            GlobalVar.MouseSettings_MouseSpeed = xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1124)).InnerText;//鼠标速度
            GlobalVar.MouseSettings_TopmostIvaild = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1206)).InnerText);//顶层窗体失效
            GlobalVar.MouseSettings_QuickMouseIcon = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1294)).InnerText);//快捷面板显示图标模式

            GlobalVar.VideohelperSettings_ShowPRBar = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1384)).InnerText);//显示进度条
            GlobalVar.VideohelperSettings_EnableScrolEvent = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1476)).InnerText);//启用滚轮事件

            GlobalVar.NightmodeSettings_KeyboardOpacity = xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1582)).InnerText;//获取夜间模式的值

            GlobalVar.OtherSettings_EnableCloseWifiwhenSleep = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1682)).InnerText);//休眠时关闭WIFI热点模式
            GlobalVar.OtherSettings_EnableCloseAPPwhenClean = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1792)).InnerText);//清理时关闭必选应用
            // Only read here; the watcher handler passes it to Misc.RunWhenStart, but the first
            // load in the constructor does not apply it.
            GlobalVar.OtherSettings_EnableAutoStart = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1900)).InnerText);//开机自启动
            GlobalVar.OtherSettings_CharmIcon = xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(1992)).InnerText;//魅爪图标
            GlobalVar.OtherSettings_QuickSleepIcon = LicenseChecks.LicenseChecker.IsMatchingKeyword(xmldoc.SelectSingleNode(StringResources.StringTable.Lookup(2072)).InnerText);

            if (Properties.Settings.Default.OskTransParentOn)
            {
                // The stored value is a percent scaled to 0–255 with integer division, so "80"
                // gives 80*255/100 = 204. A value that is not an integer makes int.Parse throw.
                Misc.setOnscreenKeyBoardTransparent((int.Parse(GlobalVar.NightmodeSettings_KeyboardOpacity) * 255) / 100);//夜间模式的使用
            }
        }

    }
}
