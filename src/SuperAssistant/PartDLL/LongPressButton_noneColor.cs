/*
 * Turns touch pointer presses on a button into left mouse messages, times each press, and raises
 * LongPress when a press is held for 350 ms. WndProc rewrites a pointer down or up into a left
 * button message and sends it back to the same window, where the base procedure turns it into
 * OnMouseDown or OnMouseUp. OnMouseDown starts the LongPressDetect timer. When the timer fires,
 * LongPressEvenHander sets the long-press flag and calls subscribers. OnMouseUp stops the timer
 * and clears the flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WindowMessage;

namespace SuperAssistant.PartDLL
{
    public class LongPressButton_noneColor : Button
    {
        /// <summary>
        /// SendMessage is synchronous, so this control's own WndProc fully handles the synthesized
        /// mouse message before the pointer case returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0246: // WM_POINTERDOWN
                case 0x0247: // WM_POINTERUP
                    // The pointer message's lParam holds screen coordinates, x in the low word and
                    // y in the high word. They are converted to client coordinates because mouse
                    // button messages expect positions relative to the control.
                    int x = NativeTouchMethods.LowWordOf((int)m.LParam);
                    int y = NativeTouchMethods.HighWordOf((int)m.LParam);
                    Point pt = PointToClient(new Point(x, y));

                    switch (m.Msg)
                    {
                        case 0x0246: // WM_POINTERDOWN
                            IntPtr param1 = NativeTouchMethods.MakeLong(pt.X, pt.Y);
                            // A wParam of 0 reports no key or button flags with the synthesized
                            // press.
                            SendMessage(this.Handle, 0x0201, 0x00, param1); // WM_LBUTTONDOWN
                            break;

                        case 0x0247: // WM_POINTERUP
                            IntPtr param2 = NativeTouchMethods.MakeLong(pt.X, pt.Y);
                            SendMessage(this.Handle, 0x0202, 0x00, param2); // WM_LBUTTONUP
                            break;

                        default: base.WndProc(ref m);
                            return;
                    }
                    // Returning zero without calling the base procedure marks the pointer message
                    // as handled, so the press reaches the button only through the synthesized
                    // mouse messages.
                    m.Result = IntPtr.Zero;
                    return;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        private LongPressDetect LongPressTimeTicks;
        public bool _LongPress = false;

        public delegate void LongPressHandle();
        private LongPressHandle LongPressEvent;

        private System.ComponentModel.IContainer components;

        public LongPressButton_noneColor()
        {
            InitializeComponent();
            LongPressTimeTicks = new LongPressDetect(350);   //  after 350 ms the press counts as a long press
            // This static switch turns off the cross-thread check for every control, because the
            // long-press callback runs on the timer's thread-pool thread and subscribers may touch
            // controls from there.
            CheckForIllegalCrossThreadCalls = false;  //   Do not let VS  detect thread problem by itself

            LongPressTimeTicks.PushUpdate += LongPressEvenHander;

            this.BackColor = Color.Transparent;
        }

        //   let  the out button can translate the longpress event
        public event LongPressHandle LongPress
        {
            add { LongPressEvent += value; }
            remove { LongPressEvent -= value; }
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            LongPressTimeTicks.start();
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // This code will be called when the mouse is released.

            // Calls the OnMouseUp method of the Button class to ensure events are passed on to the base class.
            LongPressTimeTicks.reset();
            // The flag is cleared before base.OnMouseUp, so MouseUp subscribers always read
            // IsLongPress as false. It is true only between the timer firing and the release.
            _LongPress = false;
            base.OnMouseUp(mevent);
        }

        /// <summary>
        /// The timer calls this on its own thread once a press has lasted the interval. It sets the
        /// flag before notifying, so subscribers that read IsLongPress see true.
        /// </summary>
        public void LongPressEvenHander()
        {
            _LongPress = true;
            if (LongPressEvent != null) LongPressEvent();
        }

        /// <summary>
        /// Lets callers read the long-press flag, or clear it without waiting for a release.
        /// </summary>
        public bool IsLongPress
        {
            get { return _LongPress; }
            set { _LongPress = value; }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion

    }

}
