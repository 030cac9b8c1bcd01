/*
 * Dims or restores the display. setCrazyLight calls SetBrightness with 0 or 120, and then, only if
 * WMI returns a non-empty brightness-level table, either saves the current device brightness and
 * drops to brightness 0, or writes the saved value back. The level table and the current
 * brightness come from one WMI query, and SetDeviceBrightness invokes a method on a second class.
 * Reflush separately tells WinINet to reload its settings. savedBrightness is the only state
 * shared between calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;
using SuperAssistant;
using StringResources;

namespace SuperAssistant.Function
{
	public static partial class Brightness
	{
		[DllImport("gdi32.dll")]
		private static extern unsafe bool SetDeviceGammaRamp(int hDC, void* ramp);

		[DllImport("wininet.dll", SetLastError = true)]
		private static extern bool InternetSetOption(IntPtr hInternet, int option, IntPtr buffer, int bufferLength);

		public static void setCrazyLight(bool _value)
		{
			if (_value)
			{
				Brightness.SetBrightness(0);
			}
			else
			{
				Brightness.SetBrightness(120);
			}
			// The where clause keeps every entry, so this only asks whether any levels came back;
			// an empty table skips the device path.
			if ((from c in Brightness.GetBrightnessLevels()
				where true
				select c).Count<byte>() != 0)
			{
				if (_value)
				{
					// The current value is read before dimming; in the other order the dimmed
					// value would be saved and a restore would stay dark.
					Brightness.savedBrightness = Brightness.GetDeviceBrightness();
					Brightness.SetDeviceBrightness(0);
				}
				else
				{
					// With no earlier dim, this writes the initial 50.
					Brightness.SetDeviceBrightness(Brightness.savedBrightness);
				}
			}
		}

		public static byte[] GetBrightnessLevels()
		{
			// Stays empty when the query throws or returns no objects.
			byte[] result = new byte[0];
			try
			{
				ManagementScope scope = new ManagementScope(StringTable.Lookup(2252));
				SelectQuery query = new SelectQuery(StringTable.Lookup(2272));
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
				using (ManagementObjectCollection collection = searcher.Get())
				foreach (ManagementObject managementObject in collection)
				{
					result = (byte[])managementObject.GetPropertyValue(StringTable.Lookup(2316));
					// Only the first returned object is read.
					break;
				}
			}
			catch (Exception)
			{
			}
			return result;
		}

		public static void SetDeviceBrightness(int targetBrightness)
		{
			try
			{
				ManagementScope scope = new ManagementScope(StringTable.Lookup(2252));
				SelectQuery query = new SelectQuery(StringTable.Lookup(2330));
				using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query))
				using (ManagementObjectCollection collection = searcher.Get())
				foreach (ManagementObject managementObject in collection)
				{
					// The target is a brightness value like the one GetDeviceBrightness reads, so a
					// saved value goes back as it was read, and 0 is the dimmest.
					managementObject.InvokeMethod(StringTable.Lookup(2388), new object[]
					{
						uint.MaxValue,
						(byte)targetBrightness
					});
					break;
				}
			}
			catch
			{
			}
		}

		public static int GetDeviceBrightness()
		{
			ManagementScope scope = new ManagementScope(StringTable.Lookup(2252));
			SelectQuery query = new SelectQuery(StringTable.Lookup(2272));
			ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
			ManagementObjectCollection collection = searcher.Get();
			byte result = 0;
			foreach (ManagementObject managementObject in collection)
			{
				// There is no try block here, so a WMI failure reaches the caller; with no objects
				// the result stays 0.
				result = (byte)managementObject.GetPropertyValue(StringTable.Lookup(2424));
				break;
			}
			collection.Dispose();
			searcher.Dispose();
			return result;
		}

		public static void Reflush()
		{
			try
			{
				// Option 39 tells WinINet its settings changed, and 37 makes it reload them.
				Brightness.InternetSetOption(IntPtr.Zero, 39, IntPtr.Zero, 0);
				Brightness.InternetSetOption(IntPtr.Zero, 37, IntPtr.Zero, 0);
			}
			catch
			{
				// Runs only if a call throws rather than returning false; it overwrites a file in
				// the working directory and retries with no catch, so a second failure propagates.
				string currentDirectory = Environment.CurrentDirectory;
				File.Copy(StringTable.Lookup(2462), currentDirectory + StringTable.Lookup(2528), true);
				Brightness.InternetSetOption(IntPtr.Zero, 39, IntPtr.Zero, 0);
				Brightness.InternetSetOption(IntPtr.Zero, 37, IntPtr.Zero, 0);
			}
		}

		private static int lastLevel = 0;

		private static int savedBrightness = 50;
	}
}
