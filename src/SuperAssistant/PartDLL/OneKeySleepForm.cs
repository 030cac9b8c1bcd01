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
    public class OneKeySleepForm : Form
    {
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        [DllImport("User32")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint wMsg, uint wParam, int lParam);

        [DllImport("user32.dll")]
        public static extern bool LockWorkStation();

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
            this.timer_CountDownWifiOff = new System.Timers.Timer(1000.0);
            this.timer_CountDownWifiOff.Elapsed += this.CountDownWifiOff;
            this.timer_CountDownWifiOff.AutoReset = false;
            this.timer_CountDownWifiOff.Enabled = false;
            this.timer_CountDownWifiOff.Stop();
            // This runs inside the constructor, so the monitor is already off, and the form may
            // already be closed, before the caller gets the instance.
            this.runstop();
        }

        private void titleform_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void CountDownWifiOff(object sender, EventArgs e)
        {
            // With a one-second interval and a start value of 10, the radio comes back about ten
            // seconds after runstop starts the timer; System.Timers.Timer raises these ticks on
            // thread-pool threads.
            this.countdown_wifioff--;
            if (this.countdown_wifioff == 0)
            {
                this.timer_CountDownWifiOff.AutoReset = false;
                this.timer_CountDownWifiOff.Enabled = false;
                this.timer_CountDownWifiOff.Stop();
                // The radio is turned back on before the form closes, and the returned value is
                // ignored. The close runs on the form's UI thread, not this pool thread.
                WifiControl.RadioController.EnsureWifiRadioState(true);
                base.BeginInvoke(new Action(base.Close));
            }
        }

        private void runstop()
        {
            // An lParam of 2 is the SC_MONITORPOWER argument that asks the display to power off;
            // the message is sent through this form's own window handle.
            OneKeySleepForm.SendMessage(this.Handle, WM_SYSCOMMAND, new IntPtr(SC_MONITORPOWER), new IntPtr(2));
            if (GlobalVar.OtherSettings_EnableCloseWifiwhenSleep)
            {
                if (WifiControl.RadioController.EnsureWifiRadioState(false))
                {
                    // AutoReset must be true here because CountDownWifiOff needs ten ticks to
                    // reach zero, not one.
                    this.timer_CountDownWifiOff.AutoReset = true;
                    this.timer_CountDownWifiOff.Enabled = true;
                    this.timer_CountDownWifiOff.Start();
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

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

        public const uint SC_MONITORPOWER = 61808U;

        private System.Timers.Timer timer_CountDownWifiOff;

        private int countdown_wifioff = 10;

        private Thread thread_opennetwork;

        private IContainer components;
    }
}
