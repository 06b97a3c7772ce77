using System;
using System.Management;

namespace AvionicsInstrumentControlDemo
{
    /// <summary>
    /// Finds the flight controller's serial device by its description in WMI. Each method returns
    /// the full device name, such as "USB Serial Device (COM5)", or String.Empty when none matches.
    /// </summary>
    class FindPort
    {
        public static String GetMSPComName()
        {
            return findDevice("MSP");
        }

        public static String GetM4ComName()
        {
            return findDevice("USB Serial Device");
        }

        private static String findDevice(string description)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity"))
            {
                foreach (ManagementBaseObject device in searcher.Get())
                {
                    string name = device["Name"] as string;
                    if (name != null && name.Contains(description)) return name;     //第一个匹配的设备
                }
            }
            return String.Empty;
        }
    }
}
