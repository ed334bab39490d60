using System;
using System.Windows.Forms;
using BranoMex.SDK.Forms;

namespace BranoMex.SDK.ZeroConf.Server.GUI
{
	/// <summary>
	/// The hub as a tray window: starts the mDNS server and the local command server when shown,
	/// and the tray menu stops, restarts or shuts them down.
	/// </summary>
	public class MainForm : ServerBaseForm
	{
		private ZeroConfServer fServer;
		private ZeroConfLocalTCPServer fLocalServer;

		public MainForm()
		{
			ServerName = "GarbeDor Hub";
			Text = "GarbeDor Hub";
			ShowBalloonTip = true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			DoStartServer();
			WindowState = FormWindowState.Minimized;
		}

		protected override bool IsServerActive
		{
			get { return fServer != null; }
		}

		protected override bool StartServer()
		{
			fServer = new ZeroConfServer(null, null);
			fLocalServer = new ZeroConfLocalTCPServer(fServer);
			return true;
		}

		protected override void StopServer()
		{
			if (fLocalServer != null)
			{
				fLocalServer.Dispose();
				fLocalServer = null;
			}
			if (fServer != null)
			{
				fServer.Dispose();
				fServer = null;
			}
		}
	}
}
