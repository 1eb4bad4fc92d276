/*
 * Runs an engine either as a Windows service or interactively from a console. Main chooses the
 * mode from Environment.UserInteractive. In interactive mode it calls OnStart itself, reads keys
 * until Enter, and then calls OnStop. OnStart hands StartEngine to a background task, which
 * retries initialization and connection. Depending on the error, it fetches a database once or
 * restores a backup once, then falls back to initializing with the second flag set. OnStop closes
 * whatever engine StartEngine created.
 */
using System;
using System.ServiceProcess;
using AvSrvEngine;
using System.Threading;
using AvRunner;
using AvUpdate;
using System.Threading.Tasks;
using System.Configuration.Install;
using System.ComponentModel;
using System.Windows.Forms;

public sealed class EngineService : ServiceBase
{
    /// <summary>
    /// Assigned on the background task by StartEngine and read by OnStop, which may run before
    /// assignment, hence the null check there.
    /// </summary>
    private AvServiceEng m_Engine;
    private System.ComponentModel.IContainer components;

    public EngineService()
    {
        InitializeComponent();
    }

    public static void Main(string[] args)
    {
        try
        {
            EngineService svc = new EngineService();
            if (Environment.UserInteractive)
            {
                AvServiceEng.Log.Write( "Launching from command line", false);

                // Manually call OnStart() because the SCM won't be calling it
                svc.OnStart(args);
                AvServiceEng.Log.Write("OnStart Executed", false);
                // Wait for [Enter] key press to quit
                System.ConsoleKeyInfo cki;
                do
                {
                    cki = System.Console.ReadKey(true);
                    // A only sets the static abort flag and keeps the loop going; only Enter ends
                    // it.
                    if (cki.Key == System.ConsoleKey.A)
                    {
                        Engine.IsScanAborted = true;
                        AvServiceEng.Log.Write("Requested to abort scan", false);

                    }
                } while (cki.Key != System.ConsoleKey.Enter);

                svc.OnStop();
            }
            else
            {
                // Regular startup, hand over to NT SCM
                ServiceBase.Run(svc);
            }
        }
        catch (Exception ex)
        {
            // Startup failures are logged, not rethrown, so the process exits normally.
            AvServiceEng.Log.Write(String.Format("Cannot startup the service: {0}", ex.Message), false);
        }
    }

    protected override void OnStart(string[] args)
    {
        // Runs StartEngine off the calling thread so OnStart returns promptly; the returned task
        // is discarded, so its exceptions are not observed here.
        Task.Factory.StartNew(StartEngine);
    }

    private void StartEngine()
    {
        
        m_Engine = new AvServiceEng();

        // Each pass that reaches the bottom of the loop uses up one retry and waits one second.
        int retry = 3;
        bool updated = false;
        bool isBackupRestored = false;
        bool isConnected = false;

        Updater updater = new Updater();

        while (retry > 0)
        {
            try
            {
                m_Engine.InitializeEngine(false, false);
                isConnected = m_Engine.Connect();
                if (isConnected)
                    break;
            }
            catch (EngineException ex)
            {
                if ((false == updated) &&
                    (ex.ClamError == EngineError.DatabaseFileNotFound || ex.ClamError == EngineError.DatabaseModificationError))
                {
                    AvServiceEng.Log.Write("Trying to fetch database.", false);

                    try
                    {
                        Updater databaseUpdater = new Updater();
                        if (databaseUpdater.UpdateDatabase(false) == UpdateResult.Error)
                            AvServiceEng.Log.Write("Unable to update the database.", false);        
                    }
                    catch (Exception uex)
                    {
                        AvServiceEng.Log.Write("OnStart - " + uex.Message, false);
                    }

                    updated = true;
                    // Skips the decrement and sleep, so the database fetch, tried at most once,
                    // does not use up a retry.
                    continue;
                }
                else if (false == isBackupRestored)
                {
                    // Restoring the backup is tried at most once; if it returns false the loop
                    // ends at once.
                    if (!Engine.RestoreBackup())
                        break;
                    isBackupRestored = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception other than EngineException ends the retry loop immediately.
                AvServiceEng.Log.Write("Unable to load main.cld: " + ex, false);
                break;
            }

            --retry;
            Thread.Sleep(1000);
        }

        if (!isConnected)
        {
            // Counts passes that used up a retry; if a failed restore breaks out on the first
            // pass, retry is still 3 and 0 is logged.
            AvServiceEng.Log.Write(String.Format("Number of retries {0}", 3 - retry), false);

            AvServiceEng.Log.Write("Initializing Service Engine with virus databases absence possibility.", false);
            try
            {
                // A final attempt with the second flag true; a failure here is only logged, so the
                // service keeps running without a connected engine.
                m_Engine.InitializeEngine(false, true);
                m_Engine.Connect();
            }
            catch (EngineException ex)
            {
                AvServiceEng.Log.Write("Absence of databases have been decided. Error: " + ex.Message, false);
            }
        }
    }
    

    protected override void OnStop()
    {
        if (m_Engine != null)
        {
            m_Engine.Close();
        }
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        ServiceName = AvServiceEng.SERVICE_NAME;
    }
}
