/*
 * Stand-in for SuperAssistant.DMInput.CDmSoft, the outside input-automation plugin (a COM library that
 * no registry here serves). It does the work on this machine's X display ($DISPLAY, e.g. Xvfb) through
 * Xlib and XTest: keys and clicks go where X sends them (the focused window), and the window questions
 * are answered about real X windows, whose ids stand for window handles (under Mono a Form's Handle is
 * its client window, a child of the top-level window that carries its title). A Windows virtual-key code
 * becomes the X key of the matching keysym. One display connection, opened at the first call, serves
 * every instance; X errors (a stale window id) are ignored during each call instead of ending the process.
 */
using System;
using System.Runtime.InteropServices;

namespace SuperAssistant.DMInput
{
	public class CDmSoft
	{
		private const string X11 = "libX11.so.6", Xtst = "libXtst.so.6";

		private static readonly object sync = new object();

		private static IntPtr display;

		private delegate int ErrorHandler(IntPtr display, IntPtr errorEvent);

		private static readonly ErrorHandler ignoreErrors = (d, e) => 0;

		// Virtual-key code, keysym pairs for the keys outside the ranges handled in Keysym. The Windows
		// keys (91, 92) have none: they talk to the Windows shell, and a Super key press reaching a
		// Mono window crashes Mono's X input method.
		private static readonly int[] keysyms = {
			8, 0xFF08, 9, 0xFF09, 12, 0xFF0B, 13, 0xFF0D, 16, 0xFFE1, 17, 0xFFE3, 18, 0xFFE9, 19, 0xFF13, 20, 0xFFE5,
			27, 0xFF1B, 32, 0x20, 33, 0xFF55, 34, 0xFF56, 35, 0xFF57, 44, 0xFF61, 45, 0xFF63, 46, 0xFFFF,
			93, 0xFF67, 144, 0xFF7F, 145, 0xFF14, 160, 0xFFE1, 161, 0xFFE2, 162, 0xFFE3, 163, 0xFFE4,
			164, 0xFFE9, 165, 0xFFEA, 186, 0x3B, 187, 0x3D, 188, 0x2C, 189, 0x2D, 190, 0x2E, 191, 0x2F, 192, 0x60,
			219, 0x5B, 220, 0x5C, 221, 0x5D, 222, 0x27
		};

		public int GetMousePointWindow()
		{
			return X(d =>
			{
				IntPtr root, child;
				int x, y, wx, wy;
				uint mask;
				XQueryPointer(d, XDefaultRootWindow(d), out root, out child, out x, out y, out wx, out wy, out mask);
				return PointWindow(d, x, y);
			});
		}

		public int GetPointWindow(int x, int y)
		{
			return X(d => PointWindow(d, x, y));
		}

		public string GetWindowClass(int hwnd)
		{
			return X(d =>
			{
				IntPtr[] hint = new IntPtr[2];
				if (XGetClassHint(d, (IntPtr)hwnd, hint) == 0)
				{
					return "";
				}
				string name = Marshal.PtrToStringAnsi(hint[1]);
				XFree(hint[0]);
				XFree(hint[1]);
				return name;
			});
		}

		public int GetWindowRect(int hwnd, out object x1, out object y1, out object x2, out object y2)
		{
			int[] found = X(d =>
			{
				int[] attributes = new int[64];
				int x, y;
				IntPtr child;
				if (XGetWindowAttributes(d, (IntPtr)hwnd, attributes) == 0)
				{
					return null;
				}
				XTranslateCoordinates(d, (IntPtr)hwnd, XDefaultRootWindow(d), 0, 0, out x, out y, out child);
				return new[] { x, y, x + attributes[2], y + attributes[3] };
			});
			int[] r = found ?? new int[4];
			x1 = r[0];
			y1 = r[1];
			x2 = r[2];
			y2 = r[3];
			return found != null ? 1 : 0;
		}

		public int SetWindowTransparent(int hwnd, int v)
		{
			return X(d => XChangeProperty(d, TopLevel(d, (IntPtr)hwnd), XInternAtom(d, "_NET_WM_WINDOW_OPACITY", false), (IntPtr)6, 32, 0, new[] { (long)((uint)v * 0x01010101u) }, 1));
		}

		public int KeyDown(int vk)
		{
			return Key(vk, true);
		}

