/*
 * Sets the gamma ramp of the whole screen. Level 128 gives the straight ramp; lower levels darken
 * every channel in proportion, so 0 gives half the output and 120 a little under full.
 */
using System;
using System.Runtime.InteropServices;

namespace SuperAssistant.Function
{
	public static partial class Brightness
	{
		[DllImport("user32.dll")]
		private static extern int GetDC(IntPtr hWnd);

		[DllImport("user32.dll")]
		private static extern int ReleaseDC(IntPtr hWnd, int hDC);

		public static unsafe void SetBrightness(int level)
		{
			// Three 256-entry tables, red then green then blue, each entry i * (level + 128)
			// capped at 65535.
			ushort* ramp = stackalloc ushort[768];
			for (int i = 0; i < 768; i++)
			{
				ramp[i] = (ushort)Math.Min(65535, i % 256 * (level + 128));
			}
			int hDC = Brightness.GetDC(IntPtr.Zero);
			Brightness.SetDeviceGammaRamp(hDC, ramp);
			Brightness.ReleaseDC(IntPtr.Zero, hDC);
			Brightness.lastLevel = level;
		}
	}
}
