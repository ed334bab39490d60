using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BranoMex.Everwood;
using BranoMex.Everwood.VisualStudio;
using Microsoft.VisualStudio.OLE.Interop;
using Microsoft.VisualStudio.Shell.Interop;
using StandIn.VisualStudio;
using Xunit;

namespace Enterprise.Tests.Everwood
{
	/// <summary>
	/// The Visual Studio package (and from VS 2005 on its 2005 layer) loaded into the stand-in IDE as
	/// the shell loads it. Its setup runs on a forms timer, so these need a display (Xvfb).
	/// </summary>
	[Collection("Everwood IDEs")]
	public class VsPackageTests : IDisposable
	{
		/// <summary>
		/// This GUID must equal the package's own ID, which the first test checks through
		/// PackageID.
		/// </summary>
		static readonly Guid PackageGuid = new Guid("25ca51aa-7bc0-4c75-b2de-ac65216f4f08");
		static readonly Guid CommandSet = new Guid("5fd33fd3-5ed5-4b30-b8a6-def879f36080");
		readonly string fDir = Path.Combine(Path.GetTempPath(), "EverwoodVs" + Guid.NewGuid().ToString("N"));
		IVsPackage fPackage;

		public VsPackageTests()
		{
			Directory.CreateDirectory(fDir);
		}

		public void Dispose()
		{
			// Welcome forms are closed so the next test's count starts from the same base.
			foreach (WelcomeForm lForm in Application.OpenForms.OfType<WelcomeForm>().ToArray())
				lForm.Close();
			// fPackage is null when a test has already closed it.
			if (fPackage != null)
				fPackage.Close();
			Directory.Delete(fDir, true);
		}

		VsIde Load(string aVersion)
		{
			VsIde lIde = new VsIde(aVersion);
			// 7.x versions get the base package assembly, and all later ones get the 2005 layer.
			Assembly lAssembly = aVersion.StartsWith("7.") ? typeof(BranoMex.Everwood.VisualStudio.Package).Assembly : typeof(Vs2005IdeServices).Assembly;
			// Clearing the services lets the wait below see this load's services, not a previous
			// test's.
			IdeServices.GlobalIdeServices = null;
			fPackage = lIde.LoadPackage(lAssembly, PackageGuid);
			Stopwatch lWatch = Stopwatch.StartNew();
			// Setup runs on a forms timer, so messages are pumped. After 10 s the NotNull check
			// fails the test.
			while (IdeServices.GlobalIdeServices == null && lWatch.ElapsedMilliseconds < 10000)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
			Assert.NotNull(IdeServices.GlobalIdeServices);
			return lIde;
		}

		static string Captions(VsIde.Bar aBar)
		{
			// A control that begins a group is prefixed "|", e.g. "|Test &Tools" after a
			// separator.
			return string.Join(",", aBar.ControlList.Select(c => (c.BeginGroup ? "|" : "") + c.Caption));
		}

		[Fact]
		public void LoadingThePackageCreatesTheServicesAndWelcomesOnce()
		{
			int lBefore = Application.OpenForms.OfType<WelcomeForm>().Count();
			Load("8.0");

			Vs2005IdeServices lServices = Assert.IsType<Vs2005IdeServices>(IdeServices.GlobalIdeServices);
			Assert.Equal(PackageGuid, lServices.PackageID);
			Assert.Equal(lBefore + 1, Application.OpenForms.OfType<WelcomeForm>().Count());
			string lName;
			((IVsInstalledProduct)fPackage).OfficialName(out lName);
			Assert.Equal(VersionInfo.EverwoodName, lName);
		}

		[Fact]
		public void TheSampleCommandShowsOneToolWindowAndClosingThePackageClosesIt()
		{
			VsIde lIde = Load("7.10");
			Guid lSet = CommandSet;
			IOleCommandTarget lTarget = (IOleCommandTarget)fPackage;

			// Exec returns 0 both times, and the second call reuses the window, so exactly one
			// exists.
			Assert.Equal(0, lTarget.Exec(ref lSet, 0x101, 0, IntPtr.Zero, IntPtr.Zero));
			Assert.Equal(0, lTarget.Exec(ref lSet, 0x101, 0, IntPtr.Zero, IntPtr.Zero));
			VsIde.ToolWindow lWindow = lIde.ToolWindows.Single();
			Assert.True(lWindow.Visible);

			fPackage.Close();
			// fPackage is cleared so Dispose does not close the package a second time.
			fPackage = null;
			Assert.True(lWindow.Closed);
		}

