/*
 * Wraps small desktop tasks in static helpers, each standing alone with no call order between
 * them. Several go through Win32 user32 calls, and others go through the GlobalVar.DmSoft object
 * for key presses, window rectangles and transparency. Screenshots go through GDI+ and report
 * their outcome through GlobalVar.msgbox. Win32x holds the constants and the marshalled MOUSEKEYS
 * layout that enableMouseKeys passes to SystemParametersInfo.
 */
using SuperAssistant.MiscClass;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Management;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.InteropServices;

namespace SuperAssistant.Function
{
    /// <summary>
    /// Static helpers, plus a constructor that reads the primary screen size into instance fields.
    /// </summary>
    public class Misc
    {
        /// <summary>
        /// Win32 message and command values that SendMessage uses to ask a window to close as if
        /// its system menu Close were chosen.
        /// </summary>
        public const int WM_SYSCOMMAND = 274;
        public const int SC_CLOSE = 0xF060;
        private int srcWidth;
        private int srcHeight;

        /// <summary>
        /// Returns the window handle as an int; zero means no window matched, which is why callers
        /// test hwnd &gt; 0.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int FindWindow(string lpClassName, string lpWindowName);
      
        [DllImport("user32.dll")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);  // hWnd是窗口句柄

        /// <summary>
        /// SetLastError is set so a false return can be followed by reading the Win32 error code.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool SystemParametersInfo(uint uiAction, uint uiParam, IntPtr pvParam, uint fWinIni);

        [DllImport("user32.dll")]
        public static extern short GetKeyState(int nVirtKey);

        /// <summary>
        /// Reads the primary screen size only once, so it does not follow later resolution changes.
        /// </summary>
        public Misc()
        {
            srcWidth = Screen.PrimaryScreen.Bounds.Width;
            srcHeight = Screen.PrimaryScreen.Bounds.Height;
        }

        /// <summary>
        /// Looks up the on-screen keyboard by its window class and sends it a close command; does
        /// nothing when no such window exists.
        /// </summary>
        public static void closeOnscreenKeyboard()
        {
            int hwnd = FindWindow("OSKMainClass", null);
            if (hwnd > 0)
            {
                SendMessage(hwnd, WM_SYSCOMMAND, SC_CLOSE, 0);
            }

        }
        /// <summary>
        /// Passes op straight to GlobalVar.DmSoft.SetWindowTransparent for the on-screen keyboard
        /// window; has no effect when the keyboard is not open.
        /// </summary>
        public static void setOnscreenKeyBoardTransparent(int op)
        {
            int hwnd = FindWindow("OSKMainClass", null);
            if (hwnd > 0)
            {
                GlobalVar.DmSoft.SetWindowTransparent(hwnd, op);
            }

        }

