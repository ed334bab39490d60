namespace PelteVio.Pay
{
	/// <summary>
	/// 列的数据类型: 名称即 CTableColumn 的类型串 ("Int", "VarChar" ...)
	/// </summary>
	public enum ColumnType
	{
		Int,
		VarChar,
		Char,
		DateTime,
		Decimal
	}
}