		[Theory]
		[InlineData("7.10", "Visual Studio .NET 2003", 71)]
		[InlineData("11.0", "Visual Studio 11.0", 0)]
		public void TellsTheIdeFromTheDteVersion(string aVersion, string aName, int aIdeVersion)
		{
			Load(aVersion);
			Assert.Equal(aName, IdeServices.GlobalIdeServices.IdeNameEx);
			Assert.Equal(aIdeVersion, IdeServices.GlobalIdeServices.IdeVersion);
		}

		[Fact]
		public void AddsItemsAndSeparatorsToToolsAndHelpAndFiresTheClick()
		{
			VsIde lIde = Load("9.0");
			IMenuServices lMenus = IdeServices.GlobalIdeServices.MenuServices;
			IMenuItem lClicked = null;
			MenuEventHandler lHandler = delegate(object aSender, MenuEventArgs e) { lClicked = (IMenuItem)aSender; };

			IMenuItem lEverwood = lMenus.EverwoodMenuItem;
			lMenus.AddSeparator(lMenus.ToolsMenuItem, MenuPosition.mpEnd);
			lMenus.AddMenuItem("TestTools", "Test &Tools", 0, lHandler, lMenus.ToolsMenuItem, MenuPosition.mpEnd);
			// mpAfter on the Everwood item places it next in Tools, while mpEnd on Everwood goes
			// into Everwood's own bar.
			lMenus.AddMenuItem("TestAfter", "After Everwood", 0, lHandler, lEverwood, MenuPosition.mpAfter);
			lMenus.AddMenuItem("TestInside", "Inside", 0, lHandler, lEverwood, MenuPosition.mpEnd);
			IMenuItem lHelp = lMenus.AddMenuItem("TestHelp", "Test &Help", 0, lHandler, lMenus.HelpMenuItem, MenuPosition.mpBegin);
			// A trailing separator has no control after it to mark, so the Help captions show no
			// "|".
			lMenus.AddSeparator(lMenus.HelpMenuItem, MenuPosition.mpEnd);

			Assert.Equal("&Options...,Everwood,After Everwood,|Test &Tools", Captions(lIde.FindBar("Tools")));
			Assert.Equal("Inside", Captions(lIde.FindBar("Everwood")));
			Assert.Equal("Test &Help,&About...", Captions(lIde.FindBar("Help")));

			((VsIde.Button)lIde.FindBar("Help").Find("Test &Help")).Execute();
			Assert.Same(lHelp, lClicked);
		}

		[Fact]
		public void OpensTheVersionsOwnSolutionBeforeAnyOther()
		{
			File.WriteAllText(Path.Combine(fDir, "Sample.sln"), "");
			File.WriteAllText(Path.Combine(fDir, "Sample.2005.sln"), "");
			VsIde lIde = Load("8.0");
			Assert.True(IdeServices.GlobalIdeServices.OpenSolutionFromFolder(fDir));
			// VS 2005 prefers its own Sample.2005.sln over the plain Sample.sln.
			Assert.Equal("Sample.2005.sln", Path.GetFileName(lIde.OpenedSolutions.Single()));

			File.Delete(Path.Combine(fDir, "Sample.2005.sln"));
			File.WriteAllText(Path.Combine(fDir, "Sample.2008.sln"), "");
			File.Move(Path.Combine(fDir, "Sample.sln"), Path.Combine(fDir, "Sample.SLN"));
			lIde = Load("10.0");
			Assert.True(IdeServices.GlobalIdeServices.OpenSolutionFromFolder(fDir));
			Assert.Contains(Path.GetFileName(lIde.OpenedSolutions.Single()), new[] { "Sample.SLN", "Sample.2008.sln" });
		}

		/// <summary>
		/// Through the DTE toolbox. The VS 2005 layer's way makes its items with
		/// System.Drawing.Design.ToolboxService.GetToolboxItem, which Mono leaves unimplemented.
		/// </summary>
		[Fact]
		public void InstallsTheAssemblysComponentsIntoTheToolboxReplacingOldOnes()
		{
			VsIde lIde = Load("7.10");
			VsIde.ToolboxTab lTab = lIde.FindTab("Everwood", true);
			// An entry with the package component's name already exists, so it is replaced rather
			// than added twice, and Other stays first.
			lTab.Add("EverwoodPaletteComponent", "old");
			lTab.Add("Other", "Other");

			((IPaletteServices)IdeServices.GlobalIdeServices).InstallAssemblyIntoPalette(typeof(VsPackageTests).Assembly, "Everwood");

			Assert.Equal("Other", lTab.Items[0].Name);
			VsIde.ToolboxEntry lNew = lTab.Items.Single(i => i.Name == "EverwoodPaletteComponent");
			Assert.Equal(typeof(EverwoodPaletteComponent).FullName, lNew.TypeName);
			Assert.DoesNotContain(lTab.Items, i => i.Name == "EverwoodHiddenComponent");
		}
	}
}
