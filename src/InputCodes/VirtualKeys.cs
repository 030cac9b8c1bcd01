/*
 * Holds a table of Windows virtual-key codes, plus three extra integers, as static read-only
 * fields that the static constructor fills once before any field is first read. Because the values
 * are assigned at run time instead of being declared const, they can't be used as switch case
 * labels or attribute arguments, so compare against them with ordinary equality tests. Key codes
 * are stored as short, and the last three values as int.
 */
using System.Runtime.CompilerServices;

namespace InputCodes
{
	// Token: 0x020000CA RID: 202
	internal static class VirtualKeys
	{
		// Token: 0x04000600 RID: 1536
		internal static readonly short F1;

		// Token: 0x04000601 RID: 1537
		internal static readonly short F2;

		// Token: 0x04000602 RID: 1538
		internal static readonly short F3;

		// Token: 0x04000603 RID: 1539
		internal static readonly short F4;

		// Token: 0x04000604 RID: 1540
		internal static readonly short F5;

		// Token: 0x04000605 RID: 1541
		internal static readonly short F6;

		// Token: 0x04000606 RID: 1542
		internal static readonly short F7;

		// Token: 0x04000607 RID: 1543
		internal static readonly short F8;

		// Token: 0x04000608 RID: 1544
		internal static readonly short F9;

		// Token: 0x04000609 RID: 1545
		internal static readonly short F10;

		// Token: 0x0400060A RID: 1546
		internal static readonly short F11;

		// Token: 0x0400060B RID: 1547
		internal static readonly short F12;

		// Token: 0x0400060C RID: 1548
		internal static readonly short Left;

		// Token: 0x0400060D RID: 1549
		internal static readonly short Up;

		// Token: 0x0400060E RID: 1550
		internal static readonly short Right;

		// Token: 0x0400060F RID: 1551
		internal static readonly short Down;

		// Token: 0x04000610 RID: 1552
		internal static readonly short None;

		// Token: 0x04000611 RID: 1553
		internal static readonly short Escape;

		// Token: 0x04000612 RID: 1554
		internal static readonly short PlusSign;

		// Token: 0x04000613 RID: 1555
		internal static readonly short Cancel;

		// Token: 0x04000614 RID: 1556
		internal static readonly short Enter;

		// Token: 0x04000615 RID: 1557
		internal static readonly short Reserved30;

		// Token: 0x04000616 RID: 1558
		internal static readonly short Backspace;

		// Token: 0x04000617 RID: 1559
		internal static readonly short Tab;

		// Token: 0x04000618 RID: 1560
		internal static readonly short Delete;

		// Token: 0x04000619 RID: 1561
		internal static readonly short CapsLock;

		// Token: 0x0400061A RID: 1562
		internal static readonly short NumLock;

		// Token: 0x0400061B RID: 1563
		internal static readonly short Space;

		// Token: 0x0400061C RID: 1564
		internal static readonly short NumpadDecimal;

		// Token: 0x0400061D RID: 1565
		internal static readonly short NumpadSubtract;

		// Token: 0x0400061E RID: 1566
		internal static readonly short NumpadAdd;

		// Token: 0x0400061F RID: 1567
		internal static readonly short NumpadDivide;

		// Token: 0x04000620 RID: 1568
		internal static readonly short NumpadMultiply;

		// Token: 0x04000621 RID: 1569
		internal static readonly short Insert;

		// Token: 0x04000622 RID: 1570
		internal static readonly short OemSemicolon;

		// Token: 0x04000623 RID: 1571
		internal static readonly short OemPlus;

		// Token: 0x04000624 RID: 1572
		internal static readonly short OemMinus;

		// Token: 0x04000625 RID: 1573
		internal static readonly short OemQuestion;

		// Token: 0x04000626 RID: 1574
		internal static readonly short OemTilde;

		// Token: 0x04000627 RID: 1575
		internal static readonly short OemOpenBrackets;

		// Token: 0x04000628 RID: 1576
		internal static readonly short OemPipe;

