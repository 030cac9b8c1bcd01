/*
 * The modifier keys RegisterHotKey takes with the key, as the MOD_* values of winuser.h.
 */
using System;

namespace HotKeyInterop
{
	internal partial class HotKeyNative
	{
		[Flags]
		public enum HotKeyModifiers
		{
			Alt = 0x1,
			Control = 0x2,
			Shift = 0x4,
			Win = 0x8
		}
	}
}
