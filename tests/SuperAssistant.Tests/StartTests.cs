using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using HotKeyInterop;
using LicenseChecks;
using SuperAssistant;
using SuperAssistant.Properties;
using Xunit;

namespace SuperAssistant.Tests
{
	[Collection("app")]
	public class StartTests
	{
		[Fact]
		public void StartParksTheBarOffScreenShowsTheQuickIconsAndRegistersAltFourToNine()
		{
			Assert.Equal(GlobalVar.screenW, App.On(() => App.Bar.Left));
			foreach (string icon in new[] { "quickJoyIcon", "quickMouseIcon", "quickSleepIcon" })
			{
				// The XML turns all three on; the designer gives them no picture, the start loads it.
				Assert.True(App.On(() => App.Field<NotifyIcon>(App.Bar, icon).Visible && App.Field<NotifyIcon>(App.Bar, icon).Icon != null), icon);
			}
			for (int id = 104; id <= 109; id++)
			{
				// A held id is refused for the window whatever the key, a held key for any window.
				Assert.False(App.On(() => HotKeyNative.RegisterHotKey(App.Bar.Handle, id, HotKeyNative.HotKeyModifiers.Control | HotKeyNative.HotKeyModifiers.Shift, Keys.F12)), "id " + id);
				Assert.False(HotKeyNative.RegisterHotKey((IntPtr)1, 1, HotKeyNative.HotKeyModifiers.Alt, Keys.D4 + id - 104), "Alt+" + (id - 100));
			}
		}

