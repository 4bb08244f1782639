// Stand-in for Windows Management Instrumentation (System.Management), a Windows service that Mono lacks:
// it answers MainForm's Win32_LogicalDisk query from this machine's drives, with the members MainForm uses.
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        // MainForm's one query, "SELECT * From Win32_LogicalDisk", is the one this answers
        public ManagementObjectSearcher(string queryString)
        {
        }

        /// <summary>
        /// Ignores the query text and always returns every drive, whereas WMI runs the query it is
        /// given.
        /// </summary>
        public ManagementObjectCollection Get()
        {
            List<ManagementObject> disks = new List<ManagementObject>();
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                // WMI names a disk "C:", its root without the trailing separator; DriveType has the same numbers
                disks.Add(new ManagementObject(drive.Name.TrimEnd(Path.DirectorySeparatorChar), (int)drive.DriveType));
            }
            return new ManagementObjectCollection(disks);
        }
    }

    public class ManagementObjectCollection : IEnumerable
    {
        private List<ManagementObject> objects;

        internal ManagementObjectCollection(List<ManagementObject> objects)
        {
            this.objects = objects;
        }

        public IEnumerator GetEnumerator()
        {
            return objects.GetEnumerator();
        }
    }

    public class ManagementObject
    {
        private Dictionary<string, object> properties = new Dictionary<string, object>();

        internal ManagementObject(string name, int driveType)
        {
            properties["Name"] = name;
            properties["DriveType"] = driveType;
        }

        public object this[string propertyName]
        {
            get { return properties[propertyName]; }
        }
    }
}
