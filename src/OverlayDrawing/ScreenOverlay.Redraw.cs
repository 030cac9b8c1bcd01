/*
 * The RDW_* flags of winuser.h that RedrawWindow takes, and the NativeRect constructor that takes
 * its edges from a Rectangle.
 */
using System;
using System.Drawing;

namespace OverlayDrawing
{
	internal partial class ScreenOverlay
	{
		[Flags]
		private enum RedrawFlags
		{
			Invalidate = 0x1,
			InternalPaint = 0x2,
			Erase = 0x4,
			Validate = 0x8,
			NoInternalPaint = 0x10,
			NoErase = 0x20,
			NoChildren = 0x40,
			AllChildren = 0x80,
			UpdateNow = 0x100,
			EraseNow = 0x200,
			Frame = 0x400,
			NoFrame = 0x800
		}

		public partial struct NativeRect
		{
			public NativeRect(Rectangle rect)
			{
				this.Left = rect.Left;
				this.Top = rect.Top;
				this.Right = rect.Right;
				this.Bottom = rect.Bottom;
			}
		}
	}
}