		[Fact]
		public void ASecondStartShowsTheRefusalAndLeavesTheFirstRunning()
		{
			Thread second = App.StartMain();
			Form box = null;
			App.Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
			Assert.Equal(StringResources.StringTable.Lookup(10608), box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
			box.Invoke(new Action(box.Close));
			Assert.True(second.Join(5000));
			Assert.True(App.On(() => App.Bar.IsHandleCreated && !App.Bar.IsDisposed));
		}

		[Fact]
		public void WithoutTheSettingsXmlTheMessageShowsAndItsProgramStarts()
		{
			string home = Path.Combine(App.Home, "empty-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(home);
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(App.Bin, "SuperAssistant.exe") + "\"") { UseShellExecute = false };
			start.EnvironmentVariables["HOME"] = home;
			start.EnvironmentVariables["TMPDIR"] = home;
			using (Process program = Process.Start(start))
			{
				// The message box is modal: Return dismisses it once its window is up.
				App.Until(() => Run("xdotool", "search --name ^10380$ key --window %1 Return") || program.HasExited, 20000);
				Assert.True(program.WaitForExit(20000));
			}
			Assert.StartsWith("n10482", File.ReadAllText(Path.Combine(home, "superassistant-programs.log")));
		}

		[Fact]
		public void ReloadSettingsFillsGlobalVarFromTheXml()
		{
			GlobalVar.JoySettings_JoyOpacity = GlobalVar.MouseSettings_MouseSpeed = GlobalVar.OtherSettings_CharmIcon = null;
			GlobalVar.JoySettings_FullscreenEnable = false;
			GlobalVar.OtherSettings_EnableAutoStart = true;
			App.On(() => App.Call(App.Field<BootCenter>(App.Bar, "mBootCenter"), "ReloadSettings"));
			Assert.Equal("80", GlobalVar.JoySettings_JoyOpacity);
			Assert.Equal("1", GlobalVar.MouseSettings_MouseSpeed);
			Assert.Equal("0", GlobalVar.OtherSettings_CharmIcon);
			Assert.True(GlobalVar.JoySettings_FullscreenEnable);
			Assert.False(GlobalVar.OtherSettings_EnableAutoStart);
		}

		[Fact]
		public void SettingsReadAndSaveUnderTheirOwnNames()
		{
			// A property whose key is not its own name throws on reading.
			foreach (PropertyInfo p in typeof(Settings).GetProperties().Where(p => p.DeclaringType == typeof(Settings) && p.CanWrite))
			{
				p.GetValue(Settings.Default);
			}
			int saved = Settings.Default.SiderBarWeight;
			Settings.Default.SiderBarWeight = 155;
			Settings.Default.Save();
			Settings.Default.SiderBarWeight = 86;
			Settings.Default.Reload();
			Assert.Equal(155, Settings.Default.SiderBarWeight);
			Settings.Default.SiderBarWeight = saved;
			Settings.Default.Save();
		}

		[Fact]
		public void TheLicenceCheckReadsTheXmlAndRefuses()
		{
			Assert.False(LicenseChecker.VerifyLicenseHash());
		}

		[Fact]
		public void WritingTheSettingsXmlReloadsItAndAppliesItAgain()
		{
			string xml = File.ReadAllText(App.SettingsXml);
			// With the XML's auto-start flag off, an existing start-up shortcut is removed.
			string shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\SuperAssistant.lnk";
			File.WriteAllText(shortcut, "");
			NotifyIcon mouse = App.On(() => App.Field<NotifyIcon>(App.Bar, "quickMouseIcon"));
			FileSystemWatcher watcher = App.On(() => App.Field<FileSystemWatcher>(App.Field<BootCenter>(App.Bar, "mBootCenter"), "m_watcher"));
			object picture = GlobalVar.rightFloatingButton.BackgroundImage;
			// Windows Forms under Mono is safe only on the bar's thread, where the picture must be set.
			Thread ui = App.On(() => Thread.CurrentThread), setOn = null;
			EventHandler seen = (s, e) => setOn = Thread.CurrentThread;
			GlobalVar.rightFloatingButton.BackgroundImageChanged += seen;
			try
			{
				File.WriteAllText(App.SettingsXml, xml.Replace("<n1294>1</n1294>", "<n1294>0</n1294>"));
				App.Until(() => !mouse.Visible && !File.Exists(shortcut) && watcher.EnableRaisingEvents);
				Assert.NotSame(picture, GlobalVar.rightFloatingButton.BackgroundImage);
				Assert.Same(ui, setOn);
			}
			finally
			{
				GlobalVar.rightFloatingButton.BackgroundImageChanged -= seen;
				File.Delete(shortcut);
				// A file caught half-written is passed over, and the watch reads the next write.
				File.WriteAllText(App.SettingsXml, "<");
				Thread.Sleep(1000);
				File.WriteAllText(App.SettingsXml, xml);
			}
			App.Until(() => mouse.Visible && watcher.EnableRaisingEvents);
			// With the flag on it gets as far as creating the COM shell link, which Windows alone has.
			Assert.Throws<DllNotFoundException>(() => SuperAssistant.Function.Misc.RunWhenStart(true));
		}

		[Fact]
		public void AQuarterTurnSwapsTheScreenSizesAndLaysTheBarOutAgain()
		{
			BootCenter boot = App.On(() => App.Field<BootCenter>(App.Bar, "mBootCenter"));
			Panel main = App.On(() => App.Field<Panel>(App.Bar, "pnlMain"));
			int w = GlobalVar.screenW, h = GlobalVar.screenH;
			// Xvfb does not turn and Mono's SystemInformation.ScreenOrientation stays Angle0: the poll is told that the
			// screen stood a quarter turn at the start and at its last tick, so its next tick sees it turned upright.
			Turn(boot, true);
			try
			{
				App.Until(() => GlobalVar.screenW == h && GlobalVar.screenH == w && App.Bar.Bounds == new System.Drawing.Rectangle(h, 0, App.Bar.Width, w) && main.Top == (w - main.Height) / 2);
			}
			finally
			{
				Turn(boot, false);
				App.Until(() => GlobalVar.screenW == w && GlobalVar.screenH == h && App.Bar.Bounds == new System.Drawing.Rectangle(w, 0, App.Bar.Width, h) && main.Top == (h - main.Height) / 2);
			}
		}

		private static void Turn(BootCenter boot, bool startTurned)
		{
			typeof(BootCenter).GetField("isLandscapeOrientation", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(boot, startTurned);
			typeof(BootCenter).GetField("currentOrientation", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(boot, ScreenOrientation.Angle90);
		}

		private static bool Run(string file, string args)
		{
			using (Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardError = true }))
			{
				p.WaitForExit();
				return p.ExitCode == 0;
			}
		}
	}
}