		public int KeyUp(int vk)
		{
			return Key(vk, false);
		}

		public int KeyPress(int vk)
		{
			return Key(vk, true) & Key(vk, false);
		}

		public int LeftClick()
		{
			return Button(1, true) & Button(1, false);
		}

		public int LeftDown()
		{
			return Button(1, true);
		}

		public int LeftUp()
		{
			return Button(1, false);
		}

		public int RightDown()
		{
			return Button(3, true);
		}

		public int RightUp()
		{
			return Button(3, false);
		}

		public int MoveTo(int x, int y)
		{
			return X(d => XTestFakeMotionEvent(d, -1, x, y, IntPtr.Zero));
		}

		public int GetForegroundWindow()
		{
			return X(d =>
			{
				IntPtr focus, root, parent, children;
				int revert, x, y;
				uint mask, count;
				XGetInputFocus(d, out focus, out revert);
				if ((long)focus <= 1)
				{
					// None or PointerRoot (no window manager): keys go to the top-level window under the pointer.
					XQueryPointer(d, XDefaultRootWindow(d), out root, out focus, out x, out y, out x, out y, out mask);
				}
				focus = TopLevel(d, focus);
				// A top-level window with a single child is the frame around it (a Mono Form's Handle is that child).
				if (XQueryTree(d, focus, out root, out parent, out children, out count) != 0 && count == 1)
				{
					focus = Marshal.ReadIntPtr(children);
				}
				XFree(children);
				return (int)focus;
			});
		}

		// Only flag 0 is called: 1 when the window exists.
		public int GetWindowState(int hwnd, int flag)
		{
			return X(d => XGetWindowAttributes(d, (IntPtr)hwnd, new int[64]) != 0 ? 1 : 0);
		}

		// Only flag 1 is called: activate the window (raise it and give it the keyboard focus).
		public int SetWindowState(int hwnd, int flag)
		{
			return X(d =>
			{
				XRaiseWindow(d, TopLevel(d, (IntPtr)hwnd));
				return XSetInputFocus(d, (IntPtr)hwnd, 2, IntPtr.Zero);
			});
		}

		public int SetWindowSize(int hwnd, int width, int height)
		{
			return X(d =>
			{
				// The top-level window is sized so that hwnd gets the size: a Mono Form's client window is larger
				// than its top-level window by the frame Mono allows for.
				IntPtr top = TopLevel(d, (IntPtr)hwnd);
				int[] window = new int[64], outer = new int[64];
				XGetWindowAttributes(d, (IntPtr)hwnd, window);
				XGetWindowAttributes(d, top, outer);
				return XResizeWindow(d, top, (uint)(width - window[2] + outer[2]), (uint)(height - window[3] + outer[3]));
			});
		}

		public int MoveWindow(int hwnd, int x, int y)
		{
			return X(d => XMoveWindow(d, TopLevel(d, (IntPtr)hwnd), x, y));
		}

		private static int Key(int vk, bool down)
		{
			return X(d =>
			{
				int keysym = Keysym(vk);
				byte code = keysym == 0 ? (byte)0 : XKeysymToKeycode(d, (IntPtr)keysym);
				if ((vk >= 96 && vk <= 105) || vk == 110)
				{
					// Keypad digits and point, as on Windows, are the keypad keys with NumLock on.
					uint numLock = XkbKeysymToModifiers(d, (IntPtr)0xFF7F);
					XkbLockModifiers(d, 0x100, numLock, numLock);
				}
				return code == 0 ? 0 : XTestFakeKeyEvent(d, code, down, IntPtr.Zero);
			});
		}

		private static int Keysym(int vk)
		{
			if (vk >= 65 && vk <= 90)
			{
				return vk + 32;
			}
			if (vk >= 48 && vk <= 57)
			{
				return vk;
			}
			if (vk >= 37 && vk <= 40)
			{
				return 0xFF51 + vk - 37;
			}
			if (vk == 36)
			{
				return 0xFF50;
			}
			if (vk >= 96 && vk <= 111)
			{
				return (vk < 106 ? 0xFFB0 - 96 : 0xFFAA - 106) + vk;
			}
			if (vk >= 112 && vk <= 135)
			{
				return 0xFFBE + vk - 112;
			}
			for (int i = 0; i < keysyms.Length; i += 2)
			{
				if (keysyms[i] == vk)
				{
					return keysyms[i + 1];
				}
			}
			return 0;
		}