        public static void showOnscreenKeyboard()   
        {
            Process.Start("osk.exe");
        }
        /// <summary>
        /// Captures the whole primary screen to a PNG, preferring D:\screenCapture and falling back
        /// to C:\screenCapture, then reports the saved path or the failure in a message box.
        /// </summary>
        public static  void saveCapture()
        {
            Rectangle Srcbounds = Screen.PrimaryScreen.Bounds;

            Bitmap bitmap = new Bitmap(Srcbounds.Width, Screen.PrimaryScreen.Bounds.Height);
            Graphics g = Graphics.FromImage(bitmap);
            // The primary screen's bounds always start at (0,0), so copying from the origin with
            // the bounds size covers exactly that screen.
            g.CopyFromScreen(new Point(0, 0), new Point(0, 0), new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height));
            g.Dispose();
            if (Directory.Exists(@"D:\") && CanWriteToFile(@"D:\"))
            {
                DirectoryInfo dinfo = new DirectoryInfo(@"D:\");
                dinfo.GetAccessControl();
                if (!Directory.Exists(@"D:\screenCapture"))
                {
                    Directory.CreateDirectory(@"D:\screenCapture");
                }
                // The name has one-second resolution, so two captures in the same second share a
                // name, e.g. 2024-03-05-14-07-09.png.
                string savePath = @"D:\screenCapture\" + DateTime.Now.ToString(@"yyyy-MM-dd-HH-mm-ss") + @".png";

                bitmap.Save(savePath, System.Drawing.Imaging.ImageFormat.Png);
                GlobalVar.msgbox.showmsg("信息", "图片保存至：" + savePath);
            }
            else if (CanWriteToFile(@"C:\"))
            {
                if (!Directory.Exists(@"C:\screenCapture"))
                {
                    Directory.CreateDirectory(@"C:\screenCapture");
                }
                string savePath = @"C:\screenCapture\" + DateTime.Now.ToString(@"yyyy-MM-dd-HH-mm-ss") + @".png";

                bitmap.Save(savePath, System.Drawing.Imaging.ImageFormat.Png);
                GlobalVar.msgbox.showmsg("信息", "图片保存至：" + savePath);
            }
            else
            {
                GlobalVar.msgbox.showmsg("信息", "没有权限保存截图文件");
            }
            bitmap.Dispose();
           
        }

        /// <summary>
        /// Returns true when the path's access-control list can be read and its drive is not an
        /// optical (read-only) drive. Only UnauthorizedAccessException maps to false, so other
        /// exceptions reach the caller.
        /// </summary>
        static bool CanWriteToFile(string Path)
        {
            try
            {
                File.GetAccessControl(Path);
                return new DriveInfo(Path).DriveType != DriveType.CDRom;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Turns mouse keys on with MKF_MOUSEKEYSON and MKF_AVAILABLE, or off by clearing all
        /// flags. Speed 200 and time 1000 fall within the ranges stated on MOUSEKEYS.
        /// </summary>
        public static void enableMouseKeys(bool enable)
        {
            Win32x.MOUSEKEYS okeys = new Win32x.MOUSEKEYS();
            // SystemParametersInfo requires cbSize to equal the marshalled size of the structure.
            okeys.cbSize = (uint)Marshal.SizeOf(okeys);
            okeys.dwFlags = (uint)(enable ? (Win32x.MKF_MOUSEKEYSON | Win32x.MKF_AVAILABLE) : 0);
            okeys.iMaxSpeed = 200;
            okeys.iTimeToMaxSpeed = 1000;
            okeys.iCtrlSpeed = 2;
            okeys.dwReserved1 = 0;
            okeys.dwReserved2 = 0;

            // Allocate memory for the native struct…
            IntPtr mem = Marshal.AllocCoTaskMem(Marshal.SizeOf(okeys));
            // Store it…
            Marshal.StructureToPtr(okeys, mem, false);

            IntPtr nextmem = Marshal.AllocCoTaskMem(Marshal.SizeOf(okeys));

            Marshal.StructureToPtr(okeys, mem, false);
            // An fWinIni of 0 applies the setting for the current session without writing it to
            // the user profile or broadcasting the change.
            SystemParametersInfo(Win32x.SPI_SETMOUSEKEYS, (uint)Marshal.SizeOf(okeys), mem, 0);
            Marshal.FreeCoTaskMem(mem);
            Marshal.FreeCoTaskMem(nextmem);
        }

        /// <summary>
        /// Runs only while the SiderBarWeight setting is 0. It holds key code 91 down around key
        /// code 67 through GlobalVar.DmSoft. As async void it cannot be awaited, and all keys are
        /// sent before the 200 ms delay begins.
        /// </summary>
        public async static void getSiderBarWeitht()
        {
            if (Properties.Settings.Default.SiderBarWeight == 0)
            {
                GlobalVar.DmSoft.KeyDown(InputCodes.VirtualKeys.LWin);
                GlobalVar.DmSoft.KeyPress(67);
                GlobalVar.DmSoft.KeyUp(InputCodes.VirtualKeys.LWin);
                await Task.Delay(200);
            }
        }


        /// <summary>
        /// Width is right minus left of the rectangle GlobalVar.DmSoft reports for the handle, e.g.
        /// left 100 and right 900 gives 800.
        /// </summary>
        public static int getUiWidth(int hwd)
        {
            object nLeft;
            object nTop;
            object nRight;
            object nBottom;
            GlobalVar.DmSoft.GetWindowRect(hwd, out nLeft, out nTop, out nRight, out nBottom);
          
            return (int)nRight - (int)nLeft ;
        }

        /// <summary>
        /// Reads the keyboard's own toggle bit: Mono's Control.IsKeyLocked answers only from the key
        /// events its own windows received, and the pad never holds the focus.
        /// </summary>
        public static bool CapsLockStatus()
        {
            return (GetKeyState(InputCodes.VirtualKeys.CapsLock) & 1) != 0;
        }

        /// <summary>
        /// Presses key code 20 only when the current caps lock state differs from the request, so
        /// repeated calls with the same value do not flip it back.
        /// </summary>
        public static void setCapsLock(bool set)
        {   
            if (set)
            {
                if (!CapsLockStatus())
                {
                    GlobalVar.DmSoft.KeyPress(InputCodes.VirtualKeys.CapsLock);
                }
            }
            else
            {
                if (CapsLockStatus())
                {
                    GlobalVar.DmSoft.KeyPress(InputCodes.VirtualKeys.CapsLock);
                }
            }
            
        }

        /// <summary>
        /// Adds or removes SuperAssistant.lnk in the user's Startup folder. Each branch acts only
        /// when the file's presence differs from the request, so repeated calls do nothing.
        /// </summary>
        public static void RunWhenStart(bool Started)
        {
            String startup_path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Startup);
            String StartupDir = System.Environment.ExpandEnvironmentVariables(startup_path);
            String shortcutAddress = StartupDir + @"\SuperAssistant.lnk";
            if (Started && !System.IO.File.Exists(shortcutAddress))
            {
                Shortcut s = new Shortcut();
                s.Path = Application.ExecutablePath;
                s.Arguments = "";
                // Uses the process's current directory at call time, which need not be the
                // executable's folder.
                s.WorkingDirectory = Directory.GetCurrentDirectory();
                s.Description = "";
                s.Save(StartupDir + @"\SuperAssistant.lnk");
            }
            else if (!Started && System.IO.File.Exists(shortcutAddress))
            {
                File.Delete(shortcutAddress);
            }
        }

        /// <summary>
        /// Infers the taskbar edge from how the working area differs from the screen bounds. Bottom
        /// and top give full width by the missing height. Left and right give the missing width by
        /// a fixed height of 30.
        /// </summary>
        public static Size getCurTaskbarSize()
        {
            int w = 0;
            int h = 0;

            
            // Bottom taskbar, or none: with bounds 1920x1080 and working area 1920x1040 at Y 0
            // this returns (1920, 40). With no taskbar it returns (1920, 0).
            if (Screen.PrimaryScreen.Bounds.Width == System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width && Screen.PrimaryScreen.WorkingArea.Y == 0)
            {
                w = Screen.PrimaryScreen.WorkingArea.Width;
                h = Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            else if(Screen.PrimaryScreen.Bounds.Height == System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height && Screen.PrimaryScreen.WorkingArea.X == 0)
            {
                w = Screen.PrimaryScreen.Bounds.Width - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                h = 30;
            }
            else if (Screen.PrimaryScreen.Bounds.Width == System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width && Screen.PrimaryScreen.WorkingArea.Y > 0)
            {
                w = Screen.PrimaryScreen.WorkingArea.Width;
                h = Screen.PrimaryScreen.Bounds.Height - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
            }
            else if(Screen.PrimaryScreen.Bounds.Height == System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height  && Screen.PrimaryScreen.WorkingArea.X > 0)
            {
                w = Screen.PrimaryScreen.Bounds.Width - System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
                h = 30;
            }

            return new Size(w, h);
        }

        /// <summary>
        /// Encodes the input as ASCII, so non-ASCII characters become '?' before hashing. It
        /// returns 32 lowercase hex digits, e.g. "abc" gives 900150983cd24fb0d6963f7d28e17f72.
        /// </summary>
        public static string CreateMD5Hash(string input)
        {
            // Use input string to calculate MD5 hash
            MD5 md5 = System.Security.Cryptography.MD5.Create();
            byte[] inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
            byte[] hashBytes = md5.ComputeHash(inputBytes);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hashBytes.Length; i++)
            {
                sb.Append(hashBytes[i].ToString("X2"));
            }
            return sb.ToString().ToLower();
        }

        /// <summary>
        /// Matches ProcessName exactly and case-sensitively, and ProcessName carries no .exe
        /// extension. It stops at the first match, so with kill set only that process's tree is
        /// ended before the tray area is refreshed.
        /// </summary>
        public static bool checkIfShell(String processName, bool kill)
        {
            Process[] processCollection = System.Diagnostics.Process.GetProcesses();

            foreach (var currentProcess in processCollection)
            {
                if (currentProcess.ProcessName.Equals(processName))
                {
                    if (kill)
                    {
                        ProcessUtility.KillTree(currentProcess.Id);
                        ProcessUtility.RefreshTrayArea();
                    }
                    return true;
                }
            }

            {
                return false;
            }
        }

        /// <summary>
        /// Switches to the first installed input language whose culture name contains "ja-JP", and
        /// leaves the current language unchanged when none is installed.
        /// </summary>
        public static void ChangeInputLanguageToEng()
        {
            foreach (InputLanguage lang in InputLanguage.InstalledInputLanguages)
            {
                if (lang.Culture.Name.IndexOf("ja-JP")>= 0)
                {
                    InputLanguage.CurrentInputLanguage = lang;
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Native constants and the MOUSEKEYS layout used with SystemParametersInfo.
    /// </summary>
    public class Win32x
    {
        [DllImport("kernel32.dll")]
        public static extern uint GetLastError();

        /// <summary>
        /// This will return the users mouse keys preferences
        /// </summary>
        public const int SPI_GETMOUSEKEYS = 0x0036;

        /// <summary>
        /// This will set the users mouse key preferences
        /// </summary>
        public const int SPI_SETMOUSEKEYS = 0x0037;

        /// <summary>
        /// This value indicates that mouse keys are available for use
        /// </summary>
        public const int MKF_AVAILABLE = 0x00000002;

        /// <summary>
        /// This value indicates that mouse keys are enabled
        /// </summary>
        public const int MKF_MOUSEKEYSON = 0x00000001;


        /// <summary>
        /// This structure is used for the users mouse key preferences - flags
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public class MOUSEKEYS
        {
            /// <summary>
            /// This should be set to the size of this structure
            /// </summary>
            public uint cbSize;

            /// <summary>
            /// This member defines the MouseKeys dialog box options the user has set. This member can be a combination of following values:
            /// <list type="">
            /// <item>MKF_AVAILABLE - The mouse key features are available.</item>
            /// <item>MKF_CONFIRMHOTKEY - Notify the user when the mouse keys are toggled by the keyboard shortcut: [Left]Alt + [Right]Shift + NumLock key.</item>
            /// <item>MKF_HOTKEYACTIVE - Enable the mouse key hotkey  [Left]Alt + [Right]Shift + NumLock key.</item>
            /// <item>MKF_HOTKEYSOUND - Play a sound when the mouse key keyboard shortcut is pressed.</item>  
            /// <item>MKF_INDICATOR - Display a notification in the status area when the mouse key shortcut is pressed.</item>
            /// <item>MKF_MOUSEKEYSON - Enable mouse keys.</item>
            /// <item>MKF_REPLACENUMBERS - Disable the NumLock key. (This setting is always enabled on Windows Server 2003 and later operating systems.)</item>
            /// </list>
            /// </summary>
            public uint dwFlags;

            /// <summary>
            /// This indicates how fast the mouse should move. The value must range between 10 and 360, and represents the maximum number of pixels the mouse will move per second when the arrow key is held down.
            /// </summary>
            public uint iMaxSpeed;

            /// <summary>
            /// This sets how long the user has to hold down the arrow key before to mouse speed reaches iMaxSpeed. The value must range between 1000 and 5000.
            /// </summary>
            public uint iTimeToMaxSpeed;

            /// <summary>
            /// This member indicates the mouse speed, in pixels per second, when the arrow key is first pressed.
            /// </summary>
            public uint iCtrlSpeed;

            /// <summary>
            /// The reserved fields complete the native layout so that cbSize matches what Windows
            /// expects; enableMouseKeys sets both to zero.
            /// </summary>
            public uint dwReserved1;

            public uint dwReserved2;
        }
    }
}
