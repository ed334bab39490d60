namespace PelteVio.Fax
{
	/// <summary>
	/// Shared pieces of the SQL the query classes of this module build.
	/// </summary>
	public class CHelpTool
	{
		/// <summary>
		/// Table hint put after the view name: reads without taking shared locks.
		/// </summary>
		public const string DefNoLock = " with (nolock) ";
	}
}
