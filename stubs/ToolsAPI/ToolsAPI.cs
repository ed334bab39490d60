// Stand-in for the BDS IDE's API (Borland.Studio.ToolsAPI): the services, menu items and events
// the Everwood add-in calls, as interfaces of the same names. The IDE itself is in BorlandIDE.cs.
using System;
using System.Drawing.Design;

namespace Borland.Studio.ToolsAPI
{
	public interface IOTAService
	{
		string ProductIdentifier { get; }
		event BeforeCompileHandler BeforeCompile;
	}

	public class BeforeCompileArgs : EventArgs
	{
		bool fIsCodeInsight;

		public BeforeCompileArgs(bool aIsCodeInsight)
		{
			fIsCodeInsight = aIsCodeInsight;
		}

		/// <summary>True for the background compile behind code completion, false for a build.</summary>
		public bool IsCodeInsight
		{
			get { return fIsCodeInsight; }
		}
	}

	public delegate void BeforeCompileHandler(object aSender, BeforeCompileArgs e);

	public interface IOTAAboutBoxService
	{
		int AddPluginInfo(string aTitle, string aDescription, IntPtr aImage, bool aIsUnRegistered, string aSKUName, string aLicenseStatus);
	}

	public interface IOTAIdleNotifier
	{
		event EventHandler Idle;
	}

	public interface IOTABitmapService
	{
		IntPtr LoadFromResourceID(string aFileName, int aResourceID);
	}

	public interface IOTASplashScreenService
	{
		void StatusMessage(string aMessage);
	}

	public interface IOTAActionService
	{
		bool OpenFile(string aFileName);
	}

	public interface IOTAComponentInstallService
	{
		void Add(ToolboxItem aItem, string aCategory);
	}

	public interface IOTAModule
	{
		string FileName { get; }
	}

	public interface IOTAProject : IOTAModule
	{
	}

	public interface IOTAModuleServices
	{
		bool SaveAll();
	}

	/// <summary>
	/// The IDE hands every module it opens to each of these classes found in its loaded packages.
	/// </summary>
	public interface IOTAModuleHandlerGauntletMember
	{
		void AttachHandler(IOTAModule aModule);
	}

	public enum OTAMenuItemLocation
	{
		AddBeforeMenu,
		AddAfterMenu,
		AddChildMenu
	}

	public interface IOTAMenuItem
	{
		string Name { get; }
		string Text { get; set; }
		bool Checked { get; set; }
		bool Enabled { get; set; }
		bool Visible { get; set; }
		int ChildCount { get; }
		IOTAMenuItem ChildMenuItem(int aIndex);
		event EventHandler Executed;
	}

	public interface IOTAMainMenuService
	{
		/// <summary>
		/// Adds an item before or after the item named aReferenceName, or as its first child.
		/// </summary>
		IOTAMenuItem AddMenuItem(string aReferenceName, OTAMenuItemLocation aLocation, string aName, string aText, IntPtr aImage);
		IOTAMenuItem GetMenuItem(string aName);
	}
}
