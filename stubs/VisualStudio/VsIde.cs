// Stand-in for the Visual Studio IDE, as far as a package sees it: the DTE automation model
// (version, command bars, solution, toolbox window), the command proffering and UI shell services,
// an output pane and the toolbox services. The host side (LoadPackage, the public lists, a
// button's Execute) is what the real IDE does by itself: load a package, show what it holds, run
// the user's clicks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using EnvDTE;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Shell.Interop;

namespace StandIn.VisualStudio
{
	public class VsIde : System.IServiceProvider, Microsoft.VisualStudio.OLE.Interop.IServiceProvider
	{
		readonly string fVersion;
		readonly Dictionary<Type, object> fServices = new Dictionary<Type, object>();
		readonly Dictionary<string, string> fNamedCommands = new Dictionary<string, string>();

		/// <summary>The main menu bar, with a Tools and a Help menu.</summary>
		public readonly Bar MenuBar;
		public readonly List<Bar> CommandBars = new List<Bar>();
		public readonly List<string> OpenedSolutions = new List<string>();
		public readonly List<ToolWindow> ToolWindows = new List<ToolWindow>();
		public readonly List<ToolboxTab> Toolbox = new List<ToolboxTab>();

		/// <summary>An IDE whose DTE reports aVersion, e.g. "8.0" for Visual Studio 2005.</summary>
		public VsIde(string aVersion)
		{
			fVersion = aVersion;
			MenuBar = new Bar("MenuBar", null);
			CommandBars.Add(MenuBar);
			foreach (string lMenu in new string[] { "Tools", "Help" })
			{
				Bar lBar = new Bar(lMenu, null);
				CommandBars.Add(lBar);
				MenuBar.Insert(new Popup("&" + lMenu, lBar), MenuBar.ControlList.Count + 1);
				lBar.Insert(new Button(lMenu == "Tools" ? "&Options..." : "&About..."), 1);
			}

			fServices[typeof(_DTE)] = Automation.As<_DTE>(new Dte(this));
			fServices[typeof(EnvDTE.IVsProfferCommands)] = Automation.As<EnvDTE.IVsProfferCommands>(new ProfferCommands(this));
			fServices[typeof(SVsUIShell)] = Automation.As<IVsUIShell>(new UIShell(this));
			fServices[typeof(IVsOutputWindowPane)] = Automation.As<IVsOutputWindowPane>(new OutputPane());
			fServices[typeof(SVsToolbox)] = Automation.As<IVsToolbox>(new object(), typeof(IVsToolbox3));
			fServices[typeof(IToolboxService)] = Automation.As<IToolboxService>(new ToolboxItems(this));
		}

		public string Version
		{
			get { return fVersion; }
		}

		/// <summary>
		/// Loads the package of aAssembly whose class carries the GUID aPackage, as the shell does
		/// from its registration: makes it and sites it, which starts its Initialize.
		/// </summary>
		public IVsPackage LoadPackage(Assembly aAssembly, Guid aPackage)
		{
			foreach (Type lType in aAssembly.GetTypes())
			{
				if (!typeof(IVsPackage).IsAssignableFrom(lType) || lType.IsAbstract)
					continue;
				object[] lGuids = lType.GetCustomAttributes(typeof(GuidAttribute), false);
				if (lGuids.Length == 1 && new Guid(((GuidAttribute)lGuids[0]).Value) == aPackage)
				{
					IVsPackage lPackage = (IVsPackage)Activator.CreateInstance(lType, true);
					lPackage.SetSite(this);
					return lPackage;
				}
			}
			throw new ArgumentException("No package " + aPackage + " in " + aAssembly.GetName().Name);
		}

		public object GetService(Type aServiceType)
		{
			object lService;
			return fServices.TryGetValue(aServiceType, out lService) ? lService : null;
		}

