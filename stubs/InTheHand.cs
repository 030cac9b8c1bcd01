/*
 * Stand-in for 32feet.NET (InTheHand.Net.Bluetooth): the served package InTheHand.Net.Bluetooth 4.x
 * lacks BluetoothRadio.PrimaryRadio, a settable Mode, HciVersion, HciRevision and SoftwareManufacturer.
 * This machine has no Bluetooth adapter, so PrimaryRadio is null. The radio's details are only
 * written out as text, so they keep plain types.
 */
namespace InTheHand.Net.Bluetooth
{
	public enum RadioMode
	{
		PowerOff,
		Connectable,
		Discoverable
	}

	public class ClassOfDevice
	{
		public int Device { get; set; }

		public int Service { get; set; }
	}

	public class BluetoothRadio
	{
		public static BluetoothRadio PrimaryRadio
		{
			get
			{
				return null;
			}
		}

		public RadioMode Mode { get; set; }

		public string LocalAddress { get; set; }

		public string Name { get; set; }

		public int HciVersion { get; set; }

		public int HciRevision { get; set; }

		public int LmpVersion { get; set; }

		public int LmpSubversion { get; set; }

		public ClassOfDevice ClassOfDevice { get; set; }

		public string SoftwareManufacturer { get; set; }

		public string Manufacturer { get; set; }
	}
}

namespace InTheHand.Net.Sockets
{
	// Nothing of this namespace is called; MainForm imports it, so it holds the library's client class.
	public class BluetoothClient
	{
	}
}
