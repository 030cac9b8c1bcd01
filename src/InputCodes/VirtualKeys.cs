/*
 * Holds a table of Windows virtual-key codes, plus three extra integers, as static read-only
 * fields that the static constructor fills once before any field is first read. Because the values
 * are assigned at run time instead of being declared const, they can't be used as switch case
 * labels or attribute arguments, so compare against them with ordinary equality tests. Key codes
 * are stored as short, and the last three values as int.
 */

namespace InputCodes
{
	internal static class VirtualKeys
	{
		internal static readonly short F1;

		internal static readonly short F2;

		internal static readonly short F3;

		internal static readonly short F4;

		internal static readonly short F5;

		internal static readonly short F6;

		internal static readonly short F7;

		internal static readonly short F8;

		internal static readonly short F9;

		internal static readonly short F10;

		internal static readonly short F11;

		internal static readonly short F12;

		internal static readonly short Left;

		internal static readonly short Up;

		internal static readonly short Right;

		internal static readonly short Down;

		internal static readonly short None;

		internal static readonly short Escape;

		internal static readonly short PlusSign;

		internal static readonly short Cancel;

		internal static readonly short Enter;

		internal static readonly short IMEAccept;

		internal static readonly short Backspace;

		internal static readonly short Tab;

		internal static readonly short Delete;

		internal static readonly short CapsLock;

		internal static readonly short NumLock;

		internal static readonly short Space;

		internal static readonly short NumpadDecimal;

		internal static readonly short NumpadSubtract;

		internal static readonly short NumpadAdd;

		internal static readonly short NumpadDivide;

		internal static readonly short NumpadMultiply;

		internal static readonly short Insert;

		internal static readonly short OemSemicolon;

		internal static readonly short OemPlus;

		internal static readonly short OemMinus;

		internal static readonly short OemQuestion;

		internal static readonly short OemTilde;

		internal static readonly short OemOpenBrackets;

		internal static readonly short OemPipe;

		internal static readonly short OemCloseBrackets;

		internal static readonly short OemQuotes;

		internal static readonly short OemPeriod;

		internal static readonly short OemComma;

		internal static readonly short Shift;

		internal static readonly short Control;

		internal static readonly short Alt;

		internal static readonly short LWin;

		internal static readonly short RWin;

		internal static readonly short Apps;

		internal static readonly short LShiftKey;

		internal static readonly short RShiftKey;

		internal static readonly short LControlKey;

		internal static readonly short RControlKey;

		internal static readonly short LMenu;

		internal static readonly short RMenu;

		internal static readonly short PrintScreen;

		internal static readonly short ScrollLock;

		internal static readonly short Pause;

		internal static readonly short Home;

		internal static readonly short PageDown;

		internal static readonly short PageUp;

		internal static readonly short End;

		internal static readonly short Numpad0;

		internal static readonly short Numpad1;

		internal static readonly short Numpad2;

		internal static readonly short Numpad3;

		internal static readonly short Numpad4;

		internal static readonly short Numpad5;

		internal static readonly short Clear;

		internal static readonly short Numpad6;

		internal static readonly short Numpad7;

		internal static readonly short Numpad8;

		internal static readonly short Numpad9;

		internal static readonly short LeftButton;

		internal static readonly short RightButton;

		internal static readonly int GWL_EXSTYLE;

		internal static readonly int WS_EX_NOACTIVATE;

		internal static readonly int WM_SETFOCUS;

