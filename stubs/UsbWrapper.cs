// Stand-in for the Pololu.UsbWrapper USB layer: the machines this builds on have no USB device, so
// the device list and every control transfer go to the simulated controllers in SimulatedJrk.cs.
using System;
using System.Collections.Generic;

namespace Pololu.UsbWrapper
{
    public class DeviceListItem
    {
        public string text;
        public string serialNumber;

        public DeviceListItem(string text, string serialNumber)
        {
            this.text = text;
            this.serialNumber = serialNumber;
        }

        public override string ToString()
        {
            return text;
        }
    }

    public class UsbDevice : IDisposable
    {
        SimulatedJrk simulated;

        /// <summary>
        /// The connected devices with the vendor ID and one of the product IDs.
        /// </summary>
        public static List<DeviceListItem> getDeviceList(ushort vendorId, ushort[] productIds)
        {
            List<DeviceListItem> list = new List<DeviceListItem>();
            foreach (SimulatedJrk s in SimulatedJrk.devices)
            {
                if (!s.inBootloader && vendorId == Pololu.Jrk.Jrk.vendorID && Array.IndexOf(productIds, s.productId) >= 0)
                    list.Add(new DeviceListItem("#" + s.serialNumber, s.serialNumber));
            }
            return list;
        }

        public UsbDevice(DeviceListItem item)
        {
            simulated = SimulatedJrk.devices.Find(s => s.serialNumber == item.serialNumber && !s.inBootloader);
            if (simulated == null)
                throw new Exception("Device " + item.text + " is not connected.");
        }

        /// <summary>
        /// One control transfer. Bit 7 of requestType set means device to host: data is filled
        /// in. Returns the number of bytes transferred.
        /// </summary>
        public int controlTransfer(byte requestType, byte request, ushort value, ushort index, byte[] data = null)
        {
            if (simulated == null || simulated.inBootloader)
                throw new Exception("The device is not connected.");
            lock (simulated)
                return simulated.request(requestType, request, value, index, data);
        }

        public void Dispose()
        {
            simulated = null;
        }
    }
}
