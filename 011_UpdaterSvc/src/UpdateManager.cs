/*
 * Schedules definition updates for the service. The constructor reads the interval in minutes from
 * the options, starts a periodic timer, a one-minute alert timer and a watcher on AvSvc.settings,
 * and writes avupdate.conf. A periodic tick asks an Updater whether new definitions exist, or
 * forces an update when the error marker file exists. It then stops the timer, waits for the
 * engine lock and runs UpdateDatabase. OnUpdateFinished releases the lock, restarts the timer and,
 * after a real update, records the result, leaves alert state and writes a reload command.
 */
using System;
using System.IO;
using System.Timers;
using Setup;
using AvSrvEngine;
using AvSrvEngine.Util;
using AvUpdate;

namespace UpdaterSvc
{
	public class UpdateManager : IDisposable
	{
		#region Fields
		/// <summary>
		/// A timer set to this value is never started, which turns periodic updates off. Real
		/// intervals are whole minutes times 60000 ms, so they never equal it.
		/// </summary>
		private const double NoTimerInterval = 9999;
		/// <summary>
		/// Minutes: times 60 * 1000 this gives 60000 ms.
		/// </summary>
		private const double ForceUpdateInterval = 1.0; // 1 min
		/// <summary>
		/// While this file exists, updates are forced and the alert timer switches to one-minute
		/// retries. It is deleted only after a successful update.
		/// </summary>
		private static readonly string ErrUpdatePath = 
			Installation.AppData + "\\engineload.err";

		private Log _log;
		private FileSystemWatcher _fileWatcher;
		private Timer _timer;
		private Timer _alertTimer;
		/// <summary>
		/// Minutes; zero or less disables the periodic timer.
		/// </summary>
		private int _updateInterval = 180;
		private ConfigManager _configManager;
		#endregion

		public UpdateManager()
		{
			_log = new Log(Path.Combine(Installation.AppData,"UpdateService.log"),true);

			IAvOptions options = GetOptions();
			if(options == null)
			{
				_log.Write("Timer will be initialized initialized with default interval.", false);
				_updateInterval = 180;
			}
			else
			{
				_updateInterval = options.DefinitionsUpdateInterval;
			}


			_timer = new Timer();
			// For example, 180 minutes gives 180 * 60 * 1000 = 10,800,000 ms, while 0 or a
			// negative value gives NoTimerInterval and the timer stays stopped.
			_timer.Interval = (_updateInterval <= 0) ? NoTimerInterval : (_updateInterval * 60 * 1000);
			_timer.Elapsed += new ElapsedEventHandler(OnTimeElapsed);
			if (_timer.Interval != NoTimerInterval)
			{
				_timer.Start();
				_log.Write("Timer started. Next timeout at: " + DateTime.Now.Add(TimeSpan.FromMinutes(_updateInterval)), false);
			}
			// The alert timer runs whatever the main interval is, but it acts only when the marker
			// file exists.
			_alertTimer = new Timer();
			_alertTimer.Interval = ForceUpdateInterval * 60 * 1000;
			_alertTimer.Elapsed += new ElapsedEventHandler(OnAlertTimeElapsed);
			_alertTimer.Start();

			_log.Write("Creating watcher...", false);
			_fileWatcher = new FileSystemWatcher
			                      	{
			                      		Path = Installation.AppData,
			                      		NotifyFilter = NotifyFilters.LastWrite | NotifyFilters.CreationTime,
			                      		Filter = "AvSvc.settings"
			                      	};

			_fileWatcher.Changed += new FileSystemEventHandler(OnChanged);
            _fileWatcher.Created += new FileSystemEventHandler(OnChanged);
			_fileWatcher.EnableRaisingEvents = true;
			_log.Write("Watcher created. Events initialized.", false);
			_log.Write("Loading options...", false);


			_log.Write("Creating config file...", false);
			try
			{
				// A failure here is only logged and the constructor still completes; later ticks
				// then fail inside OnTimeElapsed's try and are logged.
				_configManager = new ConfigManager();
				_configManager.CreateConfigFile(Path.Combine(Installation.ProgramPath, "avupdate.conf"));
			}
			catch(Exception e)
			{
				_log.Write("Failed to create config file", e.ToString());
			}
			

			// Gives the same value as before and is used only for the log line.
			_updateInterval = (options == null) ? 180 : options.DefinitionsUpdateInterval;
			_log.Write("Initializing timer with update interval (min): " + _updateInterval, false);

			_log.Write("Service started successfully.", false);
			
		}

