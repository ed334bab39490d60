using System;
using System.Windows.Forms;

using BranoMex.SDK.ZeroConf.Server.GUI;
using BranoMex.SDK.ZeroConf.Service;
using System.ServiceProcess;
using System.Threading;

namespace BranoMex.SDK.ZeroConf.Server
{
	static class Program
	{
		#region  Thread Exception
		static void OnThreadException(object sender, ThreadExceptionEventArgs e)
		{
			MessageBox.Show(e.Exception.Message);

		}
		#endregion

		/// <summary>
		/// Tray Icon und Kontextmenu
		/// </summary>
		static void ShowGUI()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			// Thread Exception Handler
			Application.ThreadException += new ThreadExceptionEventHandler(OnThreadException);
			Application.Run(new MainForm());
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			// on Unix always run as service
			if (Environment.OSVersion.Platform == PlatformID.Unix)
				ZeroConfService.Run(new ZeroConfService());
			else
			{
				// test for running server and messagebox result
				try
				{
					// Status throws InvalidOperationException when no such service is installed,
					// which leads to the tray GUI below.
					switch(new ServiceController("BrivoTia").Status)
					{
						// started by the service manager
						case ServiceControllerStatus.StartPending:
							System.ServiceProcess.ServiceBase.Run(new ZeroConfService());
							break;
						case ServiceControllerStatus.Stopped:
							ShowGUI();
							break;
						// Any other state means a service instance already runs, so no second
						// instance is started.
						default:
							MessageBox.Show("GarbeDor Hub is already running as Service.","GarbeDor Hub",MessageBoxButtons.OK,MessageBoxIcon.Information);
							break;
					}
				}
				catch(InvalidOperationException)
				{
					ShowGUI();
				}
			}
		}
	}
}
