// Stand-in for WMI (System.Management), which Mono only throws for. It is compiled into
// EntityDATA where the real one is missing and answers the two classes MainEncrypt asks for
// from this machine's /etc/machine-id: Win32_LogicalDisk's VolumeSerialNumber and
// Win32_Processor's ProcessorId.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObject
    {
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        public object this[string propertyName]
        {
            get { object value; return properties.TryGetValue(propertyName, out value) ? value : null; }
            set { properties[propertyName] = value; }
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private readonly List<ManagementObject> objects = new List<ManagementObject>();

        internal void Add(ManagementObject mo) { objects.Add(mo); }

        public IEnumerator GetEnumerator() { return objects.GetEnumerator(); }
    }

    public class ManagementClass : IDisposable
    {
        private readonly string className;

        public ManagementClass(string path) { className = path; }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            string id = File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim().ToUpperInvariant() : "";
            if (id.Length < 24) return moc;
            ManagementObject mo = new ManagementObject();
            if (className == "Win32_LogicalDisk") mo["VolumeSerialNumber"] = id.Substring(0, 8);
            else if (className == "Win32_Processor") mo["ProcessorId"] = id.Substring(8, 16);
            else return moc;
            moc.Add(mo);
            return moc;
        }

        public void Dispose() { }
    }
}
