// Plain stand-in for the HID devices on the USB bus, behind the UsbLibrary replacement: the bus is the
// file usb_devices.txt beside the program, one device a line "manufacturer;serial;VID;PID" (VID and PID
// in hex; '#' lines are comments), and every device echoes the reports it is sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UsbLibrary
{
    internal static class HidBus
    {
        private static string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usb_devices.txt");

        public static string[] Devices()
        {
            List<string> devices = new List<string>();
            foreach (string line in File.ReadAllLines(file))
            {
                if (line.Trim() != "" && !line.StartsWith("#")) devices.Add(line);
            }
            return devices.ToArray();
        }

        public static bool Matches(string device, int vendorId, int productId)
        {
            string[] field = device.Split(';');
            return int.Parse(field[2], NumberStyles.HexNumber) == vendorId
                && int.Parse(field[3], NumberStyles.HexNumber) == productId;
        }

        // A text report (0x3F, length, characters) comes back as the text and '\n', up to
        // reportLength - 2 characters a report, byte 1 of each holding its own length. Any other
        // report comes back as it was sent.
        public static List<byte[]> Echo(byte[] data, int reportLength)
        {
            List<byte[]> reports = new List<byte[]>();
            if (data.Length < 2 || data[0] != 0x3F || data[1] != data.Length - 2)
            {
                reports.Add((byte[])data.Clone());
                return reports;
            }
            byte[] text = new byte[data.Length - 1];
            Array.Copy(data, 2, text, 0, data.Length - 2);
            text[text.Length - 1] = (byte)'\n';
            for (int start = 0; start < text.Length; start += reportLength - 2)
            {
                byte[] report = new byte[reportLength];
                report[0] = 0x3F;
                report[1] = (byte)Math.Min(reportLength - 2, text.Length - start);
                Array.Copy(text, start, report, 2, report[1]);
                reports.Add(report);
            }
            return reports;
        }
    }
}
