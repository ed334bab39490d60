using Borland.Studio.ToolsAPI;
using System.Windows.Forms;
using Microsoft.Win32;


namespace BranoMex.Everwood.BDS
{
	/// <summary>
	/// Cast target in AddMenuItem and FindMenuItem for reaching the underlying IDE item.
	/// </summary>
	internal interface IGalileoMenuItem : IMenuItem
	{
		IOTAMenuItem OTAMenuItem { get; }
	}

	public interface IGalileoSourceFile : ISourceFile
	{
		IOTAModule OTAModule { get; }
	}

	public interface IGalileoProject : IProject
	{
		IOTAProject OTAProject { get; }
	}

}
