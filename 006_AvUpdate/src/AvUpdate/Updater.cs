/*
 * Keeps a fixed set of definition files in a local folder current by asking a check server, per
 * file, whether a newer version exists and then downloading it. UpdateFromOurServer walks the list
 * in order: CheckForUpdateOnline fills each file's ShouldUpdate, OnlineVersion and DownloadLink,
 * and then the file is fetched with a WebClient. Single-file downloads run asynchronously while
 * the loop thread blocks on _updateDoneEvent, which the completion handler sets, as does the
 * progress handler once cancelled. _webClient and _isCancelled are shared with CancelUpdate so
 * another thread can stop the current download.
 */
using System;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Linq;
using System.Net;


namespace AvUpdate
{
    public class Updater : IUpdater
    {
        #region Private members
        /// <summary>
        /// Volatile because CancelUpdate writes it from another thread while the download loop and
        /// WebClient handlers read it.
        /// </summary>
        private volatile bool _isCancelled = false;
        private volatile bool _isRunning = false;
        private string _databaseCheckLink;
        private string _dbFolder;
        /// <summary>
        /// Holds the client of the download in progress so CancelUpdate can call CancelAsync on it;
        /// a new one is made for each file.
        /// </summary>
        private WebClient _webClient = null;
        private List<AvSrvEngine.DefinitionFile> _updateFiles = new List<AvSrvEngine.DefinitionFile>();
        /// <summary>
        /// Manual-reset, so it must be Reset before each download; otherwise a Set left over from
        /// the previous file would let WaitOne return at once.
        /// </summary>
        private System.Threading.ManualResetEvent _updateDoneEvent = new System.Threading.ManualResetEvent(false);
        #endregion

        #region Events
        public event EventHandler<UpdateFinishedEventArgs> UpdateFinished;
        public event EventHandler<UpdateProgressEventArgs> UpdateProgress;
        #endregion

        #region Constructors
        public Updater(string dbFolder, string databaseCheckLink)
        {
            Initialize(dbFolder, databaseCheckLink);
        }

        /// <summary>
        /// Opens updater.log under the app-data folder, then takes the database folder from the
        /// config manager and the check URL from the label setup.
        /// </summary>
        public Updater()
        {
            AvSrvEngine.Util.Logger.Open(Setup.Installation.AppData + @"\updater.log", true);
            var confMgr = new Setup.ConfigManager();
            Initialize(confMgr.DbLocation, Setup.LabelSetup.DatebaseUpdateCheck);
        }

        /// <summary>
        /// Creates the folder if it is absent and registers seven definition files, so every list
        /// walk below and GetVersion see a non-empty list.
        /// </summary>
        private void Initialize(string dbFolder, string databaseCheckLink) {
            _databaseCheckLink = databaseCheckLink;
            _dbFolder = dbFolder;
            if (!System.IO.Directory.Exists(_dbFolder))
            {
                System.IO.Directory.CreateDirectory(_dbFolder);
            }
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "1.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "2.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "3.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "4.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "5.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "6.adb"));
            _updateFiles.Add(new AvSrvEngine.DefinitionFile(_dbFolder, "8.adb"));
        }

        #endregion

        #region API methods
        
        public AvSrvEngine.UpdateResult UpdateDatabase(bool force = false)
        {
            return UpdateFromOurServer(force);
        }

