/*
 * The screen mouse: a small borderless window with a left and a right mouse button, shown as soon
 * as it is created (MainForm never calls Show), at the bottom-right of the working area. Creating
 * it turns Windows mouse keys on so the pointer can be moved from the keyboard; MainForm turns
 * them off when it closes the window. A touch on a button moves the pointer onto that button, so
 * a timer keeps the last pointer position seen outside the window, and a button click puts the
 * pointer back there and injects the click through GlobalVar.DmSoft. MouseSettings_ChangeLR swaps
 * the two buttons, and the window is topmost unless MouseSettings_TopmostIvaild is set. The window
 * never takes the focus, so keys keep going to the window being clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperAssistant.Function;

namespace SuperAssistant.ScreenKeyBoard
{
    public class ScreenMouseAndInjectback : Form
    {
        private const int WS_EX_NOACTIVATE = 0x08000000;
        /// <summary>
        /// Where a click goes: the last pointer position outside this window.
        /// </summary>
        private Point injectPoint;
        private Timer trackTimer;
        private Button buttonLeft;
        private Button buttonRight;

        public ScreenMouseAndInjectback()
        {
            this.InitializeComponent();
            this.TopMost = !GlobalVar.MouseSettings_TopmostIvaild;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(workingArea.Right - this.Width - 20, workingArea.Bottom - this.Height - 20);
            this.injectPoint = Control.MousePosition;
            Misc.enableMouseKeys(true);
            this.trackTimer.Start();
            this.Show();
        }

        private void trackTimer_Tick(object sender, EventArgs e)
        {
            Point position = Control.MousePosition;
            if (!this.Bounds.Contains(position))
            {
                this.injectPoint = position;
            }
        }

        private void buttonLeft_Click(object sender, EventArgs e)
        {
            this.inject(!GlobalVar.MouseSettings_ChangeLR);
        }

        private void buttonRight_Click(object sender, EventArgs e)
        {
            this.inject(GlobalVar.MouseSettings_ChangeLR);
        }

        private void inject(bool left)
        {
            GlobalVar.DmSoft.MoveTo(this.injectPoint.X, this.injectPoint.Y);
            if (left)
            {
                GlobalVar.DmSoft.LeftClick();
            }
            else
            {
                GlobalVar.DmSoft.RightDown();
                GlobalVar.DmSoft.RightUp();
            }
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_NOACTIVATE;
                return cp;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.trackTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Two 100x120 buttons side by side, like the two halves of a mouse.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonLeft = new Button();
            this.buttonRight = new Button();
            this.trackTimer = new Timer();
            this.SuspendLayout();
            // 
            // buttonLeft
            // 
            this.buttonLeft.BackColor = Color.DimGray;
            this.buttonLeft.FlatStyle = FlatStyle.Flat;
            this.buttonLeft.FlatAppearance.BorderColor = Color.White;
            this.buttonLeft.Location = new Point(0, 0);
            this.buttonLeft.Name = "buttonLeft";
            this.buttonLeft.Size = new Size(100, 120);
            this.buttonLeft.TabStop = false;
            this.buttonLeft.Click += this.buttonLeft_Click;
            // 
            // buttonRight
            // 
            this.buttonRight.BackColor = Color.DimGray;
            this.buttonRight.FlatStyle = FlatStyle.Flat;
            this.buttonRight.FlatAppearance.BorderColor = Color.White;
            this.buttonRight.Location = new Point(100, 0);
            this.buttonRight.Name = "buttonRight";
            this.buttonRight.Size = new Size(100, 120);
            this.buttonRight.TabStop = false;
            this.buttonRight.Click += this.buttonRight_Click;
            // 
            // trackTimer
            // 
            this.trackTimer.Interval = 50;
            this.trackTimer.Tick += this.trackTimer_Tick;
            // 
            // ScreenMouseAndInjectback
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(200, 120);
            this.Controls.Add(this.buttonLeft);
            this.Controls.Add(this.buttonRight);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ScreenMouseAndInjectback";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "ScreenMouseAndInjectback";
            this.ResumeLayout(false);
        }
    }
}
