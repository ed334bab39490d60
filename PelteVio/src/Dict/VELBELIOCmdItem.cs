namespace PelteVio.Dict
{
	/// <summary>
	/// 命令项：编辑方式常量（与参数类的 int EditMode 比较）
	/// </summary>
	public class VELBELIOCmdItem
	{
		/// <summary>
		/// 编辑方式：ADD(0) 新增，走返回数据表的路径；其他值走编辑路径
		/// </summary>
		public class EnumEditMode
		{
			public const int ADD = 0;
		}
	}
}
