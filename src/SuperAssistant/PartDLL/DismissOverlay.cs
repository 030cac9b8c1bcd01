/*
 * Shows an almost invisible, borderless overlay over the screen area left of the sidebar, and
 * clicking it hides the sidebar. showOverlay(true) resizes the overlay to GlobalVar.screenW minus
 * Settings.Default.SiderBarWeight, pins it at the top-left and marks both it and
 * GlobalVar.MainSiderBar topmost. A click runs HideOverlayIfActive, which restarts the charm
 * listener for each enabled charm, hides the right floating button when that charm is on, and then
 * hides the sidebar.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using SuperAssistant.Properties;

namespace SuperAssistant.PartDLL
{
    public class DismissOverlay : Form
    {
        public DismissOverlay()
        {
            this.m_overlayX = GlobalVar.screenW;
            this.m_overlayY = GlobalVar.screenH;
            this.InitializeComponent();
            base.Location = new System.Drawing.Point(0, 0);
            base.Height = this.m_overlayY;
            // The width leaves the sidebar's strip uncovered on the right: with screenW 1920 and
            // SiderBarWeight 300, the overlay spans x = 0 to 1619.
            base.Width = this.m_overlayX - Settings.Default.SiderBarWeight;
            // Calling Show and then Hide creates the window up front and leaves the overlay hidden
            // until showOverlay(true) is called.
            base.Show();
            base.Hide();
        }

        public void showOverlay(bool vis)
        {
            if (vis)
            {
                int screenW = GlobalVar.screenW;
                int screenH = GlobalVar.screenH;
                base.Height = screenH;
                // The size is recomputed on every show, so changes to GlobalVar.screenW, screenH
                // or the sidebar width since construction are picked up.
                base.Width = screenW - Settings.Default.SiderBarWeight;
                base.Show();
                base.Location = new System.Drawing.Point(0, 0);
                base.TopMost = true;
                GlobalVar.MainSiderBar.TopMost = true;
            }
            else
            {
                base.Hide();
            }
        }

        private void HideOverlayIfActive(object sender, EventArgs e)
        {
            if (GlobalVar.EnableLeftCharm)
            {
                GlobalVar.CharmListener.StartListener();
            }
            if (GlobalVar.EnableRightCharm)
            {
                // When both charms are enabled, StartListener is called twice, once in each block.
                GlobalVar.CharmListener.StartListener();
                GlobalVar.rightFloatingButton.callshow_btn(false);
            }
            // The sidebar is hidden on every click, whichever charms are enabled.
            GlobalVar.MainSiderBar.callshow(false);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // 524288 is 0x80000, the Win32 WS_EX_LAYERED extended style, and it is OR-ed into
                // whatever styles the base class already sets.
                createParams.ExStyle |= 524288;
                return createParams;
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
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(728, 495);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "MaskLayer";
            base.Opacity = 0.01;
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.Text = "MaskLayer";
            base.Click += HideOverlayIfActive;
            base.ResumeLayout(false);
        }

        private int m_overlayX;

        private int m_overlayY;

        private IContainer components;
    }
}
