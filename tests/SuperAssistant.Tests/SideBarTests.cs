/*
 * Tests the bar at the screen's right edge in the running app. It covers sliding the bar in from
 * the tray and out through the overlay, switching its card panels, the floating button the
 * right-edge listener shows for a window at the corner, and ending the program from its tray menu
 * on an X display of its own. Positions are read on the UI thread and waited for with App.Until,
 * since the bar slides rather than jumps. Settled and Edge are also used by the gamepad tests.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SuperAssistant;
using SuperAssistant.PartDLL;
using SuperAssistant.Properties;
using Xunit;

namespace SuperAssistant.Tests
{
	[Collection("app")]
	public class SideBarTests
	{
		/// <summary>
		/// Fully in view against the right edge, e.g. Left = 1280 − 300 = 980 for a 300-wide bar.
		/// </summary>
		private static bool BarIn => App.Bar.Visible && App.Bar.Left == GlobalVar.screenW - App.Bar.Width;

		/// <summary>
		/// Out means parked just past the right edge with the overlay hidden.
		/// </summary>
		private static bool BarOut => App.Bar.Left == GlobalVar.screenW && !GlobalVar.dismissoverlay.Visible;

		private static T Part<T>(string name) => App.On(() => App.Field<T>(App.Bar, name));

		/// <summary>Waits for the start's hiding of the bar (3 s after start), which would hide it mid-test.</summary>
		internal static void Settled()
		{
			App.Until(() => App.Field<LongPressDetect>(App.Bar, "longPressDetect").TimeUp);
			Thread.Sleep(50);
		}

		/// <summary>A borderless window at the bottom right, as a tray's edge bar of that width stands.</summary>
		internal static Form Edge(int width) => App.On(() =>
		{
			Form f = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual, ShowInTaskbar = false, TopMost = true };
			// 300 px high and flush with the right and bottom screen edges; the listener reads its
			// width.
			f.Bounds = new Rectangle(GlobalVar.screenW - width, GlobalVar.screenH - 300, width, 300);
			f.Show();
			return f;
		});

		[Fact]
		public void TrayDoubleClickSlidesTheBarInBesideTheOverlayAndAClickOnTheOverlaySlidesItOut()
		{
			Settled();
			NotifyIcon tray = Part<NotifyIcon>("notifyIcon1");
			// The double-click is passed straight to the tray icon's handler with a click count of
			// 2.
			App.On(() => App.Call(tray, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
			App.Until(() => BarIn);
			// The overlay covers everything left of the bar, e.g. 1280 − 120 = 1160 wide. When the
			// overlay is hidden, Rectangle.Empty makes the assertion fail with a readable value.
			Assert.Equal(new Rectangle(0, 0, GlobalVar.screenW - Settings.Default.SiderBarWeight, GlobalVar.screenH), App.On(() => GlobalVar.dismissoverlay.Visible ? GlobalVar.dismissoverlay.Bounds : Rectangle.Empty));
			// A real click at (10, 10) lands on the overlay, outside the bar.
			Process.Start(new ProcessStartInfo("xdotool", "mousemove 10 10 click 1") { UseShellExecute = false }).WaitForExit();
			App.Until(() => BarOut);
		}

		[Fact]
		public void EachCardTileSlidesItsCardInAndItsBackTileReturnsToTheMainPanel()
		{
			Settled();
			Panel main = Part<Panel>("pnlMain");
			App.On(() => App.Bar.callshow(true));
			// Each triple names a tile on the main panel, the card panel it slides in, and the
			// back tile on that card.
			foreach (string[] card in new[] { new[] { "mainPnlBtnTopButton", "pnlMoreFunctions", "pnlMoreFunc_btnAboutUs" }, new[] { "mainPnlBtnSR", "pnlFamilyHelper", "pnlKeyboard_btnVideoHelper" }, new[] { "mainPnlBtnGamepad", "pnlGameCenter", "pnlmore_btnCleaner" } })
			{
				Panel panel = Part<Panel>(card[1]);
				App.On(() => Part<Button>(card[0]).PerformClick());
				// The card is in at 0 while the main panel is fully off to the left, at −Width;
				// the back tile reverses both.
				App.Until(() => panel.Left == 0 && main.Left == -main.Width);
				App.On(() => Part<Button>(card[2]).PerformClick());
				App.Until(() => main.Left == 0 && panel.Left == -panel.Width);
			}
			App.On(() => App.Bar.callshow(false));
			App.Until(() => BarOut);
		}

		[Fact]
		public void ATileOpeningItsToolSlidesTheBarOutAndPutsTheMainPanelBack()
		{
			Settled();
			Panel main = Part<Panel>("pnlMain"), more = Part<Panel>("pnlMoreFunctions");
			App.On(() => App.Bar.callshow(true));
			App.On(() => Part<Button>("mainPnlBtnTopButton").PerformClick());
			App.Until(() => more.Left == 0);
			App.On(() => Part<Button>("pnlMoreFunc_btnViewLog").PerformClick());
			// Opening a tool both slides the bar out and resets the panels behind it.
			App.Until(() => BarOut && main.Left == 0 && more.Left == -more.Width);
		}

		[Fact]
		public void TheButtonShowsWhileAnEdgeBarWideWindowStandsAtTheBottomRightAndOpensTheBar()
		{
			Settled();
			int saved = Settings.Default.SiderBarWeight;
			RightFloatingButton button = GlobalVar.rightFloatingButton;
			Form edge = Edge(120);
			try
			{
				// The button is a 120 px square at the top right, as wide as the edge window.
				App.Until(() => button.Visible && button.Bounds == new Rectangle(GlobalVar.screenW - 120, 0, 120, 120));
				Assert.Equal(120, Settings.Default.SiderBarWeight);
				App.On(() => App.Call(button, "OnClick", EventArgs.Empty));
				App.Until(() => BarIn);
				App.On(() => App.Bar.callshow(false));
				// Another width at the corner hides it.
				App.On(() => edge.Bounds = new Rectangle(GlobalVar.screenW - 100, GlobalVar.screenH - 300, 100, 300));
				// lastWindow equal to the edge window's handle shows that the listener saw the
				// resized window before hiding the button.
				App.Until(() => !button.Visible && App.Field<int>(GlobalVar.CharmListener, "lastWindow") == (int)edge.Handle);
			}
			finally
			{
				App.On(() => edge.Close());
				App.On(() => App.Bar.callshow(false));
				// The edge window made the listener rewrite SiderBarWeight, so the saved value is
				// put back and written to disk.
				Settings.Default.SiderBarWeight = saved;
				Settings.Default.Save();
			}
			App.Until(() => BarOut && !button.Visible);
		}

		[Fact]
		public void TrayExitEndsTheProgramsProcess()
		{
			// A run of its own, started as the README starts it, on a screen of its own whose tray (trayer, top
			// right) docks its four icons; a right-click on the first opens the menu, whose one item is Exit.
			string home = Path.Combine(App.Home, "exit-" + Guid.NewGuid().ToString("N")), display = ":" + new Random().Next(200, 900);
			Directory.CreateDirectory(Path.Combine(home, ".config", "n0"));
			// The settings XML is copied into the new home so that the program starts with it.
			File.Copy(Path.Combine(App.Bin, "n182.xml"), Path.Combine(home, ".config", "n0", "n182.xml"));
			Func<string, string, Process> start = (file, args) =>
			{
				ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true };
				info.EnvironmentVariables["DISPLAY"] = display;
				info.EnvironmentVariables["HOME"] = info.EnvironmentVariables["TMPDIR"] = home;
				return Process.Start(info);
			};
			Process screen = start("Xvfb", display + " -screen 0 1280x800x24"), tray = null, program = null;
			try
			{
				// The X socket file appears once Xvfb is ready to accept clients.
				App.Until(() => File.Exists("/tmp/.X11-unix/X" + display.Substring(1)));
				tray = start("trayer", "--edge top --align right --widthtype request --heighttype pixel --height 24");
				program = start("mono", "\"" + Path.Combine(App.Bin, "SuperAssistant.exe") + "\"");
				App.Until(() => Xdotool(start, "search --name ^panel$ getwindowgeometry").Contains("Geometry: 98x24"), 20000);
				// The start hides the bar 3 s after it shows the icons.
				Thread.Sleep(3000);
				// Right-click at (1195, 12), wait 1 s, then left-click at (1130, 24).
				Xdotool(start, "mousemove 1195 12 click 3 sleep 1 mousemove 1130 24 click 1");
				Assert.True(program.WaitForExit(20000), "the program still runs after Exit");
				Assert.Equal(0, program.ExitCode);
			}
			finally
			{
				// Kills in reverse start order, skipping any process that never started or has
				// already exited.
				foreach (Process p in new[] { program, tray, screen })
				{
					if (p != null && !p.HasExited)
					{
						p.Kill();
					}
				}
			}
		}

		private static string Xdotool(Func<string, string, Process> start, string args)
		{
			using (Process p = start("xdotool", args))
			{
				// All output is read before waiting, so a full output pipe cannot stall the
				// child's exit.
				string output = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				return output;
			}
		}
	}
}
