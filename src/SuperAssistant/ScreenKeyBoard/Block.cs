/*
 * Turns a full-screen, mostly transparent form into a touch surface that sits over the screen
 * keyboard. WndProc tracks one contact at a time. Vertical movement on the right half steps
 * brightness and on the left half steps master volume. A release with no step taken counts as a
 * tap and goes to Block_Click. A global mouse hook, installed in the constructor and removed on
 * close or dispose, rewrites the window style on every left press, while setLock shows the overlay
 * and starts a fade toward invisibility.
 */
using MouseKeyboardActivityMonitor;
using MouseKeyboardActivityMonitor.WinApi;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows.Forms;
using SuperAssistant;
using SuperAssistant.DMInput;
using SuperAssistant.Function;
using SuperAssistant.PartDLL;

namespace SuperAssistant.ScreenKeyBoard;

public class Block : Form
{
	[DllImport("user32.dll", EntryPoint = "SendMessageA")]
	public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

	private MouseHookListener mouseHookListener;

	public static Block pCurrentWin;

	private ScreenKeyboard screenKeyboard;

	private int screenWidth;

	private int screenHeight;

	/// <summary>
	/// Minimum vertical travel in pixels between two steps, set to a fiftieth of the screen height,
	/// so a 1080-pixel screen needs more than 21 pixels per step.
	/// </summary>
	private int swipeThreshold;

	/// <summary>
	/// Held as a percentage; the constructor truncates the starting level to a whole number, so
	/// 47.6 starts as 47.0.
	/// </summary>
	private double volume = 0.0;

	/// <summary>
	/// Stays 0 when the display reports no brightness levels, since the right-half swipe then
	/// returns before changing it.
	/// </summary>
	private int brightnessLevel;

	private VolumeControl volumeControl;

	private CDmSoft dmSoft = new CDmSoft();

	private LongPressDetect longPressDetect = new LongPressDetect(200.0);

	/// <summary>
	/// Set once any brightness or volume step fires during the current contact, so its release is
	/// not also treated as a tap.
	/// </summary>
	private bool gestureHandled;

	/// <summary>
	/// -1 means no contact is tracked; a second finger pressing while one is tracked is ignored.
	/// </summary>
	private int activeTouchId = -1;

	private bool isTouching;

	/// <summary>
	/// Y position at the last applied step, not the last message, so slow movement accumulates
	/// until it passes swipeThreshold.
	/// </summary>
	private int lastTouchY;

	private int touchStartX;

	private IContainer components;

	private Timer fadeTimer;

	public Block(ScreenKeyboard keyboard)
	{
		screenWidth = Screen.PrimaryScreen.Bounds.Width;
		screenHeight = Screen.PrimaryScreen.Bounds.Height;
		// InitializeComponent sets a fixed client size; the assignments below replace it with the
		// whole primary screen at the origin.
		InitializeComponent();
		screenKeyboard = keyboard;
		swipeThreshold = screenHeight / 50;
		volumeControl = VolumeControl.Instance;
		volume = (int)volumeControl.MasterVolume;
		if (Brightness.GetBrightnessLevels().Count() != 0)
		{
			brightnessLevel = Brightness.GetDeviceBrightness();
		}
		base.Location = new Point(0, 0);
		base.Height = screenHeight;
		base.Width = screenWidth;
		// Marks the detector as expired so the very first tap cannot send the key in Block_Click.
		longPressDetect.TimeUp = true;
		ActivateHook();
		setUnLock();
		screenKeyboard.TopMost = true;
	}

