/*
 * Stand-in for the MouseKeyboardActivityMonitor library (global mouse hook; the package is not served
 * here). While enabled, MouseHookListener raises MouseDownExt for a mouse button pressed anywhere on this
 * machine's X display ($DISPLAY), with the pointer's screen position. It listens on its own display
 * connection for XInput2 raw button presses (they reach the root window whatever window gets the press)
 * and raises the event on the thread that enabled it, through that thread's SynchronizationContext, as
 * the Windows hook calls back on that thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using MouseKeyboardActivityMonitor.WinApi;

namespace MouseKeyboardActivityMonitor.WinApi
{
	public abstract class Hooker
	{
	}

	public class GlobalHooker : Hooker
	{
	}
}

namespace MouseKeyboardActivityMonitor
{
	public class MouseEventExtArgs : MouseEventArgs
	{
		public MouseEventExtArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta)
		{
		}
	}

	public class MouseHookListener : IDisposable
	{
		private const string X11 = "libX11.so.6";

		private volatile bool enabled;

		private Thread thread;

		private SynchronizationContext context;

		public event EventHandler<MouseEventExtArgs> MouseDownExt;

		public MouseHookListener(Hooker hooker)
		{
		}

		public bool Enabled
		{
			get
			{
				return enabled;
			}
			set
			{
				bool start = value && !enabled;
				enabled = value;
				if (start)
				{
					context = SynchronizationContext.Current;
					thread = new Thread(Listen) { IsBackground = true };
					thread.Start();
				}
			}
		}

		public void Dispose()
		{
			Enabled = false;
		}

		private void Listen()
		{
			IntPtr display = XOpenDisplay(null), root = XDefaultRootWindow(display);
			int major = 2, minor = 2;
			XIQueryVersion(display, ref major, ref minor);
			// XI_RawButtonPress (15) from every master device (1); the mask is 4 bytes.
			IntPtr mask = Marshal.AllocHGlobal(4);
			Marshal.WriteInt32(mask, 1 << 15);
			XISelectEvents(display, root, new[] { (IntPtr)(1L | 4L << 32), mask }, 1);
			long[] xevent = new long[24];
			while (enabled)
			{
				while (enabled && XPending(display) > 0)
				{
					XNextEvent(display, xevent);
					// A GenericEvent (35) cookie; its data is an XIRawEvent whose detail (the button) is at byte 56.
					if ((int)xevent[0] == 35 && XGetEventData(display, xevent))
					{
						int button = Marshal.ReadInt32((IntPtr)xevent[6], 56);
						XFreeEventData(display, xevent);
						Raise(display, root, button == 1 ? MouseButtons.Left : button == 2 ? MouseButtons.Middle : button == 3 ? MouseButtons.Right : button == 8 ? MouseButtons.XButton1 : button == 9 ? MouseButtons.XButton2 : MouseButtons.None);
					}
				}
				Thread.Sleep(10);
			}
			Marshal.FreeHGlobal(mask);
			XCloseDisplay(display);
		}

		private void Raise(IntPtr display, IntPtr root, MouseButtons button)
		{
			IntPtr child;
			int x, y, windowX, windowY;
			uint state;
			if (button == MouseButtons.None)
			{
				return;
			}
			XQueryPointer(display, root, out root, out child, out x, out y, out windowX, out windowY, out state);
			MouseEventExtArgs args = new MouseEventExtArgs(button, 1, x, y, 0);
			SendOrPostCallback raise = delegate
			{
				EventHandler<MouseEventExtArgs> handler = MouseDownExt;
				if (enabled && handler != null)
				{
					handler(this, args);
				}
			};
			if (context != null)
			{
				context.Post(raise, null);
			}
			else
			{
				raise(null);
			}
		}

		[DllImport(X11)]
		private static extern IntPtr XOpenDisplay(string name);

		[DllImport(X11)]
		private static extern int XCloseDisplay(IntPtr display);

		[DllImport(X11)]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);

		[DllImport(X11)]
		private static extern int XPending(IntPtr display);

		[DllImport(X11)]
		private static extern int XNextEvent(IntPtr display, long[] xevent);

		[DllImport(X11)]
		private static extern bool XGetEventData(IntPtr display, long[] cookie);

		[DllImport(X11)]
		private static extern void XFreeEventData(IntPtr display, long[] cookie);

		[DllImport(X11)]
		private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int winX, out int winY, out uint mask);

		[DllImport("libXi.so.6")]
		private static extern int XIQueryVersion(IntPtr display, ref int major, ref int minor);

		[DllImport("libXi.so.6")]
		private static extern int XISelectEvents(IntPtr display, IntPtr window, IntPtr[] masks, int count);
	}
}
