/*
 * Restores startup entries or removes a scheduled task, depending on the arguments. With exactly
 * three arguments whose first is "deletetaskasadmin", it deletes the named task from the Task
 * Scheduler root folder and a matching scan-list file, then exits. Otherwise it reads tasks.txt
 * from the application data folder to set the enabled state of each listed task's logon triggers.
 * It then reads regitems.txt to write saved values back into the registry. It returns 0 except
 * when restoring a registry value throws, which prints the exception and returns -1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using Helper;

namespace StartupTool
{
    static class Program
    {
        const string RunKey = @"Software\Microsoft\Windows\CurrentVersion\Run";
        [STAThread]
        static int Main(string[] args)
        {
            // Any other argument count, or three arguments with a different first one, falls
            // through to the restore path.
            if (args != null && args.Length == 3)
            {
                if (args[0] == "deletetaskasadmin")
                {
                    var taskname = args[1];
                    if (string.IsNullOrEmpty(taskname))
                    {
                        return 0;
                    }
                    var guid = args[2];
                    if (string.IsNullOrEmpty(guid))
                    {
                        return 0;
                    }

                    using (TaskService ts = new TaskService())
                    {
                        try
                        {
                            // The false flag keeps DeleteTask from throwing when the task does not
                            // exist, and any other failure is swallowed, so this path always
                            // returns 0.
                            ts.RootFolder.DeleteTask(taskname, false);
                            try
                            {
                                // NOGUID marks a task with no scan-list file. Otherwise the file
                                // name is the helper's prefix followed by the guid argument.
                                if (guid != "NOGUID")
                                {
                                    File.Delete(string.Format("{0}{1}", Helper.Helper.ScanFolderListFileSchedulerPrefix, guid));
                                }   
                            }
                            catch { }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    return 0;
                }

            }
            var assosiationfile = Path.Combine(Helper.Helper.AppData, "tasks.txt");
            if (File.Exists(assosiationfile))
            {
                using (TaskService ts = new TaskService())
                {
                    var settings = File.ReadAllText(assosiationfile);
                    // Entries are separated by ';' and each has the form state/taskname. For
                    // example, "False/MyTask" disables every logon trigger of the task with that
                    // name, searched for in all folders.
                    foreach (var setting in settings.Split(';'))
                    {
                        var parts = setting.Split('/');
                        var state = Convert.ToBoolean(parts[0]);
                        var tsk = ts.FindTask(parts[1], true);
                        if (tsk == null)
                        {
                            // A missing task is skipped; the remaining entries and the registry
                            // restore still run.
                            continue;
                        }
                        foreach (Trigger item in tsk.Definition.Triggers)
                        {
                            if (item is LogonTrigger)
                            {
                                item.Enabled = state;
                                // Each changed trigger is saved right away, so the new state is
                                // written back to the scheduler.
                                tsk.RegisterChanges();
                            }
                        }
                    }
                }
            }
            assosiationfile = Path.Combine(Helper.Helper.AppData, "regitems.txt");
            if (File.Exists(assosiationfile))//reenable
            {
                var list = File.ReadAllLines(assosiationfile);
                try
                {
                    foreach (var item in list)
                    {
                        var elements = item.Split('*');
                        var keyfullname = elements[0];
                        // Each line has the form key*view*value, and any view other than X64
                        // selects the 32-bit view.
                        var view = elements[1] == "X64" ? RegistryView.Registry64 : RegistryView.Registry32;
                        // Only a HKEY_LOCAL_MACHINE root selects the machine hive; every other
                        // root falls back to the current user.
                        var hive = keyfullname.Remove(item.IndexOf('\\')) == "HKEY_LOCAL_MACHINE" ? RegistryHive.LocalMachine : RegistryHive.CurrentUser;
                        using (var hk = RegistryKey.OpenBaseKey(hive, view))
                        {
                            if (hk != null)
                            {
                                // Dropping the root leaves the subkey path and the value name. For
                                // HKEY_CURRENT_USER\Software\X\Run\App this gives path
                                // Software\X\Run and name App.
                                var keyname = keyfullname.Substring(keyfullname.IndexOf('\\') + 1);
                                var path = Path.GetDirectoryName(keyname);
                                var name = Path.GetFileName(keyname);
                                using (var subkey = hk.OpenSubKey(path, true))
                                {
                                    // A missing subkey is skipped without error, while any
                                    // exception stops the remaining lines.
                                    if (subkey != null)
                                    {
                                        subkey.SetValue(name, elements[2]);
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                    return -1;
                }
            }
            return 0;
        }
    }
}
