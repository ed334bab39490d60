/*
 * Adds a checkable Save On Compile item under the Everwood menu and keeps its state in a per-user
 * registry key. While the item is checked, every compile that is not Code Insight first saves all
 * modules. Register must run before BeforeCompile or OnSaveOnCompile, because both use the menu
 * item it creates. The static constructor opens or creates the key before any of them runs.
 */
using System;
using Borland.Studio.ToolsAPI;
using Microsoft.Win32;
using System.Windows.Forms;

namespace BranoMex.Everwood.BDS
{
    [EverwoodAddinAttribute]
    public class OnCompile
    {
        public static string REG_PATH = @"Software\BranoMex\Everwood";

        static RegistryKey fKey;

        public static IMenuItem fSaveOnCompileMenuItem;

        static OnCompile() {
           // The key is opened writable so OnSaveOnCompile can store the flag, and created when
           // absent.
           fKey = Registry.CurrentUser.OpenSubKey(REG_PATH, true);
           if (fKey == null)
             fKey = Registry.CurrentUser.CreateSubKey(REG_PATH);
        }


        public static void BeforeCompile(object iSender, BeforeCompileArgs e)
        {
            if (!e.IsCodeInsight & fSaveOnCompileMenuItem.Checked)
            {
                IOTAModuleServices lModuleService = (IOTAModuleServices)BorlandIDE.GetService(typeof(IOTAModuleServices));
                lModuleService.SaveAll();   
            }
        }


        /// <summary>
        /// Flips the check and stores 1 or 0. Any failure is shown in a message box instead of
        /// propagating.
        /// </summary>
        public static void OnSaveOnCompile(object iSender, MenuEventArgs e) {
          try {
            fSaveOnCompileMenuItem.Checked = ! fSaveOnCompileMenuItem.Checked;
            if (fSaveOnCompileMenuItem.Checked)
              fKey.SetValue("SaveOnCompile","1");
            else
              fKey.SetValue("SaveOnCompile","0");
          }
          catch (Exception ex) {
            MessageBox.Show(ex.Message);
          }
        }

        public static void Register()
        {
          IMenuServices lMenuServices = GalileoIdeServices.GlobalIdeServices.MenuServices;
          fSaveOnCompileMenuItem = lMenuServices.AddMenuItem("EverwoodSaveOnCompile","Save On Compile",-1,OnSaveOnCompile,lMenuServices.EverwoodMenuItem, MenuPosition.MenuPositionSubmenu);

          object lValue = fKey.GetValue("SaveOnCompile");
          // Only a stored "1" restores the checked state; a missing or different value leaves the
          // item at its default.
          if ((lValue != null) && (lValue.ToString()=="1"))
            fSaveOnCompileMenuItem.Checked = true;

          IOTAService lIOTAService = (IOTAService)BorlandIDE.GetService(typeof(IOTAService));
          lIOTAService.BeforeCompile += new BeforeCompileHandler(BeforeCompile);
        }

    }
}
