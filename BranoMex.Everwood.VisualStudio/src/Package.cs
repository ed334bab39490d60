using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.InteropServices;

using Microsoft.Office.Core;
using Microsoft.VisualStudio.Shell.Interop;
using Microsoft.VisualStudio.OLE.Interop;

using EnvDTE;

namespace BranoMex.Everwood.VisualStudio
{
	/// <summary>
	/// This is the class that implements the package exposed by this assembly.
	///
	/// The minimum requirement for a class to be considered a valid package for
	/// Visual Studio is:
	///     - it implements the IVsPackage interface (this is done by deriving from the
	///       Package class defined in the Visual Studio Package Framework)
	///     - it has a [System.Runtime.InteropServices.GuidAttribute] attribute to specify its
	///       GUID
	/// </summary>
	[
	Guid("25ca51aa-7bc0-4c75-b2de-ac65216f4f08")
	]
	public class Package : Microsoft.VisualStudio.VSIP.Helper.Package, 
		IVsInstalledProduct, IVsSelectionEvents
	{
		#region Private member data

		/// <summary>The resource Id of the icon bitmap for the about box</summary>
		private const	int		bitmapResourceID = 300;

		/// <summary>The instance of the window frame used by ShowToolWindow should
		/// be stored so that we don't make more than one hosting frame</summary>
		private		IVsWindowFrame		windowFrame = null;

		#endregion

		/// <summary>
		/// The constructor of the Package class.
		/// </summary>
		public Package()
		{
		}

		private void ShowToolWindow()
		{
			// Create tool window - only if it was not created yet
			if (windowFrame == null)
			{
				windowFrame = CreateTool(ref GuidList.guidToolWindowPersistance);
				if (windowFrame == null)
				{
					Debug.Fail("CreateTool failed!");
					throw new Exception("Failed to create tool");
				}
			}

			windowFrame.Show();
		}

		/// <summary>
		/// Initialize the package
		/// </summary>
		protected override void Initialize()
		{
			base.Initialize ();

			// Defers setup to the first timer tick, which runs on the UI thread once the message
			// loop handles it after Initialize returns.
			System.Windows.Forms.Timer lTimer = new System.Windows.Forms.Timer();
			lTimer.Interval = 1;
			lTimer.Tick += new EventHandler(OnTimerInitialize);
			lTimer.Enabled = true;
		}

		/// <summary>
		/// Override to supply another IdeServices. The result must register itself as
		/// GlobalIdeServices, since the caller reads it from there.
		/// </summary>
		protected virtual IdeServices CreateEverwoodIdeService(EnvDTE._DTE aDTE)
		{
			return new VsIdeServices(aDTE, this);
		}

		private void OnTimerInitialize(object Sender, EventArgs ea)
		{
			((System.Windows.Forms.Timer)Sender).Enabled = false;

			// The timer was disabled first so this runs only once. Failures are shown to the user
			// rather than thrown into the IDE.
			try
			{
				// Obtain the DTE
				EnvDTE._DTE dte = (EnvDTE._DTE)GetService(typeof(_DTE));

				// Verify that we have at least DTE
				if (dte == null)
				{
					// Without a DTE no services are created and nothing is reported.
					return;
				}

				// Create the IDE Services for our AddIn...
				CreateEverwoodIdeService(dte);
				// Relies on the constructor above having set GlobalIdeServices.
				IdeServices.GlobalIdeServices.Initialize();
				WelcomeForm.Execute();
			}
			catch (Exception E)
			{
				string lMsg = String.Format("There was an error registering the Everwood IDE Services with Visual Studio .NET:\n\n" + 
				"({0}) {1}\n\n{2}", E.GetType().FullName, E.Message, E.StackTrace.ToString());
				MessageBox.Show(lMsg, "Everwood");
			}
		}

		/////////////////////////////////////////////////////////////////////////////
		// Overriden Package Implementation

		#region Package Members

		internal object GetService(Type aServiceType)
		{
			return base.GetService(aServiceType);
		}

		protected override void ResetDefaults(uint flags)
		{
			Trace.WriteLine(string.Format("Entering ResetDefaults() of: {0}", ToString() ));
		}


		protected override void Dispose( bool disposing )
		{
			Trace.WriteLine(string.Format("Entering Dispose() of: {0}", ToString() ));
			// Closes the tool window frame only if one was created, before base disposal.
			if (windowFrame != null)
				windowFrame.CloseFrame(66048);
			base.Dispose( disposing );
		}

		protected override bool QueryClose()
		{
			Trace.WriteLine(string.Format("Entering QueryClose() of: {0}", ToString() ));
			return true;
		}

		protected override int QueryStatus(ref System.Guid guidCmdGroup, uint cmds, OLECMD[] prgCmds, System.IntPtr pCmdText)
		{
			Trace.WriteLine(string.Format("Entering QueryStatus() of: {0}", ToString() ));

			// This function is called by the environment when the availability of the
			//  commands should be determined, in this case we define two commands

			Debug.Assert(cmds==1, "Multiple commands");
			Debug.Assert(prgCmds != null, "NULL argument");

			// Only prgCmds[0] is read and written; any further entries are left untouched.
			if (prgCmds == null)
				throw new ArgumentNullException("QueryStatus");

			OLECMDF flags = 0;
			int hr = 0;//VSConstants.S_OK;

			// Both known commands are always supported and enabled; an unknown ID or group leaves
			// the flags at 0.
			if (guidCmdGroup == GuidList.guidBranoMex_Everwood_VisualStudio_2003CmdSet)
			{
				switch(prgCmds[0].cmdID)
				{
					case PkgCmdIDList.cmdidEverwoodTools:
						flags = OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED;
						break;

					case PkgCmdIDList.cmdidEverwoodSampleHelp:
						flags = OLECMDF.OLECMDF_SUPPORTED | OLECMDF.OLECMDF_ENABLED;
						break;

					default:
						hr = unchecked((int)0x80040100); //OLECMDERR_E_NOTSUPPORTED;
						break;
				}
			}
			else
				hr = unchecked((int)0x80040104); //OLECMDERR_E_UNKNOWNGROUP;

			// Written on every path, so the caller gets 0 for unsupported commands.
			prgCmds[0].cmdf = (uint)flags;

			return hr;
		}

		protected override int Exec(ref System.Guid guidCmdGroup, uint cmdID, uint nCmdexecopt, System.IntPtr pvaIn, System.IntPtr pvaOut)
		{
			Trace.WriteLine(string.Format("Entering Exec() of: {0}", ToString() ));

			int hr = 0;//VSConstants.S_OK;

			if (guidCmdGroup == GuidList.guidBranoMex_Everwood_VisualStudio_2003CmdSet)
			{
				switch (cmdID)
				{
					case PkgCmdIDList.cmdidEverwoodTools:
						IVsUIShell uiShell = (IVsUIShell)GetService(typeof(SVsUIShell));
						Guid clsid = Guid.Empty;
						// hr receives the message box's out result and becomes Exec's return
						// value.
						uiShell.ShowMessageBox(0, ref clsid, "BranoMex.Everwood.VisualStudio", string.Format(
							"Inside {0}.Exec()", this.ToString()), string.Empty, 0, OLEMSGBUTTON.OLEMSGBUTTON_OK, OLEMSGDEFBUTTON.OLEMSGDEFBUTTON_FIRST, OLEMSGICON.OLEMSGICON_INFO, 0, out hr);
						break;

					case PkgCmdIDList.cmdidEverwoodSampleHelp:
						// Show the tool window
						ShowToolWindow();
						break;

					default:
						hr = unchecked((int)0x80040100); //OLECMDERR_E_NOTSUPPORTED;
						break;
				}
			}
			else
				hr = unchecked((int)0x80040104); //OLECMDERR_E_UNKNOWNGROUP;

			return hr;
		}

		#endregion

		#region IVsInstalledProduct Class's Implementation

		public int IdBmpSplash(out uint pIdBmp)
		{
			// Returns a failure HRESULT. pIdBmp is still assigned because out parameters must be.
			pIdBmp = 111;
			return -2147467259;
		}

		/// <summary>
		/// The product text comes from VersionInfo. 0 is S_OK.
		/// </summary>
		public int ProductDetails(out string pbstrProductDetails)
		{
			pbstrProductDetails = VersionInfo.EverwoodDescription;
			return 0;
		}

		public int IdIcoLogoForAboutbox(out uint pIdIco)
		{
			pIdIco = 1;
			return 0;
		}

		public int ProductID(out string pbstrPID)
		{
			pbstrPID = VersionInfo.EverwoodVersion;
			return 0;
		}

		public int OfficialName(out string pbstrName)
		{
			pbstrName = VersionInfo.EverwoodName;
			return 0;
		}

		#endregion

		#region IVsSelectionEvents Members

		/// <summary>
		/// Selection events are accepted and ignored; 0 is S_OK.
		/// </summary>
		public int OnSelectionChanged(Microsoft.VisualStudio.Shell.Interop.IVsHierarchy pHierOld, uint itemidOld, Microsoft.VisualStudio.Shell.Interop.IVsMultiItemSelect pMISOld, Microsoft.VisualStudio.Shell.Interop.ISelectionContainer pSCOld, Microsoft.VisualStudio.Shell.Interop.IVsHierarchy pHierNew, uint itemidNew, Microsoft.VisualStudio.Shell.Interop.IVsMultiItemSelect pMISNew, Microsoft.VisualStudio.Shell.Interop.ISelectionContainer pSCNew)
		{
			return 0;
		}

		#endregion

		#region IVsSelectionEvents Members


		public int OnCmdUIContextChanged(uint dwCmdUICookie, int fActive)
		{
			return 0;
		}

		#endregion

		#region IVsSelectionEvents Members

		public int OnElementValueChanged(uint elementid, object varValueOld, object varValueNew)
		{
			return 0;
		}

		#endregion
	}

	public interface IVsIdeServices
	{
		EnvDTE._DTE DTE { get; }
		System.Guid PackageID { get; }
		object GetService(System.Type aServiceType);
	}
}
