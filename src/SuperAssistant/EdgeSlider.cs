/*
 * Moves a window or a panel to a fixed end position in a short animation: a WinForms timer steps
 * Left and Top in 16 ticks of 15 ms (about a quarter of a second) and the last tick puts the
 * target exactly at the end, so starting a slide twice leaves the target where one slide would.
 * The side given at construction fixes the end, worked out when the slide starts. Right parks the
 * target one width left of x = 0 and Top brings it to x = 0. Left and Center work from the right
 * end of the target's track: the screen's right edge for a window, and x = 0 for a panel inside
 * the side bar, whose cards wait to the left of its column; Left ends one width short of that end
 * and Center at it. The other sides move the target up or down: Down to the screen's bottom edge,
 * GamePad and GamePadApperOutRate to y = 0, and Up, ScreenKeyBoard and GamePadHideOutRate to one
 * height above the top. Start may be called from any thread and runs the slide on the target's.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SuperAssistant
{
    public class EdgeSlider
    {
        public enum EdgeSide
        {
            Center,
            Left,
            Right,
            Top,
            Up,
            Down,
            GamePad,
            ScreenKeyBoard,
            GamePadApperOutRate,
            GamePadHideOutRate
        }

        private const int Steps = 16;
        /// <summary>
        /// The tracked slide now running on each target; only used on the UI thread.
        /// </summary>
        private static Dictionary<Control, EdgeSlider> activeSliders = new Dictionary<Control, EdgeSlider>();
        private Control target;
        private EdgeSide side;
        private Timer timer;
        private Point from;
        private Point to;
        /// <summary>
        /// The screen for a window, the parent's client area for a panel; read again on each slide.
        /// </summary>
        private Rectangle area;
        private int step;

        /// <summary>
        /// When true, starting this slider stops any other tracked slide still running on the same
        /// target, so a quick show and hide of the side bar do not fight over its position.
        /// </summary>
        public bool TrackActivation { get; set; }

        /// <summary>
        /// When true, the target's Visible follows the slide: it is shown when a slide that ends
        /// in view starts, and hidden when one that ends out of view finishes.
        /// </summary>
        public bool HideSync { get; set; }

        public EdgeSlider(Control target, EdgeSide side)
        {
            this.target = target;
            this.side = side;
            timer = new Timer();
            timer.Interval = 15;
            timer.Tick += timer_Tick;
        }

        /// <summary>
        /// Safe from pool threads (MessageForm's timer): the slide is posted to the target's thread.
        /// </summary>
        public void Start()
        {
            if (target.InvokeRequired)
            {
                target.BeginInvoke(new MethodInvoker(Slide));
                return;
            }
            Slide();
        }

        /// <summary>
        /// Starts the slide on the calling thread, which must be the target's.
        /// </summary>
        public void Slide()
        {
            bool isWindow = target.Parent == null;
            area = isWindow ? new Rectangle(0, 0, GlobalVar.screenW, GlobalVar.screenH) : target.Parent.ClientRectangle;
            int trackEnd = isWindow ? area.Width : 0;
            from = target.Location;
            to = from;
            switch (side)
            {
                case EdgeSide.Left:
                    to.X = trackEnd - target.Width;
                    break;
                case EdgeSide.Center:
                    to.X = trackEnd;
                    break;
                case EdgeSide.Right:
                    to.X = -target.Width;
                    break;
                case EdgeSide.Top:
                    to.X = 0;
                    break;
                case EdgeSide.Down:
                    to.Y = area.Height;
                    break;
                case EdgeSide.GamePad:
                case EdgeSide.GamePadApperOutRate:
                    to.Y = 0;
                    break;
                default:
                    to.Y = -target.Height;
                    break;
            }

            if (TrackActivation)
            {
                EdgeSlider running;
                if (activeSliders.TryGetValue(target, out running) && running != this)
                {
                    running.timer.Stop();
                }
                activeSliders[target] = this;
            }
            if (HideSync && new Rectangle(to, target.Size).IntersectsWith(area))
            {
                target.Visible = true;
            }
            step = 0;
            timer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            step++;
            if (step < Steps)
            {
                target.Location = new Point(from.X + (to.X - from.X) * step / Steps, from.Y + (to.Y - from.Y) * step / Steps);
                return;
            }
            timer.Stop();
            target.Location = to;
            if (TrackActivation && activeSliders.ContainsKey(target) && activeSliders[target] == this)
            {
                activeSliders.Remove(target);
            }
            if (HideSync && !new Rectangle(to, target.Size).IntersectsWith(area))
            {
                target.Visible = false;
            }
        }
    }
}
