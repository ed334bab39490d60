/*
 * Loads bitmaps by resource ID through the IDE bitmap service, from a resource DLL in the 1033
 * subfolder next to this assembly.
 */
using System;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using Borland.Studio.ToolsAPI;
using Microsoft.Win32;
using BranoMex.Everwood;

namespace BranoMex.Everwood.BDS
{
 	public class GalileoHelpers 
	{
		static string GetResourceDllName()
		{
		   // A module in folder D gives D\1033\BranoMex.Everwood.Resources.dll.
		   string lDir = Path.GetDirectoryName(typeof(GalileoHelpers).Module.FullyQualifiedName);
		   return lDir + "\\1033\\BranoMex.Everwood.Resources.dll";
		}

		public static IntPtr GetBitmap(int iResourceID)
		{
            IOTABitmapService lBitmapService = (IOTABitmapService)BorlandIDE.GetService(typeof(IOTABitmapService));
			return lBitmapService.LoadFromResourceID(GetResourceDllName(), iResourceID);
		}
	}
}
