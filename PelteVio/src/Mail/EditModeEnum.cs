namespace PelteVio.Mail
{
	/// <summary>
	/// EditMode values of this module's procedures: Input (0) reads, and the procedure is then
	/// run through the query component.
	/// </summary>
	public static class EditModeEnum
	{
		public const int Input = 0;
	}
}