		public int QueryService(ref Guid guidService, ref Guid riid, out IntPtr ppvObject)
		{
			foreach (KeyValuePair<Type, object> lService in fServices)
			{
				if (lService.Key.GUID == guidService)
				{
					// riid is ignored and the pointer is always the IUnknown of the service,
					// whereas the real shell returns the interface that riid asks for.
					ppvObject = Marshal.GetIUnknownForObject(lService.Value);
					return 0;
				}
			}
			ppvObject = IntPtr.Zero;
			return unchecked((int)0x80004002); // E_NOINTERFACE
		}

		public Bar FindBar(string aName)
		{
			foreach (Bar lBar in CommandBars)
				if (lBar.Name == aName)
					return lBar;
			return null;
		}

		public ToolboxTab FindTab(string aName, bool aCreate)
		{
			foreach (ToolboxTab lTab in Toolbox)
				if (lTab.Name == aName)
					return lTab;
			if (!aCreate)
				return null;
			ToolboxTab lNew = new ToolboxTab(aName);
			Toolbox.Add(lNew);
			return lNew;
		}

		#region Command bars

		public class Bar : CommandBar
		{
			internal Popup fHost;
			public readonly List<Control> ControlList = new List<Control>();

			public Bar(string aName, Popup aHost)
			{
				Name = aName;
				fHost = aHost;
				Enabled = Visible = true;
			}

			public string Name { get; set; }
			public bool Enabled { get; set; }
			public bool Visible { get; set; }

			public int Index
			{
				get { return fHost == null ? 0 : fHost.Index; }
			}

			public object Parent
			{
				get { return fHost == null ? null : fHost.Parent; }
			}

			public CommandBarControls Controls
			{
				get { return new ControlsOf(this); }
			}

			public int accChildCount
			{
				get { return ControlList.Count; }
			}

			/// <summary>Puts aControl at place aIndex (from 1); 0 is the top, past the end the bottom.</summary>
			public T Insert<T>(T aControl, int aIndex) where T : Control
			{
				int lAt = Math.Max(1, Math.Min(aIndex, ControlList.Count + 1)) - 1;
				aControl.fParent = this;
				ControlList.Insert(lAt, aControl);
				return aControl;
			}

			public Control Find(string aCaption)
			{
				foreach (Control lControl in ControlList)
					if (lControl.Caption == aCaption)
						return lControl;
				return null;
			}
		}

		class ControlsOf : CommandBarControls
		{
			readonly Bar fBar;

			public ControlsOf(Bar aBar)
			{
				fBar = aBar;
			}

			public int Count
			{
				get { return fBar.ControlList.Count; }
			}

			public CommandBarControl this[object aIndex]
			{
				get { return aIndex is string ? fBar.Find((string)aIndex) : fBar.ControlList[Convert.ToInt32(aIndex) - 1]; }
			}
		}

		public class Control : CommandBarControl
		{
			internal Bar fParent;

			public Control(string aCaption)
			{
				Caption = aCaption;
				Enabled = Visible = true;
			}

			public string Caption { get; set; }
			public bool Enabled { get; set; }
			public bool Visible { get; set; }
			public bool BeginGroup { get; set; }

			public int Index
			{
				get { return fParent.ControlList.IndexOf(this) + 1; }
			}

			public CommandBar Parent
			{
				get { return fParent; }
			}

			public virtual int accChildCount
			{
				get { return 0; }
			}

			public virtual object get_accChild(object aChild)
			{
				return null;
			}
		}

		/// <summary>A menu entry that drops down the bar it holds.</summary>
		public class Popup : Control
		{
			public readonly Bar Bar;

			public Popup(string aCaption, Bar aBar) : base(aCaption)
			{
				Bar = aBar;
				Bar.fHost = this;
			}

			public override int accChildCount
			{
				get { return Bar.ControlList.Count; }
			}

			public override object get_accChild(object aChild)
			{
				return Bar.ControlList[Convert.ToInt32(aChild) - 1];
			}
		}

		public class Button : Control, CommandBarButton
		{
			public Button(string aCaption) : base(aCaption)
			{
			}

			public MsoButtonState State { get; set; }

