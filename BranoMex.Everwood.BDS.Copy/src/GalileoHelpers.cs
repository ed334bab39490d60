/*
 * Loads the add-in's bitmaps through the IDE bitmap service, from a resource DLL in a 1033
 * subfolder beside this assembly.
 */
using System;

using Borland.Studio.ToolsAPI;
using System.IO;

namespace BranoMex.Everwood.BDS {
  public class GalileoHelpers {

    private static string GetResourceDllName() {
      string lDllName = typeof(GalileoHelpers).Module.FullyQualifiedName;
      // Path.GetDirectoryName drops the assembly's file name, so the DLL is looked for in a 1033
      // folder next to this assembly.
      lDllName = Path.GetDirectoryName(lDllName) + @"\1033\" + "BranoMex.Everwood.Resources.dll";
      return lDllName;
      } 

    public static IntPtr GetBitmap(int iResourceID)
    {
      IOTABitmapService lBitmapService = (IOTABitmapService)BorlandIDE.GetService(typeof(IOTABitmapService));
      return lBitmapService.LoadFromResourceID(GetResourceDllName(), (int)iResourceID);
    }


  }
}
