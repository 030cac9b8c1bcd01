/*
 * Shows the floating picture as a per-pixel alpha window that can be dragged after a 200 ms hold,
 * opens the side panel on a short left click, and quits on a right click. A left press starts the
 * LongPressDetect timer and records the mouse and form positions. Once the timer fires, DoAction
 * redraws the picture and mouse moves drag the window. Release resets the timer and redraws the
 * picture normally. The position is written to settings on closing and read back on load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SuperAssistant.PartDLL;

namespace SuperAssistant
{
	public class RalmerexFloatingForm : PerPixelAlphaForm
	{
		LongPressDetect LongPressTimeTicks;
		Bitmap       bitmap      = null;
		Point        m_MouseDown;
		Point        m_MouseNow;
		Point        m_FormOrigin;
		Point        result;
		bool         m_MouseClick;
        private System.ComponentModel.IContainer components;
       

		public RalmerexFloatingForm()
		{
			InitializeComponent();
			LongPressTimeTicks = new LongPressDetect(200);   //  after 200 ms the press counts as a long press
			bitmap = new Bitmap(Constant.floatwin);
			CheckForIllegalCrossThreadCalls = false;  //   Do not let VS  detect thread problem by itself

			// The timer fires on a thread-pool thread; DoAction is handed to the UI thread, so it
			// never draws the bitmap while a release redraws it.
			LongPressTimeTicks.PushUpdate += () => BeginInvoke(new LongPressDetect.UpdateDataDelegate(DoAction));
			#region SetBitmap(souce) -> complete !!
			SetBitmap(bitmap);
			#endregion
		}

		#region function -> DoAction / Form_Closing / Form_Top_Left / Form_mouse_Click / Form_mouse_move / Form_mouse_up 

		//  if press time up , display the image half transparent
		// (a release handled first has reset the timer, and the picture stays as the release drew it)
		void DoAction()
		{
			if (LongPressTimeTicks.TimeUp)
			{
				SetBitmap(bitmap, 125);
			}
		}

		private void Form_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			string StartPctPo;
            // The position is saved as X, the separator constant, then Y. Form_Top_Left splits on
            // a comma, so the separator constant must be a comma for the saved position to load
            // again.
            StartPctPo = this.Location.X + Constant.semico + this.Location.Y;
			Properties.Settings.Default.StartPosition = StartPctPo;
			Properties.Settings.Default.Save();
		}

		private void Form_Top_Left(object sender, EventArgs e)
		{
			string startPosition = Properties.Settings.Default.StartPosition;
            // A stored value equal to Constant.formlocationTops places the window 100 pixels from
            // the top and 200 pixels left of the primary screen's right edge, for example Left
            // 1720 on a screen 1920 pixels wide.
            if (startPosition == Constant.formlocationTops)
			{
				Top = 100;
				Left = Screen.PrimaryScreen.Bounds.Width - 200;
			}
			else
			{
                // Convert.ToInt32 throws on a part that is not numeric, and a value without a
                // comma fails at index 1.
                this.Location = new Point(Convert.ToInt32(startPosition.Split(',')[0]), Convert.ToInt32(startPosition.Split(',')[1]));
			}
		}

		private void Form_mouse_move(object sender, MouseEventArgs e)
		{
			#region if mouse left button is press -> m_mouseNow value get -> cal -> m_FormOirgin (replace ->paint form) -> recall Location
			// Moves before the timer fires are ignored, so a short click never shifts the window.
			if (LongPressTimeTicks.TimeUp == true && m_MouseClick == true)
			{
				m_MouseNow    = System.Windows.Forms.Control.MousePosition;
				// The window moves by the mouse delta since the last event. For example, a press
				// at (500,300) with the form at (400,250) and the mouse now at (510,305) gives
				// (410,255). Saving the new origin and mouse point keeps each following move
				// incremental too.
				result.X      = m_MouseNow.X - m_MouseDown.X + m_FormOrigin.X;
				result.Y      = m_MouseNow.Y - m_MouseDown.Y + m_FormOrigin.Y;
				Location      = result;
				m_FormOrigin  = result;
				m_MouseDown   = m_MouseNow;
			}
			#endregion
		}

		private void Form_mouse_down(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				LongPressTimeTicks.start();
				m_MouseClick   = true;
				m_MouseDown    = System.Windows.Forms.Control.MousePosition;
				m_FormOrigin   = Location;
			}
		}

		private void Form_mouse_up(object sender, MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				m_MouseClick = false;
				LongPressTimeTicks.reset();
				// Redraws the picture without the argument DoAction passes, undoing the long-press
				// look.
				SetBitmap(bitmap);
			}
		}

		private void Form_mouse_click(object sender, MouseEventArgs e)
		{
		 // TimeUp is true only if the timer fired since its last reset, so a press that became a
		 // drag neither opens the panel nor exits.
		 if(LongPressTimeTicks.TimeUp==false)
				{
					if (e.Button == System.Windows.Forms.MouseButtons.Left)
							{
								GlobalVar.MainSiderBar.callshow(true);
							}
					if (e.Button == System.Windows.Forms.MouseButtons.Right)
							{
								GlobalVar.MainSiderBar.restore_settings();
								// Application.Exit raises FormClosing, so the current position is
								// still saved.
								Application.Exit();
							}
				}
		}
		#endregion

		#region   Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)){
                this.components.Dispose();}
            base.Dispose(disposing);
        }

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 296);
            this.Name = "RalmerexFloatingForm";
            this.Text = "浮动窗口";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Closing);
            this.Load += new System.EventHandler(this.Form_Top_Left);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Form_mouse_click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_mouse_down);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_mouse_move);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_mouse_up);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
