/*
 * Holds the fixed GUIDs the package uses for its own identity, its command set and the persistence
 * slot of its tool window.
 */
using System;

namespace BranoMex.Everwood.VisualStudio
{
	class GuidList
	{
		/// <summary>
		/// Same value as the Guid attribute on Package.
		/// </summary>
		public static readonly Guid guidBranoMex_Everwood_VisualStudio_2003Pkg = new Guid("25ca51aa-7bc0-4c75-b2de-ac65216f4f08");
		public static readonly Guid guidBranoMex_Everwood_VisualStudio_2003CmdSet = new Guid("5fd33fd3-5ed5-4b30-b8a6-def879f36080");

		public static Guid guidToolWindowPersistance = new Guid("e5496562-1a04-4eb0-9287-dd02e07171c2");
	};
}
