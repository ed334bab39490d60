/*
 * Reports opened project files: when an attached module's file extension is .bdsproj in any letter
 * case, its path is passed to Notifications.OnProjectOpened.
 */
using System;

using Borland.Studio.ToolsAPI;
using System.IO;

namespace BranoMex.Everwood.BDS
{
  [EverwoodAddinAttribute]
  public class FileOpenNotification: IOTAModuleHandlerGauntletMember
  {
    public FileOpenNotification()
    { 
    }

    public void AttachHandler(IOTAModule module)
    {
      if (module is null)
        return;
      if (module.FileName is null)
        return;
      if (module.FileName == "")
        return;                

      string lFileExt = System.IO.Path.GetExtension(module.FileName);
      // Lower-casing lets .BDSPROJ match as well; modules with a null or empty file name never
      // reach this point.
      lFileExt = lFileExt.ToLower();

      if (lFileExt == ".bdsproj")
        Notifications.OnProjectOpened(module.FileName);
    }


    public static void Register() {
    }
  }
}
