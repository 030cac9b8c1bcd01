/*
 * Shows a cleaner run: a small borderless, topmost black panel in the middle of the screen.
 * CallCleaner reads the memory load, shows it, runs ProcessCleaner.CleanProcesses and then shows
 * the load before and after it, as "before% → after%". MainForm shows the form before calling
 * CallCleaner and keeps it while it is open; clicking it closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SuperAssistant.MiscClass;

namespace SuperAssistant.PartDLL
{
    public class CleanerForm : Form
    {
        private Label label1;

        public CleanerForm()
        {
            this.InitializeComponent();
            base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - base.Height) / 2);
        }

        /// <summary>
        /// Runs on the UI thread; Refresh paints the first figure before the cleaning blocks it.
        /// </summary>
        public void CallCleaner()
        {
            MemUserate before = new MemUserate();
            this.label1.Text = before.userate + "%";
            this.Refresh();
            CleanupModule.ProcessCleaner.CleanProcesses();
            MemUserate after = new MemUserate();
            this.label1.Text = before.userate + "% \u2192 " + after.userate + "%";
        }

        private void CleanerForm_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font(FontFamily.GenericSansSerif, 28F);
            this.label1.ForeColor = Color.White;
            this.label1.Name = "label1";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.Click += this.CleanerForm_Click;
            // 
            // CleanerForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(360, 120);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CleanerForm";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "CleanerForm";
            this.TopMost = true;
            this.Click += this.CleanerForm_Click;
            this.ResumeLayout(false);
        }
    }
}
