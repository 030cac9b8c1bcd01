/*
 * Converts touch presses into left mouse messages in the same way as the no-color button, and adds
 * a highlight that shows while the button is pressed and can be kept on by locking. While
 * unlocked, OnMouseDown starts the 350 ms long-press timer and shows the yellow background image
 * plus a highlighted label, and OnMouseUp or OnMouseLeave removes both. The label is whatever
 * Label was assigned through kubang or labelKunbang, and every label step is skipped when it is
 * null. Locked sets _Locked, after which press, release and leave leave the visuals and the timer
 * untouched until UnLocked clears the flag.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using WindowMessage;

namespace SuperAssistant.PartDLL
{
    public class LongPressButton : Button
    {
        /// <summary>
        /// SendMessage is synchronous, so the synthesized mouse message passes through this
        /// WndProc's default branch and the mouse overrides before the pointer case returns.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageA")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, IntPtr lParam);

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0246: // WM_POINTERDOWN
                case 0x0247: // WM_POINTERUP
                    // lParam carries screen coordinates, x low and y high. Mouse button messages
                    // need client coordinates, hence PointToClient.
                    int x = NativeTouchMethods.LowWordOf((int)m.LParam);
                    int y = NativeTouchMethods.HighWordOf((int)m.LParam);
                    Point pt = PointToClient(new Point(x, y));

                    switch (m.Msg)
                    {
                        case 0x0246: // WM_POINTERDOWN
                            IntPtr param1 = NativeTouchMethods.MakeLong(pt.X, pt.Y);
                            SendMessage(this.Handle, 0x0201, 0x00, param1); // WM_LBUTTONDOWN
                            break;

                        case 0x0247: // WM_POINTERUP
                            IntPtr param2 = NativeTouchMethods.MakeLong(pt.X, pt.Y);
                            SendMessage(this.Handle, 0x0202, 0x00, param2); // WM_LBUTTONUP
                            break;

                        default: base.WndProc(ref m);
                            return;
                    }
                    // Returning zero without the base procedure marks the pointer message handled,
                    // so the press arrives only as the synthesized mouse messages.
                    m.Result = IntPtr.Zero;
                    return;

                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        #region 定时器
        private LongPressDetect LongPressTimeTicks;
        public bool _LongPress              = false;
        /// <summary>
        /// Only Locked sets this and only UnLocked clears it. While it is true, the press, release
        /// and leave overrides skip all their work.
        /// </summary>
        public bool _Locked                 = false;
        /// <summary>
        /// An optional label that mirrors the button's pressed state. labelKunbang reads and writes
        /// this same field.
        /// </summary>
        public System.Windows.Forms.Label kubang;
        #endregion
            
        #region 事件, 每次作出的动作
        public delegate void LongPressHandle();//delegate for longpress event
        private LongPressHandle LongPressEvent;//longpress event 
        #endregion

        private System.ComponentModel.IContainer components;

        public LongPressButton()
        {
            InitializeComponent();
            LongPressTimeTicks = new LongPressDetect(350);   //  after 350 ms the press counts as a long press
            // A static switch covering every control, needed because the long-press callback
            // arrives on the timer's thread-pool thread.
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


        /// <summary>
        /// Forces the pressed look and keeps it. Once the flag is set, OnMouseLeave and OnMouseUp
        /// skip clearing the look, so the image and label stay highlighted after the pointer
        /// leaves.
        /// </summary>
        public void Locked()
        {
            if (kubang != null)  // if there have the other control to show  bottom text
            {
                labelKunbang.Enabled = true;
                kubang.BackColor = SystemColors.Highlight;
                labelKunbang.ForeColor = Color.White;
            }

           base.BackgroundImage = SuperAssistant.Properties.Resources.button_over_yellow_C;
           _Locked = true;
        }

        /// <summary>
        /// Clears the lock but leaves the highlighted image and label in place. They disappear at
        /// the next mouse leave or release, which clear them now that the flag is false.
        /// </summary>
        public void UnLocked()
        {
            _Locked = false;
            if (kubang != null)  // if there have the other control to show  bottom text
            {
                labelKunbang.Enabled = true;
                kubang.BackColor = SystemColors.Highlight;
                labelKunbang.ForeColor = Color.White;
            }

            base.BackgroundImage = SuperAssistant.Properties.Resources.button_over_yellow_C;
        }

        /// <summary>
        /// An empty override with no base call, so MouseEnter subscribers are never notified and
        /// nothing changes on hover.
        /// </summary>
        protected override void OnMouseEnter(EventArgs e)
        {
        }

        //Change the Button's color when Mouse leave the Control area
        protected override void OnMouseLeave(EventArgs e)
        {
            // When unlocked, leaving removes the image and dims the label, which ends the pressed
            // look if the pointer slides off while held. The timer keeps running until release.
            if (_Locked == true)
            {
                // do nothing
            }
            else
            {
                this.BackgroundImage = null;
                if (kubang != null)  // if there have the other control to show  bottom text
                {
                    labelKunbang.Enabled = false;
                    kubang.BackColor = Color.Transparent;
                    labelKunbang.ForeColor = SystemColors.AppWorkspace;
                }
            } 
        }

        // mouse down change control background Color
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            // A locked press also skips base.OnMouseDown, so MouseDown subscribers get nothing and
            // no long press can start.
            if (_Locked == true)     // if the button was locked, then do nothin
            {
                //do nothing
            }
            else
            {
                // The timer starts before base.OnMouseDown, so it is already running when
                // MouseDown subscribers execute.
                LongPressTimeTicks.start();
                base.OnMouseDown(mevent);

                if (kubang != null)  // if there have the other control to show  bottom text
                {
                    labelKunbang.Enabled = true;
                    kubang.BackColor = SystemColors.Highlight;
                    labelKunbang.ForeColor = Color.White;
                }

                base.BackgroundImage = SuperAssistant.Properties.Resources.button_over_yellow_C;
            }        
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // This code will be called when the mouse is released.
            if (_Locked == true)
            {
                //do nothing
            }
            else
            {
                // The steps run in this order: clear the visuals, stop the timer, clear the flag,
                // then call the base. MouseUp subscribers therefore always read IsLongPress as
                // false.
                base.BackgroundImage = null;
                if (kubang != null)  // if there have the other control to show  bottom text
                {
                    labelKunbang.Enabled = false;
                    kubang.BackColor = Color.Transparent;
                    labelKunbang.ForeColor = SystemColors.AppWorkspace;
                }
                LongPressTimeTicks.reset();
                _LongPress = false;
                base.OnMouseUp(mevent);
            }
        }

        /// <summary>
        /// Runs on the timer's thread when a press lasts 350 ms. The flag is set first, so
        /// subscribers that read IsLongPress see true.
        /// </summary>
        public void LongPressEvenHander()
        {
            _LongPress = true;
            if (LongPressEvent != null) LongPressEvent();
        }

        public bool IsLongPress
        {
            get { return _LongPress; }
            set { _LongPress = value; }
        }

        /// <summary>
        /// The same field as kubang under a second name. The state methods reach the label through
        /// this property but test kubang for null.
        /// </summary>
        public Label labelKunbang
        {
            get { return this.kubang; }
            set { this.kubang = value; }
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
