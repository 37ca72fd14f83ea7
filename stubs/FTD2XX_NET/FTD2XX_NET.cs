// Stand-in for FTD2XX_NET, the .NET wrapper of the driver for USB-to-serial adapters.
// No adapter is attached on these machines: the devices listed are those named by the environment
// variable FTDI_DEVICES = "serial,description,COMport;..." (e.g. "A1B2C3,My Reader,/dev/ttyUSB0"),
// else none. Each device's location id is its 1-based position in that list.
using System;

namespace FTD2XX_NET
{
    public class FTDI
    {
        /// <summary>
        /// Three statuses, numbered 0 to 2; the library has more statuses, with FT_DEVICE_NOT_FOUND
        /// as 2 and FT_DEVICE_NOT_OPENED as 3.
        /// </summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        public class FT_DEVICE_INFO_NODE
        {
            public uint LocId;
            public string SerialNumber;
            internal string Description;
            internal string ComPort;
        }

        private FT_DEVICE_INFO_NODE opened;

        private static FT_DEVICE_INFO_NODE[] Devices()
        {
            string setting = Environment.GetEnvironmentVariable("FTDI_DEVICES") ?? "";
            string[] entries = setting.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            FT_DEVICE_INFO_NODE[] devices = new FT_DEVICE_INFO_NODE[entries.Length];
            for (int i = 0; i < entries.Length; i++)
            {
                string[] f = entries[i].Split(',');
                devices[i] = new FT_DEVICE_INFO_NODE
                {
                    LocId = (uint)(i + 1),
                    SerialNumber = f[0].Trim(),
                    Description = f.Length > 1 ? f[1].Trim() : "",
                    ComPort = f.Length > 2 ? f[2].Trim() : ""
                };
            }
            return devices;
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = (uint)Devices().Length;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            FT_DEVICE_INFO_NODE[] devices = Devices();
            // A list shorter than the device count is filled as far as it goes in this stub,
            // unlike FTD2XX_NET, which throws a buffer size exception.
            Array.Copy(devices, devicelist, Math.Min(devices.Length, devicelist.Length));
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            opened = Array.Find(Devices(), d => d.SerialNumber == serialnumber);
            return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS OpenByLocation(uint location)
        {
            opened = Array.Find(Devices(), d => d.LocId == location);
            return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_FOUND;
        }

        public FT_STATUS GetDescription(out string Description)
        {
            Description = opened != null ? opened.Description : "";
            return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS GetCOMPort(out string ComPortName)
        {
            ComPortName = opened != null ? opened.ComPort : "";
            return opened != null ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Close()
        {
            opened = null;
            return FT_STATUS.FT_OK;
        }
    }
}
