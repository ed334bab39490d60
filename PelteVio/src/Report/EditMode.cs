namespace PelteVio.Report
{
	/// <summary>
	/// 编辑方式（与参数类的 int EditMode 比较）：Query(0) 走返回数据表的查询路径，其他值走编辑路径
	/// </summary>
	public class EditMode
	{
		public const int Query = 0;
	}
}
