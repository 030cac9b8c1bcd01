/*
 * The user32 calls that read and change a window's long values and send it a message.
 */
using System;
using System.Runtime.InteropServices;

namespace NativeInterop
{
	internal static class NativeWindowApi
	{
		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowLong(IntPtr hWnd, int nIndex);
		[DllImport("user32.dll")]
		public static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);
		[DllImport("user32.dll")]
		public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
	}
}