        private AvSrvEngine.UpdateResult UpdateFromOurServer(bool force)
        {
            string fileName;
            // Cleared at the start of each run, so a cancel from an earlier run does not stop this
            // one.
            _isCancelled = false;
            foreach(AvSrvEngine.DefinitionFile file in _updateFiles) {
                bool fileMissing = !System.IO.File.Exists(System.IO.Path.Combine(_dbFolder, file.FileName));
                // A file is checked online only once per Updater unless force is set, so a check
                // done by IsUpdateAvailable is reused here.
                if(!file.CheckedOnline || force) {
                    CheckForUpdateOnline(file, fileMissing);
                }
                // force downloads every file whatever the check said.
                if (file.ShouldUpdate || force)
                {
                    try
                    {
                        _updateDoneEvent.Reset();
                        _webClient = new WebClient();
                        _webClient.DownloadProgressChanged += webClient_DownloadProgressChanged;
                        _webClient.DownloadFileCompleted += webClient_DownloadFileCompleted;

                        // A link ending in ".patch" holds several links separated by '*', e.g.
                        // "a.patch*b.patch" gives two downloads saved as a.patch and b.patch in
                        // the folder; DownloadFile blocks, so no wait on the event is needed.
                        if (file.DownloadLink.EndsWith(".patch"))
                        {
                            //Asterisk separated patch files
                            foreach (string link in file.DownloadLink.Split('*'))
                            {
                                fileName = System.IO.Path.GetFileName(link);
                                _webClient.QueryString["file"] = fileName;
                                _webClient.DownloadFile(new Uri(link), System.IO.Path.Combine(_dbFolder, fileName));
                            }
                            
                        }
                        else 
                        {
                            _webClient.QueryString.Add("file", file.FileName);
                            // The "file" query value lets the handlers find which DefinitionFile
                            // this client belongs to.
                            _webClient.DownloadFileAsync(new Uri(file.DownloadLink), System.IO.Path.Combine(_dbFolder, file.FileName));
                            _updateDoneEvent.WaitOne();
                            // A cancel stops the remaining files too, but the loop still falls
                            // through to OnUpdateFinished.
                            if (_isCancelled)
                            {
                                break;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from a download marks this file failed, which makes the
                        // overall result Error.
                        file.DownloadSuccess = false;
                    }
                    finally
                    {
                        if (_webClient != null) {
                            _webClient.Dispose();
                        }
                    }
                }
            }
            OnUpdateFinished();
            // Success only when DownloadSuccess is true on every file; this method never returns
            // Canceled.
            return _updateFiles.All((file) => { return file.DownloadSuccess; }) ? AvSrvEngine.UpdateResult.Success : AvSrvEngine.UpdateResult.Error;
        }

        public void UpdateDatabaseAsync(bool force)
        {
            AvSrvEngine.Util.Logger.Write("Updating database async: running task...");
            // Set here and cleared by OnUpdateFinished when the background run ends; the task's
            // return value is discarded, so callers learn the outcome from UpdateFinished.
            _isRunning = true;
            System.Threading.Tasks.Task.Factory.StartNew(() => UpdateFromOurServer(force));
            AvSrvEngine.Util.Logger.Write("Task started");
        }

        void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // After a cancel this releases the WaitOne in the loop without waiting for the
            // completion event.
            if (this.IsCancelled)
            {
                _updateDoneEvent.Set();
                return;
            }
            WebClient wc = (WebClient)sender;
            string filename = wc.QueryString["file"];
            // If the "file" value matches no tracked file, the event is ignored.
            AvSrvEngine.DefinitionFile file = _updateFiles.Find((f) => { return f.FileName == filename; });
            if (file == null)
            {
                return;
            }
            // Only changes in percentage are reported, so repeated events at the same value raise
            // no event and write no log line.
            if (file.PercentDownload != e.ProgressPercentage)
            {   
                file.PercentDownload = e.ProgressPercentage;
                OnProgress(filename, e.ProgressPercentage);
                AvSrvEngine.Util.Logger.Write(string.Format("Downloading \"{0}\": {1}% completed", filename, e.ProgressPercentage));
                if (e.ProgressPercentage == 100)
                {
                    AvSrvEngine.Util.Logger.Write("Finished.");
                }
            }
        }

        private void webClient_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            WebClient wc = (WebClient)sender;
            string filename = wc.QueryString["file"];
            AvSrvEngine.DefinitionFile file = _updateFiles.Find((f) => { return f.FileName == filename; });
            if (file == null)
            {
                return;
            }
            file.DownloadFinished = true;
            // Cancelled wins over Error, and Error over Success; the result is stored per file and
            // then the waiting loop is released.
            var result = e.Cancelled ? AvSrvEngine.UpdateResult.Canceled : (e.Error != null ? AvSrvEngine.UpdateResult.Error : AvSrvEngine.UpdateResult.Success);
            file.UpdateResult = result;
            _updateDoneEvent.Set();
            AvSrvEngine.Util.Logger.Write("Download completed with result: " + result);
        }

        public bool IsCancelled
        {
            get { return _isCancelled; }
        }

        public bool IsRunning
        {
            get { return _isRunning; }
        }

        public void CancelUpdate()
        {
            // The flag is set before CancelAsync so the handlers already see it when the
            // cancellation arrives.
            _isCancelled = true;
            if (_webClient != null)
            {
                _webClient.CancelAsync();
            }
        }