	[SecurityPermission(SecurityAction.LinkDemand)]
	protected override void WndProc(ref Message m)
	{
		int touchId;
		int touchX;
		int touchY;
		switch (m.Msg)
		{
		case 582:
		case 583:
		case 581:
			// Messages 582, 581 and 583 are handled as contact down, move and up; the contact id
			// is the low word of WParam, and X and Y are the low and high words of LParam.
			touchId = WindowMessage.NativeTouchMethods.GetLowWord(m.WParam);
			touchX = WindowMessage.NativeTouchMethods.LowWordOf((int)m.LParam);
			touchY = WindowMessage.NativeTouchMethods.HighWordOf((int)m.LParam);
			switch (m.Msg)
			{
			case 582:
				if (activeTouchId != -1)
				{
					// Returns without setting Result or calling the base handler, so extra
					// contacts are dropped.
					return;
				}
				activeTouchId = touchId;
				isTouching = true;
				gestureHandled = false;
				touchStartX = touchX;
				lastTouchY = touchY;
				break;
			case 583:
				if (activeTouchId != -1 && activeTouchId != touchId)
				{
					return;
				}
				// An up arriving with no tracked contact also reaches here and can fire a tap.
				activeTouchId = -1;
				isTouching = false;
				if (!gestureHandled)
				{
					Block_Click(null, null);
				}
				break;
			case 581:
				if (GlobalVar.VideohelperSettings_EnableScrolEvent && isTouching && activeTouchId == touchId)
				{
					// The side is chosen from where the contact started, so a swipe drifting
					// across the middle keeps controlling the same setting.
					if (touchStartX > screenWidth / 2)
					{
						if (Brightness.GetBrightnessLevels().Count() == 0)
						{
							return;
						}
						// Moving up (smaller Y) raises the level. Only one of the two tests can
						// pass per message, because a step resets lastTouchY to touchY.
						if (lastTouchY - touchY > swipeThreshold)
						{
							lastTouchY = touchY;
							brightnessLevel += 5;
							// The clamps snap near the ends: 92 plus 5 gives 97, which becomes
							// 100, and 7 minus 5 gives 2, which becomes 0.
							if (brightnessLevel < 5)
							{
								brightnessLevel = 0;
							}
							if (brightnessLevel > 95)
							{
								brightnessLevel = 100;
							}
							Brightness.SetDeviceBrightness(brightnessLevel);
							GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(12406), brightnessLevel.ToString());
							gestureHandled = true;
						}
						if (touchY - lastTouchY > swipeThreshold)
						{
							lastTouchY = touchY;
							brightnessLevel -= 5;
							if (brightnessLevel < 5)
							{
								brightnessLevel = 0;
							}
							if (brightnessLevel > 95)
							{
								brightnessLevel = 100;
							}
							Brightness.SetDeviceBrightness(brightnessLevel);
							GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(12406), brightnessLevel.ToString());
							gestureHandled = true;
						}
					}
					else
					{
						if (lastTouchY - touchY > swipeThreshold)
						{
							lastTouchY = touchY;
							volume += 5.0;
							if (volume < 5.0)
							{
								volume = 0.0;
							}
							if (volume > 95.0)
							{
								volume = 100.0;
							}
							try
							{
								// Any failure to set the level is swallowed, and the stored value
								// and the on-screen message still change.
								volumeControl.MasterVolume = volume;
							}
							catch
							{
							}
							// At either end key 38 or 40 is also pressed and an end-of-range
							// message is shown; in between, the new percentage is shown.
							if (volume >= 95.0)
							{
								dmSoft.KeyPress(InputCodes.VirtualKeys.Up);
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12420));
							}
							else if (volume <= 0.0)
							{
								dmSoft.KeyPress(InputCodes.VirtualKeys.Down);
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12438));
							}
							else
							{
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(12324), volume.ToString());
							}
							gestureHandled = true;
						}
						if (touchY - lastTouchY > swipeThreshold)
						{
							lastTouchY = touchY;
							volume -= 5.0;
							if (volume < 5.0)
							{
								volume = 0.0;
							}
							if (volume > 95.0)
							{
								volume = 100.0;
							}
							try
							{
								volumeControl.MasterVolume = volume;
							}
							catch
							{
							}
							if (volume >= 95.0)
							{
								dmSoft.KeyPress(InputCodes.VirtualKeys.Up);
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12420));
							}
							else if (volume <= 0.0)
							{
								dmSoft.KeyPress(InputCodes.VirtualKeys.Down);
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(5080), StringResources.StringTable.Lookup(12438));
							}
							else
							{
								GlobalVar.msgbox.showmsg(StringResources.StringTable.Lookup(12324), volume.ToString());
							}
							gestureHandled = true;
						}
					}
				}
				break;
			default:
				base.WndProc(ref m);
				return;
			}
			// Handled touch messages return zero and are not passed to the base handler.
			m.Result = IntPtr.Zero;
			break;
		default:
			base.WndProc(ref m);
			break;
		}
	}

	public void ActivateHook()
	{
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

	protected override void OnFormClosed(FormClosedEventArgs e)
	{
		Deactivates();
		base.OnFormClosed(e);
	}

	private void OnGlobalMouseDown(object sender, MouseEventExtArgs e)
	{
		Point location = e.Location;
		if (e.Button == MouseButtons.Left)
		{
			// The hook reports a screen position, which is tested against a caption-high strip
			// across the top of the form.
			Rectangle rectangle = new Rectangle(base.Location, new Size(base.Width, SystemInformation.CaptionHeight));
			if (rectangle.Contains(location))
			{
				// A left press inside the strip clears WS_EX_NOACTIVATE from the window value at
				// GWL_EXSTYLE and then sends WM_SETFOCUS. A press anywhere else sets the flag
				// again, so the style follows every left press on the desktop.
				NativeInterop.NativeWindowApi.SetWindowLong(Handle, InputCodes.VirtualKeys.GWL_EXSTYLE, (int)NativeInterop.NativeWindowApi.GetWindowLong(Handle, InputCodes.VirtualKeys.GWL_EXSTYLE) & ~InputCodes.VirtualKeys.WS_EX_NOACTIVATE);
				NativeInterop.NativeWindowApi.SendMessage(Handle, InputCodes.VirtualKeys.WM_SETFOCUS, IntPtr.Zero, IntPtr.Zero);
			}
			else
			{
				NativeInterop.NativeWindowApi.SetWindowLong(Handle, InputCodes.VirtualKeys.GWL_EXSTYLE, (int)NativeInterop.NativeWindowApi.GetWindowLong(Handle, InputCodes.VirtualKeys.GWL_EXSTYLE) | InputCodes.VirtualKeys.WS_EX_NOACTIVATE);
			}
		}
	}

	public void setPostion(bool isv)
	{
		if (isv)
		{
			base.Height = screenHeight - 5;
			base.Width = screenWidth - 5;
		}
		else
		{
			base.Height = screenHeight;
			base.Width = screenWidth;
		}
		base.Location = new Point(0, 0);
	}

	private void Block_Load(object sender, EventArgs e)
	{
	}

	public void setLock()
	{
		Visible = true;
		screenKeyboard.TopMost = true;
		screenKeyboard.BringToFront();
		// Each call restarts the fade from 0.3.
		base.Opacity = 0.3;
		fadeTimer.Start();
	}

	public void setUnLock()
	{
		Visible = false;
	}

	private void Block_Click(object sender, EventArgs e)
	{
		if (GlobalVar.VideohelperSettings_EnableScrolEvent)
		{
			// A tap that comes while TimeUp is still false, after the previous tap restarted the
			// detector, sends key 32 and marks the detector expired. Every tap then restarts the
			// detector, so whether the key is sent depends on the gap between taps.
			if (!longPressDetect.TimeUp)
			{
				dmSoft.KeyPress(InputCodes.VirtualKeys.Space);
				longPressDetect.TimeUp = true;
			}
			longPressDetect.reset();
			longPressDetect.start();
		}
		// Whatever the setting, each tap raises the keyboard to 0.8 opacity and calls keepAlive on
		// it.
		screenKeyboard.TopMost = true;
		screenKeyboard.BringToFront();
		screenKeyboard.Opacity = 0.8;
		screenKeyboard.keepAlive();
	}

	private void FadeTimer_Tick(object sender, EventArgs e)
	{
		// Each 10 ms tick removes 0.01, so starting from 0.3 the fade takes about 28 ticks,
		// roughly 280 ms, and ends pinned at 0.01 rather than zero.
		if (base.Opacity > 0.02)
		{
			base.Opacity -= 0.01;
		}
		else
		{
			fadeTimer.Stop();
			base.Opacity = 0.01;
		}
	}

	private void Block_MouseDown(object sender, MouseEventArgs e)
	{
		volume = volumeControl.MasterVolume;
	}

	private void Block_MouseUp(object sender, MouseEventArgs e)
	{
	}

	protected override void Dispose(bool disposing)
	{
		// Deactivates is called here only when components exist; OnFormClosed calls it as well.
		if (disposing && components != null)
		{
			components.Dispose();
			Deactivates();
		}
		base.Dispose(disposing);
	}

	private void InitializeComponent()
	{
		components = new Container();
		fadeTimer = new Timer(components);
		SuspendLayout();
		fadeTimer.Interval = 10;
		fadeTimer.Tick += FadeTimer_Tick;
		base.AutoScaleMode = AutoScaleMode.None;
		base.BackColor = SystemColors.ControlDark;
		base.ClientSize = new Size(1067, 691);
		DoubleBuffered = true;
		base.Font = new Font(StringResources.StringTable.Lookup(12456), 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
		FormBorderStyle = FormBorderStyle.None;
		MaximizeBox = false;
		base.Name = StringResources.StringTable.Lookup(12488);
		base.Opacity = 0.3;
		ShowIcon = false;
		ShowInTaskbar = false;
		Text = StringResources.StringTable.Lookup(12502);
		TopMost = true;
		base.Load += Block_Load;
		base.Click += Block_Click;
		ResumeLayout(false);
	}
}
