// Stand-in for WMI (System.Management), which Mono does not implement (it throws NotImplementedException).
// The classes the program asks for are answered from this machine: Win32_Processor from /proc/cpuinfo,
// Win32_NetworkAdapter and Win32_NetworkAdapterConfiguration from the network interfaces,
// Win32_BaseBoard from /sys/class/dmi. A property the machine can't tell is null, as in WMI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;

namespace System.Management
{
    public class PropertyData
    {
        public object Value { get; set; }
    }

    public class PropertyDataCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public PropertyData this[string propertyName]
        {
            get { return new PropertyData { Value = values.TryGetValue(propertyName, out object value) ? value : null }; }
        }

        internal void Set(string propertyName, object value) { values[propertyName] = value; }
    }

    public class ManagementObject
    {
        public PropertyDataCollection Properties { get; } = new PropertyDataCollection();

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects;

        internal ManagementObjectCollection(string className)
        {
            objects = Instances(className);
        }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }

        private static List<ManagementObject> Instances(string className)
        {
            List<ManagementObject> list = new List<ManagementObject>();
            switch (className.ToUpperInvariant())
            {
                case "WIN32_PROCESSOR":
                    ManagementObject cpu = new ManagementObject();
                    cpu.Properties.Set("ProcessorId", ProcessorId());
                    list.Add(cpu);
                    break;
                case "WIN32_NETWORKADAPTER":
                case "WIN32_NETWORKADAPTERCONFIGURATION":
                    NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                    for (int i = 0; i < nics.Length; i++)
                    {
                        ManagementObject nic = new ManagementObject();
                        nic.Properties.Set("DeviceID", i.ToString());
                        nic.Properties.Set("ProductName", nics[i].Description);
                        byte[] mac = nics[i].GetPhysicalAddress().GetAddressBytes();
                        nic.Properties.Set("MACAddress", mac.Length == 6 ? string.Join(":", mac.Select(b => b.ToString("X2"))) : null);
                        list.Add(nic);
                    }
                    break;
                case "WIN32_BASEBOARD":
                    ManagementObject board = new ManagementObject();
                    board.Properties.Set("SerialNumber", ReadFirstLine("/sys/class/dmi/id/board_serial"));
                    list.Add(board);
                    break;
            }
            return list;
        }

        private static string ReadFirstLine(string path)
        {
            try { return File.ReadAllLines(path).FirstOrDefault()?.Trim(); }
            catch (Exception) { return null; }
        }

        // As Windows reports it: the CPUID leaf 1 feature flags (EDX) then the signature (EAX), in hex.
        // Built from the family, model, stepping and flags of the first processor in /proc/cpuinfo.
        private static string ProcessorId()
        {
            string[] lines;
            try { lines = File.ReadAllLines("/proc/cpuinfo"); }
            catch (Exception) { return null; }
            Dictionary<string, string> cpu = new Dictionary<string, string>();
            foreach (string line in lines.TakeWhile(l => l.Trim().Length > 0))
            {
                int colon = line.IndexOf(':');
                if (colon > 0) cpu[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (!cpu.ContainsKey("cpu family") || !cpu.ContainsKey("model") || !cpu.ContainsKey("stepping") || !cpu.ContainsKey("flags"))
                return null;
            uint family = uint.Parse(cpu["cpu family"]), model = uint.Parse(cpu["model"]), stepping = uint.Parse(cpu["stepping"]);
            uint eax = (stepping & 0xF) | ((model & 0xF) << 4) | (Math.Min(family, 0xF) << 8) | ((model >> 4) << 16) | ((family > 0xF ? family - 0xF : 0) << 20);
            string[] edxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", "", "sep", "mtrr", "pge", "mca", "cmov",
                                  "pat", "pse36", "pn", "clflush", "", "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };
            string[] flags = cpu["flags"].Split(' ');
            uint edx = 0;
            for (int bit = 0; bit < 32; bit++)
                if (edxFlags[bit].Length > 0 && flags.Contains(edxFlags[bit])) edx |= 1u << bit;
            return edx.ToString("X8") + eax.ToString("X8");
        }
    }

    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances() { return new ManagementObjectCollection(path); }
    }

    public class ManagementObjectSearcher
    {
        private readonly string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        // Queries of the form "SELECT * FROM <class>".
        public ManagementObjectCollection Get()
        {
            string[] words = queryString.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            int from = Array.FindIndex(words, w => w.Equals("FROM", StringComparison.OrdinalIgnoreCase));
            return new ManagementObjectCollection(words[from + 1]);
        }
    }
}
