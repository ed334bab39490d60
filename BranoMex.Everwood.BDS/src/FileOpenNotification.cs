/*
 * Watches modules as the IDE opens them and reports project files: when a module's file has the
 * .bdsproj extension, compared case-insensitively, its path goes to Notifications.OnProjectOpened,
 * and other files are ignored.
 */
using System;
using Borland.Studio.ToolsAPI;

namespace BranoMex.Everwood.BDS
{
	[EverwoodAddin]
	public class FileOpenNotification: Borland.Studio.ToolsAPI.IOTAModuleHandlerGauntletMember
	{
		public FileOpenNotification()
		{
		}
		
		#region IOTAModuleHandlerGauntletMember Members

		public void AttachHandler(IOTAModule module)
		{
			// Null modules and null or empty file names are skipped before the extension is taken.
			if (module == null)
				return;
			if (module.FileName == null)
				return;
			if (module.FileName == "")
				return;
			
			string Extension = System.IO.Path.GetExtension(module.FileName);
			Extension = Extension.ToLower();
			if (Extension == ".bdsproj")
			{
				Notifications.OnProjectOpened(module.FileName);
			}
		}

		#endregion

		public static void Register()
		{
		}
	}
}
