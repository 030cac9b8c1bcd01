/*
 * Builds a borderless, topmost strip of fifteen preset buttons and a close button, and starts it
 * just above the screen's top edge. The constructor finds the per-user settings folder and wires
 * the buttons. showcase hides the parent form and the shared panel, then starts the appear slider.
 * A preset click renames files in that folder, stores the button's Tag in Settings.Default.CaseTag
 * and calls resetGamePad. The close button makes visible again what showcase hid and starts the
 * hide slider.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Configuration;
using System.Security;
using SuperAssistant.Function;
using SuperAssistant.PartDLL;
using SuperAssistant.Properties;

namespace SuperAssistant.ScreenKeyBoard
{
	public class GamePadCaseChoose : Form
	{
		public event InjuctedDelegate Injucted;

		public GamePadCaseChoose(Form _fatherF)
		{
			this._screenWidth = Screen.PrimaryScreen.Bounds.Width;
			this._screenHeight = Screen.PrimaryScreen.Bounds.Height;
			this._father = _fatherF;
			this.InitializeComponent();
			// This static setting applies to every control in the process, not only this form.
			Control.CheckForIllegalCrossThreadCalls = false;
			this._appearSlider = new EdgeSlider(this, EdgeSlider.EdgeSide.GamePadApperOutRate);
			this._hideSlider = new EdgeSlider(this, EdgeSlider.EdgeSide.GamePadHideOutRate);
			base.TopMost = true;
			base.StartPosition = FormStartPosition.Manual;
			// Centres the form horizontally and puts its bottom edge at y = 0. For example, a
			// 1920-wide screen and a 695-wide form give x = 960 - 347 = 613.
			base.Location = new Point(this._screenWidth / 2 - base.Width / 2, -base.Height);
			this._path = this.GetConfigPath();
			if (this._path == StringResources.StringTable.Lookup(4076))
			{
				MessageBox.Show(StringResources.StringTable.Lookup(4090));
				base.Close();
			}
			this.initEvent();
		}
		/// <summary>
		/// Looks only at the form's direct children. The close button is matched by its Name, so it
		/// keeps just its own Click handler. The button whose Tag equals the saved CaseTag starts
		/// out pressed.
		/// </summary>
		private void initEvent()
		{
			string value = Settings.Default.CaseTag;
			foreach (Control control in this.Controls)
			{
				if (control is InputButton)
				{
					InputButton inputButton = control as InputButton;
					if (inputButton.Name != StringResources.StringTable.Lookup(4124))
					{
						inputButton.Click += this.CaseButton_Click;
					}
					if ((string)inputButton.Tag == value)
					{
						inputButton.IsPressed = true;
					}
				}
			}
		}
		/// <summary>
		/// A preset file's name is _path, a prefix, the Tag and a suffix. The active layout is a
		/// single fixed name in _path. The form hides and starts sliding out before any file work.
		/// </summary>
		private void CaseButton_Click(object sender, EventArgs e)
		{
			InputButton inputButton = sender as InputButton;
			base.Visible = false;
			this._hideSlider.Start();
			if (!File.Exists(this._path + StringResources.StringTable.Lookup(4148) + inputButton.Tag + StringResources.StringTable.Lookup(4162)))
			{
				// The chosen preset has no file yet, so the current layout is copied under the new
				// Tag. The active file is renamed to the old Tag, and the copy becomes the active
				// file. The layout is unchanged, and resetGamePad gets true.
				if (inputButton.Tag.ToString() != Settings.Default.CaseTag)
				{
					File.Copy(this._path + StringResources.StringTable.Lookup(4180), this._path + StringResources.StringTable.Lookup(4148) + inputButton.Tag + StringResources.StringTable.Lookup(4162));
					File.Move(this._path + StringResources.StringTable.Lookup(4180), this._path + StringResources.StringTable.Lookup(4148) + Settings.Default.CaseTag + StringResources.StringTable.Lookup(4162));
					File.Move(this._path + StringResources.StringTable.Lookup(4148) + inputButton.Tag + StringResources.StringTable.Lookup(4162), this._path + StringResources.StringTable.Lookup(4180));
					Settings.Default.Reload();
					Settings.Default.CaseTag = inputButton.Tag.ToString();
					Settings.Default.Save();
					GlobalVar.MainSiderBar.resetGamePad(true);
					return;
				}
				GlobalVar.MainSiderBar.resetGamePad(false);
				return;
			}
			else
			{
				// The active file is renamed to the old Tag before the chosen preset takes the
				// active name, which frees that name first. File.Move throws if its target exists,
				// so no file may already carry the old Tag.
				if (inputButton.Tag.ToString() != Settings.Default.CaseTag)
				{
					File.Move(this._path + StringResources.StringTable.Lookup(4180), this._path + StringResources.StringTable.Lookup(4148) + Settings.Default.CaseTag + StringResources.StringTable.Lookup(4162));
					File.Move(this._path + StringResources.StringTable.Lookup(4148) + inputButton.Tag + StringResources.StringTable.Lookup(4162), this._path + StringResources.StringTable.Lookup(4180));
					// Reload reads the settings from the file that now has the active name; it runs
					// before the new CaseTag is assigned, so it cannot overwrite that value.
					Settings.Default.Reload();
					Settings.Default.CaseTag = inputButton.Tag.ToString();
					Settings.Default.Save();
				}
				GlobalVar.MainSiderBar.resetGamePad(false);
				return;
			}
		}
		public void showcase()
		{
			base.Show();
			if (GlobalVariables.Fpeanl.Controls != null)
			{
				foreach (Control control in GlobalVariables.Fpeanl.Controls)
				{
					control.Visible = false;
				}
			}
			foreach (Control control in this._father.Controls)
			{
				control.Visible = false;
			}
			this._father.Visible = false;
			// Lets the hidden controls repaint before the slide begins.
			System.Windows.Forms.Application.DoEvents();
			this._appearSlider.Start();
			this._father.Visible = false;
			this._father.TopMost = false;
			this.BringToFront();
			this.TopMost = true;
		}
		private string GetConfigPath()
		{
			return Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath) + StringResources.StringTable.Lookup(4206);
		}
		/// <summary>
		/// Reverses showcase. It skips the parent control whose Name matches the lookup, so that
		/// control stays as it was.
		/// </summary>
		private void CloseButton_Click(object sender, EventArgs e)
		{
			foreach (Control control in this._father.Controls)
			{
				if (control.Name != StringResources.StringTable.Lookup(4212))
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
			this._father.Visible = true;
			Misc.closeOnscreenKeyboard();
			base.Visible = false;
			this._hideSlider.Start();
			Application.DoEvents();
			this._father.BringToFront();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The preset buttons sit in three rows at y = 69, 118 and 167. The columns are x = 14 +
		/// 135·n, which is a 129-wide button plus a 6-pixel gap. The fifth column is 14 + 540 =
		/// 554.
		/// </summary>
		private void InitializeComponent()
		{
			this.caseButton21 = new InputButton();
			this.caseButton22 = new InputButton();
			this.caseButton23 = new InputButton();
			this.caseButton24 = new InputButton();
			this.caseButton25 = new InputButton();
			this.caseButton31 = new InputButton();
			this.caseButton32 = new InputButton();
			this.caseButton35 = new InputButton();
			this.caseButton33 = new InputButton();
			this.caseButton34 = new InputButton();
			this.caseButton15 = new InputButton();
			this.caseButton14 = new InputButton();
			this.caseButton13 = new InputButton();
			this.caseButton12 = new InputButton();
			this.caseButton11 = new InputButton();
			this.closeButton = new InputButton();
			this.titleLabel = new Label();
			base.SuspendLayout();
			this.caseButton21.BackColor = Color.Black;
			this.caseButton21.FlatStyle = FlatStyle.Flat;
			this.caseButton21.Font = new Font(StringResources.StringTable.Lookup(2910), 15.5f);
			this.caseButton21.ForeColor = Color.White;
			this.caseButton21.IsPressed = false;
			this.caseButton21.Location = new Point(14, 118);
			this.caseButton21.Name = StringResources.StringTable.Lookup(4244);
			this.caseButton21.Size = new Size(129, 43);
			this.caseButton21.TabIndex = 15;
			this.caseButton21.Tag = StringResources.StringTable.Lookup(4272);
			this.caseButton21.Text = StringResources.StringTable.Lookup(4278);
			this.caseButton21.UseVisualStyleBackColor = false;
			this.caseButton22.BackColor = Color.Black;
			this.caseButton22.FlatStyle = FlatStyle.Flat;
			this.caseButton22.Font = new Font(StringResources.StringTable.Lookup(2910), 15.5f);
			this.caseButton22.ForeColor = Color.White;
			this.caseButton22.IsPressed = false;
			this.caseButton22.Location = new Point(149, 118);
			this.caseButton22.Name = StringResources.StringTable.Lookup(4290);
			this.caseButton22.Size = new Size(129, 43);
			this.caseButton22.TabIndex = 16;
			this.caseButton22.Tag = StringResources.StringTable.Lookup(4318);
			this.caseButton22.Text = StringResources.StringTable.Lookup(4324);
			this.caseButton22.UseVisualStyleBackColor = false;
			this.caseButton23.BackColor = Color.Black;
			this.caseButton23.FlatStyle = FlatStyle.Flat;
			this.caseButton23.Font = new Font(StringResources.StringTable.Lookup(2910), 15.5f);
			this.caseButton23.ForeColor = Color.White;
			this.caseButton23.IsPressed = false;
			this.caseButton23.Location = new Point(284, 118);
			this.caseButton23.Name = StringResources.StringTable.Lookup(4336);
			this.caseButton23.Size = new Size(129, 43);
			this.caseButton23.TabIndex = 17;
			this.caseButton23.Tag = StringResources.StringTable.Lookup(4364);
			this.caseButton23.Text = StringResources.StringTable.Lookup(4370);
			this.caseButton23.UseVisualStyleBackColor = false;
			this.caseButton24.BackColor = Color.Black;
			this.caseButton24.FlatStyle = FlatStyle.Flat;
			this.caseButton24.Font = new Font(StringResources.StringTable.Lookup(2910), 15.5f);
			this.caseButton24.ForeColor = Color.White;
			this.caseButton24.IsPressed = false;
			this.caseButton24.Location = new Point(419, 118);
			this.caseButton24.Name = StringResources.StringTable.Lookup(4382);
			this.caseButton24.Size = new Size(129, 43);
			this.caseButton24.TabIndex = 18;
			this.caseButton24.Tag = StringResources.StringTable.Lookup(4410);
			this.caseButton24.Text = StringResources.StringTable.Lookup(4416);
			this.caseButton24.UseVisualStyleBackColor = false;
			this.caseButton25.BackColor = Color.Black;
			this.caseButton25.FlatStyle = FlatStyle.Flat;
			this.caseButton25.Font = new Font(StringResources.StringTable.Lookup(2910), 15.5f);
			this.caseButton25.ForeColor = Color.White;
			this.caseButton25.IsPressed = false;
			this.caseButton25.Location = new Point(554, 118);
			this.caseButton25.Name = StringResources.StringTable.Lookup(4428);
			this.caseButton25.Size = new Size(129, 43);
			this.caseButton25.TabIndex = 19;
			this.caseButton25.Tag = StringResources.StringTable.Lookup(4456);
			this.caseButton25.Text = StringResources.StringTable.Lookup(4464);
			this.caseButton25.UseVisualStyleBackColor = false;
			this.caseButton31.BackColor = Color.Black;
			this.caseButton31.FlatStyle = FlatStyle.Flat;
			this.caseButton31.Font = new Font(StringResources.StringTable.Lookup(2910), 13f);
			this.caseButton31.ForeColor = Color.White;
			this.caseButton31.IsPressed = false;
			this.caseButton31.Location = new Point(14, 167);
			this.caseButton31.Name = StringResources.StringTable.Lookup(4476);
			this.caseButton31.Size = new Size(129, 43);
			this.caseButton31.TabIndex = 20;
			this.caseButton31.Tag = StringResources.StringTable.Lookup(4504);
			this.caseButton31.Text = StringResources.StringTable.Lookup(4512);
			this.caseButton31.UseVisualStyleBackColor = false;
			this.caseButton32.BackColor = Color.Black;
			this.caseButton32.FlatStyle = FlatStyle.Flat;
			this.caseButton32.Font = new Font(StringResources.StringTable.Lookup(2910), 13f);
			this.caseButton32.ForeColor = Color.White;
			this.caseButton32.IsPressed = false;
			this.caseButton32.Location = new Point(149, 167);
			this.caseButton32.Name = StringResources.StringTable.Lookup(4526);
			this.caseButton32.Size = new Size(129, 43);
			this.caseButton32.TabIndex = 21;
			this.caseButton32.Tag = StringResources.StringTable.Lookup(4554);
			this.caseButton32.Text = StringResources.StringTable.Lookup(4562);
			this.caseButton32.UseVisualStyleBackColor = false;
			this.caseButton35.BackColor = Color.Black;
			this.caseButton35.FlatStyle = FlatStyle.Flat;
			this.caseButton35.Font = new Font(StringResources.StringTable.Lookup(2910), 13f);
			this.caseButton35.ForeColor = Color.White;
			this.caseButton35.IsPressed = false;
			this.caseButton35.Location = new Point(554, 167);
			this.caseButton35.Name = StringResources.StringTable.Lookup(4576);
			this.caseButton35.Size = new Size(129, 43);
			this.caseButton35.TabIndex = 22;
			this.caseButton35.Tag = StringResources.StringTable.Lookup(4604);
			this.caseButton35.Text = StringResources.StringTable.Lookup(4612);
			this.caseButton35.UseVisualStyleBackColor = false;
			this.caseButton33.BackColor = Color.Black;
			this.caseButton33.FlatStyle = FlatStyle.Flat;
			this.caseButton33.Font = new Font(StringResources.StringTable.Lookup(2910), 13f);
			this.caseButton33.ForeColor = Color.White;
			this.caseButton33.IsPressed = false;
			this.caseButton33.Location = new Point(284, 167);
			this.caseButton33.Name = StringResources.StringTable.Lookup(4626);
			this.caseButton33.Size = new Size(129, 43);
			this.caseButton33.TabIndex = 23;
			this.caseButton33.Tag = StringResources.StringTable.Lookup(4654);
			this.caseButton33.Text = StringResources.StringTable.Lookup(4662);
			this.caseButton33.UseVisualStyleBackColor = false;
			this.caseButton34.BackColor = Color.Black;
			this.caseButton34.FlatStyle = FlatStyle.Flat;
			this.caseButton34.Font = new Font(StringResources.StringTable.Lookup(2910), 13f);
			this.caseButton34.ForeColor = Color.White;
			this.caseButton34.IsPressed = false;
			this.caseButton34.Location = new Point(419, 167);
			this.caseButton34.Name = StringResources.StringTable.Lookup(4676);
			this.caseButton34.Size = new Size(129, 43);
			this.caseButton34.TabIndex = 24;
			this.caseButton34.Tag = StringResources.StringTable.Lookup(4706);
			this.caseButton34.Text = StringResources.StringTable.Lookup(4714);
			this.caseButton34.UseVisualStyleBackColor = false;
			this.caseButton15.BackColor = Color.Black;
			this.caseButton15.FlatStyle = FlatStyle.Flat;
			this.caseButton15.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.caseButton15.ForeColor = Color.White;
			this.caseButton15.IsPressed = false;
			this.caseButton15.Location = new Point(554, 69);
			this.caseButton15.Name = StringResources.StringTable.Lookup(4730);
			this.caseButton15.Size = new Size(129, 43);
			this.caseButton15.TabIndex = 29;
			this.caseButton15.Tag = StringResources.StringTable.Lookup(4760);
			this.caseButton15.Text = StringResources.StringTable.Lookup(4766);
			this.caseButton15.UseVisualStyleBackColor = false;
			this.caseButton14.BackColor = Color.Black;
			this.caseButton14.FlatStyle = FlatStyle.Flat;
			this.caseButton14.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.caseButton14.ForeColor = Color.White;
			this.caseButton14.IsPressed = false;
			this.caseButton14.Location = new Point(419, 69);
			this.caseButton14.Name = StringResources.StringTable.Lookup(4780);
			this.caseButton14.Size = new Size(129, 43);
			this.caseButton14.TabIndex = 28;
			this.caseButton14.Tag = StringResources.StringTable.Lookup(4810);
			this.caseButton14.Text = StringResources.StringTable.Lookup(4816);
			this.caseButton14.UseVisualStyleBackColor = false;
			this.caseButton13.BackColor = Color.Black;
			this.caseButton13.FlatStyle = FlatStyle.Flat;
			this.caseButton13.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.caseButton13.ForeColor = Color.White;
			this.caseButton13.IsPressed = false;
			this.caseButton13.Location = new Point(284, 69);
			this.caseButton13.Name = StringResources.StringTable.Lookup(4830);
			this.caseButton13.Size = new Size(129, 43);
			this.caseButton13.TabIndex = 27;
			this.caseButton13.Tag = StringResources.StringTable.Lookup(4860);
			this.caseButton13.Text = StringResources.StringTable.Lookup(4866);
			this.caseButton13.UseVisualStyleBackColor = false;
			this.caseButton12.BackColor = Color.Black;
			this.caseButton12.FlatStyle = FlatStyle.Flat;
			this.caseButton12.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.caseButton12.ForeColor = Color.White;
			this.caseButton12.IsPressed = false;
			this.caseButton12.Location = new Point(149, 69);
			this.caseButton12.Name = StringResources.StringTable.Lookup(4880);
			this.caseButton12.Size = new Size(129, 43);
			this.caseButton12.TabIndex = 26;
			this.caseButton12.Tag = StringResources.StringTable.Lookup(4910);
			this.caseButton12.Text = StringResources.StringTable.Lookup(4916);
			this.caseButton12.UseVisualStyleBackColor = false;
			this.caseButton11.BackColor = Color.Black;
			this.caseButton11.FlatStyle = FlatStyle.Flat;
			this.caseButton11.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.caseButton11.ForeColor = Color.White;
			this.caseButton11.IsPressed = false;
			this.caseButton11.Location = new Point(14, 69);
			this.caseButton11.Name = StringResources.StringTable.Lookup(4930);
			this.caseButton11.Size = new Size(129, 43);
			this.caseButton11.TabIndex = 25;
			this.caseButton11.Tag = StringResources.StringTable.Lookup(4070);
			this.caseButton11.Text = StringResources.StringTable.Lookup(4960);
			this.caseButton11.UseVisualStyleBackColor = false;
			this.closeButton.BackColor = Color.Black;
			this.closeButton.FlatStyle = FlatStyle.Flat;
			this.closeButton.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.closeButton.ForeColor = Color.White;
			this.closeButton.IsPressed = false;
			this.closeButton.Location = new Point(554, 21);
			this.closeButton.Name = StringResources.StringTable.Lookup(4124);
			this.closeButton.Size = new Size(129, 36);
			this.closeButton.TabIndex = 30;
			this.closeButton.Text = StringResources.StringTable.Lookup(4972);
			this.closeButton.UseVisualStyleBackColor = false;
			this.closeButton.Click += this.CloseButton_Click;
			this.titleLabel.Font = new Font(StringResources.StringTable.Lookup(2910), 15f);
			this.titleLabel.ForeColor = SystemColors.ControlLightLight;
			this.titleLabel.Location = new Point(12, 21);
			this.titleLabel.Name = StringResources.StringTable.Lookup(4980);
			this.titleLabel.Size = new Size(209, 28);
			this.titleLabel.TabIndex = 0;
			this.titleLabel.Text = StringResources.StringTable.Lookup(4996);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.Black;
			base.ClientSize = new Size(695, 228);
			base.Controls.Add(this.titleLabel);
			base.Controls.Add(this.closeButton);
			base.Controls.Add(this.caseButton15);
			base.Controls.Add(this.caseButton14);
			base.Controls.Add(this.caseButton13);
			base.Controls.Add(this.caseButton12);
			base.Controls.Add(this.caseButton11);
			base.Controls.Add(this.caseButton34);
			base.Controls.Add(this.caseButton33);
			base.Controls.Add(this.caseButton35);
			base.Controls.Add(this.caseButton32);
			base.Controls.Add(this.caseButton31);
			base.Controls.Add(this.caseButton25);
			base.Controls.Add(this.caseButton24);
			base.Controls.Add(this.caseButton23);
			base.Controls.Add(this.caseButton22);
			base.Controls.Add(this.caseButton21);
			base.FormBorderStyle = FormBorderStyle.None;
			this.Name = StringResources.StringTable.Lookup(5018);
			base.ShowIcon = false;
			base.ShowInTaskbar = false;
			this.Text = StringResources.StringTable.Lookup(5018);
			base.ResumeLayout(false);
		}

		private EdgeSlider _appearSlider;

		private EdgeSlider _hideSlider;

		private int _screenWidth;

		private int _screenHeight;

		private string _path;

		/// <summary>
		/// The form that showcase hides and CloseButton_Click shows again.
		/// </summary>
		private Form _father;
		public delegate void InjuctedDelegate();

		private IContainer components;

		private InputButton caseButton21;

		private InputButton caseButton22;

		private InputButton caseButton23;

		private InputButton caseButton24;

		private InputButton caseButton25;

		private InputButton caseButton31;

		private InputButton caseButton32;

		private InputButton caseButton35;

		private InputButton caseButton33;

		private InputButton caseButton34;

		private InputButton caseButton15;

		private InputButton caseButton14;

		private InputButton caseButton13;

		private InputButton caseButton12;

		private InputButton caseButton11;

		private InputButton closeButton;

		private Label titleLabel;
	}
}
