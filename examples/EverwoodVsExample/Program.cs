using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using BranoMex.Everwood;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using StandIn.VisualStudio;

namespace EverwoodVsExample
{
	/// <summary>A component for the toolbox.</summary>
	[ToolboxItem(true)]
	public class SampleComponent : Component
	{
	}

	/// <summary>
	/// Plays Visual Studio (the stand-in IDE) loading the Everwood package, then uses it:
	///   EverwoodVsExample.exe [DTE version, e.g. 7.10 or 8.0] [sample folder]
	/// From 8.0 (VS 2005) on the VS 2005 layer's package is loaded, before that the VS 2003 one.
	/// </summary>
	class Program
	{
		static readonly Guid PackageGuid = new Guid("25ca51aa-7bc0-4c75-b2de-ac65216f4f08");

		static void Main(string[] args)
		{
			string lVersion = args.Length > 0 ? args[0] : "8.0";
			Assembly lPackageAssembly = lVersion.StartsWith("7.")
				? typeof(BranoMex.Everwood.VisualStudio.Package).Assembly
				: typeof(BranoMex.Everwood.VisualStudio.Vs2005IdeServices).Assembly;

			// The shell makes the package and sites it: Initialize runs and sets a timer, whose
			// first tick (the shell's message loop runs) creates the IDE services.
			VsIde lIde = new VsIde(lVersion);
			IVsPackage lPackage = lIde.LoadPackage(lPackageAssembly, PackageGuid);
			Stopwatch lWatch = Stopwatch.StartNew();
			while (IdeServices.GlobalIdeServices == null && lWatch.ElapsedMilliseconds < 10000)
				Application.DoEvents();
			string lName;
			((IVsInstalledProduct)lPackage).OfficialName(out lName);
			Console.WriteLine("About box: " + lName);
			foreach (Form lForm in Application.OpenForms)
				Console.WriteLine("Form shown: {0}", lForm.Text);
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Close();

			IdeServices lServices = IdeServices.GlobalIdeServices;
			Console.WriteLine("IDE: {0} (version {1}), services {2}", lServices.IdeNameEx, lServices.IdeVersion, lServices.GetType().Name);

			// Menus: the Everwood submenu, an item in it, a separator and an item at the end of
			// Tools, one at the top of Help; the user clicks them.
			IMenuServices lMenus = lServices.MenuServices;
			lMenus.AddMenuItem("ExampleInside", "Everwood &Samples", 0, new MenuEventHandler(OnMenu), lMenus.EverwoodMenuItem, MenuPosition.mpEnd);
			lMenus.AddSeparator(lMenus.ToolsMenuItem, MenuPosition.mpEnd);
			lMenus.AddMenuItem("ExampleHello", "Say &Hello", 0, new MenuEventHandler(OnMenu), lMenus.ToolsMenuItem, MenuPosition.mpEnd);
			lMenus.AddMenuItem("ExampleSite", "Everwood &Site", 0, new MenuEventHandler(OnMenu), lMenus.HelpMenuItem, MenuPosition.mpBegin);
			PrintBar(lIde.MenuBar, "");
			((VsIde.Button)lIde.FindBar("Tools").Find("Say &Hello")).Execute();
			((VsIde.Button)lIde.FindBar("Help").Find("Everwood &Site")).Execute();

			// The sample command of the package's own command set shows its tool window.
			Guid lCommandSet = new Guid("5fd33fd3-5ed5-4b30-b8a6-def879f36080");
			((IOleCommandTarget)lPackage).Exec(ref lCommandSet, 0x101, 0, IntPtr.Zero, IntPtr.Zero);
			foreach (VsIde.ToolWindow lWindow in lIde.ToolWindows)
				Console.WriteLine("Tool window: {0}, visible {1}", lWindow.Caption, lWindow.Visible);

			// The toolbox gets this program's components. The VS 2005 layer makes its items with
			// System.Drawing.Design.ToolboxService.GetToolboxItem, which Mono leaves unimplemented.
			if (lVersion.StartsWith("7.") || Type.GetType("Mono.Runtime") == null)
				((IPaletteServices)lServices).InstallAssemblyIntoPalette(typeof(Program).Assembly, "Everwood Samples");
			else
				Console.WriteLine("Toolbox: skipped, Mono has no ToolboxService.GetToolboxItem for the VS 2005 layer");
			foreach (VsIde.ToolboxTab lTab in lIde.Toolbox)
				foreach (VsIde.ToolboxEntry lItem in lTab.Items)
					Console.WriteLine("Toolbox {0}: {1} ({2})", lTab.Name, lItem.Name, lItem.TypeName);

			// A sample folder opens.
			if (args.Length > 1)
			{
				lServices.OpenSolutionFromFolder(args[1]);
				foreach (string lSolution in lIde.OpenedSolutions)
					Console.WriteLine("Opened: " + lSolution);
			}

			lPackage.Close();
		}

		static void OnMenu(object aSender, MenuEventArgs e)
		{
			Console.WriteLine("Menu item clicked: " + e.MenuItem.Text);
		}

		static void PrintBar(VsIde.Bar aBar, string aIndent)
		{
			foreach (VsIde.Control lControl in aBar.ControlList)
			{
				if (lControl.BeginGroup)
					Console.WriteLine(aIndent + "----");
				Console.WriteLine(aIndent + lControl.Caption);
				if (lControl is VsIde.Popup)
					PrintBar(((VsIde.Popup)lControl).Bar, aIndent + "  ");
			}
		}
	}
}
