using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using SuperAssistant;
using SuperAssistant.ScreenKeyBoard;
using Xunit;

namespace SuperAssistant.Tests
{
	/// <summary>The video-control strip (ScreenKeyboard) and its full-screen layer (Block).</summary>
	[Collection("app")]
	public class VideoStripTests : IDisposable
	{
		[DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
		[DllImport("libX11")] static extern int XSetInputFocus(IntPtr d, IntPtr focus, int revertTo, IntPtr time);
		[DllImport("libX11")] static extern int XSync(IntPtr d, bool discard);
		static readonly IntPtr X = XOpenDisplay(IntPtr.Zero);

		readonly List<string> keys = new List<string>();
		readonly Form target;
		readonly TextBox box = new TextBox();
		ScreenKeyboard strip;
		Block block;

		/// <summary>Shows a player stand-in that records the keys it gets and makes it the foreground window.</summary>
		public VideoStripTests()
		{
			target = App.On(() =>
			{
				Form f = new Form { StartPosition = FormStartPosition.Manual, Location = new Point(200, 300), Size = new Size(400, 300), KeyPreview = true };
				f.KeyDown += (s, e) => keys.Add("d" + e.KeyCode);
				f.KeyUp += (s, e) => keys.Add("u" + e.KeyCode);
				f.Controls.Add(box);
				f.Show();
				return f;
			});
			int handle = App.On(() => (int)target.Handle);
			App.Until(() => GlobalVar.DmSoft.SetWindowState(handle, 1) >= 0 && GlobalVar.DmSoft.GetForegroundWindow() == handle);
		}

		public void Dispose()
		{
			App.On(() =>
			{
				if (strip != null && !strip.IsDisposed)
				{
					strip.CallUnLockAPI();
					strip.Close();
				}
				block?.Close();
				target.Close();
			});
		}

		void Open()
		{
			App.Hotkey(108);
			App.Until(() => GlobalVar.VideoHelper != null && !GlobalVar.VideoHelper.IsDisposed && GlobalVar.VideoHelper.Visible);
			strip = GlobalVar.VideoHelper;
			block = App.Field<Block>(strip, "block");
		}

		Control Button(string name) => App.Field<Control>(strip, name);

		/// <summary>A real left press and release at the middle of c, held for hold ms.</summary>
		void Press(Control c, int hold = 50)
		{
			Point p = App.On(() => c.PointToScreen(new Point(c.Width / 2, c.Height / 2)));
			GlobalVar.DmSoft.MoveTo(p.X, p.Y);
			GlobalVar.DmSoft.LeftDown();
			App.Until(() => Control.MouseButtons == MouseButtons.Left);
			Thread.Sleep(hold);
			GlobalVar.DmSoft.LeftUp();
			App.Until(() => Control.MouseButtons == MouseButtons.None);
		}

		/// <summary>Locks with a real click. Mono hands keys to the form it last showed in this process (the layer), not
		/// to the X focus as Windows and other X programs do, so the in-process player takes its keyboard back.</summary>
		void Lock()
		{
			Press(Button("lockButton"));
			App.Until(() => strip.islock);
			App.On(() => box.Focus());
		}

		/// <summary>A touch contact (WM_POINTERDOWN 582, UPDATE 581, UP 583) as Windows delivers it to the layer.</summary>
		void Touch(int msg, int x, int y)
		{
			object[] args = { Message.Create(App.On(() => block.Handle), msg, (IntPtr)1, (IntPtr)((y << 16) + x)) };
			App.On(() => typeof(Block).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(block, args));
		}

		void Tap()
		{
			Touch(582, 600, 600);
			Touch(583, 600, 600);
		}

		void Expect(params string[] expected)
		{
			App.Until(() => keys.Count >= expected.Length);
			Thread.Sleep(100);
			Assert.Equal(expected, App.On(() => keys.ToArray()));
		}

		[Fact]
		public void Alt8OpensTheStripThatLocksOntoTheForegroundWindowAndSendsItsKeys()
		{
			Open();
			Assert.Equal("14384", App.Notice());
			Lock();
			Assert.Equal(App.On(() => target.Handle), App.Field<IntPtr>(strip, "targetWindow"));
			Assert.True(App.On(() => block.Visible && Button("spaceButton").Visible));
			Press(Button("spaceButton"));
			Press(Button("nextButton"));
			Press(Button("previousButton"));
			Press(Button("stopButton"));
			Expect("dSpace", "uSpace", "dRight", "uRight", "dLeft", "uLeft", "dEscape", "uEscape");
			// Stop unlocks after its Esc.
			Assert.False(App.On(() => strip.islock || block.Visible || Button("spaceButton").Visible));
			App.Hotkey(108);
			App.Until(() => strip.IsDisposed);
			Assert.Equal("8024", App.Notice());
			// The strip's layer closes with it.
			Assert.True(App.On(() => block.IsDisposed));
		}

		[Fact]
		public void LockPressedWhileTheStripIsTheForegroundWindowLocksOntoTheWindowItClicks()
		{
			Open();
			// Focus follows the pointer (PointerRoot, as with no window manager): on the lock button, the strip is the foreground window.
			XSetInputFocus(X, (IntPtr)1, 1, IntPtr.Zero);
			XSync(X, false);
			Point p = App.On(() => Button("lockButton").PointToScreen(new Point(20, 40)));
			GlobalVar.DmSoft.MoveTo(p.X, p.Y);
			Assert.Equal(App.On(() => (int)strip.Handle), GlobalVar.DmSoft.GetForegroundWindow());
			// The strip clicks at (300, 300), on the player, and locks onto it.
			Lock();
			Assert.Equal(App.On(() => target.Handle), App.Field<IntPtr>(strip, "targetWindow"));
		}

		[Fact]
		public void LongPressesRepeatTheArrowUntilReleaseAndCloseTheStripFromTheLockButton()
		{
			Open();
			Lock();
			Press(Button("nextButton"), 800);
			App.Until(() => keys.Contains("uRight"));
			Thread.Sleep(100);
			Assert.True(App.On(() => keys.Count(k => k == "dRight") >= 2 && keys.Last() == "uRight"), string.Join(",", keys));
			// The lock button's long press fires on a timer thread; it unlocks and closes the strip with a notice.
			Point p = App.On(() => Button("lockButton").PointToScreen(new Point(20, 40)));
			GlobalVar.DmSoft.MoveTo(p.X, p.Y);
			GlobalVar.DmSoft.LeftDown();
			App.Until(() => strip.IsDisposed);
			GlobalVar.DmSoft.LeftUp();
			Assert.False(App.On(() => block.Visible));
			Assert.Equal("block_lock_noscreen", App.Notice());
		}

		[Fact]
		public void IdleStripTurnsTransparentAndATapOnTheLayerBringsItBackAboveTheLayer()
		{
			Open();
			Lock();
			Assert.Equal(0.8, App.On(() => strip.Opacity), 2);
			// The hide timer's change of the strip (its opacity restyles the window) runs on the UI thread.
			List<Thread> restyled = new List<Thread>();
			App.On(() => strip.StyleChanged += (s, e) => restyled.Add(Thread.CurrentThread));
			App.Until(() => strip.Opacity == 0, 5000);
			Assert.Equal(new[] { App.On(() => Thread.CurrentThread) }, App.On(() => restyled.ToArray()));
			// Idle: the layer now covers the whole screen, strip included.
			Assert.Equal(Screen.PrimaryScreen.Bounds, App.On(() => block.Bounds));
			Tap();
			Assert.Equal(0.8, App.On(() => strip.Opacity), 2);
			Point p = App.On(() => Button("spaceButton").PointToScreen(new Point(5, 5)));
			Assert.Equal(App.On(() => (int)Button("spaceButton").Handle), GlobalVar.DmSoft.GetPointWindow(p.X, p.Y));
			Press(Button("spaceButton"));
			Expect("dSpace", "uSpace");
			// The lock button toggles back to unlocked: half-transparent, layer hidden.
			Press(Button("lockButton"));
			Assert.False(App.On(() => strip.islock || block.Visible));
			Assert.Equal(0.5, App.On(() => strip.Opacity), 2);
		}

		[Fact]
		public void VerticalSwipesStepTheVolumeOnTheLeftAndReachBrightnessOnTheRight()
		{
			Open();
			Lock();
			// Left half: master volume, read as 0 here (no Core Audio); each step past the threshold shows the level.
			Touch(582, 100, 500);
			Touch(581, 100, 470);
			Assert.Equal("5", App.Notice());
			// Down to the floor: the end-of-range notice and a Down key to the player.
			Touch(581, 100, 520);
			Assert.Equal("12438", App.Notice());
			// Side is fixed where the contact began; a step makes the release no tap.
			Touch(581, 900, 450);
			Assert.Equal("5", App.Notice());
			Touch(583, 900, 450);
			// Right half: brightness; WMI lists no levels here, so no step and no notice, and the release is a tap.
			Touch(582, 900, 500);
			Touch(581, 900, 300);
			Touch(583, 900, 300);
			Assert.Equal("5", App.Notice());
			Assert.False(App.Field<bool>(block, "gestureHandled"));
			Expect("dDown", "uDown");
		}

		[Fact]
		public void ADoubleTapOnTheLayerSendsSpaceAndASingleTapDoesNot()
		{
			Open();
			Lock();
			// A tap within 200 ms of the previous one sends space.
			Tap();
			Tap();
			Thread.Sleep(400);
			Tap();
			Expect("dSpace", "uSpace");
		}

		[Fact]
		public void APressInTheStripsTopBandLetsItTakeFocusAndAnyOtherPressForbidsIt()
		{
			Open();
			Func<int> exStyle = () => App.On(() => NativeInterop.NativeWindowApi.GetWindowLong(strip.Handle, -20).ToInt32() & 1 << 27);
			// The hook's listener starts on its own thread, so press until it reports.
			Func<int, Func<bool>, bool> pressUntil = (y, cond) => Enumerable.Range(0, 20).Any(i =>
			{
				GlobalVar.DmSoft.MoveTo(640, y);
				GlobalVar.DmSoft.LeftClick();
				Thread.Sleep(100);
				return cond();
			});
			Assert.True(pressUntil(300, () => exStyle() != 0));
			Assert.True(pressUntil(5, () => exStyle() == 0));
		}
	}
}
