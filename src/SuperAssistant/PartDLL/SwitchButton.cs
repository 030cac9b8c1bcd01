/*
 * A flat black button that shows one of two resource pictures and swaps them whenever change() is
 * called, flipping a private on/off flag at the same time. After each swap the picture is resized
 * to a fixed size picked from the DPI flags on GlobalVar.MainSiderBar. Callers should toggle
 * through change() to keep the picture and the flag in step.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SuperAssistant.PartDLL
{
    public class SwitchButton : Button
    {
        // Fields
        private bool ON;
        private IContainer components;

        // Methods
        public SwitchButton()
        {
            this.components = null;

            this.InitializeComponent();

            this.BackColor = System.Drawing.Color.Black;
            this.FlatStyle = FlatStyle.Flat;
            // This starting picture is not resized for DPI; only change() applies the scaled
            // sizes.
            this.Image = SuperAssistant.Properties.Resources.SWITCH_OFF;
            this.Width = 120;
            this.Height = 100;
        }
        public void change()
        {
            if (!this.ON)
            {
                // Each picture here is this button's own copy, so a replaced one is disposed.
                this.Image.Dispose();
                this.Image = SuperAssistant.Properties.Resources.SWITCH_ON;
                this.ON = true;

                // highDPI is checked first, so if both flags are set the 120x30 size wins; with
                // neither set the resource picture keeps its own size.
                if (GlobalVar.MainSiderBar.highDPI)
                {
                    Bitmap bit = new Bitmap(this.Image, new Size(120, 30));
                    this.Image.Dispose();
                    this.Image = bit;
                }
                else if (GlobalVar.MainSiderBar.midDPI)
                {
                    Bitmap bit = new Bitmap(this.Image, new Size(100, 25));
                    this.Image.Dispose();
                    this.Image = bit;
                }
            }
            else
            {
                this.Image.Dispose();
                this.Image = SuperAssistant.Properties.Resources.SWITCH_OFF;
                this.ON = false;

                if (GlobalVar.MainSiderBar.highDPI)
                {
                    Bitmap bit = new Bitmap(this.Image, new Size(120, 30));
                    this.Image.Dispose();
                    this.Image = bit;
                }
                else if (GlobalVar.MainSiderBar.midDPI)
                {
                    Bitmap bit = new Bitmap(this.Image, new Size(100, 25));
                    this.Image.Dispose();
                    this.Image = bit;
                }
            }
        }
        // Properties
        public bool IsOn
        {
            get
            {
                return this.ON;
            }
            set
            {
                // Sets only the flag and leaves the picture alone, so the picture may show the
                // other state until change() next runs.
                this.ON = value;
            }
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
