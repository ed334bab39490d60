// Stand-in for the BDS IDE itself, as far as its packages see it: BorlandIDE.GetService hands out
// the services below. The host side (Start, LoadPackage, and the Idle / Compile / Click methods of
// the services) is what the real IDE does by itself: load a package by calling its IDERegister,
// raise idle and compile events, open files and run menu items.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.IO;
using System.Reflection;

namespace Borland.Studio.ToolsAPI
{
	public class BorlandIDE
	{
		static Dictionary<Type, object> fServices = new Dictionary<Type, object>();
		static List<IOTAModuleHandlerGauntletMember> fGauntlet = new List<IOTAModuleHandlerGauntletMember>();

		public static object GetService(Type aServiceType)
		{
			object lService;
			return fServices.TryGetValue(aServiceType, out lService) ? lService : null;
		}

		/// <summary>
		/// Brings up a fresh IDE identifying itself as aProductIdentifier, with a main menu that
		/// has a Tools and a Help menu. What a previous Start set up is gone.
		/// </summary>
		public static void Start(string aProductIdentifier)
		{
			fServices.Clear();
			fGauntlet.Clear();
			OTAModuleServices lModules = new OTAModuleServices();
			fServices[typeof(IOTAService)] = new OTAService(aProductIdentifier);
			fServices[typeof(IOTAAboutBoxService)] = new OTAAboutBoxService();
			fServices[typeof(IOTAIdleNotifier)] = new OTAIdleNotifier();
			fServices[typeof(IOTABitmapService)] = new OTABitmapService();
			fServices[typeof(IOTASplashScreenService)] = new OTASplashScreenService();
			fServices[typeof(IOTAMainMenuService)] = new OTAMainMenuService();
			fServices[typeof(IOTAModuleServices)] = lModules;
			fServices[typeof(IOTAActionService)] = new OTAActionService(lModules);
			fServices[typeof(IOTAComponentInstallService)] = new OTAComponentInstallService();
		}

		/// <summary>
		/// Loads a package as the IDE does: its module handlers join the gauntlet every opened module
		/// runs, and each public static IDERegister() in it is called.
		/// </summary>
		public static void LoadPackage(Assembly aPackage)
		{
			foreach (Type lType in aPackage.GetExportedTypes())
			{
				if (typeof(IOTAModuleHandlerGauntletMember).IsAssignableFrom(lType) && !lType.IsAbstract && !lType.IsInterface)
					fGauntlet.Add((IOTAModuleHandlerGauntletMember)Activator.CreateInstance(lType));
			}
			foreach (Type lType in aPackage.GetExportedTypes())
			{
				MethodInfo lRegister = lType.GetMethod("IDERegister", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
				if (lRegister != null)
					lRegister.Invoke(null, null);
			}
		}

		internal static void RunGauntlet(IOTAModule aModule)
		{
			foreach (IOTAModuleHandlerGauntletMember lMember in fGauntlet)
				lMember.AttachHandler(aModule);
		}
	}

	public class OTAService : IOTAService
	{
		string fProductIdentifier;

		public OTAService(string aProductIdentifier)
		{
			fProductIdentifier = aProductIdentifier;
		}

		public string ProductIdentifier
		{
			get { return fProductIdentifier; }
		}

		public event BeforeCompileHandler BeforeCompile;

		/// <summary>
		/// Starts a compile: a build, or the background one behind code insight. The stand-in
		/// compiles nothing; it tells the packages first, as the IDE does.
		/// </summary>
		public void Compile(bool aIsCodeInsight)
		{
			if (BeforeCompile != null)
				BeforeCompile(this, new BeforeCompileArgs(aIsCodeInsight));
		}
	}

	public class PluginInfo
	{
		public string Title;
		public string Description;
		public IntPtr Image;
		public bool IsUnRegistered;
		public string SKUName;
		public string LicenseStatus;
	}

	public class OTAAboutBoxService : IOTAAboutBoxService
	{
		public readonly List<PluginInfo> Plugins = new List<PluginInfo>();

		public int AddPluginInfo(string aTitle, string aDescription, IntPtr aImage, bool aIsUnRegistered, string aSKUName, string aLicenseStatus)
		{
			PluginInfo lInfo = new PluginInfo();
			lInfo.Title = aTitle;
			lInfo.Description = aDescription;
			lInfo.Image = aImage;
			lInfo.IsUnRegistered = aIsUnRegistered;
			lInfo.LicenseStatus = aLicenseStatus;
			lInfo.SKUName = aSKUName;
			Plugins.Add(lInfo);
			return Plugins.Count - 1;
		}
	}

	public class OTAIdleNotifier : IOTAIdleNotifier
	{
		public event EventHandler Idle;

		/// <summary>The IDE's message loop has run dry.</summary>
		public void DoIdle()
		{
			if (Idle != null)
				Idle(this, EventArgs.Empty);
		}
	}

	/// <summary>
	/// Holds no bitmaps: the stand-in draws no glyphs, so every image is the empty handle.
	/// </summary>
	public class OTABitmapService : IOTABitmapService
	{
		public IntPtr LoadFromResourceID(string aFileName, int aResourceID)
		{
			return IntPtr.Zero;
		}
	}

	public class OTASplashScreenService : IOTASplashScreenService
	{
		public readonly List<string> Messages = new List<string>();

		public void StatusMessage(string aMessage)
		{
			Messages.Add(aMessage);
		}
	}

	public class OTAComponentInstallService : IOTAComponentInstallService
	{
		/// <summary>The tool palette: category name to its items, in the order added.</summary>
		public readonly Dictionary<string, List<ToolboxItem>> Palette = new Dictionary<string, List<ToolboxItem>>();