			public event _CommandBarButtonEvents_ClickEventHandler Click;

			/// <summary>The user clicks the button.</summary>
			public void Execute()
			{
				bool lCancelDefault = false;
				if (Enabled && Click != null)
					Click(this, ref lCancelDefault);
			}
		}

		class CommandBarsOf : _CommandBars
		{
			readonly VsIde fIde;

			public CommandBarsOf(VsIde aIde)
			{
				fIde = aIde;
			}

			public CommandBar this[object aIndex]
			{
				get { return aIndex is string ? fIde.FindBar((string)aIndex) : fIde.CommandBars[Convert.ToInt32(aIndex) - 1]; }
			}
		}

		/// <summary>EnvDTE.IVsProfferCommands: named commands and the menus that show them.</summary>
		class ProfferCommands
		{
			readonly VsIde fIde;
			uint fNextId = 0x100;

			public ProfferCommands(VsIde aIde)
			{
				fIde = aIde;
			}

			public void AddNamedCommand(ref Guid pguidPackage, ref Guid pguidCmdGroup, string pszCmdNameCanonical, out uint pdwCmdId, string pszCmdNameLocalized, string pszBtnText, string pszCmdTooltip, string pszSatelliteDLL, uint dwBitmapResourceId, uint dwBitmapImageIndex, uint dwCmdFlagsDefault, uint cUIContexts, ref Guid rgguidUIContexts)
			{
				fIde.fNamedCommands[pszCmdNameCanonical] = pszBtnText;
				pdwCmdId = fNextId++;
			}

			public void AddCommandBarControl(string pszCmdNameCanonical, object pCmdBarParent, uint dwIndex, uint dwCmdType, out object ppCmdBarCtrl)
			{
				string lText;
				if (!fIde.fNamedCommands.TryGetValue(pszCmdNameCanonical, out lText))
					throw new ArgumentException("No command named " + pszCmdNameCanonical);
				ppCmdBarCtrl = ((Bar)pCmdBarParent).Insert(new Button(lText), (int)dwIndex);
			}

			/// <summary>A menu bar goes into its parent bar as a popup; any other bar stands alone.</summary>
			public void AddCommandBar(string pszCmdBarName, vsCommandBarType dwType, object pCmdBarParent, uint dwIndex, out object ppCmdBar)
			{
				Bar lBar = new Bar(pszCmdBarName, null);
				if (dwType == vsCommandBarType.vsCommandBarTypeMenu && pCmdBarParent is Bar)
					((Bar)pCmdBarParent).Insert(new Popup(pszCmdBarName, lBar), (int)dwIndex);
				fIde.CommandBars.Add(lBar);
				ppCmdBar = lBar;
			}
		}

		#endregion

		#region Shell

		class UIShell
		{
			readonly VsIde fIde;

			public UIShell(VsIde aIde)
			{
				fIde = aIde;
			}

			public int CreateToolWindow(uint grfCTW, uint dwToolWindowId, object punkTool, ref Guid rclsidTool, ref Guid rguidPersistenceSlot, ref Guid rguidAutoActivate, Microsoft.VisualStudio.OLE.Interop.IServiceProvider psp, string pszCaption, int[] pfDefaultPosition, out IVsWindowFrame ppWindowFrame)
			{
				// The tool object, the flags, the service provider and the default position are
				// ignored; only the caption and the persistence slot are kept.
				ToolWindow lWindow = new ToolWindow(pszCaption, rguidPersistenceSlot);
				fIde.ToolWindows.Add(lWindow);
				ppWindowFrame = Automation.As<IVsWindowFrame>(lWindow);
				return 0;
			}

			/// <summary>Answers as if OK were pressed.</summary>
			public int ShowMessageBox(uint dwCompRole, ref Guid rclsidComp, string pszTitle, string pszText, string pszHelpFile, uint dwHelpContextID, OLEMSGBUTTON msgbtn, OLEMSGDEFBUTTON msgdefbtn, OLEMSGICON msgicon, int fSysAlert, out int pnResult)
			{
				pnResult = 1; // IDOK
				return 0;
			}
		}

