/*
 * Keeps settings as values under HKEY_CURRENT_USER\Software\Vtr and reads them back, upper-casing
 * each value name on both write and read so callers may use any casing. Failures are reported
 * through Global.ShowError with a numeric code and returned as an empty string or false. Two
 * methods query WMI's Win32_Processor class for a processor identifier.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace vocabtest
{
    static class Reg
    {
        /// <summary>
        /// Returns "" when the Vtr key is absent and null when the key exists without that value; a
        /// stored non-string value makes the cast throw and lands in the catch.
        /// </summary>
        public static string Read(string KeyName)
        {
            // Opening the registry key
            RegistryKey localMachine = Registry.CurrentUser;

            // Open a subKey as read-only
            RegistryKey sk1 = localMachine.OpenSubKey("Software").OpenSubKey("Vtr");
            if (sk1 == null) return "";
            try
            {
                // If the RegistryKey exists I get its value
                // or null is returned.
                return (string)sk1.GetValue(KeyName.ToUpper());
            }
            catch (Exception)
            {
                Global.ShowError("Error: 100 ");
                return "";
            }
        }
        /// <summary>
        /// CreateSubKey opens or creates each level, so the first write builds the key path.
        /// </summary>
        public static bool Write(string KeyName, object Value)
        {
            try
            {
                RegistryKey localmachine = Registry.CurrentUser;
                RegistryKey sk1 = localmachine.CreateSubKey("Software").CreateSubKey("Vtr");
                sk1.SetValue(KeyName.ToUpper(), Value);

                return true;
            }
            catch (Exception e)
            {
                Global.ShowError("Error: 101:" + e.Message);
                return false;
            }
        }
        public static string GetHId()
        {
            ManagementObjectCollection mbsList = null;

            ManagementObjectSearcher mbs =
            new ManagementObjectSearcher("Select * From Win32_processor");

            mbsList = mbs.Get();

            string id = "";
            // With several processors, the last one's ID is kept.
            foreach (ManagementObject mo in mbsList)
            {
                id = mo["ProcessorID"].ToString();
            }
            return id;
        }
        public static string GetProcessorID()
        {
            try
            {
                string cpuInfo = "";
                string temp = "SELECT ProcessorId FROM Win32_Processor";
                ManagementObjectSearcher mos = new ManagementObjectSearcher(temp);
                ManagementObjectCollection moc = mos.Get();

                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = (string)mo["ProcessorId"];
                }
                return cpuInfo;
            }
            catch (Exception)
            {
                // Any WMI failure yields this fixed string instead of an exception.
                return "B176115702";
            }
        }


    }
}
