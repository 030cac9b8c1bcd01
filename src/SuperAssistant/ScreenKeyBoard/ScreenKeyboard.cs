/*
 * Shows a screen-wide, topmost strip of large buttons that sends left/right arrow, space and
 * escape keystrokes through dmSoft once it is locked onto the foreground window. Locking records
 * the target window and its bottom-left corner, changes the transparency key and opacity, shows
 * the four control buttons and starts a 3-second hide timer; unlocking undoes all of that. Each
 * click or release calls keepAlive to restart the countdown, and when the timer fires the strip
 * becomes fully transparent. Long presses on next or previous run a worker-thread loop that keeps
 * the key down until the button reports release.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Threading;
using System.Drawing;
using SuperAssistant.Properties;
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using InputCodes;
using Win32Interop;
using WindowMessage;
using NativeInterop;

namespace SuperAssistant.ScreenKeyBoard
{
	public class ScreenKeyboard:Form
	{
		/// <summary>
		/// True between CallLockAPI and CallUnLockAPI; lockButton_Click reads it to decide which of
		/// the two to call.
		/// </summary>
		public bool islock;
		/// <summary>
		/// Read once by ScreenKeyboard_Load, so it must be set before the form is first shown to
		/// suppress the startup message.
		/// </summary>
		public bool showmsg;
		private ToolStripMenuItem settingsMenuItem;

		private ToolStripMenuItem keySettingsMenuItem2;

		private ToolStripMenuItem keySettingsSubMenuItem;

		private ToolStripMenuItem keySettingsMenuItem;

		private MouseHookListener mouseHookListener;
		private Block block;
		/// <summary>
		/// Fixed at construction: cursor nudging only happens when the setting is on and the
		/// license hash check passes.
		/// </summary>
		private bool progressBarEnabled;
		private DMInput.CDmSoft dmSoft;
		private int longPressCount;
		private int screenWidth;
		private int screenHeight;
		/// <summary>
		/// Left and bottom of the locked window; RevealProgressBar compares this with (0,
		/// screenHeight).
		/// </summary>
		private Point targetWindowCorner;
		/// <summary>
		/// IntPtr.Zero whenever the strip is unlocked.
		/// </summary>
		private IntPtr targetWindow;
		/// <summary>
		/// One-shot (AutoReset is false), so it fires once 3000 ms after each start and must be
		/// restarted by keepAlive.
		/// </summary>
		private System.Timers.Timer hideTimer;
		/// <summary>
		/// Taken from GlobalVar.screenW rather than the primary screen bounds used for screenWidth.
		/// </summary>
		private int halfScreenWidth;
		private IContainer components;
		private PartDLL.LongPressButton_noneColor stopButton;
		private PartDLL.LongPressButton_noneColor nextButton;
		private PartDLL.LongPressButton_noneColor previousButton;
		private PartDLL.LongPressButton_noneColor spaceButton;
		private PartDLL.LongPressButton_noneColor lockButton;

		public ScreenKeyboard()
		{
			// Short-circuit: the license hash is only verified when the setting is on.
			progressBarEnabled = (GlobalVar.VideohelperSettings_ShowPRBar && LicenseChecks.LicenseChecker.VerifyLicenseHash());
			dmSoft = new DMInput.CDmSoft();
			screenWidth = Screen.PrimaryScreen.Bounds.Width;
			screenHeight = Screen.PrimaryScreen.Bounds.Height;
			targetWindow = IntPtr.Zero;
			hideTimer = new System.Timers.Timer(3000.0);
			showmsg = true;
			halfScreenWidth = (int)((double)GlobalVar.screenW * 0.5);
			InitializeComponent();
			ActivateHook();
			block = new Block(this);
			block.Show();
			// The timer fires on a pool thread; its handler changes this form and the block, so it runs on the UI thread.
			hideTimer.Elapsed += (s, e) => BeginInvoke(new System.Timers.ElapsedEventHandler(hideTimer_Elapsed), s, e);
			hideTimer.AutoReset = false;
			hideTimer.Enabled = true;
			Width = screenWidth;
			TopMost = true;
			TransparencyKey = BackColor;
			StartPosition = FormStartPosition.Manual;
			Location = new Point(0, 0);
			lockButton.Location = new Point(20, lockButton.Location.Y);
			// Centres spaceButton and places previous and next 20 px on each side; on a 1920 px
			// screen spaceButton.X = 960 - 54 = 906, previousButton.X = 906 - 115 = 791,
			// nextButton.X = 906 + 129 = 1035, and stopButton.X = 1920 - 109 - 20 = 1791.
			spaceButton.Location = new Point(screenWidth / 2 - spaceButton.Width / 2, spaceButton.Location.Y);
			previousButton.Location = new Point(spaceButton.Location.X - (20 + previousButton.Width), previousButton.Location.Y);
			nextButton.Location = new Point(spaceButton.Location.X + (20 + spaceButton.Width), nextButton.Location.Y);
			stopButton.Location = new Point(screenWidth - stopButton.Width - 20, stopButton.Location.Y);
			GlobalVar.VideoHelper = this;
			// Starts unlocked at half opacity with only the lock button visible; this also stops
			// the hide timer enabled a few lines above.
			CallUnLockAPI();
		}

		public void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
		{
			// Screen sizes and button positions are computed only in the constructor, so a display
			// change is handed to resetVideoHelper.
			GlobalVar.MainSiderBar.resetVideoHelper();
		}

		[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand)]
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
			// Messages 582 and 583 never reach the base handler; each is replaced by a synchronous
			// SendMessage of 513 or 514 to this window, with lParam packed from (20, 20), and then
			// reported handled with a zero result.
			case 582:
			{
				NativeTouchMethods.LowWordOf(m.LParam.ToInt32());
				NativeTouchMethods.HighWordOf(m.LParam.ToInt32());
				SendMessage(Handle, 513, 0, NativeTouchMethods.MakeLong(20, 20));
				m.Result = IntPtr.Zero;
				break;
			}
			case 583:
			{
				NativeTouchMethods.LowWordOf(m.LParam.ToInt32());
				NativeTouchMethods.HighWordOf(m.LParam.ToInt32());
				SendMessage(Handle, 514, 0, NativeTouchMethods.MakeLong(20, 20));
				m.Result = IntPtr.Zero;
				break;
			}
			default:
				base.WndProc(ref m);
				break;
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Disposes the global mouse hook before the form finishes closing, so
			// OnGlobalMouseDown stops firing.
			Deactivates();
			base.OnFormClosed(e);
		}

		public void ActivateHook()
		{
            // A global hook sees clicks anywhere on the desktop, not only on this form.
            mouseHookListener = new MouseHookListener(new GlobalHooker());
			mouseHookListener.Enabled = true;
			mouseHookListener.MouseDownExt += OnGlobalMouseDown;
		}

		public void Deactivates()
		{
			if (mouseHookListener != null)
			{
				mouseHookListener.Dispose();
			}
		}

		private void OnGlobalMouseDown(object sender,MouseEventExtArgs e)
		{
			Point location = e.Location;
			if (e.Button == MouseButtons.Left)
			{
				// The strip is at (0, 0), so this is the top caption-height band of the screen
				// across the form's width.
				Rectangle captionArea = new Rectangle(Location, new Size(Width, SystemInformation.CaptionHeight));
				if (captionArea.Contains(location))
				{
					// A left click inside the band clears WS_EX_NOACTIVATE from the GWL_EXSTYLE window
					// long and sends WM_SETFOCUS; a left click anywhere else sets the flag again.
					NativeWindowApi.SetWindowLong(Handle, VirtualKeys.GWL_EXSTYLE, (int)NativeWindowApi.GetWindowLong(Handle, VirtualKeys.GWL_EXSTYLE) & ~VirtualKeys.WS_EX_NOACTIVATE);
					NativeWindowApi.SendMessage(Handle, VirtualKeys.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
					return;
				}
				NativeWindowApi.SetWindowLong(Handle, VirtualKeys.GWL_EXSTYLE, (int)NativeWindowApi.GetWindowLong(Handle, VirtualKeys.GWL_EXSTYLE) | VirtualKeys.WS_EX_NOACTIVATE);
			}
		}

		private void lockButton_Click(object sender,EventArgs e)
		{
			if (islock)
			{
				CallUnLockAPI();
			}
			else
			{
				CallLockAPI();
			}
		}

		public void CallUnLockAPI()
		{
			// With the key equal to the black BackColor, the form background becomes see-through
			// and only the button images show.
			TransparencyKey = BackColor;
			lockButton.BackgroundImage = Resources.DMLocked;
			targetWindow = IntPtr.Zero;
			block.setUnLock();
			islock = false;
			SetControlButtonsVisible(islock: false);
			Opacity = 0.5;
			hideTimer.Stop();
		}

		public void CallLockAPI()
		{
			// When the foreground window is the strip or block itself, a click at (300, 300) is
			// made and the foreground window read again before the rectangle is read.
			targetWindow = (IntPtr)dmSoft.GetForegroundWindow();
			if (targetWindow == block.Handle || targetWindow == Handle)
			{
				dmSoft.MoveTo(300, 300);
				dmSoft.LeftClick();
				targetWindow = (IntPtr)dmSoft.GetForegroundWindow();
			}
			object left, top, right, bottom;
			dmSoft.GetWindowRect((int)targetWindow, out left, out top, out right, out bottom);
			targetWindowCorner = new Point((int)left, (int)bottom);
			// Green replaces black as the key, so the black background becomes visible at 0.8
			// opacity while locked.
			TransparencyKey = Color.Green;
			Opacity = 0.800000011920929;
			lockButton.BackgroundImage = Resources.DMUnLocked;
			block.setLock();
			islock = true;
			SetControlButtonsVisible(islock: true);
			hideTimer.Start();
		}

		public void keepAlive()
		{
			// Stopping and restarting makes the 3-second countdown begin again from zero.
			hideTimer.Enabled = false;
			hideTimer.Stop();
			hideTimer.Enabled = true;
			hideTimer.Start();
		}

		private void hideTimer_Elapsed(object sender,EventArgs e)
		{
			Opacity = 0.0;
			if (progressBarEnabled)
			{
				// Cursor goes to x = screenWidth - 2, -3 and -4 at y = 200 with 10 ms pauses, then
				// to screenWidth + 10; on 1920 px that is 1918, 1917, 1916, then 1930.
				dmSoft.MoveTo(screenWidth - 2, 200);
				Thread.Sleep(10);
				dmSoft.MoveTo(screenWidth - 3, 200);
				Thread.Sleep(10);
				dmSoft.MoveTo(screenWidth - 4, 200);
				Thread.Sleep(10);
				dmSoft.MoveTo(screenWidth + 10, 200);
			}
			block.setPostion(false);
		}

		private void SetControlButtonsVisible(bool islock)
		{
			previousButton.Visible = islock;
			nextButton.Visible = islock;
			spaceButton.Visible = islock;
			stopButton.Visible = islock;
		}

		private void stopButton_Click(object sender,EventArgs e)
		{
			if (progressBarEnabled)
			{
				dmSoft.MoveTo(screenWidth - 20, screenHeight - 20);
			}
			// Escape is sent before unlocking, so the strip returns to its unlocked state after
			// every stop.
			dmSoft.KeyPress(VirtualKeys.Escape);
			CallUnLockAPI();
		}

		private void ScreenKeyboard_Click(object sender,EventArgs e)
		{
			keepAlive();
		}

		private void lockButton_LongPress()
		{
			CallUnLockAPI();
			GlobalVar.msgbox.showmsg(locales.Locales.msg_normal, locales.Locales.block_lock_noscreen);
			// Closing runs OnFormClosed, which removes the mouse hook.
			Close();
		}

		private void nextButton_LongPress()
		{
			keepAlive();
			Thread thread = new Thread(RepeatNextKey);
			thread.Start();
			// Join keeps this handler from returning until nextButton stops reporting a long
			// press.
			thread.Join();
		}

		private void RepeatNextKey(object state)
		{
			hideTimer.Enabled = false;
			hideTimer.Stop();
			// Key-down is repeated every 50 ms while the press lasts; the single KeyUp after the
			// loop ends the held key.
			while (nextButton.IsLongPress)
			{
				longPressCount++;
				dmSoft.KeyDown(VirtualKeys.Right);
				RevealProgressBar();
				Thread.Sleep(50);
			}
			dmSoft.KeyUp(VirtualKeys.Right);
		}

		private void RepeatPreviousKey(object state)
		{
			hideTimer.Enabled = false;
			hideTimer.Stop();
			while (previousButton.IsLongPress)
			{
				longPressCount++;
				dmSoft.KeyDown(VirtualKeys.Left);
				RevealProgressBar();
				Thread.Sleep(50);
			}
			dmSoft.KeyUp(VirtualKeys.Left);
		}

		private void previousButton_LongPress()
		{
			Thread thread = new Thread(RepeatPreviousKey);
			thread.Start();
			thread.Join();
		}

		private void RevealProgressBar()
		{
			if (progressBarEnabled)
			{
				// Only a window whose bottom-left corner sits at the screen's left and bottom
				// edges qualifies; for 1920×1080 with halfScreenWidth 960 the cursor steps through
				// (958, 1077), (957, 1077), (956, 1077).
				if (targetWindowCorner.X == 0 && targetWindowCorner.Y == screenHeight)
				{
					block.setPostion(true);
					if (targetWindow != IntPtr.Zero)
					{
						dmSoft.MoveTo(halfScreenWidth - 2, screenHeight - 3);
						Thread.Sleep(10);
						dmSoft.MoveTo(halfScreenWidth - 3, screenHeight - 3);
						Thread.Sleep(10);
						dmSoft.MoveTo(halfScreenWidth - 4, screenHeight - 3);
					}
				}
			}
		}

		private void spaceButton_Click(object sender,EventArgs e)
		{
			keepAlive();
			dmSoft.KeyPress(VirtualKeys.Space);
		}

		private void nextButton_MouseDown(object sender,MouseEventArgs e)
		{
			// Down and up are split across MouseDown and MouseUp so a short press sends exactly
			// one arrow key.
			dmSoft.KeyDown(VirtualKeys.Right);
		}

		private void nextButton_MouseUp(object sender,MouseEventArgs e)
		{
			dmSoft.KeyUp(VirtualKeys.Right);
			RevealProgressBar();
			keepAlive();
		}

		private void previousButton_MouseUp(object sender,MouseEventArgs e)
		{
			dmSoft.KeyUp(VirtualKeys.Left);
			RevealProgressBar();
			keepAlive();
		}

		private void previousButton_MouseDown(object sender,MouseEventArgs e)
		{
			dmSoft.KeyDown(VirtualKeys.Left);
		}

		private void ScreenKeyboard_Load(object sender,EventArgs e)
		{
			if (showmsg)
			{
				// Message text comes from the string table by numeric key.
				GlobalVar.msgbox.showmsg(locales.Locales.msg_normal, StringResources.StringTable.Lookup(14384));
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The hook and the block form are released whether or not components was assigned.
			if (disposing)
			{
				components?.Dispose();
				Deactivates();
				if (block != null)
				{
					block.Close();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Buttons keep the Y positions set here, but the constructor replaces every X and the form
		/// width after this runs; the event wiring here links each button to its handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ScreenKeyboard));
			settingsMenuItem = new ToolStripMenuItem();
			keySettingsMenuItem = new ToolStripMenuItem();
			keySettingsMenuItem2 = new ToolStripMenuItem();
			keySettingsSubMenuItem = new ToolStripMenuItem();
			stopButton = new PartDLL.LongPressButton_noneColor();
			nextButton = new PartDLL.LongPressButton_noneColor();
			previousButton = new PartDLL.LongPressButton_noneColor();
			spaceButton = new PartDLL.LongPressButton_noneColor();
			lockButton = new PartDLL.LongPressButton_noneColor();
			SuspendLayout();
			settingsMenuItem.DropDownItems.AddRange(new ToolStripItem[1]
			{
				keySettingsMenuItem
			});
			settingsMenuItem.Name = "设置ToolStripMenuItem";
			settingsMenuItem.Size = new Size(60, 20);
			settingsMenuItem.Text = "设置(&O)";
			keySettingsMenuItem.Name = "按键设置ToolStripMenuItem";
			keySettingsMenuItem.Size = new Size(96, 22);
			keySettingsMenuItem.Text = "按键设置";
			keySettingsMenuItem2.DropDownItems.AddRange(new ToolStripItem[1]
			{
				keySettingsSubMenuItem
			});
			keySettingsMenuItem2.Name = "按键\r\n设置ToolStripMenuItem";
			keySettingsMenuItem2.Size = new Size(60, 20);
			keySettingsMenuItem2.Text = "按键\r\n设置(&O)";
			keySettingsSubMenuItem.Name = "按键\r\n设置ToolStripMenuItem1";
			keySettingsSubMenuItem.Size = new Size(120, 22);
			keySettingsSubMenuItem.Text = "按键\r\n设置(&O)";
			stopButton.BackColor = Color.Transparent;
			stopButton.BackgroundImage = Resources.StopZoom;
			stopButton.BackgroundImageLayout = ImageLayout.Zoom;
			stopButton.FlatAppearance.BorderSize = 0;
			stopButton.FlatAppearance.MouseDownBackColor = Color.GhostWhite;
			stopButton.FlatAppearance.MouseOverBackColor = Color.GhostWhite;
			stopButton.FlatStyle = FlatStyle.Flat;
			stopButton.IsLongPress = false;
			stopButton.Location = new Point(679, 12);
			stopButton.Name = "longPressButton_noneColor1";
			stopButton.Size = new Size(109, 80);
			stopButton.TabIndex = 83;
			stopButton.TabStop = false;
			stopButton.UseVisualStyleBackColor = false;
			stopButton.Click += new EventHandler(stopButton_Click);
			nextButton.BackColor = Color.Transparent;
			nextButton.BackgroundImage = Resources.dmNext;
			nextButton.BackgroundImageLayout = ImageLayout.Zoom;
			nextButton.FlatAppearance.BorderSize = 0;
			nextButton.FlatAppearance.MouseDownBackColor = Color.GhostWhite;
			nextButton.FlatAppearance.MouseOverBackColor = Color.GhostWhite;
			nextButton.FlatStyle = FlatStyle.Flat;
			nextButton.IsLongPress = false;
			nextButton.Location = new Point(509, 28);
			nextButton.Name = "longPressButton_noneColor3";
			nextButton.Size = new Size(95, 60);
			nextButton.TabIndex = 82;
			nextButton.TabStop = false;
			nextButton.UseVisualStyleBackColor = false;
			nextButton.LongPress += new PartDLL.LongPressButton_noneColor.LongPressHandle(nextButton_LongPress);
			nextButton.MouseDown += new MouseEventHandler(nextButton_MouseDown);
			nextButton.MouseUp += new MouseEventHandler(nextButton_MouseUp);
			previousButton.BackColor = Color.Transparent;
			previousButton.BackgroundImage = Resources.dmPrevious;
			previousButton.BackgroundImageLayout = ImageLayout.Zoom;
			previousButton.FlatAppearance.BorderSize = 0;
			previousButton.FlatAppearance.MouseDownBackColor = SystemColors.Highlight;
			previousButton.FlatAppearance.MouseOverBackColor = SystemColors.Highlight;
			previousButton.FlatStyle = FlatStyle.Flat;
			previousButton.IsLongPress = false;
			previousButton.Location = new Point(265, 28);
			previousButton.Name = "longPressButton_noneColor2";
			previousButton.Size = new Size(95, 60);
			previousButton.TabIndex = 81;
			previousButton.TabStop = false;
			previousButton.UseVisualStyleBackColor = false;
			previousButton.LongPress += new PartDLL.LongPressButton_noneColor.LongPressHandle(previousButton_LongPress);
			previousButton.MouseDown += new MouseEventHandler(previousButton_MouseDown);
			previousButton.MouseUp += new MouseEventHandler(previousButton_MouseUp);
			spaceButton.BackColor = Color.Transparent;
			spaceButton.BackgroundImage = Resources.YZ;
			spaceButton.BackgroundImageLayout = ImageLayout.Zoom;
			spaceButton.FlatAppearance.BorderSize = 0;
			spaceButton.FlatAppearance.MouseDownBackColor = Color.Coral;
			spaceButton.FlatAppearance.MouseOverBackColor = Color.Tomato;
			spaceButton.FlatStyle = FlatStyle.Flat;
			spaceButton.IsLongPress = false;
			spaceButton.Location = new Point(382, 12);
			spaceButton.Name = "longPressButton_noneColor4";
			spaceButton.Size = new Size(109, 80);
			spaceButton.TabIndex = 80;
			spaceButton.TabStop = false;
			spaceButton.UseVisualStyleBackColor = false;
			spaceButton.Click += new EventHandler(spaceButton_Click);
			lockButton.BackColor = Color.Transparent;
			lockButton.BackgroundImage = (Image)resources.GetObject("longPressButton_noneColor5.BackgroundImage");
			lockButton.BackgroundImageLayout = ImageLayout.Zoom;
			lockButton.FlatAppearance.BorderSize = 0;
			lockButton.FlatAppearance.MouseDownBackColor = Color.Transparent;
			lockButton.FlatAppearance.MouseOverBackColor = Color.Transparent;
			lockButton.FlatStyle = FlatStyle.Flat;
			lockButton.IsLongPress = false;
			lockButton.Location = new Point(20, 12);
			lockButton.Name = "longPressButton_noneColor5";
			lockButton.Size = new Size(117, 80);
			lockButton.TabIndex = 84;
			lockButton.TabStop = false;
			lockButton.UseVisualStyleBackColor = false;
			// The long press fires on a timer thread; its handler closes forms, which Mono does only on the UI thread.
			lockButton.LongPress += () => BeginInvoke(new Action(lockButton_LongPress));
			lockButton.Click += new EventHandler(lockButton_Click);
			AutoScaleMode = AutoScaleMode.None;
			AutoValidate = AutoValidate.Disable;
			BackColor = Color.Black;
			CausesValidation = false;
			base.ClientSize = new Size(826, 100);
			base.ControlBox = false;
			base.Controls.Add(stopButton);
			base.Controls.Add(nextButton);
			base.Controls.Add(previousButton);
			base.Controls.Add(spaceButton);
			base.Controls.Add(lockButton);
			base.DoubleBuffered = true;
			Font = new Font("微软雅黑", 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.Name = "ScreenKeyboard";
			Opacity = 0.5;
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			Text = "虚拟键盘";
			Load += new EventHandler(ScreenKeyboard_Load);
			Click += new EventHandler(ScreenKeyboard_Click);
			ResumeLayout(false);
		}

		/// <summary>
		/// Int-wParam overload that WndProc uses to send the replacement messages to this form.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

		[DllImport("user32.dll", CharSet = CharSet.Auto, ExactSpelling = true)]
		public static extern IntPtr GetForegroundWindow();

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern void ShowCursor(int status);
	}
}
