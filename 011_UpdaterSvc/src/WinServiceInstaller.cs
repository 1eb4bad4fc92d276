using System.ServiceProcess;
using System.Configuration.Install;
using System.ComponentModel;
using AvSrvEngine;

namespace UpdaterSvc
{
		/// <summary>
		/// RunInstaller(true) lets the installer tool discover this class.
		/// </summary>
		[RunInstaller(true)]
		public class WinServiceInstaller : Installer
		{
			public WinServiceInstaller()
			{
				ServiceProcessInstaller serviceProcessInstaller = new ServiceProcessInstaller();
				// Runs under LocalSystem and starts automatically at boot.
				serviceProcessInstaller.Account = ServiceAccount.LocalSystem; 

				ServiceInstaller serviceInstaller = new ServiceInstaller();
			    // The service name is "AvUpdSrv", a space, then the engine display name.
			    serviceInstaller.ServiceName = string.Format("{0} {1}", (object)"AvUpdSrv", (object) AvSrvEngine.Engine.DisplayName);
			    serviceInstaller.DisplayName = AvSrvEngine.Engine.DisplayName;
			    serviceInstaller.Description = "Antivirus Update Service";
				serviceInstaller.StartType = ServiceStartMode.Automatic;

				//add in the installers collection...
				Installers.Add(serviceProcessInstaller);
				Installers.Add(serviceInstaller);
			}
		}
	}