		private static int Button(uint button, bool down)
		{
			return X(d => XTestFakeButtonEvent(d, button, down, IntPtr.Zero));
		}

		// The deepest mapped window at a root position, as Windows' WindowFromPoint gives.
		private static int PointWindow(IntPtr d, int x, int y)
		{
			IntPtr root = XDefaultRootWindow(d), window = root, child;
			int cx, cy;
			while (XTranslateCoordinates(d, root, window, x, y, out cx, out cy, out child) != 0 && child != IntPtr.Zero)
			{
				window = child;
			}
			return (int)window;
		}

		// The ancestor that is a child of the root: the window a window manager moves, sizes and decorates.
		private static IntPtr TopLevel(IntPtr d, IntPtr window)
		{
			IntPtr root, parent, children;
			uint count;
			while (XQueryTree(d, window, out root, out parent, out children, out count) != 0)
			{
				XFree(children);
				if (parent == root || parent == IntPtr.Zero)
				{
					break;
				}
				window = parent;
			}
			return window;
		}

		private static T X<T>(Func<IntPtr, T> call)
		{
			lock (sync)
			{
				if (display == IntPtr.Zero)
				{
					display = XOpenDisplay(null);
				}
				IntPtr previous = XSetErrorHandler(ignoreErrors);
				try
				{
					T result = call(display);
					XSync(display, false);
					return result;
				}
				finally
				{
					XSetErrorHandler(previous);
				}
			}
		}

		[DllImport(X11)]
		private static extern IntPtr XOpenDisplay(string name);

		[DllImport(X11)]
		private static extern IntPtr XSetErrorHandler(ErrorHandler handler);

		[DllImport(X11)]
		private static extern IntPtr XSetErrorHandler(IntPtr handler);

		[DllImport(X11)]
		private static extern int XSync(IntPtr display, bool discard);

		[DllImport(X11)]
		private static extern IntPtr XDefaultRootWindow(IntPtr display);

		[DllImport(X11)]
		private static extern bool XQueryPointer(IntPtr display, IntPtr window, out IntPtr root, out IntPtr child, out int rootX, out int rootY, out int winX, out int winY, out uint mask);

		[DllImport(X11)]
		private static extern int XTranslateCoordinates(IntPtr display, IntPtr src, IntPtr dest, int x, int y, out int destX, out int destY, out IntPtr child);

		[DllImport(X11)]
		private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);

		[DllImport(X11)]
		private static extern int XGetWindowAttributes(IntPtr display, IntPtr window, int[] attributes);

		[DllImport(X11)]
		private static extern int XGetClassHint(IntPtr display, IntPtr window, IntPtr[] hint);

		[DllImport(X11)]
		private static extern int XFree(IntPtr data);

		[DllImport(X11)]
		private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);

		[DllImport(X11)]
		private static extern int XChangeProperty(IntPtr display, IntPtr window, IntPtr property, IntPtr type, int format, int mode, long[] data, int count);

		[DllImport(X11)]
		private static extern int XGetInputFocus(IntPtr display, out IntPtr focus, out int revertTo);

		[DllImport(X11)]
		private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

		[DllImport(X11)]
		private static extern int XRaiseWindow(IntPtr display, IntPtr window);

		[DllImport(X11)]
		private static extern int XResizeWindow(IntPtr display, IntPtr window, uint width, uint height);

		[DllImport(X11)]
		private static extern int XMoveWindow(IntPtr display, IntPtr window, int x, int y);

		[DllImport(X11)]
		private static extern byte XKeysymToKeycode(IntPtr display, IntPtr keysym);

		[DllImport(X11)]
		private static extern uint XkbKeysymToModifiers(IntPtr display, IntPtr keysym);

		[DllImport(X11)]
		private static extern bool XkbLockModifiers(IntPtr display, uint deviceSpec, uint affect, uint values);

		[DllImport(Xtst)]
		private static extern int XTestFakeKeyEvent(IntPtr display, uint keycode, bool isPress, IntPtr delay);

		[DllImport(Xtst)]
		private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool isPress, IntPtr delay);

		[DllImport(Xtst)]
		private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, IntPtr delay);
	}
}
