/*
 * A panel that zooms in steps of ten percent of its first-seen size, either through doscroll or
 * through the mouse wheel while the cursor is over it, and rescales its child controls by the same
 * ratio. Dragging with the left button moves a shared outline frame, GlobalVariables.Fpeanl_Fame,
 * instead of the panel, and the panel jumps to where the frame ends on release. Mouse down must
 * come first, because it shows the frame and records the start point that later moves build on.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SuperAssistant.ScreenKeyBoard;
using SuperAssistant.MakeKeyPress;
using SuperAssistant.MakeMouseClick;
using System.Media;



namespace SuperAssistant.PartDLL
{
    public class TouchPanel : Panel
    {
        private bool MouseIn;
        /// <summary>
        /// Zoom factor relative to OrginalSize; each step adds or subtracts 0.10, so zooming is
        /// additive, not compounding.
        /// </summary>
        private float zoomFactor;
        /// <summary>
        /// A zero width means the base size has not been captured; the first zoom stores the
        /// current size, and every later size is computed from it.
        /// </summary>
        private Size OrginalSize;
        private LongPressDetect LPD = new LongPressDetect(200);

        private bool MouseStillDown;
        private Point StartPoint;
        private Point EndPoint;
        private Point droppos;
        private Point mouseoffset;
        private bool ismoving;

        private IContainer components;
        public TouchPanel()
        {
            this.components = null;

            zoomFactor = 1.0f;
            OrginalSize = new Size(0, 0);
            InitializeComponent();
   
        }

        public void doscroll(bool zoomIn)
        {
            if(OrginalSize.Width==0)
            {
                OrginalSize = this.Size;
            }
            Size oldsize = this.Size;

            float step = 0;
            if(zoomIn)
            {
                step = 0.10f;
            }
            // Zooming out stops at a factor of one step (0.10), so the size never reaches zero.
            if(!zoomIn && zoomFactor > 0.15f)
            {
                step=-0.10f;
            }
            zoomFactor+=step;
            
            // Example: a base of 400x300 with the factor going from 1.0 to 1.1 gives 440x330, and
            // children scale by 440/400 = 1.1, so a child at Left 50 moves to 55.
            this.Width = (int)(OrginalSize.Width * zoomFactor);
            this.Height = (int)(OrginalSize.Height * zoomFactor);

            

          Size newsize = this.Size;

            // Children scale by the ratio of new to old size for this step, not by the total
            // factor, so rounding from each int cast builds up over repeated zooms.
            float newscalewidth = (float)newsize.Width / (float)oldsize.Width;
            float newscaleheight = (float)newsize.Height / (float)oldsize.Height;
         
            foreach (Control c in this.Controls)
            {
                // DataGridView children keep their size and position; button fonts are scaled by
                // the width ratio.
                if (!(c is DataGridView))
                {
                    c.Width = (int)(c.Width * newscalewidth);
                    c.Height = (int)(c.Height * newscaleheight);
                    if (c is Button)
                    {
                        Font oldFont = c.Font;
                        c.Font = new Font(c.Font.FontFamily, c.Font.Size * newscalewidth);
                        // A font the button only takes from the panel stays; its own replaced font is freed.
                        if (oldFont != this.Font) oldFont.Dispose();
                    }
                    c.Left = (int)(c.Left * newscalewidth);
                    c.Top = (int)(c.Top * newscaleheight);
                }


               
            }
           

            this.Update();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            MouseIn = true;
           
            base.OnMouseEnter(e);


        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            MouseIn = false;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (OrginalSize.Width == 0)
            {
                OrginalSize = this.Size;
            }

            // Wheel input is ignored unless the cursor has entered the panel, but the base size is
            // still captured above.
            if (MouseIn)
            {
                Size oldsize = this.Size;

                float step = 0;
                if (e.Delta > 0)
                {
                    step = 0.10f;
                }
                if (e.Delta < 0 && zoomFactor > 0.15f)
                {
                    step = -0.10f;
                }
                zoomFactor += step;

                // Dividing e.X by the old factor gives the cursor offset in unscaled units, and
                // multiplying by the new factor gives its offset after the zoom. Example: e.X 100,
                // factor going from 1.0 to 1.1 and cursor screen X 500 give Left 500 - 110 = 390.
                this.Left = (int)((Control.MousePosition.X) - (int)((e.X) / (zoomFactor - step)) * zoomFactor);
                this.Top = (int)((Control.MousePosition.Y) - (int)((e.Y) / (zoomFactor - step))* zoomFactor);

                this.Width = (int)(OrginalSize.Width * zoomFactor);
                this.Height = (int)(OrginalSize.Height * zoomFactor);
                Size newsize = this.Size;

                float newscalewidth = (float)newsize.Width / (float)oldsize.Width;
                float newscaleheight = (float)newsize.Height / (float)oldsize.Height;

                foreach (Control c in this.Controls)
                {
                    if (!(c is DataGridView))
                    {
                        c.Width = (int)(c.Width * newscalewidth);
                        c.Height = (int)(c.Height * newscaleheight);
                        if (c is Button)
                        {
                            Font oldFont = c.Font;
                            c.Font = new Font(c.Font.FontFamily, c.Font.Size * newscalewidth);
                            // A font the button only takes from the panel stays; its own replaced font is freed.
                            if (oldFont != this.Font) oldFont.Dispose();
                        }
                        c.Left = (int)(c.Left * newscalewidth);
                        c.Top = (int)(c.Top * newscaleheight);
                    }



                }

                this.Update();
            }
            base.OnMouseWheel(e);
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // Focus lets the panel receive wheel events, which Windows Forms sends to the focused
            // control.
            this.Focus();
            base.OnMouseClick(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {
               
                // The frame is placed over the panel first, so the first move offsets it from the
                // panel's own location.
                showMoveFrame();
                MouseStillDown = true;
                StartPoint = Control.MousePosition;

                droppos = this.Location;
            }
            base.OnMouseDown(e);
        }

        private void showMoveFrame()
        {
            ismoving = true;

            GlobalVariables.Fpeanl_Fame.Size = this.Size;
            GlobalVariables.Fpeanl_Fame.Location = this.Location;
            GlobalVariables.Fpeanl_Fame.Visible = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.MouseStillDown = false;
                if (ismoving)
                {
                    // The panel moves only once, on release, to the frame's final location; a
                    // release with no left press before it leaves ismoving false and changes
                    // nothing.
                    this.Location = GlobalVariables.Fpeanl_Fame.Location;
                    GlobalVariables.Fpeanl_Fame.Visible = false;
                    ismoving = false;
                }
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (MouseStillDown)
            {
                EndPoint = Control.MousePosition;
                // The new frame position is the cursor's movement since the last event added to
                // the previous frame position; resetting droppos and StartPoint below makes each
                // move incremental.
                mouseoffset.X = (this.EndPoint.X - this.StartPoint.X) + droppos.X;
                mouseoffset.Y = (this.EndPoint.Y - this.StartPoint.Y) + droppos.Y;
                GlobalVariables.Fpeanl_Fame.Location = mouseoffset;

                    droppos = mouseoffset;
                    this.StartPoint = EndPoint;
                
                
            }
            base.OnMouseMove(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
