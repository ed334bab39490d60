namespace PelteVio.Contract
{
	/// <summary>
	/// CQueryPara_70110 的列序号 (视图列的次序, 从 1 起)
	/// </summary>
	public enum CQueryPara_70110_List
	{
		/// <summary>
		/// Ordinals start at 1 and must follow the view's column order. Renumbering one member
		/// shifts every later one.
		/// </summary>
		InstoreId = 1,
		InstoreProductId = 2,
		InstoreNo = 3,
		StorageID = 4,
		WriteTime = 5,
		Num = 6,
		UnNum = 7,
		Memo = 8,
		OpName = 9,
		InOpName = 10,
		TaskNo = 11,
		ContractNo = 12,
		ProductMaterialID = 13,
		ContractId = 14,
		ContractProductId = 15,
		TaskId = 16,
		TaskProductId = 17,
		ProductID = 18,
		SpecID = 19
	}
}