        public bool IsUpdateAvailable()
        {
            // Unlike the update loop, this always queries the server for every file, refreshing
            // each file's state.
            foreach (AvSrvEngine.DefinitionFile file in _updateFiles) {
                bool fileMissing = !System.IO.File.Exists(System.IO.Path.Combine(_dbFolder, file.FileName));
                CheckForUpdateOnline(file, fileMissing);
            }
            // True if at least one file needs an update.
            return _updateFiles.Any((f) =>
            {
                return f.ShouldUpdate;
            });

        }

        /// <summary>
        /// Posts the file's name, local version, platform, label id and a forcelink flag to the
        /// check URL, and sets ShouldUpdate, and on a "1" reply OnlineVersion and DownloadLink,
        /// from the reply.
        /// </summary>
        private void CheckForUpdateOnline(AvSrvEngine.DefinitionFile file, bool fileMissing)
        {
            using (WebClient wc = new WebClient())
            {
                
                NameValueCollection data = new NameValueCollection();
                data["filename"] = file.FileName;
                data["version"] = file.LocalVersion.ToString();
                data["platform"] = "DESKTOP";
                data["labelid"] = Setup.LabelSetup.LabelId;
                // "1" when the file is absent locally.
                data["forcelink"] = fileMissing ? "1" : "0";
                try
                {
                    byte[] response = wc.UploadValues(_databaseCheckLink, data);
                    string line = System.Text.Encoding.Default.GetString(response);
                    // A reply beginning with "ERROR" is turned into an exception so it ends in the
                    // general catch below.
                    if (line.StartsWith("ERROR"))
                    {
                        throw new Exception("Check server error");
                    }

                    file.CheckedOnline = true;
                    // Any reply not starting with "1" means no update, yet still counts as checked
                    // online.
                    bool shouldUpdate = line.StartsWith("1");
                    if (shouldUpdate)
                    {
                        // A reply of the form "1|42|<link>" gives OnlineVersion 42 and
                        // DownloadLink "<link>"; a missing field or a non-numeric version throws
                        // and is caught below.
                        string[] tokens = line.Split('|');
                        file.OnlineVersion = Convert.ToInt32(tokens[1]);
                        file.DownloadLink = tokens[2];
                    }
                    file.ShouldUpdate = shouldUpdate;

                }
                catch (WebException wex)
                {
                    AvSrvEngine.Util.Logger.Write("CONNECTION FAILURE: " + wex);
                    // On failure CheckedOnline keeps its previous value, so a file never checked
                    // will be checked again on the next run.
                    file.ShouldUpdate = false;
                }
                catch (Exception ex)
                {
                    AvSrvEngine.Util.Logger.Write("ERROR: " + ex);
                    file.ShouldUpdate = false;
                }
            }
        }

        /// <summary>
        /// Always DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdateTime { get { return DateTime.MinValue; } }

        public string LocalDefinitionVersion { get { return GetVersion(true); } }

        public string OnlineDefinitionVersion { get { return GetVersion(false); } }

        /// <summary>
        /// Joins the local or online version of each file with '-', in list order, e.g. seven files
        /// at version 3 give "3-3-3-3-3-3-3".
        /// </summary>
        public string GetVersion(bool isLocal)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach(AvSrvEngine.DefinitionFile file in _updateFiles) {
                builder.Append(isLocal ? file.LocalVersion : file.OnlineVersion);
                builder.Append("-");
            }

            // Drops the trailing '-'; this relies on the list being non-empty, which Initialize
            // ensures.
            builder.Length -= 1;
            return builder.ToString();
        }
        #endregion

        #region Callback methods
        protected virtual void OnUpdateFinished()
        {
            if (UpdateFinished != null)
            {
                UpdateFinished(this, new UpdateFinishedEventArgs(_updateFiles));
            }
            // Cleared after the event handlers run, so IsRunning is still true while they execute.
            _isRunning = false;
        }

        protected virtual void OnProgress(string fileName, int percent)
        {
            // No progress events are raised once a cancel has been requested.
            if (_isCancelled)
            {
                return;
            }
            if (UpdateProgress != null)
            {
                UpdateProgress(this, new UpdateProgressEventArgs()
                {
                    FileName = fileName,
                    PercentDone = percent
                });
            }
        }
        #endregion
    }
}
