/*
 * Serves as the IDE entry point for the add-in. IDERegister adds an about-box entry, subscribes to
 * the IDE's idle notification, and creates the IDE services object, which installs itself as the
 * global instance. On the first idle tick the handler unsubscribes and shows the welcome form
 * once. Any failure during registration is shown in a message box instead of propagating into the
 * IDE.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Borland.Studio.ToolsAPI;
using Microsoft.Win32;
using BranoMex.Everwood;

namespace BranoMex.Everwood.BDS
{
    public class Register
    {
		/// <summary>
		/// Ensures the welcome form is shown at most once, even if Idle fires again after the
		/// handler has run.
		/// </summary>
		static bool fIdleCalled;

        public static void IDERegister()
        {
            try
            {
					IOTAAboutBoxService lService = BorlandIDE.GetService(typeof(IOTAAboutBoxService)) as IOTAAboutBoxService;
					if (lService != null)
						lService.AddPluginInfo(VersionInfo.EverwoodName, VersionInfo.EverwoodDescription, GalileoHelpers.GetBitmap(12), false, "BDS Edition (" + VersionInfo.EverwoodVersion + ")", "");

					IOTAIdleNotifier lIdle = (IOTAIdleNotifier)BorlandIDE.GetService(typeof(IOTAIdleNotifier));
					lIdle.Idle += new EventHandler(OnIdeIdle);

               // Created only for its side effect: its constructor stores the instance in
               // IdeServices.GlobalIdeServices.
               new GalileoIdeServices();
             }
            catch (Exception e)
            {
                MessageBox.Show("There was an error registering the BranoMex Everwood IDE Services.\n" +
                   "The most likely reason is that an update for BDS was installed, which broke binary compatibility.\n\n" +
                   "This problem should not interfere with your general use of the product;\n" +
                   "please contact support@branomex.com for more details.\n\n" + e.Message);
            }
        }

		static void OnIdeIdle(object sender, EventArgs e)
		{
			IOTAIdleNotifier lIdle = (IOTAIdleNotifier)BorlandIDE.GetService(typeof(IOTAIdleNotifier));
			// A new delegate to the same static method compares equal to the one added, so this
			// removes the subscription.
			lIdle.Idle -= new EventHandler(OnIdeIdle);

			if (!fIdleCalled)
			{
				fIdleCalled = true;
				WelcomeForm.Execute();
			}
		}


    }
}
