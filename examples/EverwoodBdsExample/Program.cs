using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Borland.Studio.ToolsAPI;
using BranoMex.Everwood;

namespace EverwoodBdsExample
{
	/// <summary>A component for the palette.</summary>
	[ToolboxItem(true)]
	public class SampleComponent : Component
	{
	}

	/// <summary>
	/// Plays the BDS IDE (the ToolsAPI stand-in) loading the Everwood add-in, then uses it:
	///   EverwoodBdsExample.exe [product identifier] [sample folder]
	/// </summary>
	class Program
	{
		static void Main(string[] args)
		{
			string lProduct = args.Length > 0 ? args[0] : "CodeGear Delphi for Microsoft Windows";

			// The IDE starts and loads the package: Register.IDERegister runs.
			BorlandIDE.Start(lProduct);
			BorlandIDE.LoadPackage(typeof(BranoMex.Everwood.BDS.Register).Assembly);
			foreach (PluginInfo lInfo in ((OTAAboutBoxService)BorlandIDE.GetService(typeof(IOTAAboutBoxService))).Plugins)
				Console.WriteLine("About box: {0}, {1}", lInfo.Title, lInfo.SKUName);

			// The IDE goes idle: the welcome form comes up once.
			OTAIdleNotifier lIdle = (OTAIdleNotifier)BorlandIDE.GetService(typeof(IOTAIdleNotifier));
			lIdle.DoIdle();
			lIdle.DoIdle();
			foreach (Form lForm in Application.OpenForms)
				Console.WriteLine("Form shown: {0}", lForm.Text);
			Application.DoEvents();
			for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
				Application.OpenForms[i].Close();

			IdeServices lIde = IdeServices.GlobalIdeServices;
			Console.WriteLine("IDE: {0} (version {1}), language {2}, Win32 {3}, .NET {4}", lIde.IdeNameEx, lIde.IdeVersion, lIde.Language, lIde.SupportsDelphiWin32, lIde.SupportsDotNet);

			// Menus: an item under Tools with a separator before it, one under Help; the user picks them.
			IMenuServices lMenus = lIde.MenuServices;
			lMenus.AddSeparator(lMenus.ToolsMenuItem, MenuPosition.LastChild);
			IMenuItem lHello = lMenus.AddMenuItem("ExampleHello", "Say &Hello", -1, new MenuEventHandler(OnMenu), lMenus.ToolsMenuItem, MenuPosition.LastChild);
			IMenuItem lSite = lMenus.AddMenuItem("ExampleSite", "Everwood &Site", -1, new MenuEventHandler(OnMenu), lMenus.HelpMenuItem, MenuPosition.Child);
			PrintMenu(((OTAMainMenuService)BorlandIDE.GetService(typeof(IOTAMainMenuService))).MainMenu, "");
			IdeItem("ExampleHello").Click();
			IdeItem("ExampleSite").Click();

			// The palette gets this program's components.
			((IPaletteServices)lIde).InstallAssemblyIntoPalette(typeof(Program).Assembly, "Everwood Samples");
			foreach (var lTab in ((OTAComponentInstallService)BorlandIDE.GetService(typeof(IOTAComponentInstallService))).Palette)
				foreach (var lItem in lTab.Value)
					Console.WriteLine("Palette {0}: {1}", lTab.Key, lItem.TypeName);

			// A sample folder opens; a project file tells Everwood a project was opened.
			Notifications.ProjectOpened += delegate(string aFileName) { Console.WriteLine("Project opened: " + aFileName); };
			OTAModuleServices lModules = (OTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices));
			if (args.Length > 1)
			{
				lIde.OpenSolutionFromFolder(args[1]);
				foreach (OTAModule lModule in lModules.Modules)
					Console.WriteLine("Opened: " + lModule.FileName);
			}

			// Save On Compile: the user ticks it, edits a file, then code insight and a build run.
			string lFile = Path.Combine(Path.GetTempPath(), "EverwoodBdsExample.pas");
			File.WriteAllText(lFile, "unit Example;");
			OTAModule lUnit = lModules.OpenModule(lFile);
			lUnit.Text = "unit Example; // edited";
			lUnit.Modified = true;
			OTAMenuItem lSaveOnCompile = IdeItem("EverwoodSaveOnCompile");
			bool lWasChecked = lSaveOnCompile.Checked;
			if (!lWasChecked)
				lSaveOnCompile.Click();
			OTAService lService = (OTAService)BorlandIDE.GetService(typeof(IOTAService));
			lService.Compile(true);
			Console.WriteLine("After code insight, file holds: " + File.ReadAllText(lFile));
			lService.Compile(false);
			Console.WriteLine("After a build, file holds: " + File.ReadAllText(lFile));
			if (!lWasChecked)
				lSaveOnCompile.Click();
			File.Delete(lFile);
		}

		static OTAMenuItem IdeItem(string aName)
		{
			return (OTAMenuItem)((IOTAMainMenuService)BorlandIDE.GetService(typeof(IOTAMainMenuService))).GetMenuItem(aName);
		}

		static void OnMenu(object aSender, MenuEventArgs e)
		{
			Console.WriteLine("Menu item picked: " + e.MenuItem.Name);
		}

		static void PrintMenu(OTAMenuItem aItem, string aIndent)
		{
			for (int i = 0; i < aItem.ChildCount; i++)
			{
				OTAMenuItem lChild = (OTAMenuItem)aItem.ChildMenuItem(i);
				Console.WriteLine("{0}{1} ({2}){3}", aIndent, lChild.Text, lChild.Name, lChild.Checked ? " [x]" : "");
				PrintMenu(lChild, aIndent + "  ");
			}
		}
	}
}
