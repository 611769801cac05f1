// Stand-in for System.Management (WMI), a Windows service that these machines lack. It is its own
// assembly, not strong-named, so that Mono loads it from the program's folder instead of the GAC's
// unimplemented one. Only the members WindowOp calls, answered from this machine: the network
// adapters from /sys/class/net, the disk's VolumeSerialNumber from the root file system's id.
// They hold nothing, so Dispose does nothing.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace System.Management
{
    public class ManagementClass : IDisposable
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            if (!string.Equals(path, "Win32_NetworkAdapterConfiguration", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(path);
            List<ManagementObject> adapters = new List<ManagementObject>();
            foreach (string dir in Directory.GetDirectories("/sys/class/net"))
            {
                ManagementObject mo = new ManagementObject(dir);
                mo.properties["MacAddress"] = File.ReadAllText(Path.Combine(dir, "address")).Trim().ToUpperInvariant();
                mo.properties["IPEnabled"] = File.ReadAllText(Path.Combine(dir, "operstate")).Trim() == "up";
                adapters.Add(mo);
            }
            return new ManagementObjectCollection(adapters);
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> items;

        internal ManagementObjectCollection(List<ManagementObject> items)
        {
            this.items = items;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObject : IDisposable
    {
        private readonly string path;
        internal readonly Dictionary<string, object> properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public ManagementObject(string path)
        {
            this.path = path;
        }

        public object this[string propertyName]
        {
            get { return GetPropertyValue(propertyName); }
        }

        public object GetPropertyValue(string propertyName)
        {
            return properties[propertyName];
        }

        public void Get()
        {
            if (!path.StartsWith("win32_logicaldisk.", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException(path);
            // struct statvfs on 64-bit Linux: eight unsigned longs, then f_fsid.
            byte[] buf = new byte[256];
            if (statvfs("/", buf) != 0)
                throw new IOException("statvfs / failed");
            properties["VolumeSerialNumber"] = BitConverter.ToUInt64(buf, 64).ToString("X");
        }

        public void Dispose()
        {
        }

        [DllImport("libc")]
        private static extern int statvfs(string path, byte[] buf);
    }
}
