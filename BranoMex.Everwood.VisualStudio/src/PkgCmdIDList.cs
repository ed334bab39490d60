/*
 * Command IDs within the package's command set, checked by QueryStatus and Exec.
 */
namespace BranoMex.Everwood.VisualStudio
{
	class PkgCmdIDList
	{
		public const uint cmdidEverwoodTools   = 0x100;
		public const uint cmdidEverwoodSampleHelp = 0x101;
	};
}
