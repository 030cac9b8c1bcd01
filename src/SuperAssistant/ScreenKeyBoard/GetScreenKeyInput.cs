/*
 * Shows a borderless, topmost form that records a key combination as a list of key codes and
 * displays it in a read-only text box as names joined by "+". getInput shows the form, hides the
 * parent gamepad form and the shared panel's controls, slides this form in and opens the on-screen
 * keyboard. Each button click or keystroke appends one code to keylist and looks up its name in
 * asshole.dictionary. Enter raises Injucted only when keylist is not empty, and then both Enter
 * and OK run CloseInput, which shows the hidden controls again and slides the form out. CloseInput
 * does not clear keylist, so handlers of Injucted can still read it.
 */
using SuperAssistant.DMInput;
using SuperAssistant.Function;
using SuperAssistant.PartDLL;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SuperAssistant.ScreenKeyBoard
{
    public class GetScreenKeyInput : Form
    {
        public delegate void InjuctedDelegate();

        // Events
        public event InjuctedDelegate Injucted;

        // Fields
        private EdgeSlider gamePadSlider;
        private EdgeSlider keyboardSlider;
        private int screenWidth;
        private int screenHeight;
        public KeyBoardASS asshole;
        /// <summary>
        /// Key codes in the order they were entered. The same code may appear more than once, and
        /// only getInput, ResetInput and the Clear button empty the list.
        /// </summary>
        public List<int> keylist;
        private CDmSoft dmSoft;
        /// <summary>
        /// The parent form whose child controls getInput hides and CloseInput shows again.
        /// </summary>
        private GamePad fatherForm;
        private int reserved;
        private IContainer components;
        private TextBox textBox1;
        private InputButton buttonShift;
        private InputButton buttonCtrl;
        private InputButton buttonAlt;
        private InputButton buttonDel;
        private InputButton buttonEsc;
        private InputButton buttonOk;
        private InputButton buttonEnter;
        private InputButton buttonClear;
        private InputButton buttonDown;
        private InputButton buttonUp;

        // Methods
        public GetScreenKeyInput(GamePad _fatherF)
        {
            this.screenWidth = Screen.PrimaryScreen.Bounds.Width;
            this.screenHeight = Screen.PrimaryScreen.Bounds.Height;
            this.asshole = new KeyBoardASS();
            this.keylist = new List<int>();
            this.dmSoft = new CDmSoft();
            this.fatherForm = _fatherF;
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            // gamePadSlider runs when the panel opens in getInput, and keyboardSlider runs when it
            // closes in CloseInput.
            this.gamePadSlider = new EdgeSlider(this, EdgeSlider.EdgeSide.GamePad);
            this.keyboardSlider = new EdgeSlider(this, EdgeSlider.EdgeSide.ScreenKeyBoard);
            this.TopMost = true;
            // InitializeComponent sets StartPosition to CenterScreen, so it must be switched to
            // Manual after that call or the Location below is ignored on the first show.
            base.StartPosition = FormStartPosition.Manual;
            // Centers the form horizontally and places it just above the top edge, off screen. For
            // example, on a 1920-pixel-wide screen with a 734-pixel form width, x = 960 - 367 =
            // 593 and y = -Height.
            base.Location = new System.Drawing.Point((this.screenWidth / 2) - (base.Width / 2), -base.Height);
            this.textBox1.Focus();
        }

        private void buttonShift_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Shift);
            // The first code sets the text with no separator, and later codes append "+" and their
            // name. Pressing this button and then the Up button shows dictionary[0x10] + "+" +
            // dictionary[0x26].
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Shift];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Shift];
            }
            // Returns focus to the text box so that later physical keystrokes keep reaching
            // textBox1_KeyDown.
            this.textBox1.Focus();
        }

        private void buttonUp_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Up);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Up];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Up];
            }
            this.textBox1.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void buttonDown_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Down);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Down];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Down];
            }
            this.textBox1.Focus();
        }

        /// <summary>
        /// Lays out two rows of five equal buttons, at y 12 and y 0x86, with the read-only text box
        /// between the rows. ReadOnly stops typed characters from entering the box while KeyDown
        /// still fires, so the text changes only through the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox1 = new TextBox();
            this.buttonDown = new InputButton();
            this.buttonUp = new InputButton();
            this.buttonClear = new InputButton();
            this.buttonOk = new InputButton();
            this.buttonEnter = new InputButton();
            this.buttonEsc = new InputButton();
            this.buttonDel = new InputButton();
            this.buttonAlt = new InputButton();
            this.buttonCtrl = new InputButton();
            this.buttonShift = new InputButton();
            base.SuspendLayout();
            this.textBox1.BackColor = SystemColors.MenuHighlight;
            this.textBox1.Font = new System.Drawing.Font("微软雅黑", 18f);
            this.textBox1.ForeColor = SystemColors.Window;
            this.textBox1.Location = new System.Drawing.Point(12, 0x3d);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(0x2c8, 0x43);
            this.textBox1.TabIndex = 4;
            this.textBox1.Text = null;
            this.textBox1.TextAlign = HorizontalAlignment.Center;
            this.textBox1.KeyDown += new KeyEventHandler(this.textBox1_KeyDown);
            this.buttonDown.BackColor = Color.Black;
            this.buttonDown.FlatStyle = FlatStyle.Flat;
            this.buttonDown.Font = new System.Drawing.Font("微软雅黑", 16f);
            this.buttonDown.ForeColor = Color.White;
            this.buttonDown.IsPressed = false;
            this.buttonDown.Location = new System.Drawing.Point(0x9f, 0x86);
            this.buttonDown.Name = "Button_hardDown";
            this.buttonDown.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonDown.TabIndex = 0x12;
            this.buttonDown.Text = "↓";
            this.buttonDown.UseVisualStyleBackColor = false;
            this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
            this.buttonUp.BackColor = Color.Black;
            this.buttonUp.FlatStyle = FlatStyle.Flat;
            this.buttonUp.Font = new System.Drawing.Font("微软雅黑", 16f);
            this.buttonUp.ForeColor = Color.White;
            this.buttonUp.IsPressed = false;
            this.buttonUp.Location = new System.Drawing.Point(12, 0x86);
            this.buttonUp.Name = "Button_hardUp";
            this.buttonUp.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonUp.TabIndex = 0x11;
            this.buttonUp.Text = "↑";
            this.buttonUp.UseVisualStyleBackColor = false;
            this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
            this.buttonClear.BackColor = Color.Black;
            this.buttonClear.FlatStyle = FlatStyle.Flat;
            this.buttonClear.Font = new System.Drawing.Font("微软雅黑", 16f);
            this.buttonClear.ForeColor = Color.White;
            this.buttonClear.IsPressed = false;
            this.buttonClear.Location = new System.Drawing.Point(0x130, 0x86);
            this.buttonClear.Name = "Button_clear";
            this.buttonClear.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonClear.TabIndex = 0x10;
            this.buttonClear.Text = "Clear";
            this.buttonClear.UseVisualStyleBackColor = false;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            this.buttonOk.BackColor = Color.Black;
            this.buttonOk.FlatStyle = FlatStyle.Flat;
            this.buttonOk.Font = new System.Drawing.Font("微软雅黑", 16f);
            this.buttonOk.ForeColor = Color.White;
            this.buttonOk.IsPressed = false;
            this.buttonOk.Location = new System.Drawing.Point(0x253, 0x86);
            this.buttonOk.Name = "Button_ok";
            this.buttonOk.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonOk.TabIndex = 15;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = false;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            this.buttonEnter.BackColor = Color.Black;
            this.buttonEnter.FlatStyle = FlatStyle.Flat;
            this.buttonEnter.Font = new System.Drawing.Font("微软雅黑", 16f);
            this.buttonEnter.ForeColor = Color.White;
            this.buttonEnter.IsPressed = false;
            this.buttonEnter.Location = new System.Drawing.Point(0x1c0, 0x86);
            this.buttonEnter.Name = "Button_enter";
            this.buttonEnter.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonEnter.TabIndex = 14;
            this.buttonEnter.Text = "Enter";
            this.buttonEnter.UseVisualStyleBackColor = false;
            this.buttonEnter.Click += new System.EventHandler(this.buttonEnter_Click);
            this.buttonEsc.BackColor = Color.Black;
            this.buttonEsc.FlatStyle = FlatStyle.Flat;
            this.buttonEsc.Font = new System.Drawing.Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.buttonEsc.ForeColor = Color.White;
            this.buttonEsc.IsPressed = false;
            this.buttonEsc.Location = new System.Drawing.Point(0x1c0, 12);
            this.buttonEsc.Name = "Button_esc";
            this.buttonEsc.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonEsc.TabIndex = 13;
            this.buttonEsc.Text = "ESC";
            this.buttonEsc.UseVisualStyleBackColor = false;
            this.buttonEsc.Click += new System.EventHandler(this.buttonEsc_Click);
            this.buttonDel.BackColor = Color.Black;
            this.buttonDel.FlatStyle = FlatStyle.Flat;
            this.buttonDel.Font = new System.Drawing.Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.buttonDel.ForeColor = Color.White;
            this.buttonDel.IsPressed = false;
            this.buttonDel.Location = new System.Drawing.Point(0x253, 12);
            this.buttonDel.Name = "Button_del";
            this.buttonDel.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonDel.TabIndex = 12;
            this.buttonDel.Text = "DEL";
            this.buttonDel.UseVisualStyleBackColor = false;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            this.buttonAlt.BackColor = Color.Black;
            this.buttonAlt.FlatStyle = FlatStyle.Flat;
            this.buttonAlt.Font = new System.Drawing.Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.buttonAlt.ForeColor = Color.White;
            this.buttonAlt.IsPressed = false;
            this.buttonAlt.Location = new System.Drawing.Point(0x130, 12);
            this.buttonAlt.Name = "Button_Alt";
            this.buttonAlt.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonAlt.TabIndex = 11;
            this.buttonAlt.Text = "Alt";
            this.buttonAlt.UseVisualStyleBackColor = false;
            this.buttonAlt.Click += new System.EventHandler(this.buttonAlt_Click);
            this.buttonCtrl.BackColor = Color.Black;
            this.buttonCtrl.FlatStyle = FlatStyle.Flat;
            this.buttonCtrl.Font = new System.Drawing.Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.buttonCtrl.ForeColor = Color.White;
            this.buttonCtrl.IsPressed = false;
            this.buttonCtrl.Location = new System.Drawing.Point(0x9f, 12);
            this.buttonCtrl.Name = "Button_ctrl";
            this.buttonCtrl.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonCtrl.TabIndex = 10;
            this.buttonCtrl.Text = "Ctrl";
            this.buttonCtrl.UseVisualStyleBackColor = false;
            this.buttonCtrl.Click += new System.EventHandler(this.buttonCtrl_Click);
            this.buttonShift.BackColor = Color.Black;
            this.buttonShift.FlatStyle = FlatStyle.Flat;
            this.buttonShift.Font = new System.Drawing.Font("微软雅黑", 18f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0x86);
            this.buttonShift.ForeColor = Color.White;
            this.buttonShift.IsPressed = false;
            this.buttonShift.Location = new System.Drawing.Point(12, 12);
            this.buttonShift.Name = "Button_^";
            this.buttonShift.Size = new System.Drawing.Size(0x81, 0x2b);
            this.buttonShift.TabIndex = 9;
            this.buttonShift.Text = "shift";
            this.buttonShift.UseVisualStyleBackColor = false;
            this.buttonShift.Click += new System.EventHandler(this.buttonShift_Click);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.ActiveCaptionText;
            base.ClientSize = new System.Drawing.Size(0x2de, 0xbb);
            base.Controls.Add(this.buttonDown);
            base.Controls.Add(this.buttonUp);
            base.Controls.Add(this.buttonClear);
            base.Controls.Add(this.buttonOk);
            base.Controls.Add(this.buttonEnter);
            base.Controls.Add(this.buttonEsc);
            base.Controls.Add(this.buttonDel);
            base.Controls.Add(this.buttonAlt);
            base.Controls.Add(this.buttonCtrl);
            base.Controls.Add(this.buttonShift);
            base.Controls.Add(this.textBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "KeyInputScreen";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "KeyInputScreen";
            this.TopMost = true;
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void ResetInput()
        {
            // Activates the form so it receives keyboard input, then empties keylist and the
            // display.
            base.Activate();
            this.keylist.Clear();
            this.textBox1.Text = null;
            this.textBox1.Focus();
        }

        public void getInput()
        {
            base.Show();
            this.keylist.Clear();
            this.textBox1.Text = null;
            // Only Controls is checked here, so GlobalVariables.Fpeanl itself must already be
            // assigned.
            if (GlobalVariables.Fpeanl.Controls != null)
            {
                foreach (Control control in GlobalVariables.Fpeanl.Controls)
                {
                    control.Visible = false;
                }
            }
            foreach (Control control in this.fatherForm.Controls)
            {
                control.Visible = false;
            }
            this.fatherForm.Visible = false;
            // Processes queued window messages so that the hidden controls and the parent form
            // disappear on screen before the slide starts.
            Application.DoEvents();
            this.gamePadSlider.Slide();
            this.ResetInput();
            // Paired with Misc.closeOnscreenKeyboard in CloseInput.
            Misc.showOnscreenKeyboard();
        }

        private void buttonEsc_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Escape);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Escape];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Escape];
            }
            this.textBox1.Focus();
        }

        private void buttonCtrl_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Control);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Control];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Control];
            }
            this.textBox1.Focus();
        }

        private void buttonAlt_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Alt);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Alt];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Alt];
            }
            this.textBox1.Focus();
        }

        private void buttonDel_Click(object sender, EventArgs e)
        {
            this.keylist.Add(InputCodes.VirtualKeys.Delete);
            if (this.keylist.Count == 1)
            {
                this.textBox1.Text = this.asshole.dictionary[InputCodes.VirtualKeys.Delete];
            }
            else
            {
                this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[InputCodes.VirtualKeys.Delete];
            }
            this.textBox1.Focus();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // Unlike OK, this leaves the form open so that a new combination can be entered.
            this.keylist.Clear();
            this.textBox1.Text = "";
            this.textBox1.Focus();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            this.CloseInput();
        }

        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // Mono's KeyValue carries the modifier bits (Ctrl gives 131089, Windows 17), so the
            // key's own code is taken from KeyCode.
            int keyValue = (int)e.KeyCode;
            // Key value 0xe7 only clears the text. It is not added to keylist, and keylist keeps
            // its earlier entries.
            if (keyValue == 0xe7)
            {
                this.textBox1.Text = null;
            }
            else
            {
                // Every other key is recorded, so the dictionary lookup below runs for each key
                // value that reaches the text box.
                this.keylist.Add(keyValue);
                if (this.keylist.Count == 1)
                {
                    this.textBox1.Text = this.asshole.dictionary[keyValue];
                }
                else
                {
                    this.textBox1.Text = this.textBox1.Text + "+" + this.asshole.dictionary[keyValue];
                }
            }
        }

        private void CloseInput()
        {
            foreach (Control control in this.fatherForm.Controls)
            {
                // Every parent control except the one named "scrKeyboard" is made visible again,
                // so that one control stays hidden after the panel closes.
                if (control.Name != "scrKeyboard")
                {
                    control.Visible = true;
                }
            }
            if (GlobalVariables.Fpeanl.Controls != null)
            {
                foreach (Control control in GlobalVariables.Fpeanl.Controls)
                {
                    control.Visible = true;
                }
            }
            this.fatherForm.Visible = true;
            Misc.closeOnscreenKeyboard();
            base.Visible = false;
            this.keyboardSlider.Slide();
            Application.DoEvents();
            this.fatherForm.BringToFront();
        }

        private void buttonEnter_Click(object sender, EventArgs e)
        {
            // Pressing Enter with nothing recorded skips the event and only closes the panel.
            if (this.keylist.Count != 0)
            {
                // The event is invoked directly, so a handler must be attached before Enter is
                // pressed with keys recorded. It fires before CloseInput, while the form is still
                // visible.
                this.Injucted();
            }
            this.CloseInput();
        }
    }
}