		/// <summary>
		/// Runs on a timer thread, and is also called directly by the alert handler. Any exception
		/// releases the engine lock and restarts the timer.
		/// </summary>
		void OnTimeElapsed(object sender, ElapsedEventArgs e)
		{
			try
			{
				_log.Write("Starting update of definitions...", false);

                string location = _configManager.DbLocation;
                if (location == null)
                {
                    _log.Write("No database location", false);
                    return;
                }

				// The marker file forces an update even when the Updater reports nothing new.
				bool force = File.Exists(ErrUpdatePath);
                AvUpdate.Updater updater = new Updater(location, LabelSetup.DatebaseUpdateCheck);

                
                //check if update is available
                if(!updater.IsUpdateAvailable() && !force)
                {
                	_log.Write("No update", false);
                	return;
                }

				// The timer repeats by default, so it is stopped to keep a second tick from
				// starting another update while this one runs; OnUpdateFinished or the catch
				// restarts it.
				_timer.Stop();

                //this method blocks until loading engine fails or succeedes
                while(!AvServiceEng.Lock())
                    System.Threading.Thread.Sleep(1000);

				// The handlers are attached before UpdateDatabase starts, so its progress and
				// finish events are received.
				updater.UpdateProgress += OnUpdateProgress;
				updater.UpdateFinished += OnUpdateFinished;
				updater.UpdateDatabase(force);
			}
			catch(Exception exp)
			{
				_log.Write("Error during update", exp.ToString());
				// As OnUpdateFinished does: the engine is unlocked and the next run is scheduled.
				AvServiceEng.Unlock();
				if (_timer.Interval != NoTimerInterval)
					_timer.Start();
			}
		}

		/// <summary>
		/// Acts once per alert episode: it stops itself, sets the main timer to one minute, clears
		/// the database files and runs a forced update at once.
		/// </summary>
		void OnAlertTimeElapsed(object sender, ElapsedEventArgs e)
		{
			if(!File.Exists(ErrUpdatePath))
				return;
			_log.Write(String.Format("Error ocured during last definitions download. Switching to alert state (trying to update every {0:F1} minutes)", ForceUpdateInterval),
			           false);

			// The one-minute rate stays until a successful update in OnUpdateFinished restores the
			// normal interval.
			_timer.Interval = ForceUpdateInterval * 60 * 1000;
			_alertTimer.Stop();

			string path1 = Installation.DatabasePath + "\\1.adb";
			string path2 = Installation.DatabasePath + "\\2.adb";
			string path3 = Installation.DatabasePath + "\\3.adb";
			string path4 = Installation.DatabasePath + "\\4.adb";

			try
			{
				// The attributes are reset to Archive alone, clearing read-only so that
				// File.Delete can remove the files. Any failure is swallowed so the forced update
				// still runs.
				if (File.Exists(path1))
					File.SetAttributes(path1, FileAttributes.Archive);
				if (File.Exists(path2))
					File.SetAttributes(path2, FileAttributes.Archive);
				if (File.Exists(path3))
					File.SetAttributes(path3, FileAttributes.Archive);
				if (File.Exists(path4))
					File.SetAttributes(path4, FileAttributes.Archive);
				File.Delete(path1);
				File.Delete(path2);
				File.Delete(path3);
				File.Delete(path4);
			}
			catch
			{
			}
			// The marker file exists at this point, so this tick is forced.
			OnTimeElapsed(sender,e);
		}