		/// <summary>A tool window's frame (IVsWindowFrame).</summary>
		public class ToolWindow
		{
			public readonly string Caption;
			public readonly Guid PersistenceSlot;
			public bool Visible;
			public bool Closed;

			public ToolWindow(string aCaption, Guid aPersistenceSlot)
			{
				Caption = aCaption;
				PersistenceSlot = aPersistenceSlot;
			}

			public int Show()
			{
				Visible = true;
				return 0;
			}

			public int CloseFrame(uint grfSaveOptions)
			{
				Visible = false;
				Closed = true;
				return 0;
			}
		}

		class OutputPane
		{
			public int OutputString(string pszOutputString)
			{
				// The text is dropped in this stub, unlike the real output pane, which shows it.
				return 0;
			}
		}

		#endregion

		#region DTE

		class Dte
		{
			readonly VsIde fIde;

			public Dte(VsIde aIde)
			{
				fIde = aIde;
			}

			public string Version
			{
				get { return fIde.fVersion; }
			}

			public object CommandBars
			{
				get { return new CommandBarsOf(fIde); }
			}

			public Solution Solution
			{
				get { return Automation.As<Solution>(new SolutionOf(fIde)); }
			}

			public Windows Windows
			{
				get { return Automation.As<Windows>(new WindowsOf(fIde)); }
			}

			/// <summary>
			/// This stub does nothing for any command, unlike the real DTE, which runs the named
			/// command with its arguments.
			/// </summary>
			public void ExecuteCommand(string CommandName, string CommandArgs)
			{
			}
		}

		class SolutionOf
		{
			readonly VsIde fIde;

			public SolutionOf(VsIde aIde)
			{
				fIde = aIde;
			}

			public void Open(string FileName)
			{
				if (!File.Exists(FileName))
					throw new FileNotFoundException("No solution file", FileName);
				fIde.OpenedSolutions.Add(FileName);
			}
		}

		class WindowsOf
		{
			readonly VsIde fIde;

			public WindowsOf(VsIde aIde)
			{
				fIde = aIde;
			}

			/// <summary>The only window kind the stand-in has is the toolbox.</summary>
			public Window Item(object index)
			{
				if (index is string && new Guid((string)index) == new Guid(EnvDTE.Constants.vsWindowKindToolbox))
					return Automation.As<Window>(new ToolboxWindow(fIde));
				throw new ArgumentException("No window " + index);
			}
		}

		class ToolboxWindow
		{
			readonly VsIde fIde;

			public ToolboxWindow(VsIde aIde)
			{
				fIde = aIde;
			}

			public object Object
			{
				get { return Automation.As<ToolBox>(this); }
			}

			public ToolBoxTabs ToolBoxTabs
			{
				get { return Automation.As<ToolBoxTabs>(new TabsOf(fIde)); }
			}
		}

		class TabsOf
		{
			readonly VsIde fIde;

			public TabsOf(VsIde aIde)
			{
				fIde = aIde;
			}

			public int Count
			{
				get { return fIde.Toolbox.Count; }
			}

			public IEnumerator GetEnumerator()
			{
				List<ToolBoxTab> lTabs = new List<ToolBoxTab>();
				foreach (ToolboxTab lTab in fIde.Toolbox)
					lTabs.Add(Automation.As<ToolBoxTab>(new TabOf(lTab)));
				return lTabs.GetEnumerator();
			}

			public ToolBoxTab Add(string Name)
			{
				ToolboxTab lTab = new ToolboxTab(Name);
				fIde.Toolbox.Add(lTab);
				return Automation.As<ToolBoxTab>(new TabOf(lTab));
			}
		}

		class TabOf
		{
			readonly ToolboxTab fTab;

			public TabOf(ToolboxTab aTab)
			{
				fTab = aTab;
			}

			public string Name
			{
				get { return fTab.Name; }
			}

