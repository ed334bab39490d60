namespace EvlaRa.SharedBasicDbData
{
	/// <summary>
	/// Page operation modes as the File procedures take them in EditMode.
	/// </summary>
	public static class ModEntityDictionary
	{
		public static class PageOperationMode
		{
			/// <summary>
			/// No edit going on: the procedure reads (EditMode 0).
			/// </summary>
			public const int Cancel = 0;
		}
	}
}
