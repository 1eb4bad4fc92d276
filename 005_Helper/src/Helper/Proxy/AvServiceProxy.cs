/*
 * Client-side proxy that connects over a net.tcp duplex channel to a local scanning service. It
 * forwards scan, clean, quarantine, history, settings and database-update requests to the service,
 * and turns the service's callbacks into .NET events. A 5-second timer started in the constructor
 * watches both the channel and a status file written by the service, and calls Connect when the
 * channel is missing, closed or faulted, or is older than that file. Most forwarding methods try
 * once, then reconnect and retry once on any exception. Lists are handed over as files under the
 * app data folder, so only a path crosses the channel.
 */
using AvSrvEngine;
using AvUpdate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.ServiceModel;
using System.Timers;
using System.Threading;
using Setup;
using Helper.Properties;

namespace Helper.Proxy
{
	[ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Single)]
	public class AvServiceProxy: IServiceCallback, IDisposable
	{
		/// <summary>
		/// Channel created by Connect. It is null until the first connect, and PipeState reports
		/// that as Closed.
		/// </summary>
		private IAvServiceEng _ServiceEng;
		private DuplexChannelFactory<IAvServiceEng> _duplex;
		/// <summary>
		/// Log size in bytes, read once in the constructor. LogLine never adds to it, so
		/// CheckLogSize only ever sees the size at startup.
		/// </summary>
		private int _currentLogSize;
		/// <summary>
		/// Last-write time of the service's status file, captured by the latest Connect. The timer
		/// reconnects when the file's current time differs from this value.
		/// </summary>
		private DateTime _statusFileTime;

		public AvState AvState;
		/// <summary>
		/// Cleared when a folder scan starts, and serialized to CleaningPath by Clean.
		/// </summary>
		public List<FileStatusData> FoundIssues = new List<FileStatusData>();

		/// <summary>
		/// Each tick stops this timer and restarts it on the way out, so ticks never overlap even
		/// while a tick sleeps or connects.
		/// </summary>
		private readonly System.Timers.Timer _pipeConnectTimer = new System.Timers.Timer(5000)
		{
			Enabled = false
		};

		public delegate void ReportPreScanFileDataDelegate(PreScanFileData data);
		public delegate void ReportFileStatusDataDelegate(FileStatusData data);
		public delegate void ReportProgressDelegate(string file, int percentCompleted);
		public delegate void SavapiChangedStateDelegate(AvState state);
		public delegate void CleanCompletedDelegate(string file);
		public delegate void CleanFileCompletedDelegate(FileStatusData data);

		public event ReportPreScanFileDataDelegate PreScan;
		public event ReportFileStatusDataDelegate ReportFileStatusData;
		public event ReportFileStatusDataDelegate ReportApFileStatusData;
		public event SavapiChangedStateDelegate SavapiChangedState;
		public event ReportProgressDelegate ReportProgress;
		public event ReportProgressDelegate QuarantineRestoreProgress;
		public event CleanCompletedDelegate CleanCompleted;
		public event CleanFileCompletedDelegate CleanFileCompleted;
		public event Action HistoryCompleted;
		public event Action EngineReloaded;
		public event Action<bool> QuarantineUpdated;
		public event Action<UpdateFinishedEventArgs> UpdateDatabaseFinished;
		public event Action<UpdateProgressEventArgs> UpdateDatabaseProgress;

		/// <summary>
		/// The proxy writes these hand-off files and passes only their path to the service. Restore
		/// and delete requests share QuarantineList, so each call overwrites the previous list.
		/// </summary>
		public static readonly string QuarantineList = Path.Combine(Helper.AppData, "quarantine.txt");
		public static readonly string HistoryList = Path.Combine(Helper.AppData, "history.txt");
		public static readonly string AlwaysAllowedList = Path.Combine(Helper.AppData, "always_allowed.bin");
		public static readonly string CleaningPath = Path.Combine(Helper.AppData, "cleaning.bin");
		/// <summary>
		/// Joined by plain concatenation, so this is a proper path only when ProgramDataFolder ends
		/// in a separator.
		/// </summary>
		public static readonly string LogPath = Helper.ProgramDataFolder + "pelmerelAV.log";

		public AvServiceProxy()
		{
			_pipeConnectTimer.Elapsed += _pipeConnectTimer_elapsed;
			_pipeConnectTimer.Start();
			CommunicationManager.Clear();

			var logInfo = new FileInfo(LogPath);
			_currentLogSize = logInfo.Exists ? (int)logInfo.Length : 0;
			if (File.Exists(LogPath))
			{
				// Rotates the log if it was over 1048576 bytes (1 MiB) at startup.
				CheckLogSize(1048576);
			}
		}

		/// <summary>
		/// Prefers the version stored in settings, where zero means none is stored. Otherwise it
		/// asks the service, which may reconnect and can yield Resources.Unknown.
		/// </summary>
		public string DefinitionsVersion => Global.Settings.DatabaseVersion != 0 ? Global.Settings.DatabaseVersion.ToString() : GetDefinitionsVersion();
		public bool IsValidForScan
		{
			get
			{
				// The trial check runs first, so an expired unregistered copy is refused before
				// any state is read.
				if (!Global.IsRegistered && Global.TrialExpired)
				{
					LogLine("Scanning isn't possible due to expired trial version.");
					return false;
				}

				var state = Global.Proxy.GetState();
				// Any state not in these six allows a scan. A refusal is logged together with the
				// state.
				var result = state != AvState.Connecting &&
							 state != AvState.Error &&
							 state != AvState.NotConnected &&
							 state != AvState.Unknown &&
							 state != AvState.Initializing &&
							 state != AvState.Updating;
				if(!result) LogLine("Scanning isn't possible due to current state:" + state);

				return result;
			}
		}

		private void _pipeConnectTimer_elapsed(object sender, ElapsedEventArgs args)
		{
			// Stopped first so that a slow tick, such as one waiting in a sleep loop or inside
			// Connect, cannot be re-entered by the next interval.
			_pipeConnectTimer.Stop();

			// Without the status file there is nothing to compare against, so the tick simply
			// connects.
			if (!File.Exists(AvServiceEng.StatusFilePath))
			{
				Connect();
			}
			else
			{
				// The timer keeps watching while connected. A channel stays Opened under Mono after the
				// service has stopped: a status file made after this channel means a new service.
				if (PipeState == CommunicationState.Opened && File.GetLastWriteTimeUtc(AvServiceEng.StatusFilePath) != _statusFileTime) Connect();
				if (PipeState == CommunicationState.Opened) { _pipeConnectTimer.Start(); return; }
				if (PipeState == CommunicationState.Opening)
				{
					// An open that fails leaves the channel Faulted or Closed: the next tick connects again.
					while (PipeState == CommunicationState.Opening)
					{
						Thread.Sleep(1000);
					}
					_pipeConnectTimer.Start();
					return;
				}
				else if (PipeState == CommunicationState.Closed)
				{
					// A null channel also reports Closed, so this is the path for the first
					// connect once the status file exists.
					Connect();
					_pipeConnectTimer.Start();
					return;
				}
				else if (PipeState == CommunicationState.Closing)
				{
					// Blocks this timer thread until the close finishes, then connects and falls
					// through.
					while (PipeState != CommunicationState.Closed)
					{
						Thread.Sleep(1000);
					}
					Connect();
				}
				// After the Closing branch's Connect, a channel left Faulted or still Created is
				// connected once more here.
				if (PipeState == CommunicationState.Created || PipeState == CommunicationState.Faulted)
				{
					Connect();
				}
			}
			_pipeConnectTimer.Start();
		}

		public bool IsConnected
		{
			get
			{
				return PipeState == CommunicationState.Opened;
			}
		}

		/// <summary>
		/// Opens the file in append mode for each line. Any failure is swallowed so that logging
		/// never throws into its caller.
		/// </summary>
		private void LogLine(string s)
		{
			try
			{
				using (TextWriter w = new StreamWriter(LogPath, true))
				{
					w.WriteLine("[{0} {1}] {2}", DateTime.Now.ToShortDateString(),
						DateTime.Now.ToLongTimeString(), s);
				}
			}
			catch { }
		}

		/// <summary>
		/// Returns false when subscribing fails or anything throws. The new channel stays in place,
		/// and the timer retries later.
		/// </summary>
		public bool Connect()
		{
			LogLine("Connecting pipe...");
			// The previous channel is dropped with Abort(): Close() waits out its timeout under Mono.
			if (_ServiceEng != null) ((IClientChannel)_ServiceEng).Abort();
			// Recorded before the channel is made. A status file written by a service that starts
			// after this point therefore triggers another Connect from the timer.
			_statusFileTime = File.GetLastWriteTimeUtc(AvServiceEng.StatusFilePath);
			// InstanceContext(this) routes the service's callbacks to this object's On* methods.
			// Security is off, and the address comes from the service port and the setup label.
			_duplex = new DuplexChannelFactory<IAvServiceEng>(new InstanceContext(this),
				new NetTcpBinding(SecurityMode.None),
				new EndpointAddress("net.tcp://localhost:" + AvServiceEng.ServicePort + "/" + LabelSetup.LabelNameNoSpace));
			// Reconnects on a factory fault unless the current channel is already open or opening,
			// so a working channel is not replaced.
			_duplex.Faulted += delegate
			{
				LogLine("Duplex faulted");
				if (((IClientChannel)_ServiceEng).State == CommunicationState.Opened ||
					((IClientChannel)_ServiceEng).State == CommunicationState.Opening)
					return;
				Connect();
			};

			bool result;

			try
			{
				// Uses Desktop and Documents on XP and the Downloads folder otherwise, plus each
				// browser download folder not already listed. Contains compares exact strings, so
				// paths that differ only in case are both kept.
				var folders = new List<string>();
				if (Helper.IsXp)
				{
					folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
					folders.Add(Environment.GetFolderPath(Environment.SpecialFolder.Personal));
				}
				else folders.Add(SpecialFolders.GetPath(SpecialFolder.Downloads));

				foreach (var path in Helper.GetChromeDownloadFolders())
				{
					if (folders.Contains(path)) continue;
					folders.Add(path);
				}

				foreach (var path in Helper.GetFirefoxDownloadFolders())
				{
					if (folders.Contains(path)) continue;
					folders.Add(path);
				}

				// Overwritten on every connect attempt, before the channel exists, even if
				// subscribing then fails.
				File.WriteAllLines(AvServiceEng.DownloadFolderListPath, folders);

				LogLine("Getting pipe channel...");
				_ServiceEng = _duplex.CreateChannel();

				LogLine("Subscribing to the service...");
				// This is the first call on the new channel, so it is what opens it. A fresh Guid
				// is sent on every connect.
				var subscribed = Subscribe();
				LogLine(subscribed ? "Subscribed" : "Can''t subscribe");

				if (!subscribed)
				{
					result = false;
				}
				else
				{
					// State comes from the service call rather than from the state file that
					// GetState reads. It passes through OnAvStateChanged so that listeners only
					// hear of real changes.
					OnAvStateChanged(_ServiceEng.GetState());
					// Settings are loaded once per process. Later reconnects only log that they
					// are already loaded.
					if (!Global.Settings.IsLoaded)
					{
						LogLine("Loading settings...");
						Global.Settings.Load();
					}
					else
					{
						LogLine("The settings are already loaded.");
					}

					result = true;
				}
			}
			catch (Exception e)
			{
				LogLine("An error occured while connecting/subscribing the service. " + e.Message);
				result = false;
			}
			return result;
		}

		public CommunicationState PipeState
		{
			get
			{
				return _ServiceEng == null ? CommunicationState.Closed : ((IClientChannel)_ServiceEng).State;
			}
		}

		/// <summary>
		/// Does not reconnect on failure, because Connect itself calls this. It logs and returns
		/// false instead.
		/// </summary>
		public bool Subscribe()
		{
			try
			{
				return _ServiceEng.Subscribe(Guid.NewGuid());
			}
			catch (Exception e)
			{
				LogLine("An error occured while subscribing the service. " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Pattern shared by the forwarding methods: one attempt, then on any exception a reconnect
		/// and a single retry outside any try. A second failure reaches the caller, and a failed
		/// Connect drops the request silently.
		/// </summary>
		public void SetApEnable(bool enable)
		{
			try
			{
				_ServiceEng.SetApEnabled(enable);
			}
			catch
			{
				if (Connect())
					_ServiceEng.SetApEnabled(enable);
			}
		}

		public void Clean()
		{
			// Serialized once, before the first attempt. The retry reuses the same file.
			AvServiceEng.SerializeValues(CleaningPath, FoundIssues);
			try
			{
				_ServiceEng.Clean(CleaningPath);
			}
			catch
			{
				if (Connect())
					_ServiceEng.Clean(CleaningPath);
			}
		}

		public void CleanFile(FileStatusData data)
		{
			try
			{
				_ServiceEng.CleanFile(data);
			}
			catch
			{
				if (Connect())
					_ServiceEng.CleanFile(data);
			}
		}

		public void Scan(ScanType scanType, RunTypes runType)
		{
			// An empty folder list returns before FoundIssues is cleared, so earlier results
			// survive.
			if (scanType.Folders.Count == 0) return;

			FoundIssues.Clear();

			try
			{
				_ServiceEng.ScanFolder(scanType.Folders, scanType.ScanToPerform, runType);
			}
			catch
			{
				if (Connect())
				{
					_ServiceEng.ScanFolder(scanType.Folders, scanType.ScanToPerform, runType);
				}
			}
		}

		/// <summary>
		/// Returns null only when the first attempt throws and reconnecting fails.
		/// </summary>
		public FileStatusData ScanFile(string filePath, RunTypes runType, CleanAction action)
		{
			try
			{
				return _ServiceEng.ScanFile(filePath, runType, action);
			}
			catch
			{
				if (Connect())
				{
					return _ServiceEng.ScanFile(filePath, runType, action);
				}
			}

			return null;
		}

		public void Unsubscribe()
		{
			try
			{
				_ServiceEng.UnSubscribe();
			}
			catch
			{
				if (Connect())
					_ServiceEng.UnSubscribe();
			}
		}

		public void AbortScan()
		{
			// State is set locally before the call, so listeners see AbortScanning even when the
			// service can't be reached.
			OnAvStateChanged(AvState.AbortScanning);
			try
			{
				_ServiceEng.AbortScan();
			}
			catch
			{
				if (Connect())
					_ServiceEng.AbortScan();
			}
		}

		/// <summary>
		/// The timer is disposed first so that no tick reconnects during teardown. Unsubscribe can
		/// still reconnect once if the channel is down, and the channel is then aborted rather than
		/// closed.
		/// </summary>
		public void Dispose()
		{
			_pipeConnectTimer.Dispose();
			Unsubscribe();
			if (_ServiceEng != null) ((IClientChannel)_ServiceEng).Abort();
		}

		public void SetOptions(string path)
		{
			try
			{
				_ServiceEng.SetOptions(path);
			}
			catch
			{
				if (Connect())
					_ServiceEng.SetOptions(path);
			}
		}

		public void UpdateAlwaysAllowed(List<ExcludedItem> items)
		{
			// An empty list sends AlwaysAllowed.Name instead of writing a file.
			if (items.Count == 0)
			{
				try
				{
					_ServiceEng.UpdateAlwaysAllowed(AlwaysAllowed.Name);
				}
				catch
				{
					if (Connect())
						_ServiceEng.UpdateAlwaysAllowed(AlwaysAllowed.Name);
				}

				return;
			}

			var formatter = new BinaryFormatter();

			// A failed write is only logged. The service is still pointed at AlwaysAllowedList and
			// reads whatever that file then holds.
			try
			{
				using (var stream = new FileStream(AlwaysAllowedList, FileMode.Create, FileAccess.Write))
				{
					formatter.Serialize(stream, items);
				}
			}
			catch (IOException e)
			{
				LogLine("Couldn't save always_allowed. " + e.Message);
			}
			catch (Exception e)
			{
				LogLine(e.ToString());
			}

			try
			{
				_ServiceEng.UpdateAlwaysAllowed(AlwaysAllowedList);
			}
			catch
			{
				if (Connect())
					_ServiceEng.UpdateAlwaysAllowed(AlwaysAllowedList);
			}
		}

		/// <summary>
		/// Overwrites the list file with one item per line. If it can't be written, the service is
		/// not called at all.
		/// </summary>
		public void RestoreFromQuarantine(IEnumerable<string> items)
		{
			try
			{
				using (var writer = new StreamWriter(QuarantineList))
				{
					foreach (var item in items)
					{
						writer.WriteLine(item);
					}
				}
			}
			catch (Exception e)
			{
				LogLine("Can't write the file with the list of items to quarantine. " + e.Message);
				return;
			}

			try
			{
				_ServiceEng.RestoreFromQuarantine(QuarantineList);
			}
			catch
			{
				if (Connect())
					_ServiceEng.RestoreFromQuarantine(QuarantineList);
			}
		}

		public void DeleteFromQuarantine(IEnumerable<string> items)
		{
			try
			{
				using (var writer = new StreamWriter(QuarantineList))
				{
					foreach (var item in items)
					{
						writer.WriteLine(item);
					}
				}
			}
			catch (Exception e)
			{
				LogLine("Can't delete the item from quarantine. " + e.Message);
				return;
			}

			try
			{
				_ServiceEng.DeleteFromQuarantine(QuarantineList);
			}
			catch
			{
				if (Connect())
					_ServiceEng.DeleteFromQuarantine(QuarantineList);
			}
		}

		/// <summary>
		/// Same hand-off as quarantine, using HistoryList.
		/// </summary>
		public void DeleteFromHistory(IEnumerable<string> items)
		{
			try
			{
				using (var writer = new StreamWriter(HistoryList))
				{
					foreach (var item in items)
					{
						writer.WriteLine(item);
					}
				}
			}
			catch (Exception e)
			{
				LogLine("Can't delete the item from history. " + e.Message);
				return;
			}

			try
			{
				_ServiceEng.DeleteFromHistory(HistoryList);
			}
			catch
			{
				if (Connect())
					_ServiceEng.DeleteFromHistory(HistoryList);
			}
		}

		/// <summary>
		/// Service callback that raises PreScan only if something is subscribed. The other
		/// event-raising On* methods follow the same pattern.
		/// </summary>
		public void OnAvPreScan(PreScanFileData data)
		{
			if (PreScan != null)
			{
				PreScan(data);
			}
		}

		public void OnAvReportFileStatusData(FileStatusData fileStatus)
		{
			if (ReportFileStatusData != null)
			{
				ReportFileStatusData(fileStatus);
			}

			// Logged after the handlers run, so a handler that throws skips this line.
			LogLine(string.Format("Scanning {0} - {1}", fileStatus.FileDetails.Name, fileStatus.ScanAnswer));
		}

		public void OnAvApReportFileStatusData(FileStatusData fileStatus)
		{
			if (ReportApFileStatusData != null)
			{
				ReportApFileStatusData(fileStatus);
			}

			LogLine(string.Format("Scanning {0} - {1}", fileStatus.FileDetails.Name, fileStatus.ScanAnswer));
		}

		public void OnHistoryCompleted()
		{
			if (HistoryCompleted != null)
			{
				HistoryCompleted();
			}
		}

		public void OnQuarantineUpdated(bool metadataExists)
		{
			if(QuarantineUpdated != null)
			{
				QuarantineUpdated(metadataExists);
			}
		}

		public void OnQuarantineRestoreProgress(string originalFilePath, int percentCompleted)
		{
			if (QuarantineRestoreProgress != null)
			{
				QuarantineRestoreProgress(originalFilePath, percentCompleted);
			}
		}

		public void OnWatchdogReset()
		{
		}

		/// <summary>
		/// Raises SavapiChangedState only on a real change. A repeated report of the current state,
		/// including the one Connect fetches, is ignored.
		/// </summary>
		public void OnAvStateChanged(AvState state)
		{
			if (state == AvState) return;
			AvState = state;
			if (SavapiChangedState != null)
			{
				SavapiChangedState(state);
			}
		}

		public void OnAvReportProgress(string file, int percentCompleted)
		{
			if (ReportProgress != null)
			{
				ReportProgress(file, percentCompleted);
			}
		}

		public void OnAvCleanCompleted(string path)
		{
			if (CleanCompleted != null)
			{
				CleanCompleted(path);
			}
		}

		public void OnAvCleanFileCompleted(FileStatusData data)
		{
			if (CleanFileCompleted != null)
			{
				CleanFileCompleted(data);
			}
		}

		/// <summary>
		/// Clears only the scan-related handlers. The AP, cleaning, quarantine, history, reload and
		/// update handlers stay attached.
		/// </summary>
		public void ResetEvents()
		{
			PreScan = null;
			ReportFileStatusData = null;
			SavapiChangedState = null;
			ReportProgress = null;
		}

		public void ResetEventsForCleaning()
		{
			CleanCompleted = null;
			CleanFileCompleted = null;
		}

		/// <summary>
		/// Assignment replaces every earlier handler rather than adding one.
		/// </summary>
		public void SetGlobalEvent(ReportFileStatusDataDelegate reportData)
		{
			ReportApFileStatusData = reportData;
		}

		public void UpdateDatabase(Action<UpdateProgressEventArgs> onProgress, Action<UpdateFinishedEventArgs> onFinished)
		{
			// Handlers are replaced, not added. They are set before the call so that progress
			// callbacks arriving during it reach them.
			UpdateDatabaseProgress = onProgress;
			UpdateDatabaseFinished = onFinished;

			try
			{
				_ServiceEng.UpdateDatabase();
			}
			catch
			{
				if (Connect())
				{
					_ServiceEng.UpdateDatabase();
				}
			}
		}

		public void OnUpdateDatabaseProgress(UpdateProgressEventArgs args)
		{
			if (UpdateDatabaseProgress != null)
			{
				UpdateDatabaseProgress(args);
			}
		}

		public void OnUpdateDatabaseCompleted(UpdateFinishedEventArgs args)
		{
			if (UpdateDatabaseFinished != null)
			{
				UpdateDatabaseFinished(args);
			}
		}

		public void ReloadEngine()
		{
			try
			{
				_ServiceEng.ReloadEngine();
			}
			catch
			{
				if (Connect())
					_ServiceEng.ReloadEngine();
			}
		}

		public void OnEngineReloaded()
		{
			if (EngineReloaded != null)
			{
				EngineReloaded();
			}
		}

		/// <summary>
		/// Copies an oversized log to the next free numbered name and empties the live log. This
		/// method is called only from the constructor.
		/// </summary>
		private void CheckLogSize(int maxSize)
		{
			try
			{
				if (_currentLogSize > maxSize)
				{
					var name = Path.GetFileNameWithoutExtension(LogPath);
					var ext = Path.GetExtension(LogPath);

					var counter = 0;
					var files = Directory.GetFiles(Path.GetDirectoryName(LogPath), name + "*.log");
					foreach (var t in files)
					{
						var file = t;
						// Walks back over the digits before the extension. For name3.log it stops
						// before the 3, giving "3". For the unnumbered log it yields an empty
						// string, which TryParse leaves as 0. With copies numbered 1 and 3
						// present, counter becomes 4.
						var pos = file.LastIndexOf('.') - 1;
						while (char.IsNumber(file[pos])) pos--;

						file = file.Substring(pos + 1);
						file = file.Remove(file.IndexOf('.'));
						var c = 0;
						int.TryParse(file, out c);
						if (counter < c) counter = c;
					}

					counter++;
					var newFile = Path.GetDirectoryName(LogPath) + "\\" + name + counter + ext;
					File.Copy(LogPath, newFile,true);
					// Copy, then truncate, so the live log keeps its name and starts empty.
					File.WriteAllText(LogPath, string.Empty);
					_currentLogSize = 0;
				}
			}catch
			{}
		}

		/// <summary>
		/// Returns Resources.Unknown only when the first call throws and reconnecting fails.
		/// </summary>
		public string GetDefinitionsVersion()
		{
			try
			{
				return _ServiceEng.GetDefinitionsVersion();
			}
			catch
			{
				if (Connect())
				{
					return _ServiceEng.GetDefinitionsVersion();
				}
			}

			return Resources.Unknown;
		}

		/// <summary>
		/// Reads the state file the service writes instead of calling over the channel, so it needs
		/// no connection. The first four bytes are read as an Int32 in machine byte order. A
		/// missing file, or one shorter than four bytes, is caught and reported as Unknown.
		/// </summary>
		public AvState GetState()
		{
			try
			{
				var data = File.ReadAllBytes(AvServiceEng.CurrentStateFilePath);
				return (AvState) BitConverter.ToInt32(data, 0);
			}
			catch (Exception ex)
			{
				LogLine("Error reading current state file: " + ex.Message);
				return AvState.Unknown;
			}
		}
	}
}
