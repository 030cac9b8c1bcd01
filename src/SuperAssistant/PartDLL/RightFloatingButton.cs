/*
 * A small borderless, topmost picture at the right edge of the screen that opens the side bar.
 * CallListener shows it (callshow_btn(true), from its timer thread) when it finds the system's
 * edge bar at the bottom-right corner and has stored that bar's width in
 * Settings.Default.SiderBarWeight; the button then covers the top of that strip, as wide as it.
 * It hides again when the corner shows another window or when DismissOverlay is clicked. A click
 * slides the side bar in. GlobalVar.OtherSettings_CharmIcon names the picture it shows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperAssistant.Properties;

namespace SuperAssistant.PartDLL
{
    public class RightFloatingButton : Form
    {
        /// <summary>
        /// True from callshow_btn(true) until callshow_btn(false); set at once on the calling
        /// thread, so the listener's next tick sees it before the window has moved.
        /// </summary>
        public bool hascall;

        public RightFloatingButton()
        {
            this.InitializeComponent();
            this.forResttings();
            // Reading Handle creates the window up front, hidden, so callshow_btn can post to this
            // thread from the listener's timer thread.
            IntPtr handle = base.Handle;
        }

        public void callshow_btn(bool show)
        {
            this.hascall = show;
            if (base.InvokeRequired)
            {
                base.BeginInvoke(new Action<bool>(this.setVisible), show);
                return;
            }
            this.setVisible(show);
        }

        private void setVisible(bool show)
        {
            if (show)
            {
                int width = Settings.Default.SiderBarWeight;
                base.Bounds = new Rectangle(GlobalVar.screenW - width, 0, width, width);
                base.Show();
            }
            else
            {
                base.Hide();
            }
        }

        /// <summary>
        /// Applies the CharmIcon setting again after each settings reload: a value naming a picture
        /// of the resources shows that picture, any other value the main tile's picture.
        /// </summary>
        public void forResttings()
        {
            Image image = Resources.ResourceManager.GetObject(GlobalVar.OtherSettings_CharmIcon) as Image;
            this.BackgroundImage = image ?? Resources.TopButton;
        }

        /// <summary>
        /// Showing the button must not take the focus, or the system's edge bar it sits on closes.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        private void RightFloatingButton_Click(object sender, EventArgs e)
        {
            GlobalVar.MainSiderBar.callshow(true);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.BackgroundImageLayout = ImageLayout.Zoom;
            this.ClientSize = new Size(86, 86);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "RightFloatingButton";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "RightFloatingButton";
            this.TopMost = true;
            this.Click += this.RightFloatingButton_Click;
            this.ResumeLayout(false);
        }
    }
}
