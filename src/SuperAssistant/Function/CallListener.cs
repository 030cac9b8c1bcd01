/*
 * Polls every 100 ms on a System.Timers timer, whose ticks arrive on pool threads. Depending on
 * GlobalVar.EnableRightCharm, which is read once in the constructor, it either shows the sidebar
 * when the mouse is over a window of one particular class, or shows and hides the right floating
 * button based on the window at the bottom-right screen pixel. The constructor leaves the timer
 * stopped, so StartListener must be called first. All window lookups go through the CDmSoft
 * instance.
 */
using System;
using System.Timers;

using SuperAssistant;
using SuperAssistant.DMInput;
using SuperAssistant.Properties;
using StringResources;

namespace SuperAssistant.Function
{
	public class CallListener
	{
		public CallListener()
		{
			this.dmSoft = new CDmSoft();
			this.savedSidebarWidth = Settings.Default.SiderBarWeight;
			this.listenTimer = new Timer(100.0);
			// The handler is fixed here, so changing the flag later has no effect on this
			// instance.
			if (GlobalVar.EnableRightCharm)
			{
				this.listenTimer.Elapsed += this.OnRightEdgeCheck;
			}
			else
			{
				this.listenTimer.Elapsed += this.OnMouseWindowCheck;
			}
			this.listenTimer.AutoReset = true;
			this.StopListener();
		}

		public void StartListener()
		{
			this.listenTimer.Enabled = true;
			this.listenTimer.Start();
			this.sidebarShown = false;
		}

		public void StopListener()
		{
			this.listenTimer.Enabled = false;
			this.listenTimer.Stop();
			this.sidebarShown = false;
		}

		private void OnMouseWindowCheck(object sender, EventArgs args)
		{
			// This is one-shot: after the sidebar is shown, the next tick stops the timer, and
			// StartListener must be called again to rearm it.
			if (!this.sidebarShown)
			{
				int mousePointWindow = this.dmSoft.GetMousePointWindow();
				if (this.dmSoft.GetWindowClass(mousePointWindow) == StringTable.Lookup(2556))
				{
					GlobalVar.MainSiderBar.callshow(true);
					this.sidebarShown = true;
					this.sidebarWindow = mousePointWindow;
				}
			}
			else
			{
				this.StopListener();
			}
		}

		private void OnRightEdgeCheck(object sender, EventArgs args)
		{
			// Samples the window under the bottom-right corner pixel; ticks where that window is
			// this application's own main form are ignored.
			int pointWindow = this.dmSoft.GetPointWindow(GlobalVar.screenW - 1, GlobalVar.screenH - 1);
			if (pointWindow != GlobalVar.MainFormHandle)
			{
				this.currentWidth = this.GetWindowWidth(pointWindow);
				// A new window that is 86, 120 or 155 wide counts as a match; lastWindow is not
				// updated on this branch, so the button is requested on every tick while hascall
				// is false.
				if (pointWindow != this.lastWindow && (this.currentWidth == 86 || this.currentWidth == 120 || this.currentWidth == 155))
				{
					if (!GlobalVar.rightFloatingButton.hascall)
					{
						// Compares against the width read at construction; for example, saved 86
						// and current 120 stores and saves 120.
						if (this.savedSidebarWidth != this.currentWidth)
						{
							Settings.Default.SiderBarWeight = this.currentWidth;
							Settings.Default.Save();
						}
						GlobalVar.rightFloatingButton.callshow_btn(true);
					}
				}
				else
				{
					// Any non-matching window hides the button and becomes lastWindow, so that
					// same window will not match again until another has been seen.
					if (GlobalVar.rightFloatingButton.hascall)
					{
						GlobalVar.rightFloatingButton.callshow_btn(false);
					}
					this.lastWindow = pointWindow;
				}
			}
		}

		private int GetWindowWidth(int hwnd)
		{
			object left;
			object top;
			object right;
			object bottom;
			this.dmSoft.GetWindowRect(hwnd, out left, out top, out right, out bottom);
			// Right minus left of the window rectangle; for example, left 1800 and right 1920 give
			// 120.
			return (int)right - (int)left;
		}

		private int GetWindowHeight(int hwnd)
		{
			object left;
			object top;
			object right;
			object bottom;
			this.dmSoft.GetWindowRect(hwnd, out left, out top, out right, out bottom);
			return (int)bottom - (int)top;
		}

		private CDmSoft dmSoft;

		private int savedSidebarWidth;

		private int currentWidth;

		private Timer listenTimer;

		private int lastWindow;

		private Timer delayTimer;

		private int delayCount;

		private bool sidebarShown;

		private int sidebarWindow;
	}
}