		static VirtualKeys()
		{
			// F1 to F12 take the unbroken run 112 to 123, so function key n has code 111 + n; for
			// F5 that is 111 + 5 = 116, and a test of code >= F1 && code <= F12 covers exactly
			// these twelve keys.
			VirtualKeys.F1 = 112;
			VirtualKeys.F2 = 113;
			VirtualKeys.F3 = 114;
			VirtualKeys.F4 = 115;
			VirtualKeys.F5 = 116;
			VirtualKeys.F6 = 117;
			VirtualKeys.F7 = 118;
			VirtualKeys.F8 = 119;
			VirtualKeys.F9 = 120;
			VirtualKeys.F10 = 121;
			VirtualKeys.F11 = 122;
			VirtualKeys.F12 = 123;
			// The arrow codes run 37 to 40 in the order Left, Up, Right, Down.
			VirtualKeys.Left = 37;
			VirtualKeys.Up = 38;
			VirtualKeys.Right = 39;
			VirtualKeys.Down = 40;
			// None holds 0, which differs from every other value in this table, so it can stand
			// for no key without clashing with a real code.
			VirtualKeys.None = 0;
			VirtualKeys.Escape = 27;
			VirtualKeys.PlusSign = 43;
			VirtualKeys.Cancel = 3;
			VirtualKeys.Enter = 13;
			VirtualKeys.IMEAccept = 30;
			// Backspace 8, Tab 9, Enter 13 and Escape 27 carry the same numbers as the matching
			// ASCII control characters, and Space 32 matches the ASCII space.
			VirtualKeys.Backspace = 8;
			VirtualKeys.Tab = 9;
			VirtualKeys.Delete = 46;
			VirtualKeys.CapsLock = 20;
			// NumLock 144 and ScrollLock 145 are neighbours, while CapsLock sits apart at 20.
			VirtualKeys.NumLock = 144;
			VirtualKeys.Space = 32;
			// The numeric keypad operators fill 106 to 111: Multiply 106, Add 107, Subtract 109,
			// Decimal 110 and Divide 111; no field here uses 108.
			VirtualKeys.NumpadDecimal = 110;
			VirtualKeys.NumpadSubtract = 109;
			VirtualKeys.NumpadAdd = 107;
			VirtualKeys.NumpadDivide = 111;
			VirtualKeys.NumpadMultiply = 106;
			VirtualKeys.Insert = 45;
			// The OEM punctuation keys occupy 186 to 192 and 219 to 222, and the character each
			// produces depends on the active keyboard layout, so compare codes rather than
			// characters.
			VirtualKeys.OemSemicolon = 186;
			VirtualKeys.OemPlus = 187;
			VirtualKeys.OemMinus = 189;
			VirtualKeys.OemQuestion = 191;
			VirtualKeys.OemTilde = 192;
			VirtualKeys.OemOpenBrackets = 219;
			VirtualKeys.OemPipe = 220;
			VirtualKeys.OemCloseBrackets = 221;
			VirtualKeys.OemQuotes = 222;
			VirtualKeys.OemPeriod = 190;
			VirtualKeys.OemComma = 188;
			// The side-neutral modifiers take 16 to 18 in the order Shift, Control, Alt.
			VirtualKeys.Shift = 16;
			VirtualKeys.Control = 17;
			VirtualKeys.Alt = 18;
			// The two Windows keys and the Apps key take 91 to 93 in a row.
			VirtualKeys.LWin = 91;
			VirtualKeys.RWin = 92;
			VirtualKeys.Apps = 93;
			// The side-specific modifiers run 160 to 165 in pairs Shift, Control, Alt, with Alt
			// named LMenu and RMenu; each right key is one above its left, so RControlKey = 162 +
			// 1 = 163.
			VirtualKeys.LShiftKey = 160;
			VirtualKeys.RShiftKey = 161;
			VirtualKeys.LControlKey = 162;
			VirtualKeys.RControlKey = 163;
			VirtualKeys.LMenu = 164;
			VirtualKeys.RMenu = 165;
			VirtualKeys.PrintScreen = 44;
			VirtualKeys.ScrollLock = 145;
			VirtualKeys.Pause = 19;
			// The navigation codes are PageUp 33, PageDown 34, End 35 and Home 36, then
			// PrintScreen 44, Insert 45 and Delete 46; Home is numerically after End even though
			// it is assigned first.
			VirtualKeys.Home = 36;
			VirtualKeys.PageDown = 34;
			VirtualKeys.PageUp = 33;
			VirtualKeys.End = 35;
			// Keypad digit d has code 96 + d, so Numpad7 = 96 + 7 = 103; Clear (12) is assigned
			// among the digits, but assignment order in a static constructor changes no value.
			VirtualKeys.Numpad0 = 96;
			VirtualKeys.Numpad1 = 97;
			VirtualKeys.Numpad2 = 98;
			VirtualKeys.Numpad3 = 99;
			VirtualKeys.Numpad4 = 100;
			VirtualKeys.Numpad5 = 101;
			VirtualKeys.Clear = 12;
			VirtualKeys.Numpad6 = 102;
			VirtualKeys.Numpad7 = 103;
			VirtualKeys.Numpad8 = 104;
			VirtualKeys.Numpad9 = 105;
			// LeftButton 1 and RightButton 2 share the same numbering as the keyboard keys, as do
			// Cancel 3 and Clear 12.
			VirtualKeys.LeftButton = 1;
			VirtualKeys.RightButton = 2;
			// The last three fields are int rather than short: GWL_EXSTYLE holds -20, WS_EX_NOACTIVATE
			// holds 1 << 27 = 134217728 with only bit 27 set, and WM_SETFOCUS holds 7.
			VirtualKeys.GWL_EXSTYLE = -20;
			VirtualKeys.WS_EX_NOACTIVATE = 134217728;
			VirtualKeys.WM_SETFOCUS = 7;
		}
	}
}
