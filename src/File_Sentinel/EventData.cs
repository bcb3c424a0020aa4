/*
 * Turns a file-watcher event into a fixed record of when it happened, the path, the file name, the
 * extension and a readable description. A record is built only through extractData, which stamps
 * the local time, and ToString joins the fields with " : ".
 */
using System;
using System.IO;
using System.Globalization;

namespace File_Sentinel {
    class EventData {
        public string path { get; }
        public string name { get; }
        public string ext { get; }
        public string desc { get; }
        /// <summary>
        /// The time is formatted each time it is read, using US culture, so the date comes out as
        /// month/day/year with an AM/PM clock regardless of the machine's settings.
        /// </summary>
        public string time { get { return dtime.ToString(new CultureInfo("en-US")); } }
        private DateTime dtime;
        public static EventData extractData(FileSystemEventArgs e) {

            DateTime dtime = DateTime.Now;
            string filename = e.Name;
            int index = filename.LastIndexOf(".",filename.Length-1);
            string ext = "(none)";
            // Only a dot after the first character counts, so "a.txt" gives index 1 and ".txt",
            // while ".gitignore" gives index 0 and stays "(none)".
            if (index > 0) ext = filename.Substring(index);
            // Renamed event
            if (e.GetType() == typeof(RenamedEventArgs)) {
                RenamedEventArgs renameEvent = (RenamedEventArgs)e;
                string descr = "File " + renameEvent.OldName + " has been renamed " + renameEvent.Name;
                // The path is the old full path, while the name and extension come from the new
                // name.
                return new EventData(dtime, renameEvent.OldFullPath, filename, ext, descr);
            }
            // Other events
            string description = "";
            description += "File " + e.FullPath + " has been ";
            // ChangeType is an enum and prints by its name, such as "Created" or "Deleted".
            description += e.ChangeType + ".";
            return new EventData(dtime, e.FullPath, filename, ext, description);
        }

        private EventData(DateTime dtime, string path, string name, string ext, string desc) {
            this.dtime = dtime;
            this.path = path;
            this.name = name;
            this.ext = ext;
            this.desc = desc;
        }
        public override string ToString() {
            string trg = "";
            trg += time;
            trg += " : " + path;
            trg += " : " + name;
            trg += " : " + ext;
            trg += " : " + desc;
            return trg;
        }
    }
}
