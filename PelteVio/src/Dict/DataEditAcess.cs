namespace PelteVio.Dict
{
	/// <summary>
	/// 数据编辑访问：编辑方式常量（与参数类的 int EditMode 比较）
	/// </summary>
	public class DataEditAcess
	{
		/// <summary>
		/// 编辑方式：Add(0) 新增，走返回数据表的路径；其他值走编辑路径
		/// </summary>
		public class EditMode
		{
			public const int Add = 0;
		}
	}
}
