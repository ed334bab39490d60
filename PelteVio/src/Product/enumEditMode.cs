namespace PelteVio.Product
{
	/// <summary>
	/// 编辑方式：Query(0) 走返回数据表的查询路径，其他值走编辑路径
	/// </summary>
	public enum enumEditMode
	{
		Query = 0
	}

	/// <summary>
	/// 数据操作类型：Add(0) 新增，走返回数据表的路径；其他值走编辑路径
	/// </summary>
	public enum DataOperationType
	{
		Add = 0
	}

	/// <summary>
	/// 编辑数据方式（与参数类的 int EditMode 比较）：Insert(0) 新增，走返回数据表的路径
	/// </summary>
	public class EditDataMode
	{
		public const int Insert = 0;
	}
}
