/*
 * Holds the inputs of a query over running accounts, one typed field per input, and describes each
 * input by name so that it can be bound. The private constructor registers ten names, one after
 * another, in four places. These are a parameter collection with direction and SQL type, an
 * ordered name list, a name-to-caption table, and a name-to-column table whose ordinals run from 1
 * to 10 in registration order. Instance is the only way to build one, so every object starts with
 * these tables filled and all values at their defaults.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180110 的摘要说明
	/// 功能说明：
	///               往来帐查询
	/// </summary>
	public class CPara_180110 : CParaBase
	{

		/// <summary>
		/// The four amounts start at zero, and the constructor declares each of them as
		/// SqlDbType.Decimal with column type Decimal.
		/// </summary>
		private decimal _FYgFgAmt = 0m;
		/// <summary>
		/// Spelled with a lower-case y, unlike _FYgFgAmt above; the constructor uses the key FygAmt
		/// in this exact spelling, and Hashtable string keys compare case-sensitively by default,
		/// so keep the property name and every key string identical when renaming.
		/// </summary>
		private decimal _FygAmt = 0m;
		private decimal _FSjFgAmt = 0m;
		private decimal _FSjAmt = 0m;

		/// <summary>
		/// String inputs start as empty strings rather than null, so reading a property before it
		/// is set yields an empty value.
		/// </summary>
		private string _ContractNo = "";
		private string _FName = "";
		private string _FBrief = "";
		private string _FWlName = "";
		/// <summary>
		/// Kept as text with a default of 1999-1-1, while the constructor declares this input as
		/// SqlDbType.DateTime and gives it the column type DateTime.
		/// </summary>
		private string _FOccurDate = "1999-1-1";
		private string _FModalName = "";




		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180110()
		{
			// The hashtables and the list are created fresh just below, so the Contains and
			// ContainsKey guards that follow only take effect if one name is registered twice in
			// this constructor; for the hashtables that skips a second entry instead of letting
			// Hashtable.Add throw ArgumentException.
			_propertycollection = ParaPropertyCollection.Instance();
			// No query entries are added to this collection anywhere in the constructor.
			_qurycollection = CQueryParaCollection.Instance();
			// Maps each input name to a CTableColumn carrying the type name and an ordinal;
			// ordinals follow registration order, ContractNo 1 through FModalName 10, so an input
			// appended at the end would take 11.
			_list = new Hashtable();
			// Maps each input name to its display caption, the same labels that the property
			// summaries use.
			_column_list = new Hashtable();
			// Holds the input names in registration order; ArrayList.Contains scans linearly,
			// which costs little for ten names.
			_arraylist = new ArrayList();

			//入参类型
			_propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("ContractNo"))
				_arraylist.Add("ContractNo");



			//初始化列名称
			if(!_column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo", "合同号码");

			//初始化表定义信息
			if(!_list.ContainsKey("ContractNo"))
				_list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 1));

			//入参类型
			_propertycollection.Add(new ParaProperty("FName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FName"))
				_arraylist.Add("FName");



			//初始化列名称
			if(!_column_list.ContainsKey("FName"))
				_column_list.Add("FName", "项目");

			//初始化表定义信息
			if(!_list.ContainsKey("FName"))
				_list.Add("FName", new CTableColumn("FName", "", "VarChar", 2));

			//入参类型
			_propertycollection.Add(new ParaProperty("FBrief", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FBrief"))
				_arraylist.Add("FBrief");



			//初始化列名称
			if(!_column_list.ContainsKey("FBrief"))
				_column_list.Add("FBrief", "摘要");

			//初始化表定义信息
			if(!_list.ContainsKey("FBrief"))
				_list.Add("FBrief", new CTableColumn("FBrief", "", "VarChar", 3));

			//入参类型
			_propertycollection.Add(new ParaProperty("FWlName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FWlName"))
				_arraylist.Add("FWlName");



			//初始化列名称
			if(!_column_list.ContainsKey("FWlName"))
				_column_list.Add("FWlName", "往来单位");

			//初始化表定义信息
			if(!_list.ContainsKey("FWlName"))
				_list.Add("FWlName", new CTableColumn("FWlName", "", "VarChar", 4));

			//入参类型
			_propertycollection.Add(new ParaProperty("FYgFgAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FYgFgAmt"))
				_arraylist.Add("FYgFgAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FYgFgAmt"))
				_column_list.Add("FYgFgAmt", "预估外币");

			//初始化表定义信息
			if(!_list.ContainsKey("FYgFgAmt"))
				_list.Add("FYgFgAmt", new CTableColumn("FYgFgAmt", "", "Decimal", 5));

			//入参类型
			_propertycollection.Add(new ParaProperty("FygAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FygAmt"))
				_arraylist.Add("FygAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FygAmt"))
				_column_list.Add("FygAmt", "预估本位币");

			//初始化表定义信息
			if(!_list.ContainsKey("FygAmt"))
				_list.Add("FygAmt", new CTableColumn("FygAmt", "", "Decimal", 6));

			//入参类型
			_propertycollection.Add(new ParaProperty("FSjFgAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FSjFgAmt"))
				_arraylist.Add("FSjFgAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FSjFgAmt"))
				_column_list.Add("FSjFgAmt", "实际外币");

			//初始化表定义信息
			if(!_list.ContainsKey("FSjFgAmt"))
				_list.Add("FSjFgAmt", new CTableColumn("FSjFgAmt", "", "Decimal", 7));

			//入参类型
			_propertycollection.Add(new ParaProperty("FSjAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FSjAmt"))
				_arraylist.Add("FSjAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FSjAmt"))
				_column_list.Add("FSjAmt", "实际本位币");

			//初始化表定义信息
			if(!_list.ContainsKey("FSjAmt"))
				_list.Add("FSjAmt", new CTableColumn("FSjAmt", "", "Decimal", 8));

			//入参类型
			_propertycollection.Add(new ParaProperty("FOccurDate", ParameterDirection.Input, SqlDbType.DateTime));
			//初始化私有变量
			if(!_arraylist.Contains("FOccurDate"))
				_arraylist.Add("FOccurDate");



			//初始化列名称
			if(!_column_list.ContainsKey("FOccurDate"))
				_column_list.Add("FOccurDate", "发生日期");

			//初始化表定义信息
			if(!_list.ContainsKey("FOccurDate"))
				_list.Add("FOccurDate", new CTableColumn("FOccurDate", "", "DateTime", 9));

			//入参类型
			_propertycollection.Add(new ParaProperty("FModalName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FModalName"))
				_arraylist.Add("FModalName");



			//初始化列名称
			if(!_column_list.ContainsKey("FModalName"))
				_column_list.Add("FModalName", "数据来源");

			//初始化表定义信息
			if(!_list.ContainsKey("FModalName"))
				_list.Add("FModalName", new CTableColumn("FModalName", "", "VarChar", 10));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180110对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180110 Instance()
		{
			// Builds a new object on every call, each with its own hashtables and name list, so
			// values set on one object do not show on another.
			return new CPara_180110();
		}

		/// <summary>
		/// 合同号码
		/// </summary>
		public string ContractNo
		{
			// Plain pass-through: the setter accepts any string, including null, which replaces
			// the empty default.
			get { return _ContractNo; }
			set { _ContractNo = value; }
		}


		/// <summary>
		/// 项目
		/// </summary>
		public string FName
		{
			get { return _FName; }
			set { _FName = value; }
		}


		/// <summary>
		/// 摘要
		/// </summary>
		public string FBrief
		{
			get { return _FBrief; }
			set { _FBrief = value; }
		}


		/// <summary>
		/// 往来单位
		/// </summary>
		public string FWlName
		{
			get { return _FWlName; }
			set { _FWlName = value; }
		}


		/// <summary>
		/// 预估外币
		/// </summary>
		public decimal FYgFgAmt
		{
			// Amount setters store any decimal, zero or negative included, without checks.
			get { return _FYgFgAmt; }
			set { _FYgFgAmt = value; }
		}


		/// <summary>
		/// 预估本位币
		/// </summary>
		public decimal FygAmt
		{
			get { return _FygAmt; }
			set { _FygAmt = value; }
		}


		/// <summary>
		/// 实际外币
		/// </summary>
		public decimal FSjFgAmt
		{
			get { return _FSjFgAmt; }
			set { _FSjFgAmt = value; }
		}


		/// <summary>
		/// 实际本位币
		/// </summary>
		public decimal FSjAmt
		{
			get { return _FSjAmt; }
			set { _FSjAmt = value; }
		}


		/// <summary>
		/// 发生日期
		/// </summary>
		public string FOccurDate
		{
			// Returns the stored text unchanged; no parsing or date check happens in this
			// accessor.
			get { return _FOccurDate; }
			set { _FOccurDate = value; }
		}


		/// <summary>
		/// 数据来源
		/// </summary>
		public string FModalName
		{
			get { return _FModalName; }
			set { _FModalName = value; }
		}




	}
}
