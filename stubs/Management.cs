// Stand-in for System.Management (WMI), which Mono leaves unimplemented. A query lists this
// machine's serial devices: each link in /dev/serial/by-id becomes an object whose "Name" is
// "<link name> (<device it points to>)", the way WMI names a device "<description> (COM5)".
// Only the members the program calls.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace System.Management
{
    public class ManagementBaseObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { object value; return properties.TryGetValue(propertyName, out value) ? value : null; }
            internal set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : List<ManagementBaseObject> { }

    public class ManagementObjectSearcher : IDisposable
    {
        private const string SerialById = "/dev/serial/by-id";

        [DllImport("libc", SetLastError = true)]
        private static extern int readlink(string path, byte[] buffer, int size);

        public ManagementObjectSearcher(string queryString) { }

        public ManagementObjectCollection Get()
        {
            ManagementObjectCollection devices = new ManagementObjectCollection();
            if (!Directory.Exists(SerialById)) return devices;
            foreach (string link in Directory.GetFileSystemEntries(SerialById))
            {
                byte[] target = new byte[4096];
                int n = readlink(link, target, target.Length);
                if (n <= 0) continue;
                string device = Path.GetFullPath(Path.Combine(SerialById, Encoding.UTF8.GetString(target, 0, n)));
                ManagementBaseObject entry = new ManagementBaseObject();
                entry["Name"] = Path.GetFileName(link) + " (" + device + ")";
                devices.Add(entry);
            }
            return devices;
        }

        public void Dispose() { }
    }
}
