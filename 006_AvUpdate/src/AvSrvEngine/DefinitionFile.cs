using System;
using System.IO;
using System.Linq;
using Ionic.Zip;

namespace AvSrvEngine
{
    /// <summary>
    /// A definition file of the database folder, as the update server sends it. Each digit-named
    /// file holds one original file:
    ///
    ///   bytes 0-3  signature, ASCII "ADB" and a digit; it names the original file (table below)
    ///   bytes 4-7  local version, Int32 little-endian
    ///   bytes 8-   the original file, each byte XORed with 0x5C
    ///
    ///   1.adb  ADB1  main.hdb     2.adb  ADB2  main.ndb (its version is the database version)
    ///   3.adb  ADB3  main.ldb     4.adb  ADB4  list.bwl (black/white list, see SpecialFiles)
    ///   5.adb  ADB5  si           6.adb  ADB6  ransomware     8.adb  ADB8  daily
    ///
    /// si, ransomware and daily are zip archives whose entries are named after them
    /// ("daily.hdb", "daily.ndb"). A file with another signature has no original file.
    /// Repack and RepackToZip write a definition file; their target is "N.adb@version", so
    /// Repack(folder, "main.hdb", "1.adb@00000012") packs main.hdb as 1.adb, version 12.
    /// </summary>
    public class DefinitionFile
    {
        private const int HeaderSize = 8;
        private const byte Key = 0x5C;

        internal static readonly string[,] Table =
        {
            { "1.adb", "ADB1", "main.hdb" },
            { "2.adb", "ADB2", "main.ndb" },
            { "3.adb", "ADB3", "main.ldb" },
            { "4.adb", "ADB4", "list.bwl" },
            { "5.adb", "ADB5", "si" },
            { "6.adb", "ADB6", "ransomware" },
            { "8.adb", "ADB8", "daily" }
        };

        private readonly string _folder;
        private bool _downloadSuccess = true;
        private UpdateResult? _updateResult;

        public DefinitionFile(string folder, string fileName)
        {
            _folder = folder;
            FileName = fileName;
        }

        public string FileName { get; private set; }

        /// <summary>
        /// The name of the file held, read from the signature; null when the file is missing or
        /// its signature is unknown.
        /// </summary>
        public string OriginalFileName
        {
            get
            {
                int version;
                var row = ReadHeader(out version);
                return row < 0 ? null : Table[row, 2];
            }
        }

        /// <summary>
        /// The version in the header; 0 when the file is missing or its signature is unknown.
        /// </summary>
        public int LocalVersion
        {
            get
            {
                int version;
                return ReadHeader(out version) < 0 ? 0 : version;
            }
        }

        public bool IsFromSi
        {
            get { return OriginalFileName == "si"; }
        }

        public bool IsRansomware
        {
            get { return OriginalFileName == "ransomware"; }
        }

        public bool IsDaily
        {
            get { return OriginalFileName == "daily"; }
        }

        #region Update state

        public int OnlineVersion { get; set; }

        public bool CheckedOnline { get; set; }

        public bool ShouldUpdate { get; set; }

        public string DownloadLink { get; set; }

        /// <summary>
        /// False once a download of the file failed or was cancelled.
        /// </summary>
        public bool DownloadSuccess
        {
            get { return _downloadSuccess && _updateResult != UpdateResult.Error && _updateResult != UpdateResult.Canceled; }
            set { _downloadSuccess = value; }
        }

        public bool DownloadFinished { get; set; }

        public int PercentDownload { get; set; }

        /// <summary>
        /// The result of the download; until one is set, NothingToUpdate when the file needs no
        /// update, else Success or Error.
        /// </summary>
        public UpdateResult UpdateResult
        {
            get
            {
                if (_updateResult.HasValue) return _updateResult.Value;
                if (!ShouldUpdate) return UpdateResult.NothingToUpdate;
                return DownloadSuccess ? UpdateResult.Success : UpdateResult.Error;
            }
            set { _updateResult = value; }
        }

        #endregion

        /// <summary>
        /// Writes the original file to the folder under the given name.
        /// </summary>
        public void UnxorFile(string originalFileName)
        {
            using (var input = File.OpenRead(Path.Combine(_folder, FileName)))
            using (var output = File.Create(Path.Combine(_folder, originalFileName)))
            {
                input.Seek(HeaderSize, SeekOrigin.Begin);
                Xor(input, output);
            }
        }

        /// <summary>
        /// Packs the file originalFileName of the folder as the definition file that target names.
        /// </summary>
        public static void Repack(string folder, string originalFileName, string target)
        {
            var row = Enumerable.Range(0, Table.GetLength(0)).First(i => Table[i, 2] == originalFileName);
            Pack(folder, Path.Combine(folder, originalFileName), row, target);
        }

        /// <summary>
        /// Zips the files of the folder named after the archive ("daily.*" for daily.zip) and packs
        /// the archive as the definition file that target names.
        /// </summary>
        public static void RepackToZip(string folder, string target, string zipName)
        {
            var name = Path.GetFileNameWithoutExtension(zipName);
            var row = Enumerable.Range(0, Table.GetLength(0)).First(i => Table[i, 2] == name);
            var zipPath = Path.Combine(folder, zipName);
            using (var zip = new ZipFile())
            {
                foreach (var file in Directory.GetFiles(folder, name + ".*"))
                    if (file != zipPath && !file.EndsWith(".patch"))
                        zip.AddFile(file, string.Empty);
                zip.Save(zipPath);
            }
            Pack(folder, zipPath, row, target);
            File.Delete(zipPath);
        }

        private static void Pack(string folder, string source, int row, string target)
        {
            var at = target.IndexOf('@');
            var fileName = at < 0 ? target : target.Remove(at);
            var versionText = at < 0 ? "" : target.Substring(at + 1).Split('.')[0];
            int version;
            if (!int.TryParse(versionText, out version))
                version = new DefinitionFile(folder, fileName).LocalVersion;

            var temp = Path.Combine(folder, fileName + ".tmp");
            using (var input = File.OpenRead(source))
            using (var output = File.Create(temp))
            {
                output.Write(System.Text.Encoding.ASCII.GetBytes(Table[row, 1]), 0, 4);
                output.Write(BitConverter.GetBytes(version), 0, 4);
                Xor(input, output);
            }
            var path = Path.Combine(folder, fileName);
            if (File.Exists(path)) File.Delete(path);
            File.Move(temp, path);
        }

        /// <summary>
        /// The table row of the signature, -1 when the file is missing or the signature unknown.
        /// </summary>
        private int ReadHeader(out int version)
        {
            version = 0;
            var header = new byte[HeaderSize];
            try
            {
                using (var file = File.OpenRead(Path.Combine(_folder, FileName)))
                    if (file.Read(header, 0, HeaderSize) != HeaderSize) return -1;
            }
            catch (IOException)
            {
                return -1;
            }
            var signature = System.Text.Encoding.ASCII.GetString(header, 0, 4);
            for (var i = 0; i < Table.GetLength(0); i++)
            {
                if (Table[i, 1] != signature) continue;
                version = BitConverter.ToInt32(header, 4);
                return i;
            }
            return -1;
        }

        private static void Xor(Stream input, Stream output)
        {
            var buffer = new byte[4096];
            int read;
            while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (var i = 0; i < read; i++)
                    buffer[i] ^= Key;
                output.Write(buffer, 0, read);
            }
        }
    }
}
