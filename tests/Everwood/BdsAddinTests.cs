using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Borland.Studio.ToolsAPI;
using BranoMex.Everwood;
using BranoMex.Everwood.BDS;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests.Everwood
{
	[ToolboxItem(true)]
	public class EverwoodPaletteComponent : Component
	{
	}

	/// <summary>
	/// The toolbox bitmap is there to show that ToolboxItem(false) still excludes the component.
	/// </summary>
	[ToolboxBitmap(typeof(Component)), ToolboxItem(false)]
	public class EverwoodHiddenComponent : Component
	{
	}

	/// <summary>
	/// The BDS add-in loaded into the ToolsAPI stand-in as the IDE loads it.
	/// </summary>
	[Collection("Everwood IDEs")]
	public class BdsAddinTests : IDisposable
	{
		const string Delphi2009 = "CodeGear Delphi for Microsoft Windows";
		/// <summary>
		/// A unique folder per test instance keeps the sample files of different tests apart.
		/// </summary>
		readonly string fDir = Path.Combine(Path.GetTempPath(), "EverwoodBds" + Guid.NewGuid().ToString("N"));
		readonly object fSavedSetting;

		public BdsAddinTests()
		{
			Directory.CreateDirectory(fDir);
			// Tests change this per-user value, so it is saved here and restored in Dispose.
			fSavedSetting = SettingsKey.GetValue("SaveOnCompile");
		}

		/// <summary>
		/// Mono's registry shares one state per key among its open handles and drops it when any
		/// of them is closed, which would cut off the add-in's own handle: these are left open.
		/// </summary>
		static RegistryKey SettingsKey
		{
			get { return Registry.CurrentUser.CreateSubKey(OnCompile.REG_PATH); }
		}

		public void Dispose()
		{
			Directory.Delete(fDir, true);
			// Null means the value did not exist, so it is deleted again. The false argument
			// avoids a throw when it is already gone.
			if (fSavedSetting == null)
				SettingsKey.DeleteValue("SaveOnCompile", false);
			else
				SettingsKey.SetValue("SaveOnCompile", fSavedSetting);
		}

		static void LoadIde(string aProduct)
		{
			BorlandIDE.Start(aProduct);
			BorlandIDE.LoadPackage(typeof(Register).Assembly);
		}

		/// <summary>The IDE's service of interface TService, as the stand-in's class T.</summary>
		static T Service<TService, T>()
		{
			return (T)BorlandIDE.GetService(typeof(TService));
		}

		static OTAMenuItem IdeItem(string aName)
		{
			return (OTAMenuItem)Service<IOTAMainMenuService, IOTAMainMenuService>().GetMenuItem(aName);
		}

		[Fact]
		public void RegisteringAddsTheAboutBoxEntryCreatesTheServicesAndWelcomesOnceOnIdle()
		{
			LoadIde(Delphi2009);

			PluginInfo lInfo = Service<IOTAAboutBoxService, OTAAboutBoxService>().Plugins.Single();
			Assert.Equal(VersionInfo.EverwoodName, lInfo.Title);
			Assert.Equal("BDS Edition (" + VersionInfo.EverwoodVersion + ")", lInfo.SKUName);
			Assert.IsType<GalileoIdeServices>(IdeServices.GlobalIdeServices);
			// Initialize registered the [EverwoodAddin] classes: OnCompile's item sits in the Everwood menu.
			Assert.Equal(MenuServices.EVERWOOD_MENU_NAME, IdeItem("EverwoodSaveOnCompile").Parent.Name);

			// Forms left by other tests in the collection are counted first, so only the new one
			// is checked.
			int lBefore = Application.OpenForms.OfType<WelcomeForm>().Count();
			Service<IOTAIdleNotifier, OTAIdleNotifier>().DoIdle();
			// Two idle calls still show one form: the welcome appears once, not on every idle.
			Service<IOTAIdleNotifier, OTAIdleNotifier>().DoIdle();
			WelcomeForm[] lShown = Application.OpenForms.OfType<WelcomeForm>().ToArray();
			try
			{
				Assert.Equal(lBefore + 1, lShown.Length);
				// Loaded again, the add-in hooks idle again but the form is not shown a second time.
				LoadIde(Delphi2009);
				Service<IOTAIdleNotifier, OTAIdleNotifier>().DoIdle();
				Assert.Equal(lShown.Length, Application.OpenForms.OfType<WelcomeForm>().Count());
			}
			finally
			{
				// The forms are closed so later counts of WelcomeForm start from the same base.
				foreach (WelcomeForm lForm in lShown)
					lForm.Close();
			}
		}

		[Theory]
		[InlineData("Borland Delphi 8.0 for the Microsoft .NET Framework", "Delphi 8 for .NET", 20, "Delphi", false, true)]
		[InlineData("Borland Developer Studio 2006 Architect", "Borland Developer Studio 2006", 40, "C#", true, true)]
		[InlineData(Delphi2009, "Delphi 2009 for Win32", 60, "C#", true, false)]
		[InlineData("Some Other IDE", "Borland Developer Studio", 0, "C#", false, true)]
		public void TellsTheIdeFromItsProductIdentifier(string aProduct, string aName, int aVersion, string aLanguage, bool aWin32, bool aDotNet)
		{
			LoadIde(aProduct);
			IdeServices lIde = IdeServices.GlobalIdeServices;
			Assert.Equal(aName, lIde.IdeNameEx);
			Assert.Equal(aVersion, lIde.IdeVersion);
			Assert.Equal(aLanguage, lIde.Language);
			Assert.Equal(aWin32, lIde.SupportsDelphiWin32);
			Assert.Equal(aDotNet, lIde.SupportsDotNet);
		}

		[Fact]
		public void AddsItemsAndSeparatorsToToolsAndHelpAndFiresExecuted()
		{
			LoadIde(Delphi2009);
			IMenuServices lMenus = IdeServices.GlobalIdeServices.MenuServices;
			IMenuItem lClicked = null;
			MenuEventHandler lHandler = delegate(object aSender, MenuEventArgs e) { lClicked = e.MenuItem; };

			IMenuItem lSeparator = lMenus.AddSeparator(lMenus.ToolsMenuItem, MenuPosition.LastChild);
			lMenus.AddMenuItem("TestTools", "Test &Tools", -1, lHandler, lMenus.ToolsMenuItem, MenuPosition.LastChild);
			IMenuItem lHelp = lMenus.AddMenuItem("TestHelp", "Test &Help", -1, lHandler, lMenus.FindMenuItem("HelpAboutItem", lMenus.HelpMenuItem), MenuPosition.Before);

			OTAMenuItem lToolsMenu = IdeItem("ToolsMenu");
			// LastChild adds after the existing Options and Everwood items, so the separator sits
			// before TestTools.
			Assert.Equal(new[] { "ToolsOptionsItem", MenuServices.EVERWOOD_MENU_NAME, lSeparator.Name, "TestTools" },
				Enumerable.Range(0, lToolsMenu.ChildCount).Select(i => lToolsMenu.ChildMenuItem(i).Name));
			Assert.Equal("-", lSeparator.Text);
			Assert.Equal(new[] { "TestHelp", "HelpAboutItem" }, new[] { IdeItem("HelpMenu").ChildMenuItem(0).Name, IdeItem("HelpMenu").ChildMenuItem(1).Name });

			IdeItem("TestHelp").Click();
			Assert.Same(lHelp, lClicked);
			lClicked = null;
			// A separator has no handler, so clicking it raises nothing.
			IdeItem(lSeparator.Name).Click();
			Assert.Null(lClicked);
			// A null parent yields null rather than an exception.
			Assert.Null(lMenus.AddMenuItem("Orphan", "Orphan", -1, lHandler, null, MenuPosition.After));
		}

		[Fact]
		public void OpensTheFirstSampleFileInTheIdesOrder()
		{
			// All five formats are present, so the result depends only on each IDE's order of
			// preference.
			foreach (string lExt in new[] { ".dpr", ".bdsproj", ".dproj", ".bpg", ".groupproj" })
				File.WriteAllText(Path.Combine(fDir, "Sample" + lExt), "");

			// Each LoadIde starts the IDE afresh, so Modules holds only the file opened next.
			LoadIde(Delphi2009);
			Assert.True(IdeServices.GlobalIdeServices.OpenSolutionFromFolder(fDir));
			Assert.Equal("Sample.groupproj", Path.GetFileName(Service<IOTAModuleServices, OTAModuleServices>().Modules.Single().FileName));

			// BDS 2006 knows neither .groupproj nor .dproj: the older group format wins.
			LoadIde("Borland Developer Studio 2006");
			Assert.True(IdeServices.GlobalIdeServices.OpenSolutionFromFolder(fDir));
			Assert.Equal("Sample.bpg", Path.GetFileName(Service<IOTAModuleServices, OTAModuleServices>().Modules.Single().FileName));

			File.Delete(Path.Combine(fDir, "Sample.bpg"));
			File.Delete(Path.Combine(fDir, "Sample.groupproj"));
			LoadIde("Borland Developer Studio 2006");
			Assert.True(IdeServices.GlobalIdeServices.OpenSolutionFromFolder(fDir));
			// With both group formats gone, BDS 2006 takes .bdsproj ahead of .dpr.
			Assert.Equal("Sample.bdsproj", Path.GetFileName(Service<IOTAModuleServices, OTAModuleServices>().Modules.Single().FileName));
		}

		[Fact]
		public void InstallsTheAssemblysComponentsIntoThePalette()
		{
			LoadIde(Delphi2009);
			((IPaletteServices)IdeServices.GlobalIdeServices).InstallAssemblyIntoPalette(typeof(BdsAddinTests).Assembly, "Everwood");

			var lItems = Service<IOTAComponentInstallService, OTAComponentInstallService>().Palette["Everwood"];
			Assert.Contains(lItems, i => i.TypeName == typeof(EverwoodPaletteComponent).FullName);
			// ToolboxItem(false) keeps a component out even when it has a toolbox bitmap.
			Assert.DoesNotContain(lItems, i => i.TypeName == typeof(EverwoodHiddenComponent).FullName);
		}

		[Fact]
		public void SaveOnCompileSavesAllBeforeABuildButNotBeforeCodeInsight()
		{
			SettingsKey.SetValue("SaveOnCompile", "1");
			LoadIde(Delphi2009);
			// The stored "1" is read at load and shown as the ticked menu item.
			Assert.True(IdeItem("EverwoodSaveOnCompile").Checked);

			string lFile = Path.Combine(fDir, "Unit1.pas");
			File.WriteAllText(lFile, "unit Unit1;");
			OTAModule lUnit = Service<IOTAModuleServices, OTAModuleServices>().OpenModule(lFile);
			lUnit.Text = "unit Unit1; { edited }";
			lUnit.Modified = true;

			// Compile(true) is the code-insight compile and must not save the edited buffer.
			Service<IOTAService, OTAService>().Compile(true);
			Assert.Equal("unit Unit1;", File.ReadAllText(lFile));
			Service<IOTAService, OTAService>().Compile(false);
			Assert.Equal("unit Unit1; { edited }", File.ReadAllText(lFile));

			// Unticking it is stored, and the next build leaves edits unsaved.
			IdeItem("EverwoodSaveOnCompile").Click();
			// The setting is stored as the string "0", not as a number.
			Assert.Equal("0", SettingsKey.GetValue("SaveOnCompile"));
			lUnit.Text = "unit Unit1; { edited again }";
			lUnit.Modified = true;
			Service<IOTAService, OTAService>().Compile(false);
			Assert.Equal("unit Unit1; { edited }", File.ReadAllText(lFile));
		}

		[Fact]
		public void OpeningABdsprojNotifiesThatAProjectWasOpened()
		{
			// The upper-case extension shows that the .bdsproj match ignores case.
			string lProject = Path.Combine(fDir, "Sample.BDSPROJ");
			string lUnit = Path.Combine(fDir, "Unit1.pas");
			File.WriteAllText(lProject, "");
			File.WriteAllText(lUnit, "");
			LoadIde(Delphi2009);

			var lOpened = new System.Collections.Generic.List<string>();
			ProjectOpenedHandler lHandler = delegate(string aFileName) { lOpened.Add(aFileName); };
			Notifications.ProjectOpened += lHandler;
			try
			{
				// Opening a unit must not raise ProjectOpened; only the project file does.
				Service<IOTAActionService, IOTAActionService>().OpenFile(lUnit);
				Service<IOTAActionService, IOTAActionService>().OpenFile(lProject);
			}
			finally
			{
				Notifications.ProjectOpened -= lHandler;
			}
			Assert.Equal(new[] { lProject }, lOpened);
		}
	}
}
