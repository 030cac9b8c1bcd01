/*
 * Stand-in for NativeWifi, the managed Native Wifi wrapper (not served here). A plain wireless radio:
 * one interface, whose software radio state openWifiRadio and closeWifiRadio really switch. The state
 * is kept for the process, so every new WlanClient sees it.
 */
namespace NativeWifi
{
	public static class Wlan
	{
		public enum Dot11RadioState
		{
			Unknown,
			On,
			Off
		}

		public struct WlanPhyRadioState
		{
			public Dot11RadioState dot11SoftwareRadioState;
		}

		public struct WlanRadioState
		{
			public WlanPhyRadioState[] PhyRadioState;
		}
	}

	public class WlanClient
	{
		private static readonly WlanInterface[] interfaces = { new WlanInterface() };

		public WlanInterface[] Interfaces
		{
			get
			{
				return interfaces;
			}
		}

		public class WlanInterface
		{
			private Wlan.Dot11RadioState softwareRadioState = Wlan.Dot11RadioState.On;

			public Wlan.WlanRadioState RadioState
			{
				get
				{
					return new Wlan.WlanRadioState { PhyRadioState = new[] { new Wlan.WlanPhyRadioState { dot11SoftwareRadioState = softwareRadioState } } };
				}
			}

			public void openWifiRadio()
			{
				softwareRadioState = Wlan.Dot11RadioState.On;
			}

			public void closeWifiRadio()
			{
				softwareRadioState = Wlan.Dot11RadioState.Off;
			}
		}
	}
}
