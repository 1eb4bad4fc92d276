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
			    // The service name is the label name and " Update Service", the name the service and the GUI's ServiceTool use.
			    serviceInstaller.ServiceName = Setup.LabelSetup.LabelName + " Update Service";
			    serviceInstaller.DisplayName = AvSrvEngine.Engine.DisplayName;
			    serviceInstaller.Description = "Antivirus Update Service";
				serviceInstaller.StartType = ServiceStartMode.Automatic;

				//add in the installers collection...
				Installers.Add(serviceProcessInstaller);
				Installers.Add(serviceInstaller);
			}
		}
	}