		void OnUpdateFinished(object sender, UpdateFinishedEventArgs e)
		{
			_log.Write("Update completed with result: ", false);
			foreach(var item in e.Result)
				_log.Write(item.Key + " => " + item.Value, false);
			_log.Write("Next update at: " + DateTime.Now.Add(TimeSpan.FromMinutes(_updateInterval)), false);

			// The lock is released and the timer restarted for every result, whether or not
			// anything was updated.
			AvServiceEng.Unlock();
			if (_timer.Interval != NoTimerInterval)
				_timer.Start();

			// When nothing was updated, the marker file, the one-minute rate and the stopped alert
			// timer all stay as they are.
			if(e.IsUpdated)
			{
				IAvOptions options = GetOptions();
				if (options != null)
				{
					// Watcher events are off while the options are set, so any settings-file write
					// this causes does not run OnChanged.
					_fileWatcher.EnableRaisingEvents = false;
					options.UpdateDate = DateTime.Now;
					// Error takes precedence over Success.
					options.LastUpdateResult = e.IsError ? 
						UpdateResult.Error : e.IsUpdated ? UpdateResult.Success : UpdateResult.NothingToUpdate;
					_fileWatcher.EnableRaisingEvents = true;
				}

				try
				{
					// Leaving alert state: the normal interval is restored (updates turned off stop
					// the timer) before the marker is removed and the alert timer resumes.
					if(File.Exists(ErrUpdatePath))
						_timer.Interval = (_updateInterval <= 0) ? NoTimerInterval : (_updateInterval * 60 * 1000);
					if (_timer.Interval == NoTimerInterval)
						_timer.Stop();
					File.Delete(ErrUpdatePath);
					
					_alertTimer.Start();
				}
				catch
				{
					
				}
				

				// Runs only after a real update, so the application reloads new definitions only.
				NotifyUpdate();
			}					
		}

		void OnUpdateProgress(object sender, UpdateProgressEventArgs e)
		{
			_log.Write(String.Format("{0} => {1}", e.FileName, e.PercentDone), false);
		}

		#region IDisposable Members

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#endregion

		/// <summary>
		/// The timer is stopped and the watcher paused while the interval is reloaded. Even when
		/// the interval is unchanged, the Stop and Start restart the countdown from the full
		/// interval.
		/// </summary>
		private void OnChanged(object sender, FileSystemEventArgs e)
		{
			_timer.Stop();
			_fileWatcher.EnableRaisingEvents = false;
			_log.Write("Settings changed. Reloading DefinitionsUpdateInterval...", false);

			IAvOptions options = GetOptions();
			if(options != null)
			{
				if (_updateInterval == options.DefinitionsUpdateInterval)
					_log.Write("DefinitionsUpdateInterval value is the same. No change is made.", false);
				else
				{
					_updateInterval = options.DefinitionsUpdateInterval;
					// As in the constructor, zero or less gives NoTimerInterval and the timer is
					// not restarted below.
					_timer.Interval = (_updateInterval <= 0) ? NoTimerInterval : _updateInterval * 60 * 1000;
					_log.Write("DefinitionsUpdateInterval is updated to new value: " + _updateInterval, false);
				}
			}
			else
			{
				_log.Write("Failed to read update intervall. No change to current interval is made. Current interval: " + _updateInterval,false);
			}
			if (_timer.Interval != NoTimerInterval)
			{
				_timer.Start();
				_log.Write("Timer started. Next timeout at: " + DateTime.Now.Add(TimeSpan.FromMinutes(_updateInterval)), false);
			}
			_fileWatcher.EnableRaisingEvents = true;
		}

		public void NotifyUpdate()
		{
			// Writes the text "reload_engine" to this file, replacing any earlier content; a
			// failure is only logged.
			string cmdPath = Path.Combine(Installation.AppData, "command");
			try
			{
				_log.Write("Sending command to notify application that update has been performed.", false);
				File.WriteAllText(cmdPath,"reload_engine");
			}
			catch(Exception e)
			{
				_log.Write("NotifyUpdate(): Failed to create notify file",e.Message);
			}
		}


		#region Helpers
		/// <summary>
		/// Releases both timers and the watcher before closing the log their handlers write to.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if(disposing)
			{
				_timer.Dispose();
				_alertTimer.Dispose();
				_fileWatcher.Dispose();
				_log.Close();
			}
		}

		/// <summary>
		/// Returns null on failure, and every caller then keeps its current or default interval.
		/// </summary>
		private IAvOptions GetOptions()
		{
			try
			{
				return AvOptionsFactory.Create();
			}
			catch(Exception e)
			{
				_log.Write("Failed to create AvOptions", e.ToString());
			}
			return null;
		}
		#endregion

	}
}