			/// <summary>
			/// This stub leaves the toolbox as it is, unlike the real toolbox, which makes this tab
			/// the active one.
			/// </summary>
			public void Activate()
			{
			}

			public ToolBoxItems ToolBoxItems
			{
				get { return Automation.As<ToolBoxItems>(new ItemsOf(fTab)); }
			}
		}

		class ItemsOf
		{
			readonly ToolboxTab fTab;

			public ItemsOf(ToolboxTab aTab)
			{
				fTab = aTab;
			}

			public int Count
			{
				get { return fTab.Items.Count; }
			}

			/// <summary>Goes over the items as they were when it started, so items may be deleted on the way.</summary>
			public IEnumerator GetEnumerator()
			{
				List<ToolBoxItem> lItems = new List<ToolBoxItem>();
				foreach (ToolboxEntry lEntry in fTab.Items)
					lItems.Add(Automation.As<ToolBoxItem>(new ItemOf(fTab, lEntry)));
				return lItems.GetEnumerator();
			}

			/// <summary>
			/// For a .NET component Data is the assembly's path or code base, and every component
			/// the assembly offers the toolbox is added; the first is returned.
			/// </summary>
			public ToolBoxItem Add(string Name, object Data, vsToolBoxItemFormat Format)
			{
				if (Format != vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent)
					throw new NotSupportedException("The stand-in toolbox holds .NET components only");
				string lPath = (string)Data;
				if (Uri.IsWellFormedUriString(lPath, UriKind.Absolute))
					lPath = new Uri(lPath).LocalPath;
				ToolBoxItem lFirst = null;
				foreach (Type lType in Assembly.LoadFrom(lPath).GetExportedTypes())
				{
					if (!typeof(IComponent).IsAssignableFrom(lType) || lType.IsAbstract)
						continue;
					ToolboxItemAttribute lAttribute = (ToolboxItemAttribute)TypeDescriptor.GetAttributes(lType)[typeof(ToolboxItemAttribute)];
					if (lAttribute == null || lAttribute.Equals(ToolboxItemAttribute.None))
						continue;
					ToolboxEntry lEntry = fTab.Add(lType.Name, lType.FullName);
					if (lFirst == null)
						lFirst = Automation.As<ToolBoxItem>(new ItemOf(fTab, lEntry));
				}
				return lFirst;
			}
		}

		class ItemOf
		{
			readonly ToolboxTab fTab;
			readonly ToolboxEntry fEntry;

			public ItemOf(ToolboxTab aTab, ToolboxEntry aEntry)
			{
				fTab = aTab;
				fEntry = aEntry;
			}

			public string Name
			{
				get { return fEntry.Name; }
			}

			public void Delete()
			{
				fTab.Items.Remove(fEntry);
			}
		}

		#endregion

		#region Toolbox

		public class ToolboxEntry
		{
			public readonly string Name;
			public readonly string TypeName;

			public ToolboxEntry(string aName, string aTypeName)
			{
				Name = aName;
				TypeName = aTypeName;
			}
		}

		public class ToolboxTab
		{
			public readonly string Name;
			public readonly List<ToolboxEntry> Items = new List<ToolboxEntry>();

			public ToolboxTab(string aName)
			{
				Name = aName;
			}

			public ToolboxEntry Add(string aName, string aTypeName)
			{
				ToolboxEntry lEntry = new ToolboxEntry(aName, aTypeName);
				Items.Add(lEntry);
				return lEntry;
			}
		}

		/// <summary>System.Drawing.Design.IToolboxService: adds items to a tab, made when missing.</summary>
		class ToolboxItems
		{
			readonly VsIde fIde;

			public ToolboxItems(VsIde aIde)
			{
				fIde = aIde;
			}

			public void AddToolboxItem(ToolboxItem toolboxItem, string category)
			{
				fIde.FindTab(category, true).Add(toolboxItem.DisplayName, toolboxItem.TypeName);
			}
		}

		#endregion
	}
}
