/*
 * Draws text overlays with GDI+. DrawOverlayText first has the desktop window repaint. It then
 * paints a translucent white rounded banner near the bottom of the primary screen onto the surface
 * of a given window handle and writes the message there. DrawCenteredText writes white text
 * centred on an image. Banner fills and DrawRoundedBorder both get their outline from
 * CreateRoundedPath and dispose it after one use. NativeRect is a sequentially laid out
 * Left/Top/Right/Bottom rectangle passed to the Win32 calls, and it converts to and from
 * Rectangle.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SuperAssistant;
using System.Runtime.CompilerServices;

namespace OverlayDrawing
{
	internal partial class ScreenOverlay
	{
		[StructLayout(LayoutKind.Sequential)]
		public partial struct NativeRect
		{
			/// <summary>
			/// The fields are edges, not a size, so width and height are always derived as Right -
			/// Left and Bottom - Top. Their order fixes the layout that RedrawWindow receives by
			/// reference.
			/// </summary>
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
			public NativeRect(int left, int top, int right, int bottom)
			{
				this.Left = left;
				this.Top = top;
				this.Right = right;
				this.Bottom = bottom;
			}
			public int X
			{
				get
				{
					return this.Left;
				}
				set
				{
					// Moves the rectangle without resizing it by shifting Right as far as Left
					// moves, which must happen before Left is overwritten. With Left 10, Right 50
					// and X set to 20, Right becomes 50 - (10 - 20) = 60 and the width stays 40.
					this.Right -= this.Left - value;
					this.Left = value;
				}
			}
			public int Y
			{
				get
				{
					return this.Top;
				}
				set
				{
					// Does the same move vertically, adjusting Bottom while Top still holds its
					// old value.
					this.Bottom -= this.Top - value;
					this.Top = value;
				}
			}
			[SpecialName]
			public int GetHeight()
			{
				return this.Bottom - this.Top;
			}
			[SpecialName]
			public void SetHeight(int height)
			{
				// The argument is a height, not a coordinate: Top stays fixed and Bottom becomes
				// Top plus the height.
				this.Bottom = height + this.Top;
			}
			[SpecialName]
			public int GetWidth()
			{
				return this.Right - this.Left;
			}
			[SpecialName]
			public void SetWidth(int width)
			{
				// Keeps Left fixed and places Right the given width away from it.
				this.Right = width + this.Left;
			}
			public Point Location
			{
				get
				{
					return new Point(this.Left, this.Top);
				}
				set
				{
					// Goes through the X and Y setters, so assigning a location moves the
					// rectangle and keeps its size.
					this.X = value.X;
					this.Y = value.Y;
				}
			}
			[SpecialName]
			public Size GetSize()
			{
				return new Size(this.GetWidth(), this.GetHeight());
			}
			[SpecialName]
			public void SetSize(Size size)
			{
				// Resizes by moving only Right and Bottom, so the top-left corner stays put.
				this.SetWidth(size.Width);
				this.SetHeight(size.Height);
			}
			public static implicit operator Rectangle(NativeRect rect)
			{
				// Converts edges to origin-plus-size form: Left 20 and Right 60 give X 20 and
				// Width 40.
				return new Rectangle(rect.Left, rect.Top, rect.GetWidth(), rect.GetHeight());
			}
			public static implicit operator NativeRect(Rectangle rect)
			{
				return new NativeRect(rect);
			}
			public static bool operator ==(NativeRect first, NativeRect second)
			{
				return first.MatchesRect(second);
			}
			public static bool operator !=(NativeRect first, NativeRect second)
			{
				return !first.MatchesRect(second);
			}
			public bool MatchesRect(NativeRect other)
			{
				// Compares all four edges, so two empty rectangles at different positions are not
				// equal.
				return other.Left == this.Left && other.Top == this.Top && other.Right == this.Right && other.Bottom == this.Bottom;
			}
			public override bool Equals(object obj)
			{
				if (obj is NativeRect)
				{
					return this.MatchesRect((NativeRect)obj);
				}
				// A boxed Rectangle with the same edges also counts as equal. Any other type,
				// including null, gives false.
				return obj is Rectangle && this.MatchesRect(new NativeRect((Rectangle)obj));
			}
			public override int GetHashCode()
			{
				// Hashes through the Rectangle conversion, so values that compare equal give the
				// same hash.
				return ((Rectangle)this).GetHashCode();
			}
			public override string ToString()
			{
				System.Globalization.CultureInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture;
				// The format string comes from the string table and gets the edges in the order
				// Left, Top, Right, Bottom, formatted with the current culture.
				string format = StringResources.StringTable.Lookup(2922);
				object[] args = new object[4];
				args[0] = this.Left;
				args[1] = this.Top;
				args[2] = this.Right;
				args[3] = this.Bottom;
				return string.Format(currentCulture, format, args);
			}
		}
		[DllImport("user32.dll")]
		private static extern bool RedrawWindow(IntPtr hWnd, [In] ref ScreenOverlay.NativeRect updateRect, IntPtr updateRegion, ScreenOverlay.RedrawFlags flags);
		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
		public static extern IntPtr GetDesktopWindow();
		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
		private static extern IntPtr GetDCEx(IntPtr hWnd, IntPtr clipRegion, int flags);
		[DllImport("user32.dll")]
		private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
		[DllImport("user32.dll")]
		public static extern bool InvalidateRect(IntPtr hWnd, IntPtr rect, bool erase);
		/// <summary>
		/// Centres the string both ways in a rectangle covering the image and draws it in white
		/// with antialiasing. The caller's Font supplies only family and size, so its style is
		/// dropped.
		/// </summary>
		public static void DrawCenteredText(string value, Font font, Image image)
		{
			Graphics graphics = Graphics.FromImage(image);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			StringFormat stringFormat = new StringFormat();
			stringFormat.LineAlignment = StringAlignment.Center;
			stringFormat.Alignment = StringAlignment.Center;
			// When GlobalVar.UnnormalDPI is true, the layout area loses 10 pixels on the right and
			// the centre moves 5 pixels left. On a 200-pixel-wide image the text then centres at x
			// = 95.
			Rectangle layoutArea = new Rectangle(Point.Empty, new Size(image.Width - (GlobalVar.UnnormalDPI ? 10 : 0), image.Height));
			Font textFont = new Font(font.FontFamily, font.Size);
			graphics.DrawString(value, textFont, Brushes.White, layoutArea, stringFormat);
			textFont.Dispose();
			stringFormat.Dispose();
			graphics.Dispose();
		}
		/// <summary>
		/// Gets the desktop window and calls GetDCEx on it. It then calls RedrawWindow with a
		/// zeroed NativeRect and UpdateNow before drawing onto the surface of hWnd, and releases
		/// that device context at the end.
		/// </summary>
		public static void DrawOverlayText(string value, IntPtr hWnd)
		{
			Screen primaryScreen = Screen.PrimaryScreen;
			IntPtr desktopWindow = ScreenOverlay.GetDesktopWindow();
			IntPtr desktopDC = ScreenOverlay.GetDCEx(desktopWindow, System.IntPtr.Zero, 1027);
			ScreenOverlay.NativeRect nativeRect = default(ScreenOverlay.NativeRect);
			ScreenOverlay.RedrawWindow(desktopWindow, ref nativeRect, System.IntPtr.Zero, ScreenOverlay.RedrawFlags.UpdateNow);
			Graphics graphics = Graphics.FromHwnd(hWnd);
			graphics.SmoothingMode = SmoothingMode.AntiAlias;
			// Alpha 180 of 255 gives white at about 71% opacity.
			Color color = Color.FromArgb(180, Color.White);
			SolidBrush brush = new SolidBrush(color);
			// The banner grows with character count. For a 5-character message on a 1920x1080
			// screen, x = 960 - (5 / 2) * 20 = 920 after integer division, y = 1080 - 500 = 580,
			// width 135 and height 35, with a corner radius of 7.
			Rectangle banner = new Rectangle(primaryScreen.Bounds.Width / 2 - value.Length / 2 * 20, primaryScreen.Bounds.Height - 500, value.Length * 27, 35);
			ScreenOverlay.FillRoundedRect(graphics, brush, banner, 7);
			graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
			// Draws the message in OrangeRed at 19 points, using a font family name from the
			// string table, inside the banner.
			Font font = new Font(StringResources.StringTable.Lookup(2910), 19f, FontStyle.Regular);
			graphics.DrawString(value, font, Brushes.OrangeRed, banner);
			font.Dispose();
			brush.Dispose();
			graphics.Dispose();
			ScreenOverlay.ReleaseDC(desktopWindow, desktopDC);
		}
		/// <summary>
		/// Outlines the same rounded shape that FillRoundedRect fills, and disposes the path as
		/// soon as it is drawn.
		/// </summary>
		public static void DrawRoundedBorder(Graphics graphics, Pen pen, Rectangle bounds, int radius)
		{
			using (System.Drawing.Drawing2D.GraphicsPath graphicsPath = ScreenOverlay.CreateRoundedPath(bounds, radius))
			{
				graphics.DrawPath(pen, graphicsPath);
			}
		}
		public static void FillRoundedRect(Graphics graphics, Brush brush, Rectangle bounds, int radius)
		{
			using (System.Drawing.Drawing2D.GraphicsPath graphicsPath = ScreenOverlay.CreateRoundedPath(bounds, radius))
			{
				graphics.FillPath(brush, graphicsPath);
			}
		}
		/// <summary>
		/// Builds one closed figure clockwise from the top-left corner. Each corner is a 90-degree
		/// arc inside a square of side 2 * radius, so radius 7 gives 14-pixel squares. GraphicsPath
		/// joins each segment's end to the next segment's start. The caller owns the returned path
		/// and must dispose it.
		/// </summary>
		internal static System.Drawing.Drawing2D.GraphicsPath CreateRoundedPath(Rectangle bounds, int radius)
		{
			System.Drawing.Drawing2D.GraphicsPath graphicsPath = new System.Drawing.Drawing2D.GraphicsPath();
			graphicsPath.AddArc(bounds.X, bounds.Y, radius * 2, radius * 2, 180f, 90f);
			graphicsPath.AddLine(bounds.X + radius, bounds.Y, bounds.Right - radius * 2, bounds.Y);
			graphicsPath.AddArc(bounds.X + bounds.Width - radius * 2, bounds.Y, radius * 2, radius * 2, 270f, 90f);
			graphicsPath.AddLine(bounds.Right, bounds.Y + radius * 2, bounds.Right, bounds.Y + bounds.Height - radius * 2);
			graphicsPath.AddArc(bounds.X + bounds.Width - radius * 2, bounds.Y + bounds.Height - radius * 2, radius * 2, radius * 2, 0f, 90f);
			graphicsPath.AddLine(bounds.Right - radius * 2, bounds.Bottom, bounds.X + radius * 2, bounds.Bottom);
			graphicsPath.AddArc(bounds.X, bounds.Bottom - radius * 2, radius * 2, radius * 2, 90f, 90f);
			graphicsPath.AddLine(bounds.X, bounds.Bottom - radius * 2, bounds.X, bounds.Y + radius * 2);
			// Closes the figure by joining the last line back to the first arc, so fills cover a
			// closed shape.
			graphicsPath.CloseFigure();
			return graphicsPath;
		}
		public ScreenOverlay()
		{
		}
	}
}
