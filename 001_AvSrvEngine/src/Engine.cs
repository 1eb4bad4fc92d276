/*
 * Holds the process-wide scanning engine along with the settings, folders and definition-database
 * steps around it. Initialize creates the single IAvEngine instance, which SetOptions needs, and
 * Free disposes it. SetOptions turns AvOptions flags into the shared LoadOptions and ScanOptions
 * fields. The definition steps decode digit-named database files and unpack archives, merge and
 * repack .patch files, and delete the decoded names afterwards. ConditionalDefsBackup,
 * DeletePreviousBackups and RestoreBackup keep version-named copies of the database folder beside
 * it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AvRunner;
using AvSrvEngine.Util;
using Ionic.Zip;
using CreateIni;
using Setup;

namespace AvSrvEngine
{
    public static partial class Engine
    {
        /// <summary>
        /// Paths longer than this many characters are shortened with SquashPath before being
        /// reported.
        /// </summary>
        const int MaxPath = 250;
        /// <summary>
        /// volatile so that a value set on one thread is seen by code reading it on another.
        /// </summary>
        public static volatile bool IsScanAborted;

        public static bool IsInitialized { get; private set; }

        public static IAvEngine Instance { get; private set; }

        public static void Initialize()
        {
            // Calling Initialize again disposes the current engine through Free before replacing
            // it, so only one instance is live at a time.
            if (IsInitialized)
                Free();
            Instance = new AvEngine();
            IsInitialized = true;
        }

        /// <summary>
        /// Requires Initialize first, since it sets properties on Instance. LoadOptions is only
        /// ever OR-ed here, so flags from an earlier call stay set. ScanOptions is rebuilt from
        /// None unless RawScan is on.
        /// </summary>
        public static void SetOptions(AvOptions options)
        {
            if (options.PhishingSignatures)
            {
                LoadOptions |= LoadOptions.LoadPhishingSignature;
                LoadOptions |= LoadOptions.LoadPhishingWhiteSignature;
            }
            if (options.PotentiallyUnwantedApplications)
            {
                LoadOptions |= LoadOptions.LoadPuaSignature;
                LoadOptions |= LoadOptions.LoadPuaWhiteSignature;
            }

            if (options.OfficialOnly)
            {
                LoadOptions |= LoadOptions.LoadOfficialDb;
            }

            // LoadSwf is added whatever the options say.
            LoadOptions |= LoadOptions.LoadSwf;

            Instance.KeepTempFiles = 0;
            // An existing folder is used as given. Assigning Attributes replaces its other
            // attributes with Hidden alone.
            if (Directory.Exists(options.TempDir))
            {
                Instance.TempDir = options.TempDir;
                DirectoryInfo di = new DirectoryInfo(options.TempDir);
                di.Attributes = FileAttributes.Hidden;
            }
            else
            {
                string tempDir = DefaultTempFolder;

                // If the default folder can't be created, the error is swallowed and
                // Instance.TempDir keeps whatever value it had.
                try
                {
                    DirectoryInfo di = new DirectoryInfo(tempDir);
                    di.Create();
                    di.Attributes = FileAttributes.Hidden;
                    Instance.TempDir = tempDir;
                }
                catch
                {
                }
            }
            // With RawScan set, the method returns here and ScanOptions keeps its value from
            // before this call, so none of the flags below are applied.
            if ((options.RawScan = options.RawScan) != false) return;

            // Starting from None means a flag that has been turned off since the last call is
            // cleared.
            ScanOptions = ScanOptions.None;
            if (options.ScanArchive)
                ScanOptions |= ScanOptions.ScanArchives;
            if (options.BlockEncryptedFiles)
                ScanOptions |= ScanOptions.BlockEncrypted;
            if (options.ScanMail)
                ScanOptions |= ScanOptions.ScanEmails;
            if (options.ScanOle2Containers)
                ScanOptions |= ScanOptions.ScanOle2;
            if (options.ScanPdf)
                ScanOptions |= ScanOptions.ScanPdf;
            if (options.ScanPe)
                ScanOptions |= ScanOptions.ScanPe;
            if (options.BlockBrokenExecutables)
                ScanOptions |= ScanOptions.BlockBrokenExes;
            if (options.ScanHtml)
                ScanOptions |= ScanOptions.ScanHtml;
            if (options.EnableAlgorithm)
                ScanOptions |= ScanOptions.HeuristicAlerts;
            if (options.EnablePhishing)
            {
                ScanOptions |= ScanOptions.PhishingScanUrls;
                ScanOptions |= ScanOptions.PhishingAlways;
            }
            // EnableSSN turns on three structured-data flags, including the credit-card one.
            if (options.EnableSSN)
            {
                ScanOptions |= ScanOptions.StructuredSSN;
                ScanOptions |= ScanOptions.StructuredSsnNormal;
                ScanOptions |= ScanOptions.StructuredCcNormal;
            }
            if (options.PartialMessage)
                ScanOptions |= ScanOptions.PartialMessages;
            if (options.HeuristicPrecedence)
                ScanOptions |= ScanOptions.HeuristicPrecedence;
            if (options.BlockMacros)
                ScanOptions |= ScanOptions.BlockMacros;
            if (options.AllMatches)
                ScanOptions |= ScanOptions.AllMatches;
            if (options.ScanSwf)
                ScanOptions |= ScanOptions.ScanSwf; //compiled macromedia flash object
        }

        /// <summary>
        /// Public and static: SetOptions adds to them, and any caller can also change them
        /// directly.
        /// </summary>
        public static LoadOptions LoadOptions = LoadOptions.None;
        public static ScanOptions ScanOptions = ScanOptions.None;

        /// <summary>
        /// Builds the result record for one scanned file. The name is shortened when it is over
        /// MaxPath, the malware type comes from GetMalwareType, and the clean result starts as
        /// None.
        /// </summary>
        public static FileStatusData CreateFileStatusDataSer(ScanResult result, string fileName, string virusName)
        {
            if (fileName.Length > MaxPath)
                fileName = fileName.SquashPath(MaxPath);
            return new FileStatusData
                    {
                        FileDetails = new FileDetails
                                      {
                                          Name = fileName
                                      },

                         MalwareInfo  = new MalwareInfo
                                                    {
                                                         Name = virusName, 
                                                         Type = GetMalwareType(virusName), 
                                                         Message = ""
                                                    },
                          ScanAnswer = result,
                          CleanResult = CleanAction.None
                    };
        }

        public static PreScanFileData CreatePreScanFileData(string fileName)
        {
            var data = new PreScanFileData();
            data.FileDetails = new FileDetails {Name = fileName};
            if (fileName.Length > MaxPath)
                fileName = fileName.SquashPath(MaxPath);
            return data;
        }

        /// <summary>
        /// Leaves the engine alone if Instance is already null, but always clears IsInitialized.
        /// </summary>
        public static void Free()
        {
            if (Instance != null)
            {
                Instance.Dispose();
                Instance = null;
            }
            IsInitialized = false;
        }

        public static string DisplayName
        {
            get { return CreateIni.CreateIni.LabelName; }
        }

        public static string LabelNameNoSpace
        {
            get { return RemoveSpace(DisplayName); }
        }

        /// <summary>
        /// Drops every whitespace character, so "Label Name" becomes "LabelName".
        /// </summary>
        private static string RemoveSpace(string fromWhat)
        {
            var builder = new System.Text.StringBuilder();

            foreach (var c in fromWhat)
                if (!char.IsWhiteSpace(c))
                    builder.Append(c);
            return builder.ToString();
        }

        #region folders & files

        /// <summary>
        /// Each read creates the application-data folder if it is missing, so the returned path
        /// exists when it is returned.
        /// </summary>
        public static string AppDataFolder
        {
            get
            {
                if (!Directory.Exists(Installation.AppData))
                    Directory.CreateDirectory(Installation.AppData);
                return Installation.AppData;
            }
        }

        /// <summary>
        /// The av_temp folder at the root of the system drive; in the temp folder under Mono, which
        /// has no system directory.
        /// </summary>
        public static string DefaultTempFolder
        {
            get { return Path.Combine(Environment.SystemDirectory == "" ? Path.GetTempPath() : Directory.GetDirectoryRoot(Environment.SystemDirectory), "av_temp"); }
        }

        /// <summary>
        /// Created on demand under AppDataFolder, on every read.
        /// </summary>
        public static string QuarantineFolder
        {
            get
            {
                var quarantineDir = Path.Combine(AppDataFolder, "Quarantine");
                if (!Directory.Exists(quarantineDir))
                    Directory.CreateDirectory(quarantineDir);
                return quarantineDir;
            }
        }

        public static string HistoryFolder
        {
            get
            {
                var historyDir = Path.Combine(AppDataFolder, "History");
                if (!Directory.Exists(historyDir))
                    Directory.CreateDirectory(historyDir);
                return historyDir;
            }
        }

        /// <summary>
        /// Joined with a backslash rather than Path.Combine, so it assumes Windows separators.
        /// </summary>
        public static string LogPath
        {
            get { return (AppDataFolder + "\\avservicelog.txt"); }
        }

        #endregion

        /// <summary>
        /// Checks run in order: structured SSN, structured credit card, then a PUA prefix.
        /// Otherwise the text between the first and second dots is used, so "Win.Trojan.Agent"
        /// gives "Trojan". A name with fewer than two dots makes Remove throw, and the catch
        /// answers "Virus".
        /// </summary>
        private static string GetMalwareType(string virusName)
        {
            if (virusName.Contains("SSN") && virusName.Contains("Structured"))
                return "SSN";
            if (virusName.Contains("CreditCardNumber") && virusName.Contains("Structured"))
                return "CreditCardNumber";
            if(virusName.StartsWith("PUA"))
                return "PUA";
            try
            {
                var type = virusName.Substring(virusName.IndexOf('.')+1);
                type = type.Remove(type.IndexOf('.'));
                return type;
            }
            catch
            {
                return "Virus";
            }

        }

 
    }

    #region definition files

    partial class Engine
    {
        /// <summary>
        /// Prepares definition files for loading, extracting zip files. Returns list for files to be deleted after load.
        /// </summary>

        public static List<string> PrepareDefinitionsForLoad(string dbFolder)
        {
            // Before this, every file not starting with a digit and not ending in .patch was
            // deleted. This list collects names relative to dbFolder for later removal: decoded
            // files and extracted archive entries.
            var toBeDeleted = new List<string>();

            // cleaning up
            foreach (var aFile in Directory.GetFiles(dbFolder))
                if (!char.IsDigit(Path.GetFileName(aFile)[0]) && !aFile.EndsWith(".patch"))
                    // to be safe, avoid deleting files with a number in he first place! Patches stay for ApplyPatches.
                    File.Delete(aFile);

            // unxor
            foreach (var fileName in Directory.GetFiles(dbFolder))
            {
                // Files are handled in the order Directory.GetFiles returns them.
                var file = Path.GetFileName(fileName);
                // Only files whose names begin with a digit are treated as encoded definition
                // files. Everything else, but the patches, has already been deleted just above.
                if (string.IsNullOrEmpty(file) || !char.IsDigit(file[0])) continue;
                var df = new DefinitionFile(dbFolder, file);
                if (df.OriginalFileName == null) continue; // unsupported signature
                // The archive step below expects the decoded output at Path.Combine(dbFolder,
                // OriginalFileName).
                df.UnxorFile(df.OriginalFileName);

                // These three kinds of decoded file are zip archives. Each is renamed to .zip, and
                // every entry name is checked before any entry is extracted, so one entry that
                // resolves outside dbFolder stops the whole archive.
                if (df.IsFromSi || df.IsRansomware || df.IsDaily)
                {
                    var definitionFile = Path.Combine(dbFolder, df.OriginalFileName); 
                    var tempZip = definitionFile + ".zip";
                    try
                    {
                        // File.Move throws if the .zip name already exists, which lands in the
                        // catch and skips this archive.
                        File.Move(definitionFile, tempZip);
                        using (var zip = ZipFile.Read(tempZip))
                        {
                            foreach (var entry in zip.EntryFileNames)
                                if (!IsWithinFolder(dbFolder, entry))
                                    throw new InvalidDataException(string.Format("Archive entry {0} points outside the database folder", entry));
                            foreach (var entry in zip.EntryFileNames)
                                toBeDeleted.Add(entry);
                            // Existing files with the same names are overwritten, so an archive
                            // can replace decoded definitions.
                            zip.ExtractAll(dbFolder, ExtractExistingFileAction.OverwriteSilently);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failing archive is logged and skipped, and the loop goes on with the
                        // next file.
                        AvServiceEng.Log.Write(string.Format("Skipping extraction of {0} due to error: {1}", 
                            df.OriginalFileName, ex.Message), false);
                    }
                    // Runs on success and on failure alike, removing the renamed archive.
                    FileOperation.SilentDelete(tempZip);
                }
                // Added for archives too, even though their decoded file was renamed away above.
                // File.Delete in CleanupDefinitionFiles does not throw for a missing file.
                toBeDeleted.Add(df.OriginalFileName);
            }
            return toBeDeleted;
        }

        private static bool IsWithinFolder(string baseFolder, string entryName)
        {
            // Appending one separator to the normalized root keeps a sibling such as "db2" from
            // matching "db". With root C:\db\, entry ..\x resolves to C:\x and fails, while sub\x
            // passes. The comparison ignores case.
            var root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Merges patches into definition files, must be applied after PrepareDefinitionsForLoad, which decodes their targets
        /// </summary>
        public static void ApplyPatches(string dbFolder)
        {
            var files = new List<string>(Directory.GetFiles(dbFolder, "*.patch"));
            files.RemoveAll(s => char.IsDigit(Path.GetFileName(s)[0]));
            if (files.Count == 0) return;

            // Sorting by file name puts all patches of one target together, and they are applied
            // in that name order.
            if (files.Count > 1)
                files.Sort((s, t) => String.Compare(Path.GetFileName(s), Path.GetFileName(t), StringComparison.InvariantCulture));
            var previousPatch = files[0];

            var toBeDeleted = new List<string>(); // cleanup at the end, so we can use patches other than database files

            foreach(var fileName in files)
            {
                // A name without '@' makes Remove throw, which ends the method.
                var realTarget = fileName.Remove(fileName.IndexOf('@'));

                // A change of target marks previousPatch as the last of its group. For x@1, x@2,
                // y@1, x@2 is added when y@1 arrives, and y@1 is added after the loop, giving one
                // entry per target.
                if (realTarget != previousPatch.Remove(previousPatch.IndexOf('@')))
                    toBeDeleted.Add(previousPatch);
                previousPatch = fileName;

                // Patches whose target file is absent are skipped, but they still count in the
                // grouping above.
                if (!File.Exists(realTarget)) continue;
                AvServiceEng.Log.Write("Applying patch...", false);
                Diff.Patch(realTarget, fileName);
            }
            toBeDeleted.Add(files.Last());
            // ransomware and daily targets each share one zip, so each zip is repacked only once,
            // using the first patch name met.
            bool ransomwareRepacked = false, dailyRepacked = false;
            foreach (var fileName in toBeDeleted)
            {
                var realFileName = Path.GetFileName(fileName);
                // realFileName has no folder part, so realTarget here is a bare name, unlike in
                // the loop above.
                var realTarget = realFileName.Remove(realFileName.IndexOf('@'));
                var actualTarget = UpdateFile.CreateFileName(realTarget);
                // patch keeps the '@' and the text after it, such as "@2.patch", and is appended
                // to the name from UpdateFile.CreateFileName.
                var patch = realFileName.Substring(realFileName.IndexOf('@'));
                if (realFileName.StartsWith("ransomware"))
                {
                    if (!ransomwareRepacked)
                    {
                        ransomwareRepacked = true;
                        AvServiceEng.Log.Write("Repacking ransomware...", false);
                        DefinitionFile.RepackToZip(dbFolder, actualTarget + patch, "ransomware.zip");
                    }
                }
                else if (realFileName.StartsWith("daily"))
                {
                    if (!dailyRepacked)
                    {
                        dailyRepacked = true;
                        AvServiceEng.Log.Write("Repacking daily...", false);
                        DefinitionFile.RepackToZip(dbFolder, actualTarget + patch, "daily.zip");
                    }
                }
                else
                {
                    if(File.Exists(Path.Combine(dbFolder, realTarget)))
                    {
                        AvServiceEng.Log.Write("Repacking...", false);
                        DefinitionFile.Repack(dbFolder, realTarget, actualTarget + patch);
                    }
                    else
                    {
                        AvServiceEng.Log.Write("Target file does not exist", false);
                    }
                }
            }
            // Once repacking is done, every .patch file is removed, digit-named ones included.
            foreach (var fileName in Directory.GetFiles(dbFolder, "*.patch"))
                File.Delete(fileName);
        }

        /// <summary>
        /// Looks only for 4.adb. Returns null if it is absent, throws if it can't be decoded, and
        /// otherwise returns the decoded name.
        /// </summary>
        public static string PrepareBWListforLoad(string dbFolder)
        {
            var files = Directory.GetFiles(dbFolder, "4.adb");

            if (files.Length == 0)
                return null;
            var file = Path.GetFileName(files[0]);
            if (file == null) return null;
            var df = new DefinitionFile(dbFolder, file);
            if (df.OriginalFileName == null) // unsupported signature
                throw new Exception("Unable to decode update file");
            df.UnxorFile(df.OriginalFileName);
            return df.OriginalFileName;
        }

        /// <summary>
        /// Each name is joined to dbPath, and names that are already gone raise no error.
        /// </summary>
        public static void CleanupDefinitionFiles(string dbPath, List<string> originalNames)
        {
            foreach (var file in originalNames)
                File.Delete(Path.Combine(dbPath, file));
        }

        /// <summary>
        /// Names the backup after the LocalVersion of the first four files in path order, joined
        /// with '-'. Files among those four that can't be decoded use up a slot but add nothing.
        /// Versions 12, 3, 7 and 5 give a folder "12-3-7-5". Returns null if no version was read or
        /// if that folder already exists, so each version set is backed up once.
        /// </summary>
        internal static string ConditionalDefsBackup(string dbFolder)
        {
            var sb = new System.Text.StringBuilder();
            var i = 0;
            foreach (var f in from f in Directory.GetFiles(dbFolder)
                              orderby f /* least significant bit first */
                              select f)
            {
                if (++i > 4) break; /* MSB can't be beyond the first 4 */
                var file = Path.GetFileName(f);
                if (file == null) continue;
                var df = new DefinitionFile(dbFolder, file);
                if (df.OriginalFileName == null) continue;
                sb.Append(df.LocalVersion + "-");
            }
            if (sb.Length == 0) return null;
            // Drops the trailing '-'.
            sb.Length = sb.Length - 1;
            var backupFolder = Path.Combine(dbFolder, sb.ToString());

            if (Directory.Exists(backupFolder)) return null; //backup folder already exists
            Directory.CreateDirectory(backupFolder);

            // Only top-level files are copied, so earlier backup folders are left out.
            foreach (var source in Directory.GetFiles(dbFolder))
            {
                var fileName = Path.GetFileName(source);
                if (fileName == null) continue;
                File.Copy(source, Path.Combine(backupFolder, fileName));
            }

            return backupFolder;
        }

        /// <summary>
        /// Removes every subfolder whose name has at least two hyphens, except the one given. The
        /// comparison is exact and case-sensitive, so the given path must be built from the same
        /// dbFolder string, as ConditionalDefsBackup's return value is.
        /// </summary>
        public static void DeletePreviousBackups(string dbFolder, string latestBackupFodler)
        {
            // optional, cleaning up the old backups (where naming is like vv-vv-vv-vv)
            foreach (var folder in Directory.GetDirectories(dbFolder, "*-*-*"))
                if (!folder.Equals(latestBackupFodler))
                {
                    foreach (var file in Directory.GetFiles(folder))
                    {
                        File.SetAttributes(file, FileAttributes.Archive); // cheap way to remove readonly
                        File.Delete(file);
                    }
                    // The files were already deleted one by one so that read-only ones don't
                    // block. The recursive delete then removes any nested folders.
                    Directory.Delete(folder, true);
                }
        }
        
        /// <summary>
        /// Uses whichever subfolder Directory.GetDirectories lists first, without checking its
        /// name. Every .adb in the database folder is deleted, then the backup's files are copied
        /// over with overwrite, and other files stay. Returns false when there is no subfolder.
        /// </summary>
        public static bool RestoreBackup()
        {
            var backupDirs = Directory.GetDirectories(Installation.DatabasePath);
            if (backupDirs.Length > 0)
            {
                AvServiceEng.Log.Write("Trying to restore backup...", false);
                var backupFolder = backupDirs[0];
                foreach (var file in Directory.GetFiles(Installation.DatabasePath, "*.adb"))
                {
                    File.SetAttributes(file, FileAttributes.Archive);
                    File.Delete(file);
                }
                foreach (var file in Directory.GetFiles(backupFolder))
                {
                    var targetFile = Path.Combine(Installation.DatabasePath, Path.GetFileName(file));
                    File.Copy(file, targetFile, true);
                    File.SetAttributes(targetFile, FileAttributes.Archive); // cheap way to remove readonly
                }
                return true;
            }
            return false;
        }

        public static int ReadDatabaseVersion(string dbFolder)
        {
            var df = new DefinitionFile(dbFolder, "2.adb");
            if (df.OriginalFileName == null) return -1;
            // Returns -1 when 2.adb can't be decoded. Otherwise the local version is scaled, so 10
            // gives 10 * 3 + 17 = 47.
            return df.LocalVersion * 3 + 17;
        }
    }
    #endregion
}
