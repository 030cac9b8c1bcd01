/*
 * Drives the on-screen gamepad inside the running app, always acting on the UI thread through
 * App.On. Most tests open the pad with OpenFresh, which rebuilds it with the default layout and
 * saves that layout; the tests then click, press and drag its buttons by calling their protected
 * handlers through App.Call, and check layout, settings, notices and the input the pad sends.
 * Target is a focused top-most window that records every key and mouse event it receives, in
 * arrival order. Opened waits until a live pad is visible and each visible TransButton has its pf
 * field set, and Click, Mouse and Drag wait for pf before acting. Each test ends with CloseAll, so
 * the next test in the shared "app" collection finds no pad, key-input or preset window left open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SuperAssistant.PartDLL;
using SuperAssistant.Properties;
using SuperAssistant.ScreenKeyBoard;
using Xunit;

namespace SuperAssistant.Tests
{
	/// <summary>The on-screen gamepad. Each test closes what it opened.</summary>
	[Collection("app")]
	public class GamePadTests
	{
		[Fact]
		public void FirstOpenSavesTheDefaultLayoutAndTheNextOpenRestoresTheSavedOne()
		{
			// A new user, with no user settings yet: the right-edge listener saves the edge bar's width, as at start
			// (Mono writes the untouched first-run marker as an empty value), and the next start reads the file back.
			App.On(() =>
			{
				// Removes every user.config below App.Home at any depth, so the Reload that
				// follows finds no user values and Settings falls back to its defaults.
				foreach (string file in Directory.GetFiles(App.Home, "user.config", SearchOption.AllDirectories))
				{
					File.Delete(file);
				}
				Settings.Default.Reload();
			});
			SideBarTests.Settled();
			// A 120-wide window at the bottom-right corner; the next wait passes once the listener
			// has stored that width in SiderBarWeight.
			Form edge = SideBarTests.Edge(120);
			App.Until(() => Settings.Default.SiderBarWeight == 120);
			App.On(() => edge.Close());
			// Waiting for the floating button to hide lets the listener finish reacting to the
			// closed window before the settings are read back.
			App.Until(() => !GlobalVar.rightFloatingButton.Visible);
			App.On(() => Settings.Default.Reload());
			// Opens the pad by calling the keyboard panel's back-inject button handler directly.
			App.On(() => App.Call(App.Field<Button>(App.Bar, "pnlKeyboard_btnSkBackInject"), "OnClick", EventArgs.Empty));
			GamePad g = Opened();
			try
			{
				Assert.True(ToolTests.CapsLockOn());
				TransButton shoot = App.Field<TransButton>(g, "btnShoot");
				TouchPanel panel = g.FIREPanel;
				// The pad covers the whole primary screen, so pad coordinates match screen
				// coordinates.
				Assert.Equal(Screen.PrimaryScreen.Bounds, App.On(() => g.Bounds));
				Assert.Equal("1", App.On(() => Settings.Default.GamePadSettings));
				Assert.Same(g, App.On(() => shoot.Parent));
				Assert.Equal(App.On(() => shoot.Location), App.On(() => Settings.Default.btn_SHOOT_LOCALTION));
				// Edit mode: drag the shoot button into the panel, where it docks, and save.
				Click(App.Field<TransButton>(g, "btnMenu"));
				// Target in pad coordinates: the button centred on the panel horizontally, 10 px
				// below the panel's top, which is clamped to 0. For example, a panel at Left 400
				// and Width 300 with an 80-wide button gives X = 400 + 150 − 40 = 510.
				Drag(shoot, App.On(() => new Point(panel.Left + panel.Width / 2 - shoot.Width / 2, Math.Max(panel.Top, 0) + 10)));
				Assert.Same(panel, App.On(() => shoot.Parent));
				// This location is relative to the panel now, and it is compared with the reopened
				// pad's button.
				Point docked = App.On(() => shoot.Location);
				Click(App.Field<TransButton>(g, "btnSave"));
				Assert.False(App.On(() => g.NowEDITMode));
				Assert.True(ToolTests.CapsLockOn());
				// Alt+4 closes the pad with a notice; what was saved is on disk and comes back at the next Alt+4.
				App.Hotkey(104);
				// The pad is disposed rather than hidden, so the next hotkey builds a new
				// instance, as the NotSame check confirms.
				Assert.True(App.On(() => g.IsDisposed));
				Assert.Equal("8148", App.Notice());
				Assert.False(ToolTests.CapsLockOn());
				// Reloading first makes the new pad read what the closed one saved to disk, not
				// the values held in memory.
				App.On(() => Settings.Default.Reload());
				App.Hotkey(104);
				GamePad g2 = Opened();
				Assert.True(ToolTests.CapsLockOn());
				Assert.NotSame(g, g2);
				TransButton shoot2 = App.Field<TransButton>(g2, "btnShoot");
				Assert.Same(g2.FIREPanel, App.On(() => shoot2.Parent));
				Assert.Equal(docked, App.On(() => shoot2.Location));
				Assert.False(App.On(() => shoot2.Visible));
			}
			finally
			{
				// Runs in finally so that a failed assertion still leaves no pad open for the next
				// test.
				CloseAll();
			}
		}

		[Fact]
		public void InPlayKeyButtonsJoystickAndMouseButtonsSendTheirInput()
		{
			// Opens the pad through the bar's quick joystick icon handler, with a null sender.
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				// The mouse buttons sit in the hidden panel: drag them out onto the pad in edit mode.
				TransButton left = App.Field<TransButton>(g, "btnLeftMouse"), right = App.Field<TransButton>(g, "btnRightMouse");
				Click(App.Field<TransButton>(g, "btnMenu"));
				// Both mouse buttons land 20 px below the fire panel's bottom. The left one goes
				// at the pad's centre − 250 and the right at centre + 150; on a 1280-wide pad that
				// gives X 390 and 790.
				int y = App.On(() => g.FIREPanel.Bottom + 20);
				Drag(left, new Point(App.On(() => g.Width / 2 - 250), y));
				Drag(right, new Point(App.On(() => g.Width / 2 + 150), y));
				Click(App.Field<TransButton>(g, "btnSave"));
				// After the save, the dragged buttons belong to the pad itself and can no longer
				// be moved.
				Assert.Same(g, App.On(() => left.Parent));
				Assert.True(App.On(() => left.Visible && !left.Moveable));
				// Target is created after the layout is saved, so it holds focus and the pointer
				// when the presses begin; disposing it closes the window.
				using (Target t = new Target())
				{
					Press(App.Field<TransButton>(g, "btnShoot"));
					// Expect compares the whole record each time, so every later call repeats the
					// events already seen. D and U carry the Keys value.
					t.Expect("D32", "U32");
					// The joystick: right, then up and right, then let go; keys are held as a set.
					JoyButton joy = App.Field<JoyButton>(g, "joyStick");
					int w = App.On(() => joy.Width), h = App.On(() => joy.Height);
					// Down at the middle of the right edge, (w − 2, h / 2), is pure right. The
					// move to the top-right corner, (w − 2, 2), adds up. For a 200×200 stick these
					// points are (198, 100) and (198, 2).
					Mouse(joy, "OnMouseDown", w - 2, h / 2);
					Mouse(joy, "OnMouseMove", w - 2, 2);
					Mouse(joy, "OnMouseUp", w - 2, 2);
					// Right goes down first and Up joins it on the move; on release, Up is let go
					// before Right.
					t.Expect("D32", "U32", "D39", "D38", "U38", "U39");
					Press(left);
					Press(right);
					// Mouse buttons reach Target as MD/MU followed by the MouseButtons name.
					t.Expect("D32", "U32", "D39", "D38", "U38", "U39", "MDLeft", "MULeft", "MDRight", "MURight");
				}
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void ReboundButtonsAndTheWasdJoystickAreSavedAndPlayedInOrder()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				TransButton shoot = App.Field<TransButton>(g, "btnShoot"), esc = App.Field<TransButton>(g, "btnEsc");
				Click(App.Field<TransButton>(g, "btnMenu"));
				// Ctrl then C typed on the keyboard make Esc the combination Ctrl+C.
				Click(esc);
				GetScreenKeyInput input = App.Open<GetScreenKeyInput>();
				Assert.True(App.On(() => input.Visible && !g.Visible));
				// Focus is taken only after the program log names osk.exe. The input window must
				// then hold focus for the two key presses below to reach it.
				App.Until(() => File.Exists(App.ProgramLog) && File.ReadAllText(App.ProgramLog).Contains("osk.exe"));
				GlobalVar.DmSoft.SetWindowState(App.On(() => (int)input.Handle), 1);
				App.Until(() => input.ContainsFocus);
				GlobalVar.DmSoft.KeyPress(17);
				GlobalVar.DmSoft.KeyPress(67);
				// Each key press adds one entry; Enter then applies both entries as a combination.
				App.Until(() => input.keylist.Count == 2);
				Click(App.Field<Button>(input, "buttonEnter"));
				Assert.True(App.On(() => esc.IsCombinaKey));
				// The combination is stored as key codes joined by commas, in the order they were
				// pressed.
				Assert.Equal("17,67", App.On(() => esc.Combinacollection));
				// One key from the panel's own buttons rebinds the shoot button to it.
				Click(shoot);
				// The panel's own down button puts key 40 alone into the list.
				Click(App.Field<Button>(input, "buttonDown"));
				Click(App.Field<Button>(input, "buttonEnter"));
				// Enter hides the input window and shows the pad again. The button's text comes
				// from the input window's dictionary entry for that key.
				Assert.True(App.On(() => g.Visible && !input.Visible && shoot.KeyCode == 40 && !shoot.IsCombinaKey && shoot.Text == input.asshole.dictionary[40]));
				// In edit mode, a click on the joystick switches it to WASD mode, which isWASDMode
				// confirms after the reopen.
				Click(App.Field<JoyButton>(g, "joyStick"));
				Assert.Equal("12972", App.Notice());
				Click(App.Field<TransButton>(g, "btnSave"));
				// Close with the hotkey, reload the saved settings and reopen, so the input below
				// comes from the saved layout.
				App.Hotkey(104);
				App.On(() => Settings.Default.Reload());
				App.Hotkey(104);
				g = Opened();
				shoot = App.Field<TransButton>(g, "btnShoot");
				esc = App.Field<TransButton>(g, "btnEsc");
				JoyButton joy = App.Field<JoyButton>(g, "joyStick");
				Assert.True(App.On(() => joy.isWASDMode));
				using (Target t = new Target())
				{
					// Held long enough for the whole combination to go down, then released.
					Mouse(esc, "OnMouseDown", 5, 5);
					// Expect returns as soon as two events have arrived, so the release is sent
					// only after both keys of the combination are down.
					t.Expect("D17", "D67");
					Mouse(esc, "OnMouseUp", 5, 5);
					Press(shoot);
					int w = App.On(() => joy.Width);
					// Down at the top middle, (w / 2, 2), is straight up, which in WASD mode sends
					// 87.
					Mouse(joy, "OnMouseDown", w / 2, 2);
					Mouse(joy, "OnMouseUp", w / 2, 2);
					// The combination keys are released in the order they were pressed, followed
					// by the rebound shoot key and then the joystick's key.
					t.Expect("D17", "D67", "U17", "U67", "D40", "U40", "D87", "U87");
				}
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void TheKeyInputsShiftCtrlEscAndDelButtonsRecordTheirOwnKeys()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				Click(App.Field<TransButton>(g, "btnMenu"));
				Click(App.Field<TransButton>(g, "btnShoot"));
				GetScreenKeyInput input = App.Open<GetScreenKeyInput>();
				// Each button adds its own key to keylist without needing Enter.
				foreach (string name in new[] { "buttonShift", "buttonCtrl", "buttonEsc", "buttonDel" })
				{
					Click(App.Field<Button>(input, name));
				}
				int[] keys = { 16, 17, 27, 46 };
				Assert.Equal(keys, App.On(() => input.keylist.ToArray()));
				// The text box shows the four dictionary names for 16, 17, 27 and 46, joined with
				// "+".
				Assert.Equal(string.Join("+", keys.Select(k => input.asshole.dictionary[k])), App.On(() => App.Field<TextBox>(input, "textBox1").Text));
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void APresetRunsUpToCopyingTheSettingsFileWhichMonoKeepsInAnotherFolder()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				Click(App.Field<TransButton>(g, "btnMenu"));
				Click(App.Field<TransButton>(g, "btnCase"));
				GamePadCaseChoose choose = App.Open<GamePadCaseChoose>();
				Assert.True(App.On(() => choose.Visible && !g.Visible));
				// The code takes the folder from ConfigurationManager; Mono's settings provider keeps user.config elsewhere.
				string folder = App.Field<string>(choose, "_path");
				Assert.False(Directory.Exists(folder));
				Assert.NotEmpty(Directory.GetFiles(App.Home, "user.config", SearchOption.AllDirectories));
				// The handler is reached through reflection, so what it throws comes wrapped in
				// TargetInvocationException, possibly more than once; the loop unwraps to the
				// innermost exception.
				Exception e = Record.Exception(() => Click(App.Field<Button>(choose, "caseButton12")));
				while (e is TargetInvocationException)
				{
					e = e.InnerException;
				}
				Assert.IsType<DirectoryNotFoundException>(e);
				// The message names _path, which shows that the copy was aimed at that folder.
				Assert.Contains(folder, e.Message);
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void ThePanelZoomsInTenthsAndResetBringsBackTheDefaultsInEditMode()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				TransButton shoot = App.Field<TransButton>(g, "btnShoot"), z = App.Field<TransButton>(g, "btnZ");
				// home is the default location after OpenFresh, and the reset is compared against
				// it.
				Point home = App.On(() => shoot.Location);
				Click(App.Field<TransButton>(g, "btnMenu"));
				// Moves the shoot button 100 px left and 60 px up, so the reset has a change to
				// undo.
				Drag(shoot, App.On(() => new Point(home.X - 100, home.Y - 60)));
				Size panel = App.On(() => g.FIREPanel.Size), button = App.On(() => z.Size);
				Click(App.Field<TransButton>(g, "btnScrollUp"));
				// Zooming in scales the panel by 1.1 and truncates; for example, 300×200 becomes
				// 330×220.
				Assert.Equal(new Size((int)(panel.Width * 1.1f), (int)(panel.Height * 1.1f)), App.On(() => g.FIREPanel.Size));
				Assert.True(App.On(() => z.Width) > button.Width);
				Click(App.Field<TransButton>(g, "btnScrollDown"));
				// One step down returns the panel exactly to its starting size.
				Assert.Equal(panel, App.On(() => g.FIREPanel.Size));
				// Zooming out stops at a tenth of the size, and zooming in goes on from there.
				for (int i = 0; i < 11; i++)
				{
					Click(App.Field<TransButton>(g, "btnScrollDown"));
				}
				// After eleven steps down, the width only has to be above zero and at most a tenth
				// of the start, e.g. at most 30 for a 300-wide panel.
				Size tenth = App.On(() => g.FIREPanel.Size);
				Assert.True(tenth.Width > 0 && tenth.Width <= panel.Width / 10 && App.On(() => z.Width) > 0, tenth + " " + App.On(() => z.Size));
				Click(App.Field<TransButton>(g, "btnScrollUp"));
				Assert.True(App.On(() => g.FIREPanel.Width) > tenth.Width);
				// Reset replaces the pad with a new form in edit mode and disposes the old one.
				Click(App.Field<TransButton>(g, "btnReset"));
				GamePad g2 = Opened();
				Assert.True(App.On(() => g.IsDisposed && g2.NowEDITMode));
				Assert.Equal(home, App.On(() => App.Field<TransButton>(g2, "btnShoot").Location));
				Assert.Equal("1", App.On(() => Settings.Default.GamePadSettings));
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void ALongPressOnMenuHidesAllButtonsAndALaterClickShowsThem()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			try
			{
				TransButton menu = App.Field<TransButton>(g, "btnMenu"), shoot = App.Field<TransButton>(g, "btnShoot");
				// The menu button is held without a release; the wait passes once the long press
				// has hidden the other buttons.
				Mouse(menu, "OnMouseDown", 5, 5);
				App.Until(() => !shoot.Visible);
				Mouse(menu, "OnMouseUp", 5, 5);
				// After a long press, each click on menu toggles the other buttons without
				// entering edit mode, and each toggle shows its own notice.
				Click(menu);
				Assert.Equal("13054", App.Notice());
				Assert.True(App.On(() => menu.Visible && !shoot.Visible && !App.Field<TransButton>(g, "btnLock").Visible && !g.NowEDITMode));
				Click(menu);
				Assert.Equal("12842", App.Notice());
				Assert.True(App.On(() => shoot.Visible && App.Field<TransButton>(g, "btnLock").Visible && !g.NowEDITMode));
			}
			finally
			{
				CloseAll();
			}
		}

		[Fact]
		public void LockingKeepsTouchesOnThePadButFullScreenStaysBehindTheLicenceCheck()
		{
			GamePad g = OpenFresh(() => App.Call(App.Bar, "quickJoyIcon_Click", null, EventArgs.Empty));
			// The global flag is saved here and restored in finally, so later tests see the
			// original value.
			bool fullScreen = GlobalVar.JoySettings_FullscreenEnable;
			GlobalVar.JoySettings_FullscreenEnable = true;
			try
			{
				using (Target t = new Target())
				{
					Size size = App.On(() => t.Form.Size);
					TransButton lockButton = App.Field<TransButton>(g, "btnLock");
					Click(lockButton);
					// Locking makes red the transparency key.
					Assert.True(App.On(() => g.islock && g.TransparencyKey == Color.Red));
					Assert.Equal("12854", App.Notice());
					// Even with full screen enabled, locking leaves isSettingFullScreen off,
					// foregroundHandle at 0 and the focused window's size unchanged.
					Assert.True(App.On(() => !g.isSettingFullScreen && g.foregroundHandle == 0));
					Assert.Equal(size, App.On(() => t.Form.Size));
					Click(lockButton);
					// Unlocking sets the transparency key back to the back colour.
					Assert.True(App.On(() => !g.islock && g.TransparencyKey == g.BackColor));
					Assert.Equal("12896", App.Notice());
				}
			}
			finally
			{
				GlobalVar.JoySettings_FullscreenEnable = fullScreen;
				CloseAll();
			}
		}

		/// <summary>A focused window of the test's own that records the keys and clicks it gets.</summary>
		private sealed class Target : IDisposable
		{
			public readonly Form Form;
			/// <summary>
			/// Filled by event handlers on the UI thread and read only through App.On.
			/// </summary>
			private readonly List<string> got = new List<string>();

			public Target()
			{
				Form = App.On(() =>
				{
					// A top-most 300×120 window at screen position (200, 150).
					Form f = new Form { StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(200, 150, 300, 120), TopMost = true };
					TextBox box = new TextBox();
					// Key events come from the text box, which holds focus, and mouse events from
					// the form's own surface.
					box.KeyDown += (s, e) => got.Add("D" + (int)e.KeyCode);
					box.KeyUp += (s, e) => got.Add("U" + (int)e.KeyCode);
					f.MouseDown += (s, e) => got.Add("MD" + e.Button);
					f.MouseUp += (s, e) => got.Add("MU" + e.Button);
					f.Controls.Add(box);
					f.Show();
					return f;
				});
				// As a user's tap on the window would: it gets the keyboard, and the pointer rests on it.
				GlobalVar.DmSoft.SetWindowState(App.On(() => (int)Form.Handle), 1);
				App.On(() => Form.Controls[0].Focus());
				App.Until(() => Form.ContainsFocus);
				// (200, 80) lies to the right of and below the text box at the top-left, so clicks
				// there land on the form and raise its mouse events.
				Point p = App.On(() => Form.PointToScreen(new Point(200, 80)));
				GlobalVar.DmSoft.MoveTo(p.X, p.Y);
			}

			public void Expect(params string[] events)
			{
				// Polls every 20 ms for up to 5 s until at least as many events as expected have
				// arrived. The full list is then compared, so extra or reordered events fail the
				// test, and events arriving late show up in the next call.
				for (DateTime end = DateTime.Now.AddSeconds(5); App.On(() => got.Count) < events.Length && DateTime.Now < end; )
				{
					System.Threading.Thread.Sleep(20);
				}
				Assert.Equal(events, App.On(() => got.ToArray()));
			}

			public void Dispose() => App.On(() => Form.Close());
		}

		/// <summary>Opens the pad, rebuilds it with the default layout as its reset does, and saves that layout, which
		/// leaves edit mode.</summary>
		private static GamePad OpenFresh(Action open)
		{
			App.On(open);
			Opened();
			// Replaces the open pad with one rebuilt from the default layout.
			App.On(() => App.Bar.resetGamePad(true));
			GamePad g = Opened();
			// Saving the default layout also leaves edit mode.
			Click(App.Field<TransButton>(g, "btnSave"));
			return g;
		}

		private static GamePad Opened()
		{
			// Hidden buttons are not waited on; a visible button whose pf is still null keeps the
			// pad from counting as ready.
			App.Until(() => Pad() != null && Pad().Visible && Pad().Controls.OfType<TransButton>().All(b => !b.Visible || Face(b) != null));
			return App.On(Pad);
		}

		/// <summary>
		/// Returns the first GamePad in OpenForms that is not disposed, or null when there is none.
		/// </summary>
		private static GamePad Pad() => Application.OpenForms.OfType<GamePad>().FirstOrDefault(g => !g.IsDisposed);

		private static object Face(TransButton b) => typeof(TransButton).GetField("pf", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(b);

		private static void CloseAll()
		{
			App.On(() =>
			{
				// ToList takes a snapshot first, because Close removes forms from OpenForms while
				// the loop runs.
				foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is GamePad || f is GetScreenKeyInput || f is GamePadCaseChoose).ToList())
				{
					f.Close();
				}
			});
		}


		private static void Click(Control c)
		{
			// Controls that are not a TransButton pass this wait at once.
			App.Until(() => !(c is TransButton) || Face((TransButton)c) != null);
			App.On(() => App.Call(c, "OnClick", EventArgs.Empty));
		}

		private static void Mouse(TransButton b, string what, int x, int y)
		{
			App.Until(() => Face(b) != null);
			// A single left-button click event, with x and y relative to the button.
			App.On(() => App.Call(b, what, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)));
		}

		private static void Press(TransButton b)
		{
			Mouse(b, "OnMouseDown", 5, 5);
			Mouse(b, "OnMouseUp", 5, 5);
		}

		/// <summary>Holds the button until it may move, moves the pointer by the way to <paramref name="to"/> (on the
		/// pad) and lets go, as a finger drags it.</summary>
		private static void Drag(TransButton b, Point to)
		{
			// p is a point 5 px inside the button. q is the target on the form with the same 5 px
			// offset, so the button's top-left ends at to.
			Point p = App.On(() => b.PointToScreen(new Point(5, 5))), q = App.On(() => b.FindForm().PointToScreen(new Point(to.X + 5, to.Y + 5)));
			// The move event is passed the same (5, 5) as the down, so the distance to travel is
			// given only by the pointer's screen position.
			GlobalVar.DmSoft.MoveTo(p.X, p.Y);
			Mouse(b, "OnMouseDown", 5, 5);
			// Reads the button's private long-press detector; the move is sent only after its
			// TimeUp is set.
			LongPressDetect hold = (LongPressDetect)typeof(TransButton).GetField("longPressDetect", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(b);
			App.Until(() => hold.TimeUp);
			GlobalVar.DmSoft.MoveTo(q.X, q.Y);
			Mouse(b, "OnMouseMove", 5, 5);
			Mouse(b, "OnMouseUp", 5, 5);
		}
	}
}
