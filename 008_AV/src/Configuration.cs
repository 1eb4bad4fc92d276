/*
 * Keeps two string settings, the last folder path and the last file path, in an AES-encrypted text
 * file named config under Helper.Helper.AppData. Configuration loads the file into a dictionary
 * when it is built, or creates it with both keys empty if it is absent. Every setter rewrites the
 * whole file from the dictionary. The static Config wrapper builds a new Configuration for each
 * access, so each read goes back to disk and each write loads the file and then saves it again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Helper;

namespace AV
{
    class Configuration
    {
        private readonly string _location = Path.Combine(Helper.Helper.AppData, "config");
        private readonly Dictionary<string, string> _options = new Dictionary<string, string>();

        public Configuration()
        {
            var c = new Crypto();

            // On first run the file is written but _options stays empty, so this instance's
            // getters return null; later instances read the saved empty strings instead.
            if (!File.Exists(_location))
            {
                var sb = new StringBuilder();
                sb.Append(string.Format("LastFolderPath={0}{1}", "", Environment.NewLine));
                sb.Append(string.Format("LastFilePath={0}{1}", "", Environment.NewLine));

                var str = c.EncryptStringAes(sb.ToString());

                using (TextWriter tw = new StreamWriter(_location))
                {
                    tw.Write(str);
                }
            }
            else
            {
                string confStr = string.Empty;

                using (TextReader tr = new StreamReader(_location))
                {
                    confStr = c.DecryptStringAes(tr.ReadToEnd());
                }

                ParseConfig(confStr);
            }
        }

        /// <summary>
        /// Each non-empty line is split on '=': the first piece is the key and the second the
        /// value. "LastFilePath=" gives an empty value, and "LastFilePath=C:\a=b" stores only
        /// "C:\a". A line with no '=' throws IndexOutOfRangeException, and a repeated key throws
        /// from Dictionary.Add.
        /// </summary>
        private void ParseConfig(string confStr)
        {
            // A null decryption result leaves the dictionary empty, and the getters then return
            // null.
            if (confStr == null)
                return;

            // RemoveEmptyEntries drops the empty piece left after the trailing newline that
            // SaveOptions writes.
            var cfgs = confStr.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

            foreach (var tmp in cfgs)
            {
                var cfg = tmp.Split('=');
                _options.Add(cfg[0], cfg[1]);
            }
        }

        public string LastFolderPath
        {
            get
            {
                if (_options.ContainsKey("LastFolderPath"))
                    return _options["LastFolderPath"];

                return null;
            }
            set
            {
                // The indexer adds the key if it is missing, so a setter works even when the file
                // had no entry for it.
                _options["LastFolderPath"] = value;
                SaveOptions();
            }
        }

        public string LastFilePath
        {
            get
            {
                if (_options.ContainsKey("LastFilePath"))
                    return _options["LastFilePath"];

                return null;
            }
            set
            {
                _options["LastFilePath"] = value;
                SaveOptions();
            }
        }

        /// <summary>
        /// Writes every option as a "key=value" line and replaces the whole file with the encrypted
        /// text, in the format ParseConfig reads.
        /// </summary>
        private void SaveOptions()
        {
            StringBuilder sb = new StringBuilder();

            foreach (var option in _options)
            {
                sb.Append(string.Format("{0}={1}{2}", option.Key, option.Value, Environment.NewLine));
            }

            using (TextWriter tw = new StreamWriter(_location, false))
            {
                var c = new Crypto();
                tw.Write(c.EncryptStringAes(sb.ToString()));
            }
        }
    }

    /// <summary>
    /// Holds no state; each get or set goes through a fresh Configuration and so sees the file as
    /// it is on disk at that moment.
    /// </summary>
    public static class Config
    {
        public static string LastFilePath
        {
            get
            {
                var conf = new Configuration();
                return conf.LastFilePath;
            }
            set
            {
                var conf = new Configuration();
                conf.LastFilePath = value;
            }
        }

        public static string LastFolderPath
        {
            get
            {
                var conf = new Configuration();
                return conf.LastFolderPath;
            }
            set
            {
                var conf = new Configuration();
                conf.LastFolderPath = value;
            }
        }
    }
}