		// Token: 0x04000629 RID: 1577
		internal static readonly short OemCloseBrackets;

		// Token: 0x0400062A RID: 1578
		internal static readonly short OemQuotes;

		// Token: 0x0400062B RID: 1579
		internal static readonly short OemPeriod;

		// Token: 0x0400062C RID: 1580
		internal static readonly short OemComma;

		// Token: 0x0400062D RID: 1581
		internal static readonly short Shift;

		// Token: 0x0400062E RID: 1582
		internal static readonly short Control;

		// Token: 0x0400062F RID: 1583
		internal static readonly short Alt;

		// Token: 0x04000630 RID: 1584
		internal static readonly short LWin;

		// Token: 0x04000631 RID: 1585
		internal static readonly short RWin;

		// Token: 0x04000632 RID: 1586
		internal static readonly short Apps;

		// Token: 0x04000633 RID: 1587
		internal static readonly short LShiftKey;

		// Token: 0x04000634 RID: 1588
		internal static readonly short RShiftKey;

		// Token: 0x04000635 RID: 1589
		internal static readonly short LControlKey;

		// Token: 0x04000636 RID: 1590
		internal static readonly short RControlKey;

		// Token: 0x04000637 RID: 1591
		internal static readonly short LMenu;

		// Token: 0x04000638 RID: 1592
		internal static readonly short RMenu;

		// Token: 0x04000639 RID: 1593
		internal static readonly short PrintScreen;

		// Token: 0x0400063A RID: 1594
		internal static readonly short ScrollLock;

		// Token: 0x0400063B RID: 1595
		internal static readonly short Pause;

		// Token: 0x0400063C RID: 1596
		internal static readonly short Home;

		// Token: 0x0400063D RID: 1597
		internal static readonly short PageDown;

		// Token: 0x0400063E RID: 1598
		internal static readonly short PageUp;

		// Token: 0x0400063F RID: 1599
		internal static readonly short End;

		// Token: 0x04000640 RID: 1600
		internal static readonly short Numpad0;

		// Token: 0x04000641 RID: 1601
		internal static readonly short Numpad1;

		// Token: 0x04000642 RID: 1602
		internal static readonly short Numpad2;

		// Token: 0x04000643 RID: 1603
		internal static readonly short Numpad3;

		// Token: 0x04000644 RID: 1604
		internal static readonly short Numpad4;

		// Token: 0x04000645 RID: 1605
		internal static readonly short Numpad5;

		// Token: 0x04000646 RID: 1606
		internal static readonly short Clear;

		// Token: 0x04000647 RID: 1607
		internal static readonly short Numpad6;

		// Token: 0x04000648 RID: 1608
		internal static readonly short Numpad7;

		// Token: 0x04000649 RID: 1609
		internal static readonly short Numpad8;

		// Token: 0x0400064A RID: 1610
		internal static readonly short Numpad9;

		// Token: 0x0400064B RID: 1611
		internal static readonly short LeftButton;

		// Token: 0x0400064C RID: 1612
		internal static readonly short RightButton;

		// Token: 0x0400064D RID: 1613
		internal static readonly int NegativeTwenty;

		// Token: 0x0400064E RID: 1614
		internal static readonly int Bit27Flag;

		// Token: 0x0400064F RID: 1615
		internal static readonly int Reserved7;

		// Token: 0x06000B59 RID: 2905 RVA: 0x000213C0 File Offset: 0x0001F5C0
		[MethodImpl(MethodImplOptions.NoInlining)]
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
			VirtualKeys.Reserved30 = 30;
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
			// The last three fields are int rather than short: NegativeTwenty holds -20, Bit27Flag
			// holds 1 << 27 = 134217728 with only bit 27 set, and Reserved7 holds 7.
			VirtualKeys.NegativeTwenty = -20;
			VirtualKeys.Bit27Flag = 134217728;
			VirtualKeys.Reserved7 = 7;
		}
	}
}
