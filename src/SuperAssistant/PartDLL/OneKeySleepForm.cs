/*
 * Blanks the screen on demand: constructing the form sends a monitor power-off command at once
 * and, when GlobalVar.OtherSettings_EnableCloseWifiwhenSleep is set, switches the wireless radio
 * off through WifiControl.RadioController. If that switch returns true, a one-second timer counts
 * countdown_wifioff down from 10 and, at zero, turns the radio back on and closes the form.
 * Otherwise the form closes straight away. The form is a borderless, fully transparent, topmost
 * window sized to the primary screen, and clicking it also closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace SuperAssistant.PartDLL
{
    // Token: 0x02000059 RID: 89
    public class OneKeySleepForm : Form
    {
        // Token: 0x0600074B RID: 1867
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        // Token: 0x0600074F RID: 1871
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        // Token: 0x06000753 RID: 1875
        [DllImport("User32")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint wMsg, uint wParam, int lParam);

        // Token: 0x06000754 RID: 1876
        [DllImport("user32.dll")]
        public static extern bool LockWorkStation();

        // Token: 0x06000758 RID: 1880 RVA: 0x00017F94 File Offset: 0x00016194
        public OneKeySleepForm()
        {
            this.InitializeComponent();
            Rectangle bounds = Screen.PrimaryScreen.Bounds;
            int width = bounds.Width;
            int height = Screen.PrimaryScreen.Bounds.Height;
            this.TopMost = true;
            this.Height = height;
            this.Width = width;
            // The timer is created stopped and non-repeating, and only runstop switches it on,
            // after the radio has been turned off.
            this.timer_CallWorkStationLock = new System.Timers.Timer(1000.0);
            this.timer_CallWorkStationLock.Elapsed += this.CallWorkStationLock;
            this.timer_CallWorkStationLock.AutoReset = false;
            this.timer_CallWorkStationLock.Enabled = false;
            this.timer_CallWorkStationLock.Stop();
            // This runs inside the constructor, so the monitor is already off, and the form may
            // already be closed, before the caller gets the instance.
            this.runstop();
        }

        // Token: 0x06000759 RID: 1881 RVA: 0x00018060 File Offset: 0x00016260
        private void titleform_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        // Token: 0x0600075A RID: 1882 RVA: 0x0001806C File Offset: 0x0001626C
        private void CallWorkStationLock(object sender, EventArgs e)
        {
            // With a one-second interval and a start value of 10, the radio comes back about ten
            // seconds after runstop starts the timer; System.Timers.Timer raises these ticks on
            // thread-pool threads.
            this.countdown_wifioff--;
            if (this.countdown_wifioff == 0)
            {
                this.timer_CallWorkStationLock.AutoReset = false;
                this.timer_CallWorkStationLock.Enabled = false;
                this.timer_CallWorkStationLock.Stop();
                // The radio is turned back on before the form closes, and the returned value is
                // ignored. The close runs on the form's UI thread, not this pool thread.
                WifiControl.RadioController.EnsureWifiRadioState(true);
                base.BeginInvoke(new Action(base.Close));
            }
        }

        // Token: 0x0600075B RID: 1883 RVA: 0x000180E0 File Offset: 0x000162E0
        private void runstop()
        {
            // An lParam of 2 is the SC_MONITORPOWER argument that asks the display to power off;
            // the message is sent through this form's own window handle.
            OneKeySleepForm.SendMessage(this.Handle, WM_SYSCOMMAND, new IntPtr(SC_MONITORPOWER), new IntPtr(2));
            if (GlobalVar.OtherSettings_EnableCloseWifiwhenSleep)
            {
                bool flag = WifiControl.RadioController.EnsureWifiRadioState(false);
                if (flag)
                {
                    // AutoReset must be true here because CallWorkStationLock needs ten ticks to
                    // reach zero, not one.
                    this.timer_CallWorkStationLock.AutoReset = true;
                    this.timer_CallWorkStationLock.Enabled = true;
                    this.timer_CallWorkStationLock.Start();
                    // This blocks the thread running the constructor for five seconds while the
                    // timer keeps counting on its own threads.
                    Thread.Sleep(5000);
                }
                else
                {
                    // EnsureWifiRadioState returned false, so no timer starts and nothing here
                    // later restores the radio.
                    base.Close();
                }
            }
            else
            {
                base.Close();
            }
        }

        // Token: 0x0600075E RID: 1886 RVA: 0x00018244 File Offset: 0x00016444
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.container__0 != null)
            {
                this.container__0.Dispose();
            }
            base.Dispose(disposing);
        }

        // Token: 0x0600075F RID: 1887 RVA: 0x00018270 File Offset: 0x00016470
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(284, 262);
            this.FormBorderStyle = FormBorderStyle.None; //hide title bar
            this.Name = "Form2";
            this.Opacity = 0.0;
            this.Text = "Form2";
            this.TopMost = true;
            this.Click += this.titleform_Click;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// These are the standard Win32 values 0x0112 and 0xF170, which runstop sends together.
        /// </summary>
        public const uint WM_SYSCOMMAND = 274U;

        // Token: 0x0400046D RID: 1133
        public const uint SC_MONITORPOWER = 61808U;

        private System.Timers.Timer timer_CallWorkStationLock;

        // Token: 0x04000470 RID: 1136
        private int countdown_wifioff = 10;

        // Token: 0x04000471 RID: 1137
        private Thread thread_opennetwork;

        // Token: 0x04000472 RID: 1138
        private IContainer container__0;
    }
}
