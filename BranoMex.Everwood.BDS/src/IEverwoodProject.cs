/*
 * Declares extensions of the add-in's menu item, source file and project interfaces, each exposing
 * the underlying Tools API object so IDE-side code can reach it from a generic reference.
 */
using Borland.Studio.ToolsAPI;
using System.Windows.Forms;
using Microsoft.Win32;


namespace BranoMex.Everwood.BDS
{
	internal interface IGalelioMenuItem : IMenuItem
	{
		IOTAMenuItem OTAMenuItem { get; }
	}

	public interface IGallileoSourceFile : ISourceFile
	{
		IOTAModule OTAModule { get; }
	}

	public interface IGallileoProject : IProject
	{
		IOTAProject OTAProject { get; }
	}

}
