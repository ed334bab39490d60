/*
 * Adapts the Visual Studio automation object and the package to the shared IDE services. The
 * constructor registers the instance as the global service, through which VsMenuServices reaches
 * the DTE, the package GUID and package services. Version-dependent names, numbers and solution
 * extensions all come from switching on the DTE version string.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.VisualStudio.Shell.Interop;
using EnvDTE;

namespace BranoMex.Everwood.VisualStudio
{
	public class VsIdeServices : IdeServices, IVsIdeServices, IPaletteServices
	{
		private _DTE fDTE;
		private Package fPackage;

		public VsIdeServices(_DTE aDTE, Package aPackage) : base()
		{
			fDTE = aDTE;
			fPackage = aPackage;
			// Registration happens here, so the package only has to construct this object before
			// calling GlobalIdeServices.Initialize; a later instance replaces this one.
			IdeServices.GlobalIdeServices = this;
		}

		protected override IMenuServices CreateMenuServices()
		{
			return new VsMenuServices();
		}

		public static IVsIdeServices GlobalVsIdeServices
		{
			// Null when the global service is some other IdeServices type, because as yields null
			// instead of throwing.
			get { return IdeServices.GlobalIdeServices as IVsIdeServices; }
		}

		public override void ShowStartupMessage(string aMessage)
		{
			// Without an output pane service the message is dropped and no error is raised.
			IVsOutputWindowPane outputPane = (IVsOutputWindowPane)GetService(typeof(IVsOutputWindowPane));
			if (outputPane != null)
				outputPane.OutputString(aMessage);
		}

		#region IVsIdeServices methods
		
		public _DTE DTE
		{
			get { return fDTE; }
		}

		public Package Package
		{
			get { return fPackage; }
		}

		public System.Guid PackageID
		{
			get
			{
				// Reads only the GuidAttribute declared on the package's runtime type; with
				// inherit false, a subclass without its own attribute does not see the base
				// class's.
				foreach (Attribute attr in Package.GetType().GetCustomAttributes(false))
				{
					if (attr is System.Runtime.InteropServices.GuidAttribute)
					{
						return new System.Guid(((System.Runtime.InteropServices.GuidAttribute)attr).Value);
					}
				}
				
				return new System.Guid();
			}
		}

		public object GetService(System.Type aServiceType)
		{
			return Package.GetService(aServiceType);
		}

		public override string IdeName
		{
			get { return "Visual Studio"; }
		}

		public override string IdeNameEx
		{
			get
			{
				// Listed versions map to release names, e.g. "7.10" gives "Visual Studio .NET
				// 2003"; any other string is appended as is, so "11.0" gives "Visual Studio 11.0".
				switch (DTE.Version)
				{
					case "7.0" :
						return IdeName + " .NET 2002";

					case "7.10" :
						return IdeName + " .NET 2003";

					case "8.0" :
						return IdeName + " 2005";

					case "9.0" :
						return IdeName + " 2008";

					case "10.0" :
						return IdeName + " 2010";

					default :
						return IdeName + " " + DTE.Version;
				}
			}
		}

		public override int IdeVersion
		{
			get
			{
				// Major and minor digits joined, e.g. "7.10" gives 71; unlisted versions give 0.
				switch (DTE.Version)
				{
					case "7.0" :
						return 70;

					case "7.10" :
						return 71;

					case "8.0" :
						return 80;

					case "9.0" :
						return 90;

					case "10.0" :
						return 100;

					default :
						return 0;
				}
			}
		}

		public override string Language
		{
			get
			{
				return "C#";
			}
		}

		public string VersionSpecificSolutionExtension
		{
			get
			{
				// e.g. DTE version "8.0" looks for names ending ".2005.sln"; unlisted versions
				// fall back to plain ".sln".
				switch (DTE.Version)
				{
					case "7.0":
						return ".2002.sln";

					case "7.10":
						return ".2003.sln";

					case "8.0":
						return ".2005.sln";

					case "9.0":
						return ".2008.sln";

					case "10.0":
						return ".2010.sln";

					default:
						return ".sln";
				}
			}
		}

		public override bool SupportsDelphiWin32
		{
			get { return false; }
		}

		public override bool SupportsDotNet
		{
			get { return true; }
		}

		public override bool SupportsChrome
		{
			get { return true; }
		}

		#endregion


		public override bool OpenSolutionFromFolder(string aFolderName)
		{
			// Two passes: the version-specific extension is tried first, then any .sln, so under
			// "8.0" Foo.2005.sln wins over Foo.sln, yet a lone Foo.2003.sln is still opened by the
			// second pass.
			string lSlnFileExt = VersionSpecificSolutionExtension;

			foreach (string file in Directory.GetFiles(aFolderName)) {
				if (file.ToLower().EndsWith(lSlnFileExt)) {
					DTE.Solution.Open(file);
					return true;
				}
			}

			foreach (string file in Directory.GetFiles(aFolderName)) {
				if (Path.GetExtension(file).ToLower() == ".sln") {
					DTE.Solution.Open(file);
					return true;
				}
			}

			MessageBox.Show("Sorry, this sample can not be opened in " + IdeNameEx);
			return false;
		}

		protected bool IsTypeInList(Type[] aTypes, string aName)
		{
			// Compares simple type names case-sensitively, ignoring namespaces.
			foreach (Type _type in aTypes)
				if (_type.Name == aName)
					return true;
			return false;
		}

		#region IPaletteSErvices methods

		public virtual void InstallAssemblyIntoPalette(Assembly aAssembly, string aTabName)
		{
			// open the Properties window
			DTE.ExecuteCommand("View.PropertiesWindow", "");

			// get the toolbox window
			Window toolboxWindow = DTE.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);

			// toolbox is an automation object
			ToolBox toolBox = (ToolBox) toolboxWindow.Object;

			// each toolbox is composed of a number of tool box tabs
			ToolBoxTabs toolBoxTabs = toolBox.ToolBoxTabs;

			// first discover whether we already have added the tab
			ToolBoxTab branoMexToolBoxTab = null;

			// Toolbox items named like an exported type are treated as left from an earlier
			// install and deleted before the assembly is added again.
			Type[] types = aAssembly.GetExportedTypes();

			foreach (ToolBoxTab toolBoxTab in toolBoxTabs)
			{
				// if a tab with the requested name exists we will use it
				if (toolBoxTab.Name == aTabName)
				{
					branoMexToolBoxTab = toolBoxTab;

					// bring the toolbox tab into the foreground
					branoMexToolBoxTab.Activate();

					// remove any previous items for the exported types from the toolbox
					foreach (ToolBoxItem toolBoxItem in branoMexToolBoxTab.ToolBoxItems)
						if (IsTypeInList(types, toolBoxItem.Name))
							toolBoxItem.Delete();

					// Only the first tab with the requested name is used and cleaned.
					break;	// break out of the loop once the tab is found
				}
			}

			if (branoMexToolBoxTab == null)
			{ // didn't find the tab so add one
				branoMexToolBoxTab = toolBoxTabs.Add(aTabName);
				branoMexToolBoxTab.Activate();
			}

			try
			{
				// Any failure is rethrown as a plain Exception whose message carries the original
				// type name and message.
				branoMexToolBoxTab.ToolBoxItems.Add("Control", aAssembly.CodeBase, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
			}
			catch (Exception E)
			{
				throw new Exception(string.Format("Error calling ToolBoxItems.Add: ({0}) {1}", E.GetType().Name, E.Message));
			}
		}

		public void InstallComponentIntoPalette(Type aComponent, string aTabName)
		{
		}

		#endregion

	}
}
