namespace PelteVio.Inquire
{
	/// <summary>
	/// EditMode values of the Inquire procedures: AddNew (0) runs the procedure through the query
	/// accessor, so the new record comes back as a table.
	/// </summary>
	public static class EditMode
	{
		public const int AddNew = 0;
	}
}
