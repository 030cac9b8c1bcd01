/*
 * Switches the wireless and Bluetooth radios and reports Bluetooth adapter details.
 * EnsureWifiRadioState changes only the first wireless interface, and only when its software radio
 * state differs from the one requested. It returns false and shows a message when no interface
 * exists. SetBluetoothMode sets the primary Bluetooth radio's mode through 32feet.NET and shows a
 * message when the stack does not support that or no adapter is found. WriteRadioInfo writes the
 * adapter's address, mode, name, versions, device class and manufacturers to any TextWriter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NativeWifi;
using SuperAssistant;
using InTheHand.Net.Bluetooth;
using System.IO;

namespace WifiControl
{
    class RadioController
    {
        //WiFi开关
        public static bool EnsureWifiRadioState(bool turnOn)
        {
            // Set to 1 only once a wireless interface is found. It decides between the
            // message-and-false path and the true path below.
            int hasWiFi = 0;
            WlanClient wlan = new WlanClient();
            // Only the first interface is examined, and any others are left untouched.
            WlanClient.WlanInterface wlanIface = wlan.Interfaces.FirstOrDefault();

            if (wlanIface != null)
            {
                // Only the software radio state of the first PHY is read. A hardware switch state
                // is not considered.
                bool radioOff = wlanIface.RadioState.PhyRadioState[0].dot11SoftwareRadioState == Wlan.Dot11RadioState.Off;

                // Off with turnOn true opens the radio, and on with turnOn false closes it. Any
                // other case changes nothing, so calling again with the same request does nothing.
                if (radioOff && turnOn != false)
                {
                    //Wi-Fi
                    wlanIface.openWifiRadio();
                }
                else if (!radioOff && turnOn == false)
                {
                    //Wi-Fi
                    wlanIface.closeWifiRadio();
                }
                // True is returned even when no change was needed, because it only signals that an
                // interface exists.
                hasWiFi = 1;
            }


            if (hasWiFi == 0)
            {
                MessageBox.Show(Convert.ToChar(2605).ToString() + Convert.ToChar(1032).ToString() + Convert.ToChar(3073).ToString() + Convert.ToChar(3109).ToString());
                return false;
            }
            return true;
        }


        //蓝牙开关
        public static void SetBluetoothMode(RadioMode mode) //RadioMode
        {
            try
            {
                // Any RadioMode value is applied as given, such as PowerOff, Connectable or
                // Discoverable.
                BluetoothRadio.PrimaryRadio.Mode = mode;
            }
            catch (Exception ex) when (ex is NotSupportedException || ex is NullReferenceException)
            {
                // NotSupportedException, or NullReferenceException when no adapter is found and
                // PrimaryRadio is null, is handled here. Any other exception reaches the caller.
                MessageBox.Show(Convert.ToChar(247).ToString() + Convert.ToChar(975).ToString() + Convert.ToChar(355).ToString() + Convert.ToChar(3073).ToString() + Convert.ToChar(3109).ToString() + Convert.ToChar(2171).ToString() + Convert.ToChar(1307).ToString() + Convert.ToChar(3018).ToString() + Convert.ToChar(3022).ToString() + Convert.ToChar(2832).ToString() + Convert.ToChar(136).ToString() + Convert.ToChar(2832).ToString() + Convert.ToChar(136).ToString());
            }
            
        }

        private static void WriteRadioInfo(TextWriter writer) //输出蓝牙适配器信息
        {
            // PrimaryRadio is null when no adapter is found. In that case a single line is written
            // and the method returns.
            var radio = BluetoothRadio.PrimaryRadio;
            if (radio == null)
            {
                writer.WriteLine(Convert.ToChar(3134).ToString() + Convert.ToChar(3474).ToString() + Convert.ToChar(1307).ToString() + Convert.ToChar(3022).ToString() + Convert.ToChar(511).ToString() + Convert.ToChar(480).ToString() + Convert.ToChar(504).ToString() + Convert.ToChar(1307).ToString() + Convert.ToChar(3022).ToString() + Convert.ToChar(3456).ToString() + Convert.ToChar(1955).ToString()); return;
            }
            // The mode is read once, before any line is written, and reused below.
            var mode = radio.Mode;
            // Unlike the other lines, this one passes LocalAddress as a composite-format argument,
            // with the fixed string serving as the format.
            writer.WriteLine(Convert.ToChar(3152).ToString() + Convert.ToChar(1568).ToString(), radio.LocalAddress);
            writer.WriteLine(Convert.ToChar(655).ToString() + Convert.ToChar(1230).ToString() + Convert.ToChar(2242).ToString() + Convert.ToChar(3344).ToString() + mode.ToString());
            writer.WriteLine(Convert.ToChar(2912).ToString() + Convert.ToChar(660).ToString() + Convert.ToChar(3144).ToString() + Convert.ToChar(2685).ToString() + radio.Name);
            // The HCI version and revision are written together on one line, separated by fixed
            // text.
            writer.WriteLine(Convert.ToChar(28).ToString() + Convert.ToChar(1536).ToString() + Convert.ToChar(504).ToString() + Convert.ToChar(2262).ToString() + Convert.ToChar(1364).ToString() + Convert.ToChar(3022).ToString() + Convert.ToChar(1105).ToString() + radio.HciVersion + Convert.ToChar(3482).ToString() + Convert.ToChar(35).ToString() + Convert.ToChar(1136).ToString() + Convert.ToChar(3162).ToString() + radio.HciRevision);
            writer.WriteLine(Convert.ToChar(136).ToString() + Convert.ToChar(38).ToString() + Convert.ToChar(2382).ToString() + Convert.ToChar(2076).ToString() + Convert.ToChar(2636).ToString() + radio.LmpVersion + Convert.ToChar(3482).ToString() + Convert.ToChar(38).ToString() + Convert.ToChar(2382).ToString() + Convert.ToChar(2076).ToString() + Convert.ToChar(184).ToString() + Convert.ToChar(1929).ToString() + Convert.ToChar(138).ToString() + Convert.ToChar(1672).ToString() + radio.LmpSubversion);
            // Writes the whole class of device, then its Device and Service parts, all on one
            // line.
            writer.WriteLine(Convert.ToChar(3128).ToString() + Convert.ToChar(3058).ToString() + Convert.ToChar(1996).ToString() + Convert.ToChar(2787).ToString() + Convert.ToChar(1138).ToString() + Convert.ToChar(316).ToString() + Convert.ToChar(1158).ToString() + Convert.ToChar(3018).ToString() + radio.ClassOfDevice + Convert.ToChar(155).ToString() + Convert.ToChar(1449).ToString() + Convert.ToChar(3280).ToString() + Convert.ToChar(2867).ToString() + Convert.ToChar(1015).ToString() + radio.ClassOfDevice.Device + Convert.ToChar(35).ToString() + Convert.ToChar(600).ToString() + Convert.ToChar(3022).ToString() + Convert.ToChar(1536).ToString() + Convert.ToChar(504).ToString() + Convert.ToChar(2867).ToString() + Convert.ToChar(1015).ToString() + radio.ClassOfDevice.Service);
            writer.WriteLine(Convert.ToChar(1821).ToString() + Convert.ToChar(1832).ToString() + Convert.ToChar(1070).ToString() + Convert.ToChar(1025).ToString() + radio.SoftwareManufacturer);
            // Software manufacturer and hardware manufacturer are written as separate lines with
            // distinct labels.
            writer.WriteLine(Convert.ToChar(1821).ToString() + Convert.ToChar(1832).ToString() + Convert.ToChar(2418).ToString() + Convert.ToChar(1508).ToString() + radio.Manufacturer);
        }

    }
}
