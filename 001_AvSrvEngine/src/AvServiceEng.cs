/*
 * Runs an antivirus engine behind a WCF net.tcp service. It loads definitions, opens the host,
 * watches fixed drives for active protection and runs folder and single-file scans. It also
 * quarantines, deletes or restores files and keeps scan history. Because the service is created
 * per call, shared state lives in static fields: settings, quarantine, history, the whitelist, the
 * current AvState, and the queues that link watcher events, timers, scan workers and the result
 * dispatcher. InitializeEngine creates Settings, which Subscribe and the timers read; Connect
 * opens the host; Subscribe starts the pending-operations timer and applies the active protection
 * setting. Updates and reloads need the lock file and wait in a pending queue while State is
 * ScanStarted.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using AvRunner;
using AvSrvEngine.Util;
using AvUpdate;
using System.IO;
using System.Diagnostics;
using System.Runtime.Serialization.Formatters.Binary;

namespace AvSrvEngine
{
	/// <summary>
	/// PerCall gives every incoming call a fresh AvServiceEng, so anything that must outlive one
	/// call is a static field below. ConcurrencyMode.Multiple lets calls such as AbortScan and
	/// GetState run while another call is still working.
	/// </summary>
	[ServiceBehavior(ConcurrencyMode = ConcurrencyMode.Multiple,
				UseSynchronizationContext = true,
				InstanceContextMode = InstanceContextMode.PerCall)]
	public class AvServiceEng : IAvServiceEng
	{
		#region Private members

		/// <summary>
		/// The only per-instance state: only the instance whose Connect ran holds it, and Close and
		/// the restart command act on that instance's value.
		/// </summary>
		public ServiceHost Host;

		public static readonly string SERVICE_NAME = Setup.LabelSetup.LabelName + " Engine Service";

		/// <summary>
		/// The host listens, and the client dials, on net.tcp://localhost:ServicePort/LabelNameNoSpace.
		/// </summary>
		public const int ServicePort = 8766;

		public static Log Log = new Log(Engine.LogPath, Environment.UserInteractive);

		/// <summary>
		/// Lock creates this file with FileShare.None and DeleteOnClose, so a second Lock fails
		/// while the handle is open. That is what keeps updates and reloads from overlapping,
		/// within this process or with another one.
		/// </summary>
		public static readonly string LockFilePath = Setup.Installation.AppData + "\\lock";
		/// <summary>
		/// Clean retries deleting this file every 100 ms until the delete succeeds, after it has
		/// written its results back.
		/// </summary>
		public static readonly string CleanLockFilePath = Setup.Installation.AppData + "\\c_lock";
		/// <summary>
		/// Connect opens this file with DeleteOnClose and keeps the handle in StatusFile until
		/// Close, so the file exists on disk only while that handle is open.
		/// </summary>
		public static readonly string StatusFilePath = Setup.Installation.AppData + "\\avstate.bin";
		/// <summary>
		/// WriteState overwrites this file with State as a 4-byte int, in the machine's byte order
		/// as BitConverter produces it.
		/// </summary>
		public static readonly string CurrentStateFilePath = Setup.Installation.AppData + "\\curr_state.bin";
		/// <summary>
		/// Folder scans and Clean also save the current HistoryFile here, apart from the History
		/// store.
		/// </summary>
		public static readonly string LastScanHistoryFilePath = Setup.Installation.AppData + "\\scanstats.bin";
		/// <summary>
		/// Read line by line in Subscribe into DownloadFolders; a missing or unreadable file leaves
		/// the previous list in place.
		/// </summary>
		public static readonly string DownloadFolderListPath = Setup.Installation.AppData + "\\dwndirs.list";

		/// <summary>
		/// Holds the callback channel to the subscribed client; the notification methods check
		/// IsOpen before calling it and only log failures.
		/// </summary>
		private static readonly CommunicationManager CommMgr = new CommunicationManager();

		/// <summary>
		/// One watcher per fixed drive (or the home folder under Mono); null while active
		/// protection is disabled.
		/// </summary>
		private static List<FileSystemWatcher> FileWatchers;

		/// <summary>
		/// Update and reload requests made during a scan. Contains checks keep at most one entry of
		/// each kind, and the 5-second timer runs one entry per tick.
		/// </summary>
		private static readonly Queue<PendingOperations> PendingOperationsQueue = new Queue<PendingOperations>();

		private static Guid InstanceId;
		/// <summary>
		/// Created once in InitializeEngine and kept across reloads; SetOptions reloads its values
		/// from a file.
		/// </summary>
		private static AvOptions Settings;
		/// <summary>
		/// The record of the latest folder scan: RunScanFolder replaces it, workers add counts and
		/// findings under lock(this), and Clean adds its cleaned count to it.
		/// </summary>
		private static HistoryFile HistoryFile;
		private static History History;
		private static Quarantine Quarantine;
		private static AlwaysAllowed WhiteList;
		/// <summary>
		/// Read by timer threads, workers and concurrent service calls, hence volatile.
		/// </summary>
		private static volatile AvState State;
		private static volatile bool IsApEnabled;
		/// <summary>
		/// Set while a watcher event is being queued; the timers skip their tick while it is set.
		/// </summary>
		private static volatile bool IsApBusy;
		/// <summary>
		/// Set by the active protection and download timers while one of them scans, so that only
		/// one of the two scans at a time; the repeat timer also skips its tick while it is set.
		/// </summary>
		private static volatile bool IsTimerBusy;
		/// <summary>
		/// True while the enumerators run; workers keep polling an empty FilesToScanQueue until it
		/// turns false.
		/// </summary>
		private static volatile bool IsScanInProgress;
		/// <summary>
		/// Set only after all workers have ended, so the dispatcher cannot stop while a worker may
		/// still enqueue a result.
		/// </summary>
		private static volatile bool IsThreadQueueFinished;
		/// <summary>
		/// Counts pre-scan callbacks of the current folder scan; reset to 0 when a scan starts.
		/// </summary>
		private static volatile uint Counter;
		private static FileStream LockHandle;
		private static FileStream StatusFile;

		/// <summary>
		/// Paths from watcher events. Enqueue and dequeue run under lock(ApQueue) because watcher
		/// threads and the timer thread use it at once.
		/// </summary>
		private static readonly Queue<string> ApQueue           = new Queue<string>();
		/// <summary>
		/// Paths whose scan threw an exception; the repeat timer retries them.
		/// </summary>
		private static readonly Queue<string> ApRepeatQueue     = new Queue<string>(); 
		/// <summary>
		/// Files whose parent folder is a download folder; a path is queued only once while
		/// waiting.
		/// </summary>
		private static readonly Queue<string> ApDownloadQueue   = new Queue<string>();
		
		/// <summary>
		/// Infected results, from the scan workers to the single dispatcher thread.
		/// </summary>
		private static readonly ConcurrentQueue<FileStatusData> ScanDataQueue   = new ConcurrentQueue<FileStatusData>();
		/// <summary>
		/// Paths found by the enumerators, waiting for a scan worker.
		/// </summary>
		private static readonly ConcurrentQueue<string> FilesToScanQueue        = new ConcurrentQueue<string>();

		/// <summary>
		/// Intervals and handlers are set in Connect: 30 ms here, 100 ms for the repeat timer, 300
		/// ms for downloads and 5000 ms for pending operations. These timers raise Elapsed on pool
		/// threads, so ticks can overlap, which is why the handlers check busy flags or stop their
		/// timer.
		/// </summary>
		private static readonly System.Timers.Timer apTimer = new System.Timers.Timer();
		private static readonly System.Timers.Timer apRepeatTimer = new System.Timers.Timer();
		private static readonly System.Timers.Timer apDownloadTimer = new System.Timers.Timer();
		private static readonly System.Timers.Timer pendingOperationsTimer = new System.Timers.Timer();

		/// <summary>
		/// Created in Connect with ProcessCommand as its callback.
		/// </summary>
		private static CommandWatcher CommandWatcher;
		/// <summary>
		/// Null until Subscribe reads the list; while null, no file is diverted to the download
		/// queue.
		/// </summary>
		private static string[] DownloadFolders;

		/// <summary>
		/// True for OS version 5.0 to 5.2, where OnActiveProtectionEvent also skips the
		/// restore-point folder.
		/// </summary>
		private static readonly bool IsXP = Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor < 3;
		/// <summary>
		/// The Mono.Runtime type exists only under the Mono runtime.
		/// </summary>
		internal static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;
		/// <summary>
		/// Time of the last pre-scan report, used only under Mono to space reports at least 200 ms
		/// apart.
		/// </summary>
		private static DateTime LastPreScanReport;


		#endregion

		#region interface implementation

		/// <summary>
		/// Brings the engine to AvState.Initialized. It runs an optional definitions update under
		/// the lock file, then loads the database or, with skipDbLoad, writes the engineload.err
		/// marker instead. Exceptions from the load are not caught here; ReloadEngine catches them
		/// and calls again with skipDbLoad set.
		/// </summary>
		public void InitializeEngine(bool skipCheckForUpdates, bool skipDbLoad)
		{
			Log.Write("Initializing engine...");

			#region Update definitions on startup

			State = AvState.Initializing;
			WriteState();

			Engine.Initialize();

		    // Only the first call creates Settings; a reload keeps the options already loaded.
		    if (Settings == null)
		    {
		        Settings = new AvOptions();
		    }
		        
			Engine.SetOptions(Settings);

		    // Lock() is evaluated last, so the lock file is only taken when an update will run. If
		    // the lock is already held, the startup update is skipped without a log entry.
		    if (Settings.CheckForUpdatesOnServiceStart && !skipCheckForUpdates && Lock())
			{
				try
				{
					Log.Write("Updating database (CheckForUpdatesOnServiceStart = true)...");

					var updater = new Updater();
					updater.UpdateDatabase(false);
				}
				catch (Exception ex)
				{
					Log.Write("Error updating database on start: " + ex);
				}

				// Reached after success or a logged failure, so the lock taken above is always
				// released.
				Unlock();
			}

			#endregion

			if (!skipDbLoad)
			{
				#region Load database

				Log.Write("Loading database from: " + Setup.Installation.DatabasePath);

				if (!Directory.Exists(Setup.Installation.DatabasePath))
				{
					Directory.CreateDirectory(Setup.Installation.DatabasePath);
				}

				// The list returned here goes to CleanupDefinitionFiles once the signatures and
				// list.bwl have loaded; if either load throws, that cleanup is not reached.
				var decodedFiles = Engine.PrepareDefinitionsForLoad(Setup.Installation.DatabasePath);
				
				Engine.ApplyPatches(Setup.Installation.DatabasePath);
				
				Log.Write("Loading definitions...");

				// The signatures first: a missing database then raises the EngineException on which
				// the service fetches it, before list.bwl is looked for.
				Engine.Instance.LoadDatabase(Setup.Installation.DatabasePath, Engine.LoadOptions);
				SpecialFiles.Load(Path.Combine(Setup.Installation.DatabasePath, "list.bwl"));
				Engine.CleanupDefinitionFiles(Setup.Installation.DatabasePath, decodedFiles);

				var backup = Engine.ConditionalDefsBackup(Setup.Installation.DatabasePath);

				// A failure to remove older backups is only logged and does not stop
				// initialization.
				try
				{
					if (backup != null)
					{
						Engine.DeletePreviousBackups(Setup.Installation.DatabasePath, backup);
					}
				}
				catch (Exception ex)
				{
					Log.Write("Failed to delete backup folder: " + ex.Message);
				}

				// Copied into Settings so that SetOptions, which restores this value after
				// reloading the settings file, reports the loaded version.
				Settings.DatabaseVersion = Engine.Instance.DatabaseVersion;

				Log.Write("Definitions loaded successfully");

				// The marker is removed once definitions load, and written by the else branch when
				// the engine starts without them. File.Delete does not throw when the file is
				// absent.
				File.Delete(Setup.Installation.AppData + "\\engineload.err");

				#endregion
			}
			else
			{
				Log.Write("Initializing engine without database");

				File.WriteAllText(Setup.Installation.AppData + "\\engineload.err", "This file notifies application that definitions must be downloaded and engine reloaded as soon as possible");
			}

			State = AvState.Initialized;
			WriteState();
		}

		/// <summary>
		/// Disposes any earlier watchers and builds a new list, one watcher per fixed drive. The
		/// watchers are created with events off; SetApEnabled attaches the handlers and turns
		/// raising events on. A drive that fails is logged and skipped.
		/// </summary>
		public void InitializeWatchers()
		{
			if (FileWatchers != null)
			{
				foreach (var watcher in FileWatchers)
				{
					watcher.Dispose();
				}
			}

			FileWatchers = new List<FileSystemWatcher>();

			Log.Write("Initializing watchers...");

			// Under Mono the one fixed drive is "/", whose recursive watch fails (in /proc): the user's
			// home folder is watched there instead.
			var drives = IsMono ? new[] { Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) } : Environment.GetLogicalDrives();

			foreach (var drive in drives)
			{
				try
				{
					// Removable, network and optical drives get no watcher.
					if(new DriveInfo(drive).DriveType != DriveType.Fixed) continue;

					var watcher = new FileSystemWatcher
					              	{
					              		NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size | NotifyFilters.LastWrite
					              		               | NotifyFilters.LastAccess | NotifyFilters.CreationTime,

					              		IncludeSubdirectories = true,
					              		InternalBufferSize = 20971520, // 20 MB
					              		Filter = "*.*",
					              		Path = drive
					              	};

					FileWatchers.Add(watcher);
				}
				catch (Exception ex)
				{
					Log.Write("Failed to create watcher on drive " + drive, ex.ToString());
				}
			}
		}

		/// <summary>
		/// Removes .txt files in AppData last written more than 30 days ago. It then loads
		/// quarantine, history and the whitelist, wires the timers and opens the net.tcp host at
		/// the address given on ServicePort. It returns true unless an exception leaves the method.
		/// ProcessCommand calls it again to restart the host.
		/// </summary>
		public bool Connect()
		{
			Log.Write("Removing old log files...");

			foreach (var file in Directory.GetFiles(Setup.Installation.AppData, "*.txt"))
			{
				// Strictly greater than 30: a file written 30.5 days ago is deleted, one written
				// exactly 30 days ago is kept.
				if ((DateTime.Now - File.GetLastWriteTime(file)).TotalDays > 30)
				{
					FileOperation.SilentDelete(file);
				}
			}

			Log.Write("Loading quarantine...");

			Quarantine = new Quarantine();

			// When the quarantine metadata cannot be loaded, Load rebuilds the list from the
			// quarantine folder itself.
			if (!Quarantine.TryLoadFromMetadata(Engine.QuarantineFolder))
			{
				// Metadata is not found in folder - recover
				Quarantine.Load(Engine.QuarantineFolder);
			}

			Log.Write("Loading history...");
			History = new History(Engine.HistoryFolder);

			Log.Write("Loading whitelist...");
			WhiteList = AlwaysAllowed.Load();

			Log.Write("Creating host");
			Host = new ServiceHost(typeof(AvServiceEng));
			Host.AddServiceEndpoint(typeof(IAvServiceEng), new NetTcpBinding(SecurityMode.None), new Uri("net.tcp://localhost:" + ServicePort + "/" + Engine.LabelNameNoSpace));

			Host.Faulted += OnHostFaulted;
			Host.UnknownMessageReceived += OnHostUnknownMessageReceived;

			// The timers are wired but not started here: SetApEnabled enables the active
			// protection and repeat timers, a download-folder event starts the download timer, and
			// Subscribe starts the pending-operations timer.
			apTimer.Elapsed += OnApTimerEvent;
			apTimer.Interval = 30; // Milliseconds

			apRepeatTimer.Elapsed += OnApRepeatedEvent;
			apRepeatTimer.Interval = 100; // Milliseconds

			apDownloadTimer.Elapsed += OnDownloadTimedEvent;
			apDownloadTimer.Interval = 300; // Milliseconds

			pendingOperationsTimer.Elapsed += OnPendingOperationsTimer;
			pendingOperationsTimer.Interval = 5000; // Milliseconds

			CommandWatcher = new CommandWatcher(ProcessCommand, true);
			
			Host.Open();
			Log.Write("Host opened");

			Log.Write("Initialization done");

			try
			{
			    // The null check keeps a single handle across a host restart; any failure to
			    // create the file is ignored.
			    if (StatusFile == null)
			    {
			        StatusFile = File.Create(StatusFilePath, 4, FileOptions.DeleteOnClose);
			    }
			}
			catch
			{
			    
			}

		    return true;
		}

		/// <summary>
		/// Runs one deferred update or reload per tick. The timer is stopped while it runs, so a
		/// long reload is not re-entered by the next tick. If State is still ScanStarted, the
		/// called method queues the operation again for a later tick.
		/// </summary>
		private void OnPendingOperationsTimer(object sender, System.Timers.ElapsedEventArgs e)
		{
			if(PendingOperationsQueue.Count == 0) return;

			pendingOperationsTimer.Stop();

			var operation = PendingOperationsQueue.Dequeue();

			switch (operation)
			{
				case PendingOperations.ReloadEngine:
					ReloadEngine();
					break;

				case PendingOperations.UpdateDatabase:
					UpdateDatabase();
					break;
			}

			pendingOperationsTimer.Start();
		}

		/// <summary>
		/// Takes one path per tick from ApQueue. It drops missing files and, when ScanAllFiles is
		/// off, files whose extension is not listed. Blacklisted files are reported without a scan,
		/// and files in a download folder go to ApDownloadQueue. The rest are scanned, and only
		/// infected results are reported. Ticks are skipped while the engine is initializing or
		/// reloading, while AP is busy or another scan runs.
		/// </summary>
		private void OnApTimerEvent(Object sender, System.Timers.ElapsedEventArgs e)
		{
			if (State == AvState.ReloadingEngine || State == AvState.Initializing ||
			    IsTimerBusy || IsApBusy || ApQueue.Count == 0)
			{
				return;
			}

			IsTimerBusy = true;
	
			string fileName = null;

			try
			{
				lock (ApQueue) fileName = ApQueue.Dequeue();

				if (!File.Exists(fileName))
					return;

				if(!Settings.ScanAllFiles && !IsOnExtensionsList(fileName))
					return;

				#region Special whitelist

				// A blacklisted file is reported as infected with a name from GetFakeVirusName,
				// without scanning it.
				if (SpecialFiles.IsOnBlackList(fileName))
				{
					ReportApFileStatusData(ScanResult.Infected, fileName, GetFakeVirusName(Path.GetFileName(fileName)));
					return;
				}

				#endregion

				#region Download folders

				if (DownloadFolders != null)
				{
					foreach (var folder in DownloadFolders)
					{
						// Only the immediate parent folder is compared: with D:\dl listed,
						// D:\dl\a.exe is diverted, but D:\dl\sub\a.exe is scanned here.
						if (Path.GetDirectoryName(fileName).Equals(folder, StringComparison.CurrentCultureIgnoreCase))
						{
							// Stop followed by Start restarts the 300 ms interval, so each new
							// event in a download folder pushes the next download tick 300 ms
							// further out.
							apDownloadTimer.Stop();

							if (!ApDownloadQueue.Contains(fileName))
							{
								ApDownloadQueue.Enqueue(fileName);
							}

							apDownloadTimer.Start();
							return;
						}
					}
				}

				#endregion

				// The temp folder is created on demand before each scan.
				if (!Directory.Exists(Settings.TempDir))
				{
					Directory.CreateDirectory(Settings.TempDir);
				}

				string virusName;
				var result = Engine.Instance.ScanFile(fileName, Engine.ScanOptions, out virusName);

				if (result == ScanResult.Infected)
				{
					ReportApFileStatusData(result, fileName, virusName);
				}
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO SCAN A FILE " + fileName + " ON TIMED EVENT. ERROR: " + ex.Message);

				// A scan that throws is not lost: the repeat timer retries it.
				ApRepeatQueue.Enqueue(fileName);
			}
			finally
			{
				IsTimerBusy = false;
			}
		}

		/// <summary>
		/// Retries files whose earlier scan threw. Its own timer is stopped while it works and
		/// restarted in finally. It does not set IsTimerBusy, but it skips its tick while another
		/// timer scans, AP is busy or the engine reloads.
		/// </summary>
		private void OnApRepeatedEvent(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (IsTimerBusy || IsApBusy || ApRepeatQueue.Count == 0 || State == AvState.ReloadingEngine) return;

			apRepeatTimer.Stop();

			string fileName = null;

			try
			{
				fileName = ApRepeatQueue.Dequeue();

				if (!File.Exists(fileName)) return;

				int retry = 5;
				string virusName = null;
				ScanResult result = 0;
				
				// With retry starting at 5 and the pre-decrement, the engine is tried at most 4
				// times, sleeping 200 ms after each failure.
				while (--retry > 0)
				{
					try
					{
						result = Engine.Instance.ScanFile(fileName, Engine.ScanOptions, out virusName);
						break;
					}
					catch
					{
						Thread.Sleep(200);
					}
				}
				
				// If every attempt threw, result keeps its starting value 0; only Infected is
				// reported.
				if (result == ScanResult.Infected)
				{
					ReportApFileStatusData(result, fileName, virusName);
				}
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO SCAN A FILE " + fileName + " ON REPEAT TIMED EVENT. ERROR: " + ex.Message);
			}
			finally
			{
				apRepeatTimer.Start();
			}
		}

		/// <summary>
		/// Scans files found in download folders
		/// </summary>
		private void OnDownloadTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
		{
			if (IsTimerBusy || IsApBusy || ApDownloadQueue.Count == 0) return;
			
			IsTimerBusy = true;
			string fileName = null;

			try
			{
				fileName = ApDownloadQueue.Dequeue();

				if (!File.Exists(fileName))
					return;

				// We want to scan file only after it is fully written on the hard drive,
				// but we don't want to wait a long time.

				var fi = new FileInfo(fileName);
				int retry = 5;

				try
				{
					// At most four 100 ms sleeps while the length reads zero; errors while reading
					// the length are ignored and the scan goes ahead.
					while(fi.Length == 0 && --retry > 0)
					{
						Thread.Sleep(100);
					}
				}
				catch {}

				string virusName;
				var result = Engine.Instance.ScanFile(fileName, Engine.ScanOptions, out virusName);

				if (result == ScanResult.Infected)
				{
					ReportApFileStatusData(result, fileName, virusName);
				}
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO SCAN A FILE " + fileName + " ON TIMED EVENT. ERROR: " + ex.Message);

				// As on the main timer, a failed scan is handed to the repeat timer.
				ApRepeatQueue.Enqueue(fileName);
			}
			finally
			{
				IsTimerBusy = false;
			}
		}

		private void OnHostUnknownMessageReceived(Object sender, UnknownMessageReceivedEventArgs e)
		{
			Log.Write("UNKNOWN MESSAGE");
		}

		private void OnHostFaulted(Object sender, EventArgs e)
		{
			Log.Write("SERVER HOST FAULTED");
		}

		#endregion

		#region event handlers

		/// <summary>
		/// Only Created and Renamed events reach active protection. The watchers report other
		/// changes, but no handler here reacts to them.
		/// </summary>
		public void SetEventHandlersEnabled(bool add)
		{
			if (FileWatchers == null)
				return;

			if (add)
			{
				foreach (var watcher in FileWatchers)
				{
					watcher.Created += OnActiveProtectionEvent;
					watcher.Renamed += OnActiveProtectionEvent;
				}
			}
			else
			{
				foreach (var watcher in FileWatchers)
				{
					watcher.Created -= OnActiveProtectionEvent;
					watcher.Renamed -= OnActiveProtectionEvent;
				}
			}
		}

		/// <summary>
		/// Called by each scan worker before a file is scanned. It counts the file in
		/// HistoryFile.TotalScanned under lock(this) and sends a progress report only now and then.
		/// Any failure other than an aborted channel aborts the whole scan.
		/// </summary>
		private void OnScannerPreScan(string fileName)
		{
			lock (this)
			{
				HistoryFile.TotalScanned++;
			}

			// Mono's net.tcp channel takes 50 ms to receive each message: there a report goes at most
			// every 200 ms, so that reports do not pile up ahead of the results and the scan's end.
			var sendData = IsMono ? (DateTime.Now - LastPreScanReport).TotalMilliseconds >= 200 : Counter%13 == 0;
			Counter++;
			if (!sendData)
				return;
			LastPreScanReport = DateTime.Now;

			// Create new data object for report
			var data = Engine.CreatePreScanFileData(fileName);
			// ScannedSoFar is read after the increment, so the report includes the current file.
			data.ScannedSoFar = HistoryFile.TotalScanned;

			try
			{
				if (CommMgr.IsOpen)
				{
					CommMgr.Subscriber.OnAvPreScan(data);
				}
			}
			catch (CommunicationObjectAbortedException ex)
			{
				Log.Write("KLIJENT NESTAO");
			}
			catch (Exception ex)
			{
				try
				{
					Log.Write("SCANNER PRE SCAN EXCEPTION: " + ex.Message);
					AbortScan();
					Log.Write("SCAN ABORTED");
				}
				catch (Exception en)
				{
					Log.Write("SCAN COULD NOT BE ABORTED: " + en.Message);
				}
			}
		}

		// AP event
		private void OnActiveProtectionEvent(Object sender, FileSystemEventArgs e)
		{
			string path = e.FullPath;

			if (string.IsNullOrEmpty(path)) return;

			// skip Windows scan cache
			if (path.Contains(@"Windows Defender") || path.Substring(3).StartsWith(@"System Volume Information\_restore{") && IsXP) return; 

			// skip quarantine folder and history folder
			if (Engine.QuarantineFolder != null && path.StartsWith(Engine.QuarantineFolder, StringComparison.CurrentCultureIgnoreCase)) return;
			// The service's own quarantine, history and temp folders are skipped.
			if (Engine.HistoryFolder != null && path.StartsWith(Engine.HistoryFolder, StringComparison.CurrentCultureIgnoreCase)) return;
			if (Engine.Instance.TempDir != null && path.StartsWith(Engine.Instance.TempDir, StringComparison.InvariantCultureIgnoreCase)) return;

			// The busy flag makes the timers skip their tick while a path is being queued.
			IsApBusy = true;

			lock(ApQueue) ApQueue.Enqueue(path);	
			
			IsApBusy = false;
		}

		/// <summary>
		/// Used by folder-scan workers. It drops whitelisted files, records the finding in
		/// HistoryFile under lock(this) because several workers report at once, and queues it for
		/// DispatchScanResults.
		/// </summary>
		private void ReportFileStatusData(ScanResult result, string fileName, string virusName)
		{
			// Check if whitelisted
			foreach (var item in WhiteList.Items)
			{
				if(item.Match(fileName)) return;
			}
							  
			if(SpecialFiles.IsOnWhiteList(fileName)) return;

			// Create new data object for report
			var data = Engine.CreateFileStatusDataSer(result, fileName, virusName);

			// Several scanning threads report at once.
			lock (this)
			{
				HistoryFile.FoundCount++;
				HistoryFile.IssueFiles.Add(data);
			}
			// Stamped after the record so the report carries the count of files scanned so far.
			data.ScannedSoFar = HistoryFile.TotalScanned;

			ScanDataQueue.Enqueue(data);
		}

		/// <summary>
		/// Used by active protection. Instead of calling the client, it writes each finding as a
		/// file under TempDir\AP, named by a new GUID in braces. A failure to write is only logged.
		/// </summary>
		private void ReportApFileStatusData(ScanResult result, string fileName, string virusName)
		{
			// Check if whitelisted
			foreach (var item in WhiteList.Items)
			{
				if (item.Match(fileName)) return;
			}

			if (SpecialFiles.IsOnWhiteList(fileName)) return;

			// Create new data object for report
			var data = Engine.CreateFileStatusDataSer(result, fileName, virusName);

			// Ignore "SSN" and "CreditCardNumber"
			if(data.MalwareInfo.Type == "SSN" || data.MalwareInfo.Type == "CreditCardNumber") return;

			// Each active protection report covers a single file, so the count is fixed at 1.
			data.ScannedSoFar = 1;

			var tempFile = Path.Combine(Settings.TempDir, "AP", Guid.NewGuid().ToString("B"));

			if (!data.Serialize(tempFile))
			{
				Log.Write("Failed to create report for a file: " + fileName);
			}
		}

		/// <summary>
		/// Folder scans and AbortScan call this; the update and reload paths only write the state
		/// file. Like the other notifiers below, it logs channel errors instead of throwing them.
		/// </summary>
		private void OnAvStateChanged()
		{
			try
			{
				if (CommMgr.IsOpen)
				{
					CommMgr.Subscriber.OnAvStateChanged(State);
				}
			}
			catch (CommunicationObjectAbortedException ex)
			{
				Log.Write("KLIJENT NESTAO: " + ex);
			}
			catch (Exception ex)
			{
				Log.Write("STATE CHANGED EXCEPTION:", ex.Message);
			}
		}

		/// <summary>
		/// Called by Clean with the index-based percentage of the item being cleaned.
		/// </summary>
		private void OnReportProgress(string file, int percentCompleted)
		{
			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnAvReportProgress(file, percentCompleted);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnReportProgress(): KLIJENT NESTAO: " + ex.Message);
				}
				catch (Exception ex)
				{
					Log.Write("OnReportProgress(): STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Called once for each restored item by RestoreFromQuarantine.
		/// </summary>
		private void OnQuarantineRestoreProgress(string file, int percentCompleted)
		{
			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnQuarantineRestoreProgress(file, percentCompleted);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnReportProgress(): KLIJENT NESTAO: " + ex.Message);
				}
				catch (Exception ex)
				{
					Log.Write("OnReportProgress(): STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Sent once at the end of Clean, with the path of the list file that now holds the
		/// results.
		/// </summary>
		private void OnCleanCompleted(string path)
		{   // Report when file clean operation is completed

			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnAvCleanCompleted(path);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnReportProgress(): KLIJENT NESTAO");
				}
				catch (Exception ex)
				{
					Log.Write("OnReportProgress(): STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Sent at the end of CleanFile with the updated CleanResult.
		/// </summary>
		private void OnCleanFileCompleted(FileStatusData data)
		{
			// Report when file clean operation is completed

			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnAvCleanFileCompleted(data);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnCleanCompleted(): KLIJENT NESTAO");
				}
				catch (Exception ex)
				{
					Log.Write("OnCleanCompleted(): STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Saves the quarantine metadata first, then passes the success of that save to the client.
		/// </summary>
		private void OnQuarantineUpdated()
		{
			var result = Quarantine.SerializeItems();

			if (!result)
			{
				Log.Write("Failed to serialize Quarantine metadata.");
			}

			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnQuarantineUpdated(result);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("KLIJENT NESTAO");
				}
				catch (Exception ex)
				{
					Log.Write("STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}


		/// <summary>
		/// Sent after history is saved by ScanFile, Clean and CleanFile, and after
		/// DeleteFromHistory.
		/// </summary>
		private void OnHistoryOperationCompleted()
		{
			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnHistoryCompleted();
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("KLIJENT NESTAO");
				}
				catch (Exception ex)
				{
					Log.Write("STATE CHANGED EXCEPTION: " + ex.Message);
				}
			}
		}

		#endregion

		/// <summary>
		/// Records the guid, obtains the callback channel, starts the pending-operations timer and
		/// applies the active protection setting. If Settings is still null because
		/// InitializeEngine has not run, the resulting exception is caught and false is returned,
		/// after the timer has already started.
		/// </summary>
		public bool Subscribe(Guid guid)
		{
			try
			{
				InstanceId = guid;

				CommMgr.GetSubscriber();

				Log.Write(String.Format("NEW SUBSCRIBER: {0}", guid));

				Log.Write(string.Format("Current state: " + State));

				pendingOperationsTimer.Start();

				SetApEnabled(Settings.ApEnabled);

				try
				{
					// A missing or unreadable list is ignored and leaves DownloadFolders as it
					// was.
					DownloadFolders = File.ReadAllLines(DownloadFolderListPath);
				}
				catch
				{
					
				}

				return true;
			}
			catch (Exception ex)
			{
				Log.Write(String.Format("CREATE SUBSCRIBER EXC: {0}", ex.Message));
				return false;
			}
		}

		/// <summary>
		/// Stops deferred operations and drops the callback channel; active protection and its
		/// timers keep running.
		/// </summary>
		public void UnSubscribe()
		{
			Log.Write(String.Format("UNSUBSCRIBED"));

			pendingOperationsTimer.Stop();
			CommMgr.Unsubscribe();
		}

		/// <summary>
		/// Scans one file on the calling thread and applies the requested action to an infected
		/// result. It writes a history record of its own, separate from the folder-scan
		/// HistoryFile. While it runs, State is ScanStarted, so updates and reloads requested
		/// meanwhile are deferred.
		/// </summary>
		public FileStatusData ScanFile(string filePath, RunTypes runType, CleanAction action)
		{
			try
			{
				Log.Write(String.Format("Scanning file: {1}", InstanceId, filePath));

				Engine.IsScanAborted = false;

				State = AvState.ScanStarted;
				WriteState();

				var historyFile = new HistoryFile
				                      	{
				                      		ScanType = ScanTypes.SingleFile,
				                      		RunType = runType,
				                      		DefinitionsVersion = Engine.Instance.DatabaseVersion.ToString(),
				                      		TotalScanned = 1
				                      	};

				string virusName;
				var result = Engine.Instance.ScanFile(filePath, Engine.ScanOptions, out virusName);

				// Create new data object for report
				var data = Engine.CreateFileStatusDataSer(result, filePath, virusName);

				if (result == ScanResult.Infected)
				{
					switch (action)
					{
						case CleanAction.Quarantine:
							data.CleanResult = QuarantineFile(data)
						                   	? CleanAction.Quarantine
						                   	: CleanAction.Error;
							break;

						case CleanAction.Delete:
							data.CleanResult = DeleteFile(data) ? CleanAction.Delete : CleanAction.Error;
							break;

						case CleanAction.None:
							data.CleanResult = CleanAction.None;
							break;
					}

					historyFile.IssueFiles.Add(data);
					historyFile.FoundCount = 1;

					// The cleaned count is set only when the file was actually quarantined or
					// deleted.
					if (data.CleanResult != CleanAction.Error && data.CleanResult != CleanAction.None)
					{
						historyFile.CleanedCount = 1;
					}
				}
				
				// Save history file always
				historyFile.Save();

				History.Add(historyFile);

				try
				{
					History.Save();
					OnHistoryOperationCompleted();
				}
				catch(Exception ex)
				{
					Log.Write("CLEAN FILE(): FAILED TO SAVE HISTORY FILE: " + ex.Message);
				}

				State = AvState.ScanFinished;
				WriteState();

				return data;
			}
			catch (Exception ex)
			{
				Log.Write(String.Format("Failed to complete scan: {0}", ex.Message));
				// The scan is over: a state left at ScanStarted would hold back updates and reloads.
				State = AvState.ScanFinished;
				WriteState();
				return null;
			}
		}

		/// <summary>
		/// Copies the file into quarantine, then deletes the original. It returns true only when
		/// both steps succeed; if the delete fails, the quarantine copy stays and the call still
		/// returns false.
		/// </summary>
		public bool QuarantineFile(FileStatusData data)
		{
			Log.Write(String.Format("QuarantineFile: {1}", InstanceId, data.FileDetails.Name));

			const int retryMax = 20;
			var retry = retryMax;

			// retry starts at 20 and is pre-decremented, so Quarantine.Add is tried up to 19 times
			// with 100 ms between failures. A success breaks out with retry at 1 or more; 19
			// failures leave it at 0.
			while (--retry > 0)
			{
				try
				{
					Quarantine.Add(data);
				}
				catch
				{
					Thread.Sleep(100);
					continue;
				}
				break;
			} 

			// Without a quarantine copy the file is kept.
			if (retry == 0) return false;

			var filePath = data.FileDetails.Name;

			if (!FileOperation.SilentDelete(filePath))
			{
				Log.Write(string.Format("File \"{0}\" is locked and cannot be deleted. Removal scheduled on next system reboot.", filePath));
				return false;
			}

			return true;
		}

		/// <summary>
		/// Deletes the file with up to 19 attempts, 100 ms apart, retrying only while the delete
		/// throws. The result is decided by whether the file still exists afterwards.
		/// </summary>
		public bool DeleteFile(FileStatusData data)
		{
			var filePath = data.FileDetails.Name;

			const int retryMax = 20;
			var retry = retryMax;

			while (--retry > 0)
			{
				try
				{
					FileOperation.SilentDelete(filePath);
				}
				catch
				{
					Thread.Sleep(100);
					continue;
				}
				break;
			}

			if (File.Exists(filePath))
			{
				Log.Write(String.Format("File \"{1}\" is locked and cannot be deleted. Removal scheduled on next system reboot.",
					InstanceId, filePath));
				return false;
			}
			
			Log.Write(String.Format("Deleted file: {1}", InstanceId, filePath));
			return true;
		}

		/// <summary>
		/// Reads the client's list of findings from path and quarantines or deletes each checked
		/// item whose file still exists. It adds the cleaned count to the latest folder-scan
		/// HistoryFile, writes the updated list back to the same path, removes the clean lock file,
		/// and then notifies the client.
		/// </summary>
		public void Clean(string path)
		{
			if (string.IsNullOrEmpty(path) || !File.Exists(path))
			{
				Log.Write("CLEAN: File path does not exist: " + path);
				return;
			}

			List<FileStatusData> values = null;

			try
			{
				values = DeserializeValues(path);
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO DESERIALIZE OBJECT: " + ex.Message);
			}

			if (values == null) return;

			for (var i = 0; i < values.Count; i++)
			{
				var data = values[i];

				// Unchecked items are marked None and send no progress report.
				if (!data.Checked)
				{
					data.CleanResult = CleanAction.None;
					continue;
				}

				var filePath = data.FileDetails.Name;

				if (!File.Exists(filePath))
				{
					data.CleanResult = CleanAction.None;
					// Progress is computed before the item counts as done: with 4 items the
					// reports read 0, 25, 50 and 75.
					OnReportProgress(filePath, (int)((float)i * 100 / values.Count));
					continue;
				}

				// Recommended means quarantine.
				var action = data.Action == CleanAction.Recommended ? CleanAction.Quarantine : data.Action;

				switch (action)
				{
					case CleanAction.Quarantine:
						data.CleanResult = QuarantineFile(data)
					                   	? CleanAction.Quarantine
					                   	: CleanAction.Error;
						break;

					case CleanAction.Delete:
						data.CleanResult = DeleteFile(data) ? CleanAction.Delete : CleanAction.Error;
						break;

					case CleanAction.None:
						data.CleanResult = CleanAction.None;
						// continue skips both the cleaned count and the progress report for this
						// item.
						continue;
				}

				// Quarantine and Delete results count as cleaned here; Error does not.
				if (data.CleanResult != CleanAction.Error)
				{
					HistoryFile.CleanedCount++;
				}

				OnReportProgress(filePath, (int)((float)i * 100 / values.Count));
			}

			// History
			HistoryFile.IssueFiles = values;
			History.Add(HistoryFile);

			HistoryFile.Save(LastScanHistoryFilePath);

			try
			{
				History.Save();
				OnHistoryOperationCompleted();
			}
			catch (Exception ex)
			{
				Log.Write("CLEAN(): FAILED TO SAVE HISTORY FILE: " + ex.Message);
			}

			// Write back to file
			try
			{
				// SerializeValues logs its own failures, so the return below runs only if
				// something outside it throws.
				SerializeValues(path, values);
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO SERIALIZE FILE: " + ex.Message);
				return;
			}

			// Clean returns only after this delete succeeds, however long that takes.
			while (!FileOperation.SilentDelete(CleanLockFilePath))
			{
				Thread.Sleep(100);
			}

			// The quarantine metadata is saved and announced only when at least one item went to
			// quarantine.
			if (values.Any(i => i.CleanResult == CleanAction.Quarantine))
			{
				// Send the signal only if there are quarantined files
				OnQuarantineUpdated();
			}

			OnCleanCompleted(path);
		}

		/// <summary>
		/// Cleans one finding sent by the client, mapping Recommended to Quarantine. It stores a
		/// single-file history record marked as active protection, then reports the result to the
		/// client.
		/// </summary>
		public void CleanFile(FileStatusData data)
		{
			var filePath = data.FileDetails.Name;

			Log.Write("CLEANING FILE: " + data.FileDetails.Name);

			var action = data.Action == CleanAction.Recommended ? CleanAction.Quarantine : data.Action;

			switch (action)
			{
				case CleanAction.Quarantine:
					data.CleanResult = QuarantineFile(data)
				                   	? CleanAction.Quarantine
				                   	: CleanAction.Error;
					break;

				case CleanAction.Delete:
					data.CleanResult = DeleteFile(data) ? CleanAction.Delete : CleanAction.Error;
					break;

				case CleanAction.None:
					data.CleanResult = CleanAction.None;
					break;
			}

			#region History

			var historyFile = new HistoryFile
			                  	{
			                  		ScanType = ScanTypes.SingleFile,
			                  		RunType = RunTypes.ActiveProtection,
			                  		DefinitionsVersion = Engine.Instance.DatabaseVersion.ToString()
			                  	};

			historyFile.IssueFiles.Add(data);
			historyFile.TotalScanned = 1;
			historyFile.FoundCount = 1;

			if (data.CleanResult != CleanAction.Error && data.CleanResult != CleanAction.None)
			{
				historyFile.CleanedCount = 1;
			}

			History.Add(historyFile);

			try
			{
				History.Save();
				OnHistoryOperationCompleted();
			}
			catch (Exception ex)
			{
				Log.Write("CLEAN FILE(): FAILED TO SAVE HISTORY FILE: " + ex.Message);
			}

			#endregion

			OnCleanFileCompleted(data);
		}

		/// <summary>
		/// Returns at once; the client learns the outcome through OnAvStateChanged, the state file
		/// and the reports sent during the scan.
		/// </summary>
		public void ScanFolder(List<string> folders, ScanTypes typeOfScan, RunTypes runType)
		{
			// Mono handles the messages of a session one at a time: the scan runs on a thread of its
			// own, so that AbortScan and GetState reach the service while it runs.
			new Thread(() => RunScanFolder(folders, typeOfScan, runType)).Start();
		}

		/// <summary>
		/// Runs the folder scan as a pipeline: the enumerators fill FilesToScanQueue,
		/// Settings.ScanningThreadsCount workers scan from it into ScanDataQueue, and one
		/// dispatcher thread sends the results to the client. The extension list is checked only as
		/// this precondition; files found are filtered only by the HTML, PDF and SWF settings. When
		/// it returns early, State is left unchanged.
		/// </summary>
		private void RunScanFolder(List<string> folders, ScanTypes typeOfScan, RunTypes runType)
		{
			if (!Settings.ScanAllFiles && Settings.Extensions.Items.Count == 0)
			{
				return;
			}

			// Kept so that a Quick scan, which replaces the engine options below, can restore them
			// at the end or on failure.
			var prevOptions = Engine.ScanOptions;

			try
			{
				if (!Directory.Exists(Settings.TempDir))
				{
					Directory.CreateDirectory(Settings.TempDir);
				}

				Counter = 0;

				HistoryFile = new HistoryFile
				              	{
				              		ScanType = typeOfScan,
				              		RunType = runType,
				              		DefinitionsVersion = Engine.Instance.DatabaseVersion.ToString()
				              	};

				Engine.IsScanAborted = false;

				State = AvState.ScanStarted;
				WriteState();
				OnAvStateChanged();

				if (typeOfScan == ScanTypes.Quick)
				{
					Engine.ScanOptions = (ScanOptions)16951;
				}

				// 5 × 2^20 = 5,242,880 bytes with SmartScan, else 25 × 2^20 = 26,214,400 bytes.
				// The value is not reverted when the scan ends.
				Engine.Instance.MaxFileSize = Settings.SmartScan ? (ulong) (5*Math.Pow(2, 20)) : (ulong) (25*Math.Pow(2, 20));

				// Clear the queues
				while (FilesToScanQueue.TryDequeue(out _)) { }
				while (ScanDataQueue.TryDequeue(out _)) { }

				// Set before the workers start, so that a worker finding the queue still empty
				// keeps polling instead of ending.
				IsScanInProgress = true;
				IsThreadQueueFinished = false;

				// Start workers
				var queue = new ThreadQueue(Settings.ScanningThreadsCount);
				queue.StartAll(ScanFilesFromQueue);

				var th = new Thread(DispatchScanResults);
				th.Start();

				// Start enumerators
				var enumerator = new FileSystemEnumerator();
				// The service's temp and data folders are never enumerated.
				enumerator.FoldersToSkip.Add(Engine.Instance.TempDir);
				enumerator.FoldersToSkip.Add(Setup.Installation.AppData);

				string drive;

				foreach (var folder in folders)
				{
					if (Engine.IsScanAborted) break;

					Log.Write(string.Format("FolderToScan: {1}", InstanceId, folder));

					// An entry of the form path|x enumerates the part before '|' and passes the
					// text after it as the enumerator's last argument; "C:\data|D" gives "C:\data"
					// and "D".
					if (folder.Contains('|'))
					{
						drive = folder.Substring(folder.IndexOf('|') + 1);
						enumerator.Enumerate(folder.Remove(folder.IndexOf('|')), OnFileFound, OnError, drive);
					}
					else
					{
						enumerator.Enumerate(folder, OnFileFound, OnError, null);

						if(typeOfScan == ScanTypes.Quick)
						{   // If we are running Quick scan let us skip that directory on the next enumeration
							enumerator.FoldersToSkip.Add(folder);
						}
					}
				}

				// From here workers end once the queue is empty.
				IsScanInProgress = false;

				queue.WaitForAllThreads();

				// Set only after all workers have ended: set earlier, the dispatcher could stop
				// while a worker still queues a result, and that result would never be sent.
				IsThreadQueueFinished = true;

				// The history below is saved only after every result has been dispatched.
				th.Join();

				#region Save history

				// The record is stored in History and also written to LastScanHistoryFilePath.
				HistoryFile.Duration = DateTime.Now - HistoryFile.TimeStarted;

				History.Add(HistoryFile);

				HistoryFile.Save(LastScanHistoryFilePath);
				
				try
				{
					History.Save();
				}
				catch (Exception ex)
				{
					Log.Write("SCAN FOLDER(): FAILED TO SAVE HISTORY FILE: " + ex.Message);
				}

				#endregion

				// Revert the scan options
				Engine.ScanOptions = prevOptions;

				State = AvState.ScanFinished;
				WriteState();

				Log.Write("Scan completed.");

				OnAvStateChanged();
			}
			catch (Exception ex)
			{
				Log.Write(String.Format("ScanFolder: {0}", ex.Message));
				// The scan is over: the workers and the dispatcher end, the scan options are
				// reverted, and a state left at ScanStarted would hold back updates and reloads.
				IsScanInProgress = false;
				IsThreadQueueFinished = true;
				Engine.ScanOptions = prevOptions;
				State = AvState.ScanFinished;
				WriteState();
				OnAvStateChanged();
			}
		}

		/// <summary>
		/// Marks the state as finished, then sets the abort flag: workers return at their next
		/// check and the enumerator stops at the next file found. The partial statistics are saved
		/// right away. A second call before the next scan resets the flag does nothing.
		/// </summary>
		public void AbortScan()
		{
			if (Engine.IsScanAborted) return;

			Log.Write("ABORTING SCAN");

			State = AvState.ScanFinished;
			WriteState();

			Engine.IsScanAborted = true;

			if(HistoryFile != null)
			{
				// Save stats
				HistoryFile.Duration = DateTime.Now - HistoryFile.TimeStarted;

				History.Add(HistoryFile);

				try
				{
					History.Save();
				}
				catch (Exception ex)
				{
					Log.Write("ABORT SCAN(): FAILED TO SAVE HISTORY FILE: " + ex.Message);
				}
			}
			
			OnAvStateChanged();
		}

		#region Active protection

		/// <summary>
		/// Acts only on a change: enabling rebuilds the watchers, attaches the handlers and starts
		/// events; disabling disposes the watchers and sets the list to null. The active protection
		/// and repeat timers follow the argument on every call; the download timer is not touched.
		/// </summary>
		public void SetApEnabled(bool enable)
		{
			if (enable && !IsApEnabled)
			{
				InitializeWatchers();
				SetEventHandlersEnabled(true);

				foreach (var watcher in FileWatchers)
				{
					watcher.EnableRaisingEvents = true;
				}

				IsApEnabled = true;
				Log.Write("ACTIVE PROTECTION ENABLED");
			}
			else if (!enable && IsApEnabled)
			{
				if (FileWatchers != null)
				{
					foreach (var watcher in FileWatchers)
					{
						watcher.Dispose();
					}
				}

				FileWatchers = null;

				IsApEnabled = false;
				Log.Write("ACTIVE PROTECTION DISABLED");
			}

			apTimer.Enabled = enable;
			apRepeatTimer.Enabled = enable;
		}

		#endregion

		/// <summary>
		/// Reloads the options from path and applies them to the engine and to active protection.
		/// DatabaseVersion is kept across the load so the file's stored value cannot replace the
		/// version actually loaded.
		/// </summary>
		public void SetOptions(string path)
		{
			var ver = Settings.DatabaseVersion;

			Settings.Settings.Path = path;
			Settings.Settings.Load();
			Settings.DatabaseVersion = ver;

			Engine.SetOptions(Settings);
			SetApEnabled(Settings.ApEnabled);
		}

		/// <summary>
		/// Restores each quarantine id listed in the file at path, reporting index-based progress.
		/// A failure on one item is logged and the loop goes on. The finally block reapplies the
		/// active protection setting and deletes the list file, whether or not the restore
		/// succeeded.
		/// </summary>
		public void RestoreFromQuarantine(string path)
		{
			try
			{
				// Active protection is off during the restore, so files written back raise no
				// watcher events and are not picked up by it.
				SetApEnabled(false);
				var filesToRestore = File.ReadAllLines(path);

				for (int i = 0; i < filesToRestore.Length; i++)
				{
					var item = filesToRestore[i];
					try
					{
						var qi = Quarantine.GetItem(item);
						Quarantine.Restore(item);
						// Integer percentage before the item counts: with 3 items the reports read
						// 0, 33 and 66.
						OnQuarantineRestoreProgress(qi.OriginalPath, i * 100 / filesToRestore.Length);
					}
					catch (Exception ex)
					{
						Log.Write(string.Format("ERROR RESTORING FILE: {0} , Message: {1}, StackTrace: {2}",
						                        item, ex.Message, ex.StackTrace));
					}
				}

				WhiteList.SaveContent();
				OnQuarantineUpdated();
			}
			catch (Exception ex)
			{
				Log.Write("ERROR RESTORING FROM QUARANTINE: " + ex.Message);
			}
			finally
			{
				SetApEnabled(Settings.ApEnabled);
				
				try
				{
					File.Delete(path);
				}
				catch (Exception ex)
				{
					Log.Write("RESTORE FROM QUARANTINE: FAILED TO DELETE QUARANTINE LIST: " + ex.Message);
				}	
			}
		}

		/// <summary>
		/// Deletes each listed quarantine id, removes the list file and announces the change. An
		/// exception from Quarantine.Delete ends the call before the list file is removed.
		/// </summary>
		public void DeleteFromQuarantine(string path)
		{
			var toDelete = File.ReadAllLines(path);

			foreach (var item in toDelete)
			{
				Quarantine.Delete(item);
			}

			try
			{
				File.Delete(path);
			}
			catch (Exception ex)
			{
				Log.Write("FAILED TO DELETE QUARANTINE LIST: " + ex.Message);
			}

			OnQuarantineUpdated();
		}

		/// <summary>
		/// Passes each line of the file to HistoryFile.Delete, then notifies the client; the list
		/// file itself is left in place.
		/// </summary>
		public void DeleteFromHistory(string path)
		{
			using (var file = new StreamReader(path))
			{
				string line = null;

				while ((line = file.ReadLine()) != null)
				{
					HistoryFile.Delete(line);
				}
			}

			OnHistoryOperationCompleted();
		}

		/// <summary>
		/// A path equal to AlwaysAllowed.Name clears the list and erases its storage; any other
		/// path replaces the whitelist with the list loaded from that path.
		/// </summary>
		public void UpdateAlwaysAllowed(string path)
		{
			if (path == AlwaysAllowed.Name)
			{
				WhiteList.Items.Clear();

				// || short-circuits: when the first erase fails, the second is not attempted and
				// only the log entry is written.
				if (!WhiteList.EraseFromDisk(path) || !WhiteList.EraseFromDisk(null))
				{
					Log.Write("FAILED TO REMOVE ALWAYS ALLOWED LIST FROM DISK");
				}
			}
			else
			{
				WhiteList = AlwaysAllowed.Load(path);
			}
		}

		/// <summary>
		/// Reads a list of findings written by SerializeValues or the client. Any failure during
		/// reading is logged and gives null, but a root object of another type makes the cast throw
		/// past this method.
		/// </summary>
		public static List<FileStatusData> DeserializeValues(string path)
		{
			object values = null;
			// The binder limits deserialization to the result types; any other type in the file
			// throws a SerializationException.
			var formatter = new BinaryFormatter { Binder = new FileStatusDataBinder() };

			try
			{
				using (var file = new FileStream(path, FileMode.Open, FileAccess.Read))
				{
					values = formatter.Deserialize(file);
				}
			}
			catch
			{
				Log.Write("Failed to deserialize values from: " + path);
				return null;
			}

			if (values == null) return null;

			return (List<FileStatusData>) values;
		}

		/// <summary>
		/// FileMode.Create truncates an existing file. Errors are logged and not thrown, so callers
		/// cannot tell that the write failed.
		/// </summary>
		public static void SerializeValues(string path, List<FileStatusData> values)
		{
			var formatter = new BinaryFormatter();

			try
			{
				using (var file = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					formatter.Serialize(file, values);
				}
			}
			catch
			{
				Log.Write("Failed to serialize data to: " + path);
			}
		}

		public AvState GetState()
		{
			return State;
		}

		#region Db operations

		/// <summary>
		/// Starts an asynchronous definitions update. It does nothing while an update or reload
		/// runs, defers the update while a scan runs, and also does nothing when the lock file is
		/// held. The lock taken here is released in OnUpdateDatabaseFinished. Example: two update
		/// requests during a scan leave a single queue entry, which the pending timer runs once
		/// State is no longer ScanStarted.
		/// </summary>
		public void UpdateDatabase()
		{
			if (State == AvState.Updating || State == AvState.ReloadingEngine)
			{
				return;
			}

			if (State == AvState.ScanStarted)
			{
				if (!PendingOperationsQueue.Contains(PendingOperations.UpdateDatabase))
				{
					PendingOperationsQueue.Enqueue(PendingOperations.UpdateDatabase);
				}

				return;
			}

			if (!Lock())
			{
				return;
			}

			Log.Write("Update of defitnitions started...");

			State = AvState.Updating;
			WriteState();

			var u = new Updater();
			u.UpdateFinished += OnUpdateDatabaseFinished;
			u.UpdateProgress += OnUpdateDatabaseProgress;
			u.UpdateDatabaseAsync(false);
		}

		/// <summary>
		/// Logs the progress and forwards it to the client.
		/// </summary>
		private void OnUpdateDatabaseProgress(object sender, UpdateProgressEventArgs e)
		{
			Log.Write(String.Format("Updating file: {0} ({1})", e.FileName, e.PercentDone));

			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnUpdateDatabaseProgress(e);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): KLIJENT NESTAO: " + ex.Message);
				}
				catch (Exception ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): " + ex.Message);
				}
			}
		}

		private void OnUpdateDatabaseFinished(object sender, UpdateFinishedEventArgs e)
		{
			// Released first, because ReloadEngine below must take the same lock, and its
			// File.Create would fail while this handle is still open.
			Unlock();

			if (e.IsError)
			{
				Log.Write("Update completed with error.");

				State = AvState.UpdateError;
				WriteState();
			}
			else
			{
				// Set before ReloadEngine, which returns at once while State is still Updating.
				State = AvState.Started;

				// Already up to date: the state is written and no reload is done.
				if (e.IsAlreadyUpToDate)
				{
					Log.Write("Database is already up to date.");
					WriteState();
				}
				else
				{
					Log.Write("Database is updated successfully.");

					ReloadEngine();
				}
			}

			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnUpdateDatabaseCompleted(e);
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): KLIJENT NESTAO: " + ex.Message);
				}
				catch (Exception ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Reloads the engine under the lock file, with the same guards and deferral as
		/// UpdateDatabase. If loading the definitions throws, it initializes again without a
		/// database, which writes the engineload.err marker. UpdateDate and the Started state are
		/// set in either case, and then the client is notified.
		/// </summary>
		public void ReloadEngine()
		{
			if (State == AvState.Updating || State == AvState.ReloadingEngine) return;

			if (State == AvState.ScanStarted)
			{
				if (!PendingOperationsQueue.Contains(PendingOperations.ReloadEngine))
				{
					PendingOperationsQueue.Enqueue(PendingOperations.ReloadEngine);
				}
				return;
			}

			if (!Lock())
			{
				return;
			}

			Log.Write("Reloading engine...");

			State = AvState.ReloadingEngine;
			WriteState();

			try
			{
				InitializeEngine(true, false);
				Log.Write("Engine reloaded successfully");
			}
			catch
			{
				Log.Write("Engine failed to reload.");

				InitializeEngine(true, true);
			}

			Settings.UpdateDate = DateTime.Now;

			State = AvState.Started;
			WriteState();

			Unlock();
	
			if (CommMgr.IsOpen)
			{
				try
				{
					CommMgr.Subscriber.OnEngineReloaded();
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): KLIJENT NESTAO: " + ex.Message);
				}
				catch (Exception ex)
				{
					Log.Write("OnUpdateDatabaseProgress(): " + ex.Message);
				}
			}
		}

		#endregion

		#region Callbacks

		/// <summary>
		/// Called by the enumerator for each file. After an abort it asks the enumerator to stop,
		/// but the current file is still queued; the workers return before scanning it.
		/// </summary>
		private void OnFileFound(FileSystemEnumerator sender, string fileName)
		{
			if (Engine.IsScanAborted)
			{
				sender.AbortEnumerating();
			}

			// && binds tighter than ||, so each clause skips a file only when its setting is off:
			// with ScanPdf false, a.PDF is skipped and a.html still depends on ScanHtml.
			if (!Settings.ScanHtml && (fileName.EndsWith(".htm", StringComparison.InvariantCultureIgnoreCase) || fileName.EndsWith(".html", StringComparison.InvariantCultureIgnoreCase)) ||
				 !Settings.ScanPdf && fileName.EndsWith(".pdf", StringComparison.InvariantCultureIgnoreCase) ||
				 !Settings.ScanSwf && fileName.EndsWith(".swf", StringComparison.InvariantCultureIgnoreCase))
			{   // Skip html, pdf and swf files

				return;
			}
			
			FilesToScanQueue.Enqueue(fileName);
		}

		/// <summary>
		/// Enumeration errors are ignored; the scan goes on with whatever else is found.
		/// </summary>
		private void OnError(Exception ex)
		{
		}

		/// <summary>
		/// Worker loop: it runs while files are queued or the enumerators are still running, and
		/// yields with Sleep(0) when the queue is momentarily empty. Each failed file is logged and
		/// the loop moves on, so one bad file cannot stop a worker.
		/// </summary>
		private void ScanFilesFromQueue(object sender)
		{
			while (!FilesToScanQueue.IsEmpty || IsScanInProgress)
			{
				if (Engine.IsScanAborted)
				{
					return;
				}

				string path;
				if (!FilesToScanQueue.TryDequeue(out path))
				{
					Thread.Sleep(0);
					continue;
				}

				try
				{
					var virusName = "";

					if (string.IsNullOrEmpty(path))
					{
						Thread.Sleep(0);
						continue;
					}

					OnScannerPreScan(path);

					#region Special whitelist

					// As in active protection, a blacklisted file is reported with a built name
					// and not scanned.
					if (SpecialFiles.IsOnBlackList(path))
					{
						ReportFileStatusData(ScanResult.Infected, path, GetFakeVirusName(Path.GetFileName(path)));
						continue;
					}

					#endregion

					ScanResult result;

					result = Engine.Instance.ScanFile(path, Engine.ScanOptions, out virusName);

					switch (result)
					{
						case ScanResult.Infected:
							ReportFileStatusData(result, path, virusName);
							break;
					}
				}
				catch (EngineException ex)
				{
					Log.Write(String.Format("Failed to scan file: {0}. Engine error ({1}): {2}", path,
					                        ex.ClamError, ex.Message));
				}
				catch (Exception ex)
				{
					Log.Write(String.Format("Failed to scan file: {1}. Reason: {0}", ex.Message, path));
				}

				Thread.Sleep(0);
			}
		}

		/// <summary>
		/// The single consumer of ScanDataQueue, so results reach the client one at a time in queue
		/// order. It ends only when the queue is empty and the workers have finished. A result that
		/// fails to send is logged and dropped.
		/// </summary>
		private void DispatchScanResults()
		{
			while (!ScanDataQueue.IsEmpty || !IsThreadQueueFinished)
			{
				FileStatusData data;
				if (!ScanDataQueue.TryDequeue(out data))
				{
					Thread.Sleep(0);
					continue;
				}

				try
				{
					if (CommMgr.IsOpen)
					{
						CommMgr.Subscriber.OnAvReportFileStatusData(data);
					}
					else
					{
						Log.Write("ReportApFileStatusData() FAILED TO SEND REPORT: CommMgr.Subscriber = " +
						          CommMgr.CommunicationObject.State);

						Log.Write("Opening subscriber...");

						// When the channel is not open, it waits for CommMgr to reopen it and then
						// sends this result through the active protection callback instead.
						CommMgr.ReportAndWait();

						if (CommMgr.IsOpen)
						{
							CommMgr.Subscriber.OnAvApReportFileStatusData(data);
						}
					}
				}
				catch (CommunicationObjectAbortedException ex)
				{
					Log.Write("KLIJENT NESTAO");
				}
				catch (System.IO.PipeException ex)
				{
					Log.Write("ReportApFileStatusData(): Error occured within named pipe: " + ex.Message);
					CommMgr.ReportFailure();
				}
				catch (Exception ex)
				{
					Log.Write(String.Format("ERROR SCANNING FILE \"{0}\": {1}", data.FileDetails.Name, ex.Message));
					CommMgr.ReportFailure();
				}

				Thread.Sleep(0);
			}
		}

		#endregion

		#region Helper methods

		/// <summary>
		/// Example: "setup.exe" gives "PUA.Win.setup.exe.B".
		/// </summary>
		private string GetFakeVirusName(string fileName)
		{
			return string.Format("PUA.Win.{0}.B", fileName);
		}

		/// <summary>
		/// Returns false on any failure to create the file, including when another handle already
		/// holds it.
		/// </summary>
		public static bool Lock()
		{
			try
			{
				LockHandle = File.Create(LockFilePath, 4, FileOptions.DeleteOnClose);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Closing the handle deletes the lock file, through DeleteOnClose.
		/// </summary>
		public static void Unlock()
		{
			if (LockHandle != null)
			{
				LockHandle.Close();
				LockHandle = null;
			}
		}

		#region Service commands

		/// <summary>
		/// Processes commands send to service
		/// </summary>
		/// <param name="commandText"></param>
		private void ProcessCommand(string commandText)
		{
			switch (commandText)
			{
				case "restart_host":
					// Connect runs again in full: it reloads quarantine, history and the
					// whitelist, creates and opens a new host, and adds the timer handlers once
					// more.
					Host.Close();
					Connect();
					break;
				case "reload_engine":
					ReloadEngine();
					break;
			}
		}

		#endregion

		/// <summary>
		/// Closes the host, stops and disposes the watchers, and closes the status file, which
		/// DeleteOnClose then removes. The engine is freed only if it was initialized.
		/// </summary>
		public void Close()
		{
			if (Host != null)
			{
				Host.Close();
				Host = null;
			}

			if (FileWatchers != null)
			{
				foreach (var watcher in FileWatchers)
				{
					watcher.EnableRaisingEvents = false;
					watcher.Dispose();
				}
			}

			if (StatusFile != null)
			{
			    StatusFile.Close();
			}

			if (Engine.IsInitialized)
			{
				Engine.Free();
			}
		}

		/// <summary>
		/// A name with no extension is looked up as ".", so "README" matches only when "." is on
		/// the list.
		/// </summary>
		public bool IsOnExtensionsList(string fileName)
		{
			var fileExt = Path.GetExtension(fileName);

			if(string.IsNullOrEmpty(fileExt))
			{   // Include files with no extension
				fileExt = ".";
			}

			return Settings.Extensions.Contains(fileExt);
		}

		/// <summary>
		/// retry starts at 3 with a pre-decrement, so the version is read at most twice, 200 ms
		/// apart. When both reads fail, retry ends at 0 and "---" is returned.
		/// </summary>
		public string GetDefinitionsVersion()
		{
			int retry = 3;
			string defVersion = null;

			while (--retry > 0)
			{
				try
				{
					defVersion = Engine.ReadDatabaseVersion(Setup.Installation.DatabasePath).ToString();
				}
				catch (Exception ex)
				{
					Log.Write("Failed to read database version: " + ex.Message);
					Thread.Sleep(200);
					continue;
				}

				break;
			}

			if (retry == 0) return "---";

			return defVersion;
		}

		/// <summary>
		/// A failed write is only logged, so a reader may see the previous state until the next
		/// write.
		/// </summary>
		public void WriteState()
		{
            try
            {
                File.WriteAllBytes(CurrentStateFilePath, BitConverter.GetBytes((int)State));
            }
            catch (System.Exception ex)
            {
                Log.Write("Failed to write state: " + ex.Message);
            }
		}

		#endregion
	}
}
