/*
 * Registers the add-in with the IDE. It adds about-box info when that service exists, hooks the
 * idle notifier, and creates GalileoIdeServices, which sets itself as the global services
 * instance. Any exception in these steps is shown to the user instead of escaping. On the first
 * idle event the handler unhooks itself and shows the welcome form once.
 */
using System;

using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS
{
  public class Register
  {
    private static bool fIdleCalled = false;

      public static void IDERegister()
      {
          try
          {

              IOTAAboutBoxService lAboutBoxService = (IOTAAboutBoxService)BorlandIDE.GetService(typeof(IOTAAboutBoxService));
              if (lAboutBoxService is not null)
                  lAboutBoxService.AddPluginInfo(VersionInfo.EverwoodName, VersionInfo.EverwoodDescription, GalileoHelpers.GetBitmap(12), false, "BDS Edition (" + VersionInfo.EverwoodVersion + ")", "");

              IOTAIdleNotifier lIdleService = (IOTAIdleNotifier)BorlandIDE.GetService(typeof(IOTAIdleNotifier));
              lIdleService.Idle += OnIdeIdle;


              new GalileoIdeServices();
          }
          catch (Exception Ex) {
              System.Windows.Forms.MessageBox.Show("There was an error registering the BranoMex Everwood IDE Services.\nThe most likely reason is that an update for BDS was installed, which broke binary compatibility.\n\nThis problem should not interfere with your general use of the product;\nplease contact support@vendor.example for more details.\n\n" + Ex.Message);
          }
      }

    private static void OnIdeIdle(object sender, EventArgs e)
    {
      IOTAIdleNotifier lIdleService = (IOTAIdleNotifier)BorlandIDE.GetService(typeof(IOTAIdleNotifier));
      // Unhooking first keeps later idle events from reaching this handler; fIdleCalled still
      // guards against a second run.
      lIdleService.Idle -= OnIdeIdle;

      if (fIdleCalled)
        return;
      fIdleCalled = true;

      WelcomeForm.Execute();
    }

  }
}
