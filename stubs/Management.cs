// Stand-in for Windows Management Instrumentation (System.Management), which Mono does not
// implement. Compiled into the program only where the OS is not Windows. It answers the one query
// the program makes: Win32_Processor, one object whose ProcessorId is the first 16 hex digits of
// this machine's /etc/machine-id in upper case.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection moc = new ManagementObjectCollection();
            if (path == "Win32_Processor")
            {
                ManagementObject mo = new ManagementObject();
                mo.Properties["ProcessorId"] = new PropertyData { Value = File.ReadAllText("/etc/machine-id").Trim().Substring(0, 16).ToUpperInvariant() };
                moc.Add(mo);
            }
            return moc;
        }
    }

    class ManagementObjectCollection : List<ManagementObject> { }

    class ManagementObject
    {
        public readonly Dictionary<string, PropertyData> Properties = new Dictionary<string, PropertyData>();
    }

    class PropertyData
    {
        public object Value;
    }
}
