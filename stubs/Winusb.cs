// Stand-in for Pololu.WinusbHelper, which looks up ports in the Windows device registry: this one
// finds the serial ports of a USB device on Linux through /sys.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Pololu.WinusbHelper
{
    public static class Winusb
    {
        /// <summary>
        /// The /dev paths of the tty devices whose USB parent's instance ID starts with the
        /// prefix, such as "USB\VID_1FFB&amp;PID_0082".
        /// </summary>
        public static IList<string> getPortNames(string deviceInstanceIdPrefix)
        {
            Match match = Regex.Match(deviceInstanceIdPrefix, @"^USB\\VID_([0-9A-F]{4})&PID_([0-9A-F]{4})", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ArgumentException("Not a USB device instance ID prefix: " + deviceInstanceIdPrefix);
            List<string> ports = new List<string>();
            if (!Directory.Exists("/sys/class/tty"))
                return ports;
            foreach (string tty in Directory.GetDirectories("/sys/class/tty"))
            {
                string device = Path.Combine(tty, "device");
                if (!Directory.Exists(device))
                    continue;
                // The interface's directory sits below the USB device's, which has the IDs.
                for (DirectoryInfo dir = new DirectoryInfo(device).Parent; dir != null; dir = dir.Parent)
                {
                    string vendor = Path.Combine(dir.FullName, "idVendor");
                    if (!File.Exists(vendor))
                        continue;
                    if (File.ReadAllText(vendor).Trim().Equals(match.Groups[1].Value, StringComparison.OrdinalIgnoreCase) &&
                        File.ReadAllText(Path.Combine(dir.FullName, "idProduct")).Trim().Equals(match.Groups[2].Value, StringComparison.OrdinalIgnoreCase))
                        ports.Add("/dev/" + Path.GetFileName(tty));
                    break;
                }
            }
            return ports;
        }
    }
}
