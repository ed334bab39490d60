namespace PelteVio.Contract
{
	/// <summary>
	/// CQueryPara_70114 的列序号 (视图列的次序, 从 1 起)
	/// </summary>
	public enum CQueryPara_70114_List
	{
		ID = 1,
		TypeDtName = 2,
		EName = 3,
		GoodTypeID = 4,
		Memo = 5,
		SortID = 6,
		Status = 7
	}
}
