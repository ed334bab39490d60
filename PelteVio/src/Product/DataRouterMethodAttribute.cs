using System;

namespace PelteVio.Product
{
	/// <summary>
	/// 数据路由方法：标明方法对应的请求名、存储过程名及其锁定的表
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class DataRouterMethodAttribute : Attribute
	{
		/// <summary>请求名（FTPK_N）</summary>
		public string RequestName
		{
			get { return _request_name; }
			set { _request_name = value; }
		}
		/// <summary>存储过程名（FTSP_N）</summary>
		public string ProcName
		{
			get { return _proc_name; }
			set { _proc_name = value; }
		}
		/// <summary>存储过程锁定的表，逗号分隔</summary>
		public string LockTables
		{
			get { return _lock_tables; }
			set { _lock_tables = value; }
		}
		/// <summary>
		/// The fields default to "", so an attribute that sets only some properties still returns
		/// non-null strings for the rest.
		/// </summary>
		private string _request_name = "";
		private string _proc_name = "";
		private string _lock_tables = "";
	}

	/// <summary>
	/// 当前交易数据集：标明方法在调用方连接/事务中运行时使用的数据集名
	/// </summary>
	[AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
	public class CurrentTradeDataSetAttribute : Attribute
	{
		/// <summary>
		/// The data set name can only be given here, because DataSetName has no setter.
		/// </summary>
		public CurrentTradeDataSetAttribute(string v_dataset_name)
		{
			_dataset_name = v_dataset_name;
		}
		/// <summary>数据集名</summary>
		public string DataSetName
		{
			get { return _dataset_name; }
		}
		private string _dataset_name;
	}
}
