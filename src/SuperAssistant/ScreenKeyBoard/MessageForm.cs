/*
 * Drives a single notice window. showmsg picks an icon and text by message type, sizes the form to
 * fit the label, and places it. keepAlive then restarts a one-shot 4000 ms timer, whose Elapsed
 * handler starts the m_AnimatorShow slide. A global mouse hook is opened in the constructor and
 * disposed by Dispose through Deactivate. It sees every left press on the screen and flips a
 * window-long flag depending on whether the press lands on the form's top strip. WndProc turns
 * pointer messages into left-button messages sent back to the same window.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using System.Threading;
using System.Security.Permissions;
using MouseKeyboardActivityMonitor.WinApi;
using MouseKeyboardActivityMonitor;
using System.Management;
using InputCodes;
using WindowMessage;
using NativeInterop;

namespace SuperAssistant.ScreenKeyBoard
{
    public class MessageForm : Form
    {
     
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);
        private const int WM_POINTERDOWN = 0x0246;
        private const int WM_POINTERUP = 0x0247;
        private const int WM_LBUTTONDOWN = 0x0201;
        private const int WM_LBUTTONUP = 0x0202;
        /// <summary>
        /// Both sliders are bound to this form at construction, but only m_AnimatorShow is ever
        /// started, from the timer.
        /// </summary>
        private EdgeSlider m_AnimatorShow;
        private EdgeSlider m_AnimatorHide;
        /// <summary>
        /// AutoReset is false, so each keepAlive call yields exactly one Elapsed.
        /// </summary>
        private System.Timers.Timer timer = null;  
        private bool _firstShown;
        private MouseHookListener m_GlobalHook;
        public MessageForm()
        {
         _firstShown = true;
            InitializeComponent();
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            ActivateHook();
            m_AnimatorShow = new EdgeSlider(this, EdgeSlider.EdgeSide.Down);
            m_AnimatorHide = new EdgeSlider(this, EdgeSlider.EdgeSide.Up); 

            this.StartPosition = FormStartPosition.Manual;
            // Negative width and height park the window fully off-screen until showmsg gives it a
            // real place.
            this.Location = new Point(-Width,-Height);


            // Centres vertically. With the designer height of 80 and label height 39, Y = 40 -
            // 19.5 = 20.5, truncated to 20. The 58-high picture box gets 11.
            this.label1.Location = new Point(label1.Location.X, (int)(0.5 * Height - 0.5 * this.label1.Height));
            this.pictureBox1.Location = new Point(this.pictureBox1.Location.X, (int)(0.5 * this.Height - 0.5 * this.pictureBox1.Height));
            timer = new System.Timers.Timer(4000);
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.AutoReset = false;
            timer.Enabled = false;

        }

        private void frmMessage_Load(object sender, EventArgs e)
        {
            _firstShown = false;//frmMessge显示后，则取消不抢夺焦点状态
        }

        #region 触摸消息处理
        [SecurityPermission(SecurityAction.LinkDemand)]
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case WM_POINTERDOWN:
                    // SendMessage is synchronous, so this re-enters WndProc with a left-button
                    // message that falls through to base.WndProc. The point passed is always
                    // MakeLong(20, 20), not where the touch was.
                    SendMessage(this.Handle, WM_LBUTTONDOWN, 0, NativeTouchMethods.MakeLong(20, 20));
                    // Returning here skips base.WndProc, so the pointer message itself gets no
                    // default handling.
                    m.Result = IntPtr.Zero;
                    return;
                case WM_POINTERUP:
                    SendMessage(this.Handle, WM_LBUTTONUP, 0, NativeTouchMethods.MakeLong(20, 20));
                    m.Result = IntPtr.Zero;
                    return;
                default:
                    base.WndProc(ref m);
                    return;
            }
        }
        #endregion

        #region 不抢夺焦点

        protected override CreateParams CreateParams
        {
            get
            {
                    CreateParams p = base.CreateParams;
                    // ORs the no-activate extended style into the styles the window handle is
                    // created with, so it only takes effect when a handle is made.
                    p.ExStyle |= VirtualKeys.WS_EX_NOACTIVATE;
                    return p;
                
            }
        }

        #endregion

        #region 鼠标事件处理
        void Nx_GlobalHook_MouseDownExt(object sender, MouseEventExtArgs e)
        {
            // Global hook locations are screen coordinates, matching the screen-based Location
            // used for the strip below.
            Point ptMouse = e.Location;
            if (e.Button == MouseButtons.Left)
            {
                // The strip is the form's full width and SystemInformation.CaptionHeight tall,
                // measured from its top-left corner, even though the form has no caption.
                Rectangle rect = new Rectangle(Location, new Size(this.Width, SystemInformation.CaptionHeight));
                if (rect.Contains(ptMouse) == true)
                {
                    // A press on the strip clears WS_EX_NOACTIVATE in the GWL_EXSTYLE window long and
                    // sends WM_SETFOCUS. Any other left press, even far outside the form, sets the
                    // flag again.
                    NativeWindowApi.SetWindowLong(this.Handle, VirtualKeys.GWL_EXSTYLE, (int)NativeWindowApi.GetWindowLong(this.Handle, VirtualKeys.GWL_EXSTYLE) & ~VirtualKeys.WS_EX_NOACTIVATE);
                    NativeWindowApi.SendMessage(this.Handle, VirtualKeys.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
                }
                else
                {
                    NativeWindowApi.SetWindowLong(this.Handle, VirtualKeys.GWL_EXSTYLE, (int)NativeWindowApi.GetWindowLong(this.Handle, VirtualKeys.GWL_EXSTYLE) | VirtualKeys.WS_EX_NOACTIVATE);
                }
            }
        }
        #endregion
    
        #region 激活全局钩子
       //激活全局鼠标钩子
        public void ActivateHook()
        {
            m_GlobalHook = new MouseHookListener(new GlobalHooker());
            m_GlobalHook.Enabled = true;
            m_GlobalHook.MouseDownExt += new EventHandler<MouseEventExtArgs>(Nx_GlobalHook_MouseDownExt);
        }
        //释放钩子
        public void Deactivate()
        {
            // Stops the hook callbacks. Dispose calls this, so the handler stops running once the
            // form is disposed.
            m_GlobalHook.Dispose();
        }
        #endregion
        #region 显示框提示
        public void showmsg(string type,string msg)
        { 
            this.Show(); 

            this.Visible = true;
            if (_firstShown)
            {
                _firstShown = false;
            }
            this.TopMost = true;
            // The three type checks are separate ifs. A type matching none keeps the previous icon
            // and text but still shows the form and restarts the timer.
            if (type == Language.LanguageCommon.RobotSpeak_SendResult)
            {
                pictureBox1.BackgroundImage = global::SuperAssistant.Properties.Resources.voice;
                label1.Text = Language.LanguageCommon.RobotSpeak_SendResultPre + msg +Language.LanguageCommon.RobotSpeak_SendResultNext;
                // The right margin mirrors the left one: with the designer values, 79 + 248 + 12 =
                // 339. label1 is AutoSize, so its width follows the new text.
                Width = label1.Location.X + label1.Width + pictureBox1.Location.X;  
                    // The right edge sits 100 px in from GlobalVar.screenW. A Y of twice the
                    // height gives 160 for an 80-px form.
                    this.Location = new Point(GlobalVar.screenW - 100 - this.Width, 2*this.Height); 
            
            }
            if (type == Language.LanguageCommon.RobotSpeak_RecevieInput)
            {
                pictureBox1.BackgroundImage = global::SuperAssistant.Properties.Resources.遥控器;
                label1.Text = Language.LanguageCommon.RobotSpeak_RecevieInputPre + msg + Language.LanguageCommon.RobotSpeak_SendResultNext;
                Width = label1.Location.X + label1.Width + pictureBox1.Location.X; 
                    // Input notices go on the left instead, 100 px from the screen edge.
                    this.Location = new Point(100, 2*this.Height);
            }
            if (type == Language.LanguageCommon.RobotSpeak_Other)
            {
                pictureBox1.BackgroundImage = global::SuperAssistant.Properties.Resources.robot;
                label1.Text = msg;
                Width = label1.Location.X + label1.Width + pictureBox1.Location.X; 
                this.Location = new Point(GlobalVar.screenW - 100 - this.Width, 2 * this.Height);
            }            
            keepAlive();
        }
        #endregion
        #region 定时器
        private void timer_Elapsed(object sender, EventArgs e)
        {
            // Runs once, after 4 s pass with no further keepAlive call.
            m_AnimatorShow.Start();
            this.timer.Enabled = false;
            this.timer.Stop();
        }
        public void keepAlive()
        { 
            // Stopping first resets the count, so repeated calls within the 4 s push the slide
            // later. Opacity is set back to 0.8 on every call.
            this.timer.Enabled = false;
            this.timer.Stop(); 
            this.timer.Enabled = true;
            this.timer.Start();
            this.Opacity = 0.8;
        }
        #endregion
 
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // Releases the global hook and the notice timer along with the components.
                this.Deactivate();
                this.timer.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(79, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(248, 39);
            this.label1.TabIndex = 1;
            this.label1.Text = "robot finished your task.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::SuperAssistant.Properties.Resources.robot;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 58);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // MessageForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(328, 80);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MessageForm";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MessageForm";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmMessage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components;
        private PictureBox pictureBox1;
        private Label label1;
        
    }

}
