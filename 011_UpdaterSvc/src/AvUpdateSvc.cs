/*
 * Hosts the update scheduler as a Windows service. Starting creates an UpdateManager, which does
 * all the work, and stopping disposes it. Main hands the service to the service controller, or, in
 * an interactive console session, starts it directly and stops it on Enter.
 */
using System;
using System.ServiceProcess;
using AvSrvEngine;

namespace UpdaterSvc
{
	public class AvUpdateSvc : ServiceBase
	{
		private UpdateManager _manager;
		private System.ComponentModel.IContainer components = null;


		public AvUpdateSvc()
		{
			InitializeComponent();
		}

		static void Main(string[] args)
		{
			AvUpdateSvc svc = new AvUpdateSvc();

			if(Environment.UserInteractive)
			{
				AvServiceEng.Log.Write("INITIALIZING SERVICE",false);
				svc.OnStart(args);
				AvServiceEng.Log.Write("READY",false);
				ConsoleKeyInfo key;
				// Other keys are read and ignored, so the process stays alive while the manager's
				// timers run.
				do
				{
					key = Console.ReadKey(true);
				} while(key.Key != ConsoleKey.Enter);
				svc.OnStop();
				return;
			}
			Run(svc);
		}

		protected override void OnStart(string[] args)
		{
			_manager = new UpdateManager();
			
		}

		protected override void OnStop()
		{
			_manager.Dispose();
			
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.ServiceName = Setup.LabelSetup.LabelName + " Update Service";
		}		
	}
}
