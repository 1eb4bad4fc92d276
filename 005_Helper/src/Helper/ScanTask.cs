/*
 * Holds the settings of a scheduled scan and builds the list of folders that scan covers. ScanTask
 * carries the schedule fields (weekday flags, start time, run path and arguments) and derives its
 * task name from a shared prefix and ScheduleID. ScanType.Init clears Folders, then fills it by
 * scan kind: ready drive roots for Deep, user folders plus temp plus each drive's Windows folder
 * for Quick, or the lines of a list file for Custom. StringToTypeOfScan turns a setting string
 * into a ScanTypes value.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32.TaskScheduler;
using AvSrvEngine;

namespace Helper
{
    public class ScanTask
    {
        public ScanType ScanType;
        public bool Enabled = true;
        public DateTime StartDt;
        public int ScheduleID;
        public string RunPath;
        public string Arguments;
        public bool Sunday;
        public bool Monday;
        public bool Tuesday;
        public bool Wednesday;
        public bool Thursday;
        public bool Friday;
        public bool Saturday;

        public Guid Guid;

        /// <summary>
        /// With forceFullScan the task starts as a deep scan, and its arguments pair the scan
        /// command with an empty Guid. Without it, ScanType and Arguments stay null.
        /// </summary>
        public ScanTask(bool forceFullScan = false)
        {
            if(forceFullScan){
                this.ScanType=new ScanType(ScanTypes.Deep);
                Arguments=Constants.TASK_SCAN + " " + Guid.Empty;
            }
        }
        
        public string TaskName
        {
            get
            {
                // For example, ScheduleID 3 gives the prefix followed by "_3".
                return string.Format("{0}_{1}", ScheduledTasks.ScanTaskNamePrefix, ScheduleID);
            }
        }
    }

    public partial class ScanType
    {
        private List<string> _folders;
        private ScanTypes _scanToPerform;

        public List<string> Folders { get { return this._folders; } set { this._folders = value; } }
        public ScanTypes ScanToPerform { get { return this._scanToPerform; } set { this._scanToPerform = value; } }

        private void Init(ScanTypes type, Guid scheduler)
        {
            // Clearing first makes a repeated Init replace the earlier list instead of appending
            // to it.
            this.Folders.Clear();

            if (type == ScanTypes.Deep)
            {
                addAllAvailaleDrives();
            }
            else if (type == ScanTypes.Quick)
            {
                // Major version 6 or above gets Downloads and Desktop from SpecialFolders. Earlier
                // versions use Desktop and a "Downloads" folder under the Personal folder.
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    this.Folders.Add(SpecialFolders.GetPath(SpecialFolder.Downloads));
                    this.Folders.Add(SpecialFolders.GetPath(SpecialFolder.Desktop));
                }
                else
                {
                    this.Folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                    this.Folders.Add(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Downloads"));
                }
                this.Folders.Add(Path.GetTempPath());

                // Adds each ready drive's name followed by a backslash and "Windows".
                addAllAvailaleDrives("Windows");
            }
            else if (type == ScanTypes.Custom)
             {
                 // A non-empty scheduler Guid picks a per-schedule list file, named by appending
                 // the Guid to the prefix. Guid.Empty picks the shared list file.
                 string filename = scheduler != Guid.Empty ? Helper.ScanFolderListFileSchedulerPrefix + scheduler : Helper.ScanFolderListFile;
                 enumerateTextFile(filename);
             }

            this.ScanToPerform = type;
        }

        private void enumerateTextFile(string file)
        {
            // A missing file leaves Folders empty for a custom scan.
            if (System.IO.File.Exists(file))
            {
                using (TextReader tr = new StreamReader(file))
                {
                    string line;
                    while ((line = tr.ReadLine()) != null)
                    {
                        // Text from the first asterisk onward is dropped, so "D:\Data*x" adds
                        // "D:\Data".
                        if (line.Contains("*"))
                            this.Folders.Add(line.Remove(line.IndexOf('*')));
                        else
                            this.Folders.Add(line);
                    }
                }
            }
        }

        private void addAllAvailaleDrives(string subFolders = null)
        {
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in allDrives)
            {
                if (d.IsReady)
                {
                    // Non-removable drives are always added, and removable ones only when
                    // ScanRemovableDrives is set.
                    if (d.DriveType != DriveType.Removable || (Global.Settings.ScanRemovableDrives))
                    {
                        this.Folders.Add(d.Name + (subFolders == null ? string.Empty : "\\" + subFolders));
                    }
                }
            }
        }

        public static ScanTypes StringToTypeOfScan(string typeStr)
        {
            if (String.Equals(typeStr, Constants.QUICK_SCAN, StringComparison.InvariantCultureIgnoreCase))
                return ScanTypes.Quick;
            if (String.Equals(typeStr, Constants.FULL_SCAN, StringComparison.InvariantCultureIgnoreCase))
                return ScanTypes.Deep;
            if (String.Equals(typeStr, Constants.CUSTOM_SCAN, StringComparison.InvariantCultureIgnoreCase))
                return ScanTypes.Custom;
            // The match ignores case, and any string that matches none of the three constants,
            // null included, returns -1 cast to ScanTypes.
            return (ScanTypes)(-1);
        }
    }
}
