/*
 * Declares the user32 calls that register and release a system-wide hotkey for a window under a
 * numeric id. SetLastError means a false result can be followed by Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace HotKeyInterop
{
	internal partial class HotKeyNative
	{
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool RegisterHotKey(IntPtr hWnd, int id, HotKeyNative.HotKeyModifiers modifiers, Keys key);
		[DllImport("user32.dll", SetLastError = true)]
		public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
		public HotKeyNative()
		{
		}
	}
}
