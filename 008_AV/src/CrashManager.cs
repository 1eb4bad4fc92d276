/*
 * Keeps the application's recovery state after a crash. It records which restore steps, restarting
 * the app or restarting the computer, have already been tried. It also checks the program folder
 * against a saved list of CRC16 checksums, keeps XOR-masked backups of single files, and sends
 * crash reports. The attempt flags live in a static field that is copied to a small file in the
 * app data folder. Create must run first to load them; RestartApp and RestartComputer add their
 * flag and write it out before acting, so the next run can see what was tried, and ClearAttempts
 * resets the record.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Bo;
using Helper;
using Setup;

namespace AV
{
    public static class CrashManager
    {
        /// <summary>
        /// Flags, so both attempts can be held at once: for example RestartApp | RestartComputer =
        /// 3 once both have been tried, stored in the status file as an int.
        /// </summary>
        [Flags]
        public enum RestoreAttempt
        {
            None = 0,
            RestartApp = 1,
            RestartComputer = 2,
        }

        static readonly string FileListPath = Path.Combine(Installation.AppData, "file.list");
        static readonly string RestoreStatusPath = Path.Combine(Installation.AppData, "restore_status.bin");

        /// <summary>
        /// Loaded by ReadAttempts and written back by SerializeAttempts after every change, so it
        /// survives restarts.
        /// </summary>
        static RestoreAttempt AttemptMade;
        /// <summary>
        /// Keys are lower-cased full paths of the program folder's files and values are their
        /// CRC16; filled by EnumerateFiles or by deserializing the file list in ValidateFiles.
        /// </summary>
        static Dictionary<string, ushort> FilesDictionary;

        public static void Create()
        {
            // The attempt flags must be loaded before IsAppAlreadyRestarted or
            // IsComputerAlreadyRestarted is read.
            ReadAttempts();

            string WndStatePath = Installation.AppData + "\\wndstate";

            IsWindowStateSaved = File.Exists(WndStatePath);

            if (IsWindowStateSaved)
            {
                // The file holds two booleans separated by ';', so "True;False" means minimized
                // and not shown in the taskbar; any other shape leaves both false while
                // IsWindowStateSaved stays true.
                string[] State = File.ReadAllText(WndStatePath).Split(';');

                if (State.Length == 2)
                {
                    WasWindowMinimized = Convert.ToBoolean(State[0]);
                    WasShownInTaskbar = Convert.ToBoolean(State[1]);
                }

                try
                {
                    // Deleted so the saved state is applied only on the first start after it was
                    // written; a failed delete is ignored.
                    File.Delete(WndStatePath);
                }
                catch { }
            }
        }

        public static bool WasWindowMinimized { get; private set; }

        public static bool WasShownInTaskbar { get; private set; }

        public static bool IsWindowStateSaved { get; private set; }

        public static bool IsAppAlreadyRestarted
        {
            get { return AttemptMade.HasFlag(RestoreAttempt.RestartApp); }
        }

        public static bool IsComputerAlreadyRestarted
        {
            get { return AttemptMade.HasFlag(RestoreAttempt.RestartComputer); }
        }

        public static bool IsInstallValid
        {
            // Runs the full read-and-checksum pass on every access, and throws if the file list is
            // missing or unreadable.
            get { return ValidateFiles(); }
        }

        public static void ClearAttempts()
        {
            AttemptMade = RestoreAttempt.None;
            SerializeAttempts();
        }

        public static void SendBugReport(Exception ex)
        {
            string reportText = GenerateReport(ex);

            // Format "B" gives the GUID in braces; the same id goes to both the log upload and the
            // stats report so the two can be matched up.
            string reportId = Guid.NewGuid().ToString("B");

            // Close only releases this process's handle to the started uploader; it does not wait
            // for the uploader to finish.
            Process.Start(AppDomain.CurrentDomain.BaseDirectory + "\\AP_Control.exe", "uploadlogs:" + reportId).Close();

            AdditionalStats stats = new AdditionalStats(AdditionalStats.WhatStats.Crash, Helper.Global.IsRegistered, reportText, reportId);
            stats.Send(false);
        }

        public static void BackupFile(string originalPath)
        {
            // The backup name is the SHA-256 of the path's UTF-16 bytes in lower-case hex, so a
            // given path always maps to the same 64-character name and RestoreFile can find the
            // backup from the path alone.
            SHA256 sha256 = SHA256.Create();
            byte[] hashBytes = sha256.ComputeHash(Encoding.Unicode.GetBytes(originalPath));

            string backupDir = Installation.AppData + "\\backup";

            if (!Directory.Exists(backupDir))
            {
                Directory.CreateDirectory(backupDir);
            }

            string backupPath = Path.Combine(backupDir, ByteArrayToString(hashBytes));

            using (FileStream source = new FileStream(originalPath, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                using (FileStream target = new FileStream(backupPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    byte[] data = new byte[1024];
                    int numBytes = 0;

                    // Each byte is XORed with the same fixed value, and doing that twice gives the
                    // original byte back, so RestoreFile undoes the masking with an identical
                    // loop. Only numBytes are written, so leftover bytes from an earlier, fuller
                    // read never reach the target.
                    while ((numBytes = source.Read(data, 0, data.Length)) > 0)
                    {
                        for (int c = 0; c < data.Length; c++)
                        {
                            data[c] ^= 51;
                        }

                        target.Write(data, 0, numBytes);
                    }
                }
            }
        }

        public static void RestoreFile(string originalPath)
        {
            SHA256 sha256 = SHA256.Create();
            byte[] hashBytes = sha256.ComputeHash(Encoding.Unicode.GetBytes(originalPath));

            string backupFile = Installation.AppData + "\\backup\\" + ByteArrayToString(hashBytes);

            // Checked before the target stream is opened, so a missing backup leaves the original
            // file untouched.
            if (!File.Exists(backupFile))
            {
                throw new InvalidOperationException("Cannot find backup file: " + backupFile);
            }

            using (FileStream source = new FileStream(backupFile, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // FileMode.Create truncates the original, so it is fully replaced by the unmasked
                // backup contents.
                using (FileStream target = new FileStream(originalPath, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                {
                    byte[] data = new byte[1024];
                    int numBytes = 0;

                    while ((numBytes = source.Read(data, 0, data.Length)) > 0)
                    {
                        for (int c = 0; c < data.Length; c++)
                        {
                            data[c] ^= 51;
                        }

                        target.Write(data, 0, numBytes);
                    }
                }
            }
        }

        public static void RestartApp()
        {
            // The flag is saved before the process exits so the restarted copy reads it in Create
            // and can tell a restart was already tried.
            WriteAttempt(RestoreAttempt.RestartApp);

            // The main window's Shutdown ends from inside a dialog's loop too (Application.Exit does
            // not there under Mono); the lock file makes the new copy wait for this one to end.
            var main = Application.OpenForms.OfType<BaseForm>().FirstOrDefault();
            if (main != null && !main.InvokeRequired) main.Shutdown(); else Application.Exit();
            try { Program.HoldLockForRestart(); } catch (IOException) { }
            Process.Start(Application.ExecutablePath, Environment.CommandLine);
        }

        public static void RestartComputer()
        {
            // Recorded first for the same reason; shutdown with /r /t 0 asks Windows to reboot at
            // once.
            WriteAttempt(RestoreAttempt.RestartComputer);

            Process.Start("shutdown", "/r /t 0");
        }

        // Yes, I know, it's not efficient and it's terrible way to convert byte array to hex stirng.
        // I don't care, since this method is only used when backing up or restoring file contents.
        static string ByteArrayToString(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder(bytes.Length * 2);

            foreach (byte b in bytes)
            {
                sb.AppendFormat("{0:x2}", b);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Any difference counts as invalid: a different number of files, an unknown name or a
        /// changed checksum. Only the top-level files of the program folder are checked, not
        /// subfolders.
        /// </summary>
        public static bool ValidateFiles()
        {
            // Read file checksums
            var formatter = new BinaryFormatter { Binder = new FileListBinder() };

            using (FileStream stream = File.OpenRead(FileListPath))
            {
                FilesDictionary = (Dictionary<string, ushort>)formatter.Deserialize(stream);
            }

            string[] files = Directory.GetFiles(Installation.ProgramPath);

            // Check file count (this will catch cases when virus has created files in program directory - which happens A LOT)
            if (files.Length != FilesDictionary.Count)
            {
                return false;
            }

            foreach (string fileName in files)
            {
                // Load the file to memory and compute CRC16 checksum
                byte[] data = File.ReadAllBytes(fileName);
                ushort checksum = Crc16.ComputeChecksum(data);

                // Do we know that file?
                ushort storedChecksum;

                // Lower-cased to match the keys written by EnumerateFiles, so a difference in
                // letter case alone does not count as a new file.
                if (FilesDictionary.TryGetValue(fileName.ToLower(), out storedChecksum))
                {
                    // Yes, we know that file...let's verify if it was changed (disinfected)
                    if (storedChecksum != checksum)
                    {
                        return false;
                    }
                }
                else
                {
                    // Is new file created?
                    return false;
                }
            }

            return true;
        }

        static void WriteAttempt(RestoreAttempt attempt)
        {
            // ORed in so earlier attempts are kept: RestartApp already set plus RestartComputer
            // gives 3.
            AttemptMade |= attempt;
            SerializeAttempts();
        }

        static void EnumerateFiles()
        {
            string[] files = Directory.GetFiles(Installation.ProgramPath);
            FilesDictionary = new Dictionary<string, ushort>(files.Length);

            foreach (string fileName in files)
            {
                // Load the file to memory and compute CRC16 checksum
                byte[] data = File.ReadAllBytes(fileName);
                ushort checksum = Crc16.ComputeChecksum(data);

                // Add throws on a duplicate key, which happens if two paths differ only in letter
                // case.
                FilesDictionary.Add(fileName.ToLower(), checksum);
            }

            // Serialize
            var formatter = new BinaryFormatter();

            using (var stream = File.OpenWrite(FileListPath))
            {
                formatter.Serialize(stream, FilesDictionary);
            }
        }

        static void SerializeAttempts()
        {
            // Four bytes in the machine's byte order, read back by ReadAttempts with
            // BitConverter.ToInt32.
            File.WriteAllBytes(RestoreStatusPath, BitConverter.GetBytes((int)AttemptMade));
        }

        static void ReadAttempts()
        {
            // No status file means nothing has been tried yet.
            if (!File.Exists(RestoreStatusPath))
            {
                AttemptMade = RestoreAttempt.None;
                return;
            }

            byte[] bytes = File.ReadAllBytes(RestoreStatusPath);
            AttemptMade = (RestoreAttempt)BitConverter.ToInt32(bytes, 0);
        }

	    static void CopyStream(Stream source, Stream target) 
        {
		    byte[] buffer = new byte[4096];
		    int size = 0;

		    while((size = source.Read(buffer, 0, 4096)) > 0) 
            {
			    target.Write(buffer, 0, size);
		    }
	    }

        /// <summary>
        /// Builds a plain-text report with environment lines first, then each inner exception in
        /// turn, then the outer message and stack trace.
        /// </summary>
        static string GenerateReport(Exception e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("Ver: {0}", Helper.Helper.ApplicationVersionStr));
            sb.AppendLine(string.Format("System Language: {0}", Application.CurrentCulture.ToString()));

            try
            {
                sb.AppendLine(string.Format("Application Language: {0}", Helper.Helper.MyCultureInfo()));
            }
            catch
            {
                sb.AppendLine(string.Format("Application Language: {0}", "Unknown"));
            }
            
            sb.AppendLine(string.Format("Executable: {0}", Application.ExecutablePath));
            sb.AppendLine(string.Format("Process Name: {0}", Process.GetCurrentProcess().ToString()));
            sb.AppendLine(string.Format("Is Admin: {0}", Helper.Helper.IsAdmin));
            sb.AppendLine(string.Format("CLR Version: {0}", Environment.Version));

            // Starts from the inner exception; the outer one adds only its Message and StackTrace
            // at the end. For an exception with one inner exception, the lines read "Type #0 ...",
            // "Message #0: ..." and so on, all with counter 0.
            var exception = e.InnerException;
            int counter = 0;

            while (exception != null)
            {
                sb.AppendLine();
                sb.AppendLine(string.Format("Type #{0} {1}", counter, exception.GetType()));

                foreach (PropertyInfo info in exception.GetType().GetProperties())
                {
                    string name = string.Format("{0} #{1}", info.Name, counter);
                    string value = string.Format("{0}", info.GetValue(exception, null));

                    // Inner stack traces and the Data property's default text are skipped, as are
                    // empty values; Data entries are listed one by one below.
                    if (info.Name == "StackTrace"
                        || info.Name == "Data"
                        || string.IsNullOrEmpty(info.Name) || string.IsNullOrEmpty(value))
                    {
                        continue;
                    }

                    sb.AppendLine(string.Format("{0}: {1}", name, value));
                }

                // .Data holds a collection of useful information
                if(exception.Data != null)
                {
                    foreach (System.Collections.DictionaryEntry de in exception.Data)
                    {
                        sb.AppendLine(string.Format("Dictionary Entry #{0}: Key: {1} Value: {2}", counter, de.Key, de.Value));
                    }
                }

                exception = exception.InnerException;
                counter++;
            }

            sb.AppendLine("Message: " + e.Message);

            if(!String.IsNullOrEmpty(e.StackTrace))
            {
                sb.AppendLine();
                sb.AppendLine("StackTrace:");
                sb.AppendLine(e.StackTrace);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Resolves each type named in the serialized stream and rejects any type not on the list.
        /// </summary>
        sealed class FileListBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes an unknown name return null instead of throwing here; null
                // then reaches the SerializationException below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);

                if (type != null
                    && (type == typeof(Dictionary<string, ushort>)
                        || type == typeof(KeyValuePair<string, ushort>)
                        || type == typeof(KeyValuePair<string, ushort>[])
                        || type == typeof(string)
                        || type == typeof(ushort)
                        || type == EqualityComparer<string>.Default.GetType()))
                {
                    return type;
                }

                throw new SerializationException("Unexpected type in file list: " + typeName);
            }
        }
    }
}
