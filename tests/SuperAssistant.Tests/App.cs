/*
 * Starts the program once for the whole test run, the way a user does: Launcher.Program.Main on a
 * thread of its own, with HOME at a fresh folder that holds the stand-in settings XML and the
 * stand-in programs on PATH. Tests reach the program's parts through GlobalVar and run code on its
 * UI thread through On.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using SuperAssistant;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SuperAssistant.Tests
{
	[CollectionDefinition("app")]
	public class AppCollection : ICollectionFixture<App>
	{
	}

	public sealed class App : IDisposable
	{
		public static readonly string Bin = Path.GetDirectoryName(typeof(App).Assembly.Location);
		public static readonly string Home = Path.Combine(Path.GetTempPath(), "sa-" + Guid.NewGuid().ToString("N"));
		public static string SettingsXml => Path.Combine(Home, ".config", "n0", "n182.xml");
		public static string ProgramLog => Path.Combine(Home, "superassistant-programs.log");
		public readonly Thread Ui;

		public App()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(SettingsXml));
			File.Copy(Path.Combine(Bin, "n182.xml"), SettingsXml);
			string programs = Path.Combine(Bin, "..", "..", "..", "..", "..", "stubs", "programs");
			Environment.SetEnvironmentVariable("HOME", Home);
			Environment.SetEnvironmentVariable("TMPDIR", Home);
			// Mono keeps the program's user settings under these; a fresh run starts from the defaults.
			Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, ".local", "share"));
			Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, ".config"));
			Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(programs) + ":" + Environment.GetEnvironmentVariable("PATH"));
			Ui = StartMain();
			Until(() => GlobalVar.MainSiderBar != null && GlobalVar.MainSiderBar.IsHandleCreated, 20000);
		}

		public static MainForm Bar => GlobalVar.MainSiderBar;

		/// <summary>Runs Launcher.Program.Main on a new thread, as the program's start does.</summary>
		public static Thread StartMain()
		{
			MethodInfo main = typeof(MainForm).Assembly.GetType("Launcher.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
			Thread thread = new Thread(() => main.Invoke(null, null));
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			return thread;
		}

		/// <summary>Runs f on the side bar's UI thread and returns its result.</summary>
		public static T On<T>(Func<T> f) => (T)Bar.Invoke(f);

		public static void On(Action a) => Bar.Invoke(a);

		/// <summary>Waits until cond, checked on the UI thread, holds; fails after timeout ms.</summary>
		public static void Until(Func<bool> cond, int timeout = 5000)
		{
			DateTime end = DateTime.Now.AddMilliseconds(timeout);
			while (!(GlobalVar.MainSiderBar != null && GlobalVar.MainSiderBar.IsHandleCreated ? On(cond) : cond()))
			{
				Assert.True(DateTime.Now < end, "timed out waiting");
				Thread.Sleep(50);
			}
		}

		/// <summary>Calls a non-public method of the program, as its own events do.</summary>
		public static object Call(object target, string method, params object[] args)
		{
			return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
		}

		public static T Field<T>(object target, string name)
		{
			return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
		}

		/// <summary>Alt+digit as the program receives it: WM_HOTKEY to the bar with the id in wParam.</summary>
		public static void Hotkey(int id)
		{
			object[] args = { Message.Create(Bar.Handle, 0x0312, (IntPtr)id, IntPtr.Zero) };
			On(() => typeof(MainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Bar, args));
		}

		/// <summary>The text of the notice last shown.</summary>
		public static string Notice() => On(() => Field<Label>(GlobalVar.msgbox, "label1").Text);

		/// <summary>Finds an open form of type T (null when none).</summary>
		public static T Open<T>() where T : Form => On(() => Application.OpenForms.OfType<T>().FirstOrDefault());

		public void Dispose()
		{
			NotifyIcon[] icons = On(() => new[] { "notifyIcon1", "quickJoyIcon", "quickMouseIcon", "quickSleepIcon" }.Select(n => Field<NotifyIcon>(Bar, n)).ToArray());
			GlobalVar.CharmListener.StopListener();
			On(() => Call(Bar, "exitToolStripMenuItem_Click", null, EventArgs.Empty));
			Ui.Join(10000);
			// Mono's NotifyIcon finalizer touches the X connection after it has closed and takes the
			// process down; Mono's icons do not join the form's components, so skip those finalizers.
			foreach (NotifyIcon icon in icons)
			{
				GC.SuppressFinalize(icon);
			}
		}
	}
}
