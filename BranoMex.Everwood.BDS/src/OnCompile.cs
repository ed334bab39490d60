/*
 * Provides a Save On Compile toggle. Register adds a checkable child item under the Everwood menu,
 * restores its state from the current user's registry, and subscribes to the IDE's BeforeCompile
 * event. While the item is checked, each compile that is not a Code Insight pass first saves all
 * modules. Clicking the item flips the state and stores it as "1" or "0".
 */
using System;
using Borland.Studio.ToolsAPI;
using Microsoft.Win32;
using BranoMex.Everwood;

namespace BranoMex.Everwood.BDS
{
	[EverwoodAddin]
	public class OnCompile
	{
        private static RegistryKey fKey;
        public static string REG_PATH = @"Software\BranoMex\Everwood";
  		public static IMenuItem fSaveOnCompileMenuItem;

		/// <summary>
		/// Opens the key writable, creating it when absent, before any static member is used.
		/// </summary>
		static OnCompile()
		{
			fKey = Registry.CurrentUser.OpenSubKey(REG_PATH, true);
			if (fKey == null)
					fKey = Registry.CurrentUser.CreateSubKey(REG_PATH);
		}

		public static void BeforeCompile(object iSender, BeforeCompileArgs e)
		{
			// The non-short-circuit & reads the menu item even for Code Insight passes, so
			// Register must have set fSaveOnCompileMenuItem before any compile fires.
			if (!e.IsCodeInsight & fSaveOnCompileMenuItem.Checked)
			{
				IOTAModuleServices lModuleServices = (IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices));
				lModuleServices.SaveAll();
			}
		}

		public static void OnSaveOnCompile(object iSender, MenuEventArgs e)
		{
			try
			{
				fSaveOnCompileMenuItem.Checked = !fSaveOnCompileMenuItem.Checked;
				if (fSaveOnCompileMenuItem.Checked)
				{
					fKey.SetValue("SaveOnCompile", "1");
				}
				else
				{
					fKey.SetValue("SaveOnCompile", "0");
				}
			}
			catch(Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.Message);
			}
		}

		public static void Register()
		{
			IMenuServices lMenu = IdeServices.GlobalIdeServices.MenuServices;

			fSaveOnCompileMenuItem = lMenu.AddMenuItem( 
				"EverwoodSaveOnCompile", 
				"Save On Compile", 
				-1,
				new MenuEventHandler(OnSaveOnCompile), 
				lMenu.EverwoodMenuItem, 
				MenuPosition.Child);


			// Only the string "1" turns the item on; a missing value or any other value leaves it
			// unchecked.
			object o = fKey.GetValue("SaveOnCompile");

			if (o !=null)
			{	if (o.ToString() == "1")
					fSaveOnCompileMenuItem.Checked = true;
			}

			IOTAService lService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));
			// Subscribed only after the menu item exists, because BeforeCompile reads it.
			lService.BeforeCompile += new BeforeCompileHandler(BeforeCompile);

		}
	}
}
