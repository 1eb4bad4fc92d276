// Stand-in for the maker's back-office web server and its definition-update server, which cannot be
// had here: a small HTTP server on 127.0.0.1 (port 8765 by default) that LabelSetup.ini's links point
// at (BackofficeLink, BugReportLink, DatebaseUpdateCheck). It answers the requests of Bo.Backoffice,
// Bo.Registration, Helper.AdditionalStats (crash reports), AP_Control and AvUpdate.Updater from what it
// is sent and what it holds:
//   POST .../antivirus.php   no command: the online configuration (Bo.OnlineConfiguration, from
//                            settings.json beside it, "JsonSuccess":true for the label it holds);
//                            command=key_existence|key_check|key_enable|key_date: the licence server
//                            refuses every key (never EXISTS; key_check EXPIRED; key_date no date);
//                            trialmail=1: records the address; updateserverlink=1: its app-update URL
//   POST .../antivirusb.php  a bug report or log upload, stored in the data folder
//   POST .../check.php       a definition file's version check: "1|<version>|<link>" when the file it
//                            serves is newer or forcelink=1 (a "*"-separated list of .patch links
//                            when it holds one patch per version from the posted one up), else "0"
//   GET  /dbvercheck/files/<name>, /appupdate/files/<name>   the files it serves
//   GET  /appupdate/...      "<program version>|<package link>" for the updater.exe stand-in
//   GET  /pages/<name>       a plain page for the links of the online configuration
// At start it packs the plain signature files of its source folder (BackofficeStub/defs beside it)
// with the project's DefinitionFile writer into <data>/defs, at the version settings.json names,
// replacing only files of a lower version there. Every check reads the files of <data>/defs, so a
// definition file or patch dropped there with a higher version is served from the next request.
// Usage: BackofficeStub.exe [-port 8765] [-data <folder>] [-defs <source folder>] [-version <n>]
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using AvSrvEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BackofficeStub
{
    public sealed class Server : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly JObject _settings;
        private readonly string _base, _data, _defs, _package;
        private int _reports;

        public static void Main(string[] args)
        {
            var options = new Dictionary<string, string>();
            for (var i = 0; i + 1 < args.Length; i += 2)
                options[args[i].TrimStart('-', '/').ToLowerInvariant()] = args[i + 1];
            string value;
            var server = new Server(
                options.TryGetValue("port", out value) ? int.Parse(value) : 8765,
                options.TryGetValue("data", out value) ? value : Path.Combine(Path.GetTempPath(), "BackofficeStub"),
                options.TryGetValue("defs", out value) ? value : null,
                options.TryGetValue("version", out value) ? int.Parse(value) : (int?)null);
            Console.WriteLine("Back-office stand-in on {0}/, data folder {1}", server._base, server._data);
            server.Run();
        }

        /// <summary>
        /// Packs the definition set and starts listening; Run or RunInBackground answers requests.
        /// </summary>
        public Server(int port, string dataFolder, string defsSource = null, int? defsVersion = null)
        {
            var home = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BackofficeStub");
            _settings = JObject.Parse(File.ReadAllText(Path.Combine(home, "settings.json")));
            _base = "http://127.0.0.1:" + port;
            _data = Path.GetFullPath(dataFolder);
            _defs = Path.Combine(_data, "defs");
            Directory.CreateDirectory(_defs);
            PackDefinitions(defsSource ?? Path.Combine(home, "defs"), defsVersion ?? (int)_settings["DefinitionsVersion"]);

            // The update package the app-update answer offers: a small file named after the version.
            _package = "update-" + _settings["AppVersion"] + ".txt";
            var packages = Directory.CreateDirectory(Path.Combine(_data, "appupdate")).FullName;
            File.WriteAllText(Path.Combine(packages, _package), "Program update " + _settings["AppVersion"] + "\r\n");

            _listener.Prefixes.Add(_base + "/");
            _listener.Start();
        }

        public void Run()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Answer(context);
            }
        }

        public Server RunInBackground()
        {
            new Thread(Run) { IsBackground = true }.Start();
            return this;
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private void PackDefinitions(string source, int version)
        {
            var work = Path.Combine(_data, "work");
            if (Directory.Exists(work))
                Directory.Delete(work, true);
            Directory.CreateDirectory(work);
            foreach (var file in Directory.GetFiles(source))
                File.Copy(file, Path.Combine(work, Path.GetFileName(file)));
            foreach (var name in Directory.GetFiles(work).Select(Path.GetFileName))
            {
                // main.hdb gives 1.adb; daily.hdb and daily.ndb are zipped together into 8.adb.
                var target = UpdateFile.CreateFileName(name);
                if (target == null || File.Exists(Path.Combine(work, target)))
                    continue;
                var archive = name.Remove(name.IndexOf('.'));
                if (UpdateFile.CreateFileName(archive) == target)
                    DefinitionFile.RepackToZip(work, target + "@" + version, archive + ".zip");
                else
                    DefinitionFile.Repack(work, name, target + "@" + version);
                if (new DefinitionFile(_defs, target).LocalVersion < version)
                    File.Copy(Path.Combine(work, target), Path.Combine(_defs, target), true);
            }
            Directory.Delete(work, true);
        }

        private void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string body, text = null, file = null;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var form = HttpUtility.ParseQueryString(body);
            var path = Uri.UnescapeDataString(request.Url.AbsolutePath);
            try
            {
                if (path.EndsWith("/antivirus.php"))
                    text = Backoffice(form);
                else if (path.EndsWith("/antivirusb.php"))
                    text = StoreReport(form, body);
                else if (path.EndsWith("/check.php"))
                    text = CheckDefinition(form);
                else if (path.StartsWith("/dbvercheck/files/"))
                    file = ServedFile(_defs, path);
                else if (path.StartsWith("/appupdate/files/"))
                    file = ServedFile(Path.Combine(_data, "appupdate"), path);
                else if (path.StartsWith("/appupdate"))
                    text = _settings["AppVersion"] + "|" + _base + "/appupdate/files/" + _package;
                else if (path.StartsWith("/pages/"))
                    text = string.Format("<html><body><h1>{0}</h1><p>{1}</p></body></html>",
                        HttpUtility.HtmlEncode(path.Substring(7)), "Page of the back-office stand-in");
                if (text == null && file == null)
                    response.StatusCode = 404;
            }
            catch (ArgumentException ex)
            {
                response.StatusCode = 400;
                text = "ERROR " + ex.Message;
            }
            catch (Exception ex)
            {
                response.StatusCode = 500;
                text = "ERROR " + ex.Message;
            }
            Console.WriteLine("{0} {1} {2} -> {3} {4}", request.HttpMethod, path,
                body.Length > 80 ? body.Substring(0, 80) + "..." : body, response.StatusCode, file ?? text);

            var bytes = file != null ? File.ReadAllBytes(file) : Encoding.UTF8.GetBytes(text ?? "Not found");
            response.ContentType = file != null ? "application/octet-stream"
                : text != null && text.StartsWith("{") ? "application/json" : "text/plain; charset=utf-8";
            response.ContentLength64 = bytes.Length;
            try
            {
                response.OutputStream.Write(bytes, 0, bytes.Length);
                response.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("  answer not sent: " + ex.Message);
            }
        }

        private string Backoffice(NameValueCollection form)
        {
            switch (form["command"])
            {
                case null:
                    break;
                case "key_existence":
                case "key_enable":
                    return "NOT EXISTS";
                case "key_check":
                    return "EXPIRED";
                case "key_date":
                    return string.Empty;
                default:
                    throw new ArgumentException("unknown command " + form["command"]);
            }
            if (form["trialmail"] == "1")
            {
                if (string.IsNullOrEmpty(form["mail"]))
                    throw new ArgumentException("no mail");
                File.AppendAllText(Path.Combine(_data, "trialmail.txt"), string.Join("\t", DateTime.Now.ToString("s"),
                    form["mail"], form["labelid"], form["mac"], form["language"], form["appver"]) + Environment.NewLine);
                return "OK";
            }
            if (form["updateserverlink"] == "1")
                return _base + "/appupdate";

            // The online configuration of the label asked for; another label has none.
            if (form["LabelId"] != (string)_settings["LabelId"])
                return "{\"JsonSuccess\":false}";
            var configuration = (JObject)_settings["OnlineConfiguration"].DeepClone();
            configuration["JsonSuccess"] = true;
            return configuration.ToString(Formatting.None).Replace("{server}", _base);
        }

        private string StoreReport(NameValueCollection form, string body)
        {
            // A log upload (AP_Control) names its id and file; anything else is kept as it was posted.
            var folder = Path.Combine(_data, "reports");
            string path;
            if (form["id"] != null && form["name"] != null)
            {
                folder = Path.Combine(folder, SafeName(form["id"]));
                path = Path.Combine(folder, SafeName(form["name"]));
                body = form["log"] ?? string.Empty;
            }
            else
                path = Path.Combine(folder, string.Format("{0:yyyyMMdd-HHmmss}-{1}.txt", DateTime.Now, Interlocked.Increment(ref _reports)));
            Directory.CreateDirectory(folder);
            File.WriteAllText(path, body);
            return "OK";
        }

        private string CheckDefinition(NameValueCollection form)
        {
            var name = form["filename"] ?? string.Empty;
            if (!Regex.IsMatch(name, @"^\d\.adb$"))
                throw new ArgumentException("unknown file " + name);
            int local;
            int.TryParse(form["version"], out local);
            var force = form["forcelink"] == "1";
            var served = new DefinitionFile(_defs, name);
            var online = served.LocalVersion;
            if (served.OriginalFileName == null || online <= local && !force)
                return "0";
            return string.Format("1|{0}|{1}", online, (force ? null : Patches(name, local, online)) ?? _base + "/dbvercheck/files/" + name);
        }

        /// <summary>
        /// The links of the patches "original@version.patch" that take the file from version local to
        /// online, when the folder holds one for each version between; else null.
        /// </summary>
        private string Patches(string name, int local, int online)
        {
            Func<string, int> version = patch =>
            {
                int v;
                int.TryParse(patch.Substring(patch.IndexOf('@') + 1).Split('.')[0], out v);
                return v;
            };
            var patches = Directory.GetFiles(_defs, "*@*.patch").Select(Path.GetFileName)
                .Where(p => UpdateFile.CreateFileName(p.Remove(p.IndexOf('@'))) == name && version(p) > local && version(p) <= online)
                .OrderBy(p => p, StringComparer.InvariantCulture).ToList();
            if (local <= 0 || patches.Count == 0 || patches.Select(version).Distinct().Count() != online - local)
                return null;
            return string.Join("*", patches.Select(p => _base + "/dbvercheck/files/" + p));
        }

        private static string ServedFile(string folder, string path)
        {
            var file = Path.Combine(folder, SafeName(path.Substring(path.LastIndexOf('/') + 1)));
            return File.Exists(file) ? file : null;
        }

        private static string SafeName(string name)
        {
            name = string.Join("_", name.Split(Path.GetInvalidFileNameChars().Concat(new[] { '\\', '/' }).ToArray()));
            return name.Trim('.').Length == 0 ? "_" : name;
        }
    }
}
