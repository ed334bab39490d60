// Stand-in for the VS2003 package base class Microsoft.VisualStudio.VSIP.Helper.Package: the shell
// loads a package through IVsPackage (SetSite, then Initialize) and sends it commands through
// IOleCommandTarget; this base turns those into the overridable members the Everwood package uses.
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;

namespace Microsoft.VisualStudio.VSIP.Helper
{
	public abstract class Package : IVsPackage, IOleCommandTarget, IDisposable
	{
		const int S_OK = 0;
		const int E_FAIL = unchecked((int)0x80004005);
		const int E_NOTIMPL = unchecked((int)0x80004001);
		const int OLECMDERR_E_NOTSUPPORTED = unchecked((int)0x80040100);

		Microsoft.VisualStudio.OLE.Interop.IServiceProvider fSite;

		protected Package()
		{
		}

		/// <summary>Called once the shell has sited the package.</summary>
		protected virtual void Initialize()
		{
		}

		/// <summary>
		/// A service of the shell. A managed shell is asked directly, a COM one through
		/// QueryService for the service type's GUID.
		/// </summary>
		protected object GetService(Type aServiceType)
		{
			if (fSite == null)
				return null;
			System.IServiceProvider lManaged = fSite as System.IServiceProvider;
			if (lManaged != null)
				return lManaged.GetService(aServiceType);

			Guid lService = aServiceType.GUID;
			Guid lUnknown = new Guid("00000000-0000-0000-C000-000000000046");
			IntPtr lPointer;
			if (fSite.QueryService(ref lService, ref lUnknown, out lPointer) != S_OK || lPointer == IntPtr.Zero)
				return null;
			try
			{
				return Marshal.GetObjectForIUnknown(lPointer);
			}
			finally
			{
				Marshal.Release(lPointer);
			}
		}

		/// <summary>
		/// Makes the tool window kept under the given persistence slot, through the shell's
		/// IVsUIShell; null when the shell makes none.
		/// </summary>
		protected virtual IVsWindowFrame CreateTool(ref Guid aPersistenceSlot)
		{
			IVsUIShell lShell = (IVsUIShell)GetService(typeof(SVsUIShell));
			if (lShell == null)
				return null;
			Guid lToolClass = Guid.Empty;
			Guid lAutoActivate = Guid.Empty;
			IVsWindowFrame lFrame;
			if (lShell.CreateToolWindow(0, 0, null, ref lToolClass, ref aPersistenceSlot, ref lAutoActivate, fSite, GetType().Name, null, out lFrame) != S_OK)
				return null;
			return lFrame;
		}

		protected virtual void ResetDefaults(uint flags)
		{
		}

		protected virtual bool QueryClose()
		{
			return true;
		}

		protected virtual int QueryStatus(ref Guid guidCmdGroup, uint cmds, OLECMD[] prgCmds, IntPtr pCmdText)
		{
			return OLECMDERR_E_NOTSUPPORTED;
		}

		protected virtual int Exec(ref Guid guidCmdGroup, uint cmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
		{
			return OLECMDERR_E_NOTSUPPORTED;
		}

		protected virtual void Dispose(bool disposing)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		#region IVsPackage

		int IVsPackage.SetSite(Microsoft.VisualStudio.OLE.Interop.IServiceProvider psp)
		{
			fSite = psp;
			if (fSite != null)
				Initialize();
			return S_OK;
		}

		int IVsPackage.QueryClose(out int pfCanClose)
		{
			pfCanClose = QueryClose() ? 1 : 0;
			return S_OK;
		}

		int IVsPackage.Close()
		{
			Dispose();
			fSite = null;
			return S_OK;
		}

		int IVsPackage.GetAutomationObject(string pszPropName, out object ppDisp)
		{
			ppDisp = null;
			return E_NOTIMPL;
		}

		int IVsPackage.CreateTool(ref Guid rguidPersistenceSlot)
		{
			return CreateTool(ref rguidPersistenceSlot) != null ? S_OK : E_FAIL;
		}

		int IVsPackage.ResetDefaults(uint grfFlags)
		{
			ResetDefaults(grfFlags);
			return S_OK;
		}

		int IVsPackage.GetPropertyPage(ref Guid rguidPage, VSPROPSHEETPAGE[] ppage)
		{
			return E_NOTIMPL;
		}

		#endregion

		#region IOleCommandTarget

		int IOleCommandTarget.QueryStatus(ref Guid pguidCmdGroup, uint cCmds, OLECMD[] prgCmds, IntPtr pCmdText)
		{
			return QueryStatus(ref pguidCmdGroup, cCmds, prgCmds, pCmdText);
		}

		int IOleCommandTarget.Exec(ref Guid pguidCmdGroup, uint nCmdID, uint nCmdexecopt, IntPtr pvaIn, IntPtr pvaOut)
		{
			return Exec(ref pguidCmdGroup, nCmdID, nCmdexecopt, pvaIn, pvaOut);
		}

		#endregion
	}
}