		public void Add(ToolboxItem aItem, string aCategory)
		{
			List<ToolboxItem> lItems;
			if (!Palette.TryGetValue(aCategory, out lItems))
				Palette[aCategory] = lItems = new List<ToolboxItem>();
			lItems.Add(aItem);
		}
	}

	/// <summary>
	/// A source file or project open in the editor; Text is the editor's buffer.
	/// </summary>
	public class OTAModule : IOTAModule
	{
		string fFileName;
		public string Text;
		public bool Modified;

		public OTAModule(string aFileName)
		{
			fFileName = aFileName;
			Text = File.ReadAllText(aFileName);
		}

		public string FileName
		{
			get { return fFileName; }
		}

		public void Save()
		{
			File.WriteAllText(fFileName, Text);
			Modified = false;
		}
	}

	public class OTAProject : OTAModule, IOTAProject
	{
		public OTAProject(string aFileName) : base(aFileName)
		{
		}
	}

	public class OTAModuleServices : IOTAModuleServices
	{
		static readonly string[] ProjectExtensions = { ".bdsproj", ".dproj", ".dpr", ".bdsgroup", ".groupproj", ".bpg" };

		public readonly List<OTAModule> Modules = new List<OTAModule>();

		public OTAModule OpenModule(string aFileName)
		{
			OTAModule lModule;
			if (Array.IndexOf(ProjectExtensions, Path.GetExtension(aFileName).ToLower()) >= 0)
				lModule = new OTAProject(aFileName);
			else
				lModule = new OTAModule(aFileName);
			Modules.Add(lModule);
			BorlandIDE.RunGauntlet(lModule);
			return lModule;
		}

		/// <summary>Writes every modified buffer to its file.</summary>
		public bool SaveAll()
		{
			foreach (OTAModule lModule in Modules)
				if (lModule.Modified)
					lModule.Save();
			return true;
		}
	}

	public class OTAActionService : IOTAActionService
	{
		OTAModuleServices fModules;

		public OTAActionService(OTAModuleServices aModules)
		{
			fModules = aModules;
		}

		public bool OpenFile(string aFileName)
		{
			fModules.OpenModule(aFileName);
			return true;
		}
	}

	public class OTAMenuItem : IOTAMenuItem
	{
		string fName;
		internal OTAMenuItem fParent;
		internal List<OTAMenuItem> fChildren = new List<OTAMenuItem>();

		public OTAMenuItem(string aName, string aText)
		{
			fName = aName;
			Text = aText;
		}

		public string Name
		{
			get { return fName; }
		}

		public string Text { get; set; }
		public bool Checked { get; set; }
		public bool Enabled { get; set; }
		public bool Visible { get; set; }
		public IntPtr Image;

		public int ChildCount
		{
			get { return fChildren.Count; }
		}

		public IOTAMenuItem ChildMenuItem(int aIndex)
		{
			return fChildren[aIndex];
		}

		public OTAMenuItem Parent
		{
			get { return fParent; }
		}

		public event EventHandler Executed;

		/// <summary>The user picks the item.</summary>
		public void Click()
		{
			if (Enabled && Executed != null)
				Executed(this, EventArgs.Empty);
		}
	}

	public class OTAMainMenuService : IOTAMainMenuService
	{
		/// <summary>The menu bar; its children are the top level menus.</summary>
		public readonly OTAMenuItem MainMenu = new OTAMenuItem("MainMenu", "");

		public OTAMainMenuService()
		{
			AddTopMenu("ToolsMenu", "&Tools", "ToolsOptionsItem", "&Options...");
			AddTopMenu("HelpMenu", "&Help", "HelpAboutItem", "&About...");
		}

		void AddTopMenu(string aName, string aText, string aItemName, string aItemText)
		{
			OTAMenuItem lMenu = new OTAMenuItem(aName, aText);
			lMenu.Enabled = lMenu.Visible = true;
			lMenu.fParent = MainMenu;
			MainMenu.fChildren.Add(lMenu);
			OTAMenuItem lItem = new OTAMenuItem(aItemName, aItemText);
			lItem.Enabled = lItem.Visible = true;
			lItem.fParent = lMenu;
			lMenu.fChildren.Add(lItem);
		}

		static OTAMenuItem Find(OTAMenuItem aItem, string aName)
		{
			foreach (OTAMenuItem lChild in aItem.fChildren)
			{
				if (lChild.Name == aName)
					return lChild;
				OTAMenuItem lFound = Find(lChild, aName);
				if (lFound != null)
					return lFound;
			}
			return null;
		}

		public IOTAMenuItem GetMenuItem(string aName)
		{
			return Find(MainMenu, aName);
		}

		public IOTAMenuItem AddMenuItem(string aReferenceName, OTAMenuItemLocation aLocation, string aName, string aText, IntPtr aImage)
		{
			OTAMenuItem lReference = Find(MainMenu, aReferenceName);
			if (lReference == null)
				throw new ArgumentException("No menu item named " + aReferenceName);

			OTAMenuItem lItem = new OTAMenuItem(aName, aText);
			lItem.Image = aImage;
			switch (aLocation)
			{
				case OTAMenuItemLocation.AddBeforeMenu:
					lItem.fParent = lReference.fParent;
					lItem.fParent.fChildren.Insert(lItem.fParent.fChildren.IndexOf(lReference), lItem);
					break;
				case OTAMenuItemLocation.AddAfterMenu:
					lItem.fParent = lReference.fParent;
					lItem.fParent.fChildren.Insert(lItem.fParent.fChildren.IndexOf(lReference) + 1, lItem);
					break;
				case OTAMenuItemLocation.AddChildMenu:
					lItem.fParent = lReference;
					lReference.fChildren.Insert(0, lItem);
					break;
			}
			return lItem;
		}
	}
}
