/*
 * Drives the sidebar's switches, tiles and Alt+digit hotkeys, then checks what they changed
 * outside the form: the X display's screen saver, XKB controls and window opacity, the registry,
 * the WLAN radio, saved settings, child processes and the program log. Click and Hotkey both go
 * through Catch, which runs the action on the UI thread and returns the innermost exception
 * instead of throwing, so a test asserts null for a clean run. Saved reloads the settings store
 * before reading, so assertions see the persisted value, not the in-memory one. Tests that change
 * globals or open windows put them back in finally blocks, because the "app" collection shares one
 * running program.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using NativeWifi;
using SuperAssistant.PartDLL;
using StringResources;
using Xunit;

namespace SuperAssistant.Tests
{
	/// <summary>The game card's switches, one-key sleep, the screen mouse, the cleaner, screen capture and the program tiles.</summary>
	[Collection("app")]
	public class ToolTests
	{
		// The X display, to read what the stand-ins set there: screen saver, mouse keys, Caps Lock, window opacity.
		[DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
		[DllImport("libX11")] static extern IntPtr XDefaultRootWindow(IntPtr d);
		[DllImport("libX11")] static extern int XForceScreenSaver(IntPtr d, int mode);
		[DllImport("libX11")] static extern int XSync(IntPtr d, bool discard);
		[DllImport("libX11")] static extern int XQueryTree(IntPtr d, IntPtr w, out IntPtr root, out IntPtr parent, out IntPtr kids, out int n);
		[DllImport("libX11")] static extern int XSetClassHint(IntPtr d, IntPtr w, string[] hint);
		[DllImport("libX11")] static extern IntPtr XInternAtom(IntPtr d, string name, bool onlyIfExists);
		[DllImport("libX11")] static extern int XGetWindowProperty(IntPtr d, IntPtr w, IntPtr prop, IntPtr offset, IntPtr length, bool delete, IntPtr type, out IntPtr actualType, out int format, out IntPtr n, out IntPtr after, out IntPtr data);
		[DllImport("libX11")] static extern IntPtr XkbAllocKeyboard();
		[DllImport("libX11")] static extern int XkbGetControls(IntPtr d, IntPtr which, IntPtr desc);
		[DllImport("libX11")] static extern bool XkbGetState(IntPtr d, uint device, byte[] state);
		[DllImport("libXss.so.1")] static extern IntPtr XScreenSaverAllocInfo();
		[DllImport("libXss.so.1")] static extern int XScreenSaverQueryInfo(IntPtr d, IntPtr drawable, IntPtr info);
		/// <summary>
		/// Opened once when the class loads and shared by every X helper; IntPtr.Zero makes Xlib
		/// use the DISPLAY environment variable.
		/// </summary>
		static readonly IntPtr X = XOpenDisplay(IntPtr.Zero);

		static bool ScreenSaverOn()
		{
			// A fresh info block on each call, so polling always sees the current state.
			IntPtr info = XScreenSaverAllocInfo();
			XScreenSaverQueryInfo(X, XDefaultRootWindow(X), info);
			// Offset 8 skips the 64-bit window field that comes before state in XScreenSaverInfo.
			return Marshal.ReadInt32(info, 8) == 1; // state: ScreenSaverOn
		}

		static bool MouseKeysOn()
		{
			IntPtr desc = XkbAllocKeyboard();
			// Fills desc->ctrls, which the next line reads at offset 16 of the 64-bit descriptor
			// layout.
			XkbGetControls(X, (IntPtr)(1L << 31), desc); // XkbControlsEnabledMask
			return (Marshal.ReadInt32(Marshal.ReadIntPtr(desc, 16), 12) & 0x10) != 0; // ctrls->enabled_ctrls & XkbMouseKeysMask
		}

		internal static bool CapsLockOn()
		{
			// 18 bytes hold an XkbStateRec, where locked_mods sits at byte 9.
			byte[] state = new byte[18];
			XkbGetState(X, 0x100, state); // XkbUseCoreKbd
			return (state[9] & 2) != 0; // locked_mods & LockMask
		}

		/// <summary>
		/// A new client on each read, so loops polling Radio see the change; this throws if no
		/// wireless interface exists.
		/// </summary>
		static Wlan.Dot11RadioState Radio => new WlanClient().Interfaces[0].RadioState.PhyRadioState[0].dot11SoftwareRadioState;

		/// <summary>
		/// Reads a private field of the bar on the UI thread, by name.
		/// </summary>
		static T Get<T>(string field) => App.On(() => App.Field<T>(App.Bar, field));

		static bool IsOn(string switchButton) => App.On(() => App.Field<SwitchButton>(App.Bar, switchButton).IsOn);


		/// <summary>Clicks a tile or switch of the bar (its Click event, shown or not); returns what the handler threw (null if nothing).</summary>
		static Exception Click(string button) => Catch(() => App.Call(Get<Button>(button), "OnClick", EventArgs.Empty));

		/// <summary>Alt+digit as the program receives it: WM_HOTKEY with the id in wParam.</summary>
		static Exception Hotkey(int id) => Catch(() => App.Hotkey(id));

		/// <summary>
		/// A reflective call wraps the handler's exception in TargetInvocationException;
		/// GetBaseException unwraps it to the one the handler threw.
		/// </summary>
		static Exception Catch(Action a)
		{
			try
			{
				App.On(a);
				return null;
			}
			catch (Exception e)
			{
				return e.GetBaseException();
			}
		}

		static bool Saved(Func<bool> setting) => App.On(() =>
		{
			// Reload drops in-memory values and rereads the stored ones, so a state that was set
			// but never saved reads as its old value.
			Properties.Settings.Default.Reload();
			return setting();
		});

		[Fact]
		public void NightModeWritesItsRegistryValuesShowsItsNoticeAndSavesItsState()
		{
			// The first click turns night mode on and writes two values under the same user key;
			// the second click flips only the numeric one, from 1 to 0.
			Assert.Null(Click("switchbtnNightmode"));
			RegistryKey key = Registry.CurrentUser.OpenSubKey(StringTable.Lookup(7690));
			Assert.Equal(StringTable.Lookup(7780), key.GetValue(StringTable.Lookup(7920)));
			Assert.Equal(1, key.GetValue(StringTable.Lookup(7954)));
			Assert.Equal(StringTable.Lookup(7992), App.Notice());
			Assert.True(Saved(() => Properties.Settings.Default.nightModeOn));

			Assert.Null(Click("switchbtnNightmode"));
			Assert.Equal(0, Registry.CurrentUser.OpenSubKey(StringTable.Lookup(7690)).GetValue(StringTable.Lookup(7954)));
			Assert.False(Saved(() => Properties.Settings.Default.nightModeOn));
		}

		[Fact]
		public void BrightnessSwitchDimsTheScreenAndSavesItsState()
		{
			// WMI has no brightness levels here, so only the gamma ramp is set before the state is saved.
			FieldInfo level = typeof(Function.Brightness).GetField("lastLevel", BindingFlags.NonPublic | BindingFlags.Static);
			// With no WMI levels the switch still records the level it applied, read through the
			// private static lastLevel: 0 when on, 120 when off.
			Assert.Null(Click("switchbtnCrazyLight"));
			Assert.True(IsOn("switchbtnCrazyLight"));
			Assert.Equal(0, level.GetValue(null));
			Assert.True(Saved(() => Properties.Settings.Default.CrazyLightOn));

			Assert.Null(Click("switchbtnCrazyLight"));
			Assert.False(IsOn("switchbtnCrazyLight"));
			Assert.Equal(120, level.GetValue(null));
			Assert.False(Saved(() => Properties.Settings.Default.CrazyLightOn));
		}

		[Fact]
		public void TransparencySwitchSetsTheOnScreenKeyboardsOpacityFromTheSettingsAndItCloses()
		{
			// A titled window of the on-screen keyboard's class stands for osk.exe.
			Form osk = App.On(() =>
			{
				Form f = new Form { Text = "osk" };
				f.Show();
				return f;
			});
			// The class hint goes on the parent of the form's window, the top-level window whose
			// opacity property the next lines read.
			XQueryTree(X, App.On(() => osk.Handle), out IntPtr root, out IntPtr top, out IntPtr kids, out int n);
			XSetClassHint(X, top, new[] { "osk", "OSKMainClass" });
			// Flushes the hint to the server before the program looks for the keyboard window.
			XSync(X, false);
			Func<long> opacity = () =>
			{
				XGetWindowProperty(X, top, XInternAtom(X, "_NET_WM_WINDOW_OPACITY", false), IntPtr.Zero, (IntPtr)1, false, IntPtr.Zero, out IntPtr type, out int format, out IntPtr items, out IntPtr after, out IntPtr data);
				// Format-32 items come back as 64-bit longs, so only the low 32 bits hold the
				// opacity.
				return Marshal.ReadInt64(data) & 0xffffffff;
			};
			try
			{
				Assert.Null(Click("switchbtnTransparent"));
				// The percent setting maps to a byte and is repeated in all four bytes; for
				// example, a setting of 60 gives 60*255/100 = 153 = 0x99, so 0x99999999.
				Assert.Equal(int.Parse(GlobalVar.NightmodeSettings_KeyboardOpacity) * 255 / 100 * 0x01010101L, opacity());
				Assert.True(Saved(() => Properties.Settings.Default.OskTransParentOn));

				Assert.Null(Click("switchbtnTransparent"));
				// 0xffffffff is fully opaque, so turning the switch off clears the transparency.
				Assert.Equal(0xffffffffL, opacity());
				Assert.False(Saved(() => Properties.Settings.Default.OskTransParentOn));

				App.On(() => Function.Misc.closeOnscreenKeyboard());
				// The close call must dispose the window; the finally block closes it anyway if an
				// assertion fails first.
				App.Until(() => osk.IsDisposed);
			}
			finally
			{
				App.On(() => osk.Close());
			}
		}

		[Fact]
		public void SavedSwitchStatesAreReplayedAtTheStartWithoutNotices()
		{
			App.On(() =>
			{
				// Clearing settingsLoaded and the notice label lets loadSettings run as it does at
				// startup, so any notice it shows would be seen as a change.
				typeof(MainForm).GetField("settingsLoaded", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(App.Bar, false);
				Properties.Settings.Default.nightModeOn = true;
				Properties.Settings.Default.OskTransParentOn = true;
				App.Field<Label>(GlobalVar.msgbox, "label1").Text = "";
				App.Call(App.Bar, "loadSettings");
			});
			Assert.True(IsOn("switchbtnNightmode"));
			Assert.True(IsOn("switchbtnTransparent"));
			Assert.Equal("", App.Notice());
			Assert.True(Get<bool>("settingsLoaded"));

			// Once the replay is done, both clicks turn their switches off, and notices come back.
			Assert.Null(Click("switchbtnNightmode"));
			Assert.Null(Click("switchbtnTransparent"));
			Assert.Equal(StringTable.Lookup(7992), App.Notice());
		}

		[Fact]
		public void AltSixTurnsTheMonitorOffAndTheWifiOffUntilTheCountdownEnds()
		{
			// This test depends on the wifi-off option being on, which the next test also restores
			// in its finally block.
			Assert.True(GlobalVar.OtherSettings_EnableCloseWifiwhenSleep);
			try
			{
				Assert.Null(Hotkey(106));
				Assert.True(ScreenSaverOn());
				Assert.Equal(Wlan.Dot11RadioState.Off, Radio);
				// The radio comes back by itself when the countdown ends, which can take up to 10
				// s.
				App.Until(() => Radio == Wlan.Dot11RadioState.On, 10000);
				App.Until(() => Get<OneKeySleepForm>("sleepForm").IsDisposed);
			}
			finally
			{
				// Without this reset, a test that fails would leave the screen saver active for
				// later tests.
				XForceScreenSaver(X, 0); // ScreenSaverReset: the monitor back on
				XSync(X, false);
			}
		}

		[Fact]
		public void SleepTileWithoutTheWifiSettingOnlyTurnsTheMonitorOff()
		{
			// Restored to true in finally, the value the previous test asserts.
			GlobalVar.OtherSettings_EnableCloseWifiwhenSleep = false;
			try
			{
				Assert.Null(Click("mainPnlBtnCapture"));
				Assert.True(ScreenSaverOn());
				// Without the wifi option the sleep form is already gone, with no countdown left
				// waiting.
				Assert.True(App.On(() => Get<OneKeySleepForm>("sleepForm").IsDisposed));
				Assert.Equal(Wlan.Dot11RadioState.On, Radio);
			}
			finally
			{
				GlobalVar.OtherSettings_EnableCloseWifiwhenSleep = true;
				XForceScreenSaver(X, 0);
				XSync(X, false);
			}
		}

		[Fact]
		public void AltFiveOpensTheScreenMouseAndAgainClosesItWithMouseKeysOff()
		{
			Assert.Null(Hotkey(105));
			// App.Open returns the open window of that type, or null after the second Alt+5 closes
			// it.
			Assert.True(App.On(() => App.Open<ScreenKeyBoard.ScreenMouseAndInjectback>().Visible));
			Assert.True(MouseKeysOn());

			Assert.Null(Hotkey(105));
			Assert.Null(App.Open<ScreenKeyBoard.ScreenMouseAndInjectback>());
			Assert.False(MouseKeysOn());
			Assert.Equal(StringTable.Lookup(5098), App.Notice());
		}

		[Fact]
		public void CleanerTileShowsItsPressedImageWhilePressedAndRunsTheCleaner()
		{
			Button tile = Get<Button>("mainPnlBtnBootCheck");
			// OnMouseDown and OnMouseUp are protected, so the press is raised by reflection
			// without a real pointer.
			MethodInfo down = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
			MethodInfo up = typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance);
			Func<Color> shown = () => App.On(() => ((Bitmap)tile.Image).GetPixel(0, 0));
			MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

			App.On(() => down.Invoke(tile, new object[] { press }));
			Assert.Equal(Properties.Resources.CleanerPressed.GetPixel(0, 0), shown());
			// A press alone opens no cleaner; only the click at the end starts it.
			Assert.Null(App.Open<CleanerForm>());
			App.On(() => up.Invoke(tile, new object[] { press }));
			Assert.Equal(Properties.Resources.Cleaner.GetPixel(0, 0), shown());
			// At mid DPI a press keeps the size the constructor gives the tiles there.
			Size size = App.On(() => tile.Size);
			App.On(() => App.Bar.midDPI = true);
			try
			{
				App.On(() => down.Invoke(tile, new object[] { press }));
				Assert.Equal(new Size(150, 140), App.On(() => tile.Size));
			}
			finally
			{
				App.On(() => App.Bar.midDPI = false);
				App.On(() => up.Invoke(tile, new object[] { press }));
				App.On(() => tile.Size = size);
			}
			Assert.Null(Click("mainPnlBtnBootCheck"));

			CleanerForm cleaner = App.Open<CleanerForm>();
			// The label reads as two percentages joined by an arrow, for example "40% → 25%".
			Assert.Matches(new Regex(@"^\d+% \u2192 \d+%$"), App.On(() => App.Field<Label>(cleaner, "label1").Text));
			// Alt+7 while a cleaner window is open starts no second run.
			Assert.Null(Hotkey(107));
			Assert.Same(cleaner, App.Open<CleanerForm>());
			App.On(() => cleaner.Close());
		}

		/// <summary>
		/// With close-on-clean on, the cleaner ends the programs whose path holds one of its fragments, but spares
		/// the first name of its whitelist (the fixed list: no whitelist file is here) and each name it skips.
		/// </summary>
		[Fact]
		public void CleanerClosingProgramsSparesTheFirstWhitelistedAndTheSkippedNames()
		{
			// /bin/sleep is copied under each name, so each process's path holds that name, and
			// the argument 60 keeps it running during the clean.
			string dir = Path.Combine(App.Home, "cleaner" + Convert.ToChar(2470).ToString());
			Directory.CreateDirectory(dir);
			Func<string, Process> start = name =>
			{
				File.Copy("/bin/sleep", Path.Combine(dir, name));
				return Process.Start(Path.Combine(dir, name), "60");
			};
			Process listed = start(System.Convert.ToChar(2891).ToString() + System.Convert.ToChar(718).ToString() + System.Convert.ToChar(2252).ToString() + System.Convert.ToChar(2317).ToString());
			Process skipped = start(Convert.ToChar(2813).ToString());
			Process other = start("other");
			bool close = GlobalVar.OtherSettings_EnableCloseAPPwhenClean;
			try
			{
				GlobalVar.OtherSettings_EnableCloseAPPwhenClean = true;
				Assert.Null(Click("mainPnlBtnBootCheck"));
				CleanerForm cleaner = App.Open<CleanerForm>();
				App.On(() => cleaner.Close());
				// Only the unlisted process should end, within 5 s.
				Assert.True(other.WaitForExit(5000));
				Assert.False(listed.HasExited);
				Assert.False(skipped.HasExited);
			}
			finally
			{
				GlobalVar.OtherSettings_EnableCloseAPPwhenClean = close;
				// Processes the cleaner spared are killed here so none outlive the test.
				foreach (Process p in new[] { listed, skipped, other })
				{
					if (!p.HasExited)
					{
						p.Kill();
					}
				}
			}
		}

		/// <summary>ACLs are Windows-only: Mono's File.GetAccessControl throws before the PNG is written or the notice shown.</summary>
		[Fact]
		public void AltNineRunsTheCaptureUpToTheAccessControlCheck()
		{
			// An empty label before the hotkey shows that the capture left no notice.
			App.On(() => App.Field<Label>(GlobalVar.msgbox, "label1").Text = "");
			Exception e = Hotkey(109);
			Assert.IsType<PlatformNotSupportedException>(e);
			Assert.Contains("System.IO.File.GetAccessControl", e.StackTrace);
			Assert.Contains("Misc.saveCapture", e.StackTrace);
			Assert.Equal("", App.Notice());
		}

		[Fact]
		public void ViewLogAndSleepProgramTilesStartTheirProgramsAndSlideTheBarOut()
		{
			SideBarTests.Settled();
			foreach (string tile in new[] { "pnlMoreFunc_btnViewLog", "pnlMoreFunc_btnSleep" })
			{
				// callshow(true) slides the bar in until its right edge meets the screen's; each
				// tile click must slide it out again, to Left == screenW.
				App.On(() => App.Bar.callshow(true));
				App.Until(() => App.Bar.Left == GlobalVar.screenW - App.Bar.Width);
				Assert.Null(Click(tile));
				App.Until(() => App.Bar.Left == GlobalVar.screenW);
			}
			// The log file may appear late, so the test waits for it and for the sleep tile's
			// entry before checking the view-log entry.
			App.Until(() => File.Exists(App.ProgramLog) && File.ReadAllText(App.ProgramLog).Contains(StringTable.Lookup(8096)));
			Assert.Contains(StringTable.Lookup(8042), File.ReadAllText(App.ProgramLog));
		}
	}
}
