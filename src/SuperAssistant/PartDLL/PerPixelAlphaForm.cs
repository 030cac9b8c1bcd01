/*
 * A borderless top-level window whose whole face is one 32-bit ARGB bitmap, drawn with its own
 * per-pixel alpha. The window is created layered (WS_EX_LAYERED), so Windows never paints it
 * through WM_PAINT: SetBitmap selects the bitmap into a memory DC and hands it to
 * UpdateLayeredWindow, which also sizes the window to the bitmap at its current Left and Top. The
 * opacity argument scales every pixel's alpha once more (255 keeps the bitmap as it is).
 * RalmerexFloatingForm derives from it, and TransButton uses one as its key face.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SuperAssistant.PartDLL
{
    /// <summary>
    /// 逐像素透明的PNG窗体
    /// </summary>
    public class PerPixelAlphaForm : Form
    {
        #region Win32
        /// <summary>
        /// 扩展样式：分层窗口
        /// </summary>
        const int WS_EX_LAYERED = 0x80000;
        /// <summary>
        /// UpdateLayeredWindow: blend with the BLENDFUNCTION
        /// </summary>
        const int ULW_ALPHA = 0x02;
        /// <summary>
        /// BLENDFUNCTION.BlendOp: the only operation Windows defines
        /// </summary>
        const byte AC_SRC_OVER = 0x00;
        /// <summary>
        /// BLENDFUNCTION.AlphaFormat: the source has per-pixel (premultiplied) alpha
        /// </summary>
        const byte AC_SRC_ALPHA = 0x01;

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct BLENDFUNCTION
        {
            public byte BlendOp;
            public byte BlendFlags;
            public byte SourceConstantAlpha;
            public byte AlphaFormat;
        }

        /// <summary>
        /// Point and Size pass as the POINT and SIZE structures: both are two ints in order.
        /// </summary>
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        static extern bool UpdateLayeredWindow(IntPtr hwnd, IntPtr hdcDst, ref Point pptDst, ref Size psize, IntPtr hdcSrc, ref Point pprSrc, int crKey, ref BLENDFUNCTION pblend, int dwFlags);
        [DllImport("user32.dll", ExactSpelling = true, SetLastError = true)]
        static extern IntPtr GetDC(IntPtr hWnd);
        [DllImport("user32.dll", ExactSpelling = true)]
        static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        static extern IntPtr CreateCompatibleDC(IntPtr hDC);
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        static extern bool DeleteDC(IntPtr hdc);
        [DllImport("gdi32.dll", ExactSpelling = true)]
        static extern IntPtr SelectObject(IntPtr hDC, IntPtr hObject);
        [DllImport("gdi32.dll", ExactSpelling = true, SetLastError = true)]
        static extern bool DeleteObject(IntPtr hObject);
        #endregion

        public PerPixelAlphaForm()
        {
            // No caption or border: the bitmap is the whole window.
            this.FormBorderStyle = FormBorderStyle.None;
        }

        /// <summary>
        /// 创建为分层窗口
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_LAYERED;
                return cp;
            }
        }

        /// <summary>
        /// 以完全不透明显示PNG
        /// </summary>
        public void SetBitmap(Bitmap bitmap)
        {
            SetBitmap(bitmap, 255);
        }

        /// <summary>
        /// 以指定透明度显示PNG
        /// </summary>
        /// <param name="bitmap">32位ARGB图片</param>
        /// <param name="opacity">整体透明度，0-255</param>
        public void SetBitmap(Bitmap bitmap, byte opacity)
        {
            // The screen DC gives a compatible memory DC; the GDI bitmap made from the image
            // (premultiplied 32-bit, transparent where the image is) is selected into it as the
            // source of the update, then everything is given back in reverse order.
            IntPtr screenDc = GetDC(IntPtr.Zero);
            IntPtr memDc = CreateCompatibleDC(screenDc);
            IntPtr hBitmap = IntPtr.Zero;
            IntPtr oldBitmap = IntPtr.Zero;
            try
            {
                hBitmap = bitmap.GetHbitmap(Color.FromArgb(0));
                oldBitmap = SelectObject(memDc, hBitmap);

                Size size = new Size(bitmap.Width, bitmap.Height);
                Point pointSource = new Point(0, 0);
                Point topPos = new Point(Left, Top);
                BLENDFUNCTION blend = new BLENDFUNCTION();
                blend.BlendOp = AC_SRC_OVER;
                blend.BlendFlags = 0;
                blend.SourceConstantAlpha = opacity;
                blend.AlphaFormat = AC_SRC_ALPHA;

                UpdateLayeredWindow(Handle, screenDc, ref topPos, ref size, memDc, ref pointSource, 0, ref blend, ULW_ALPHA);
            }
            finally
            {
                ReleaseDC(IntPtr.Zero, screenDc);
                if (hBitmap != IntPtr.Zero)
                {
                    SelectObject(memDc, oldBitmap);
                    DeleteObject(hBitmap);
                }
                DeleteDC(memDc);
            }
        }
    }
}
