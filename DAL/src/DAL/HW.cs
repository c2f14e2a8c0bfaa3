using System;
using System.IO;
using System.Management;

namespace HW_LIB
{
    /// <summary>
    /// The hardware id of this computer.
    /// </summary>
    public static class HW
    {
        /// <summary>
        /// The board's UUID on Windows (WMI Win32_ComputerSystemProduct); elsewhere the machine
        /// id the system keeps in /etc/machine-id.
        /// </summary>
        public static string GUID_GET()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("select UUID from Win32_ComputerSystemProduct");
                foreach (ManagementObject mo in searcher.Get())
                    return mo["UUID"].ToString();
                return "";
            }
            if (File.Exists("/etc/machine-id"))
                return File.ReadAllText("/etc/machine-id").Trim();
            return "";
        }
    }
}
