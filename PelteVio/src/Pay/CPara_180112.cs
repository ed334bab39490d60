/*
 * Carries the inputs of the export-side running-account query in typed fields and registers nine
 * of them by name. The private constructor adds each name in turn to a parameter collection with
 * direction and SQL type, an ordered name list, a caption table and a column table. In that column
 * table the ordinals run from 1 for InvNo to 9 for FModalName. Instance only calls the
 * constructor, so each object starts with filled tables and default values that callers overwrite
 * through the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180112 的摘要说明
	/// 功能说明：
	///               往来帐查询－出口往来查询
	/// </summary>
	public class CPara_180112 : CParaBase
	{

		/// <summary>
		/// Upper-case FYGFGAmt and FYGAmt here, which differs from the FYgFgAmt and FygAmt
		/// spellings in CPara_180110; the constructor keys match this file's spelling exactly, and
		/// those keys are compared case-sensitively.
		/// </summary>
		private decimal _FYGFGAmt = 0m;
		private decimal _FYGAmt = 0m;
		private decimal _FSjFgAmt = 0m;
		private decimal _FSjAmt = 0m;

		/// <summary>
		/// String inputs default to empty strings, not null.
		/// </summary>
		private string _InvNo = "";
		private string _FName = "";
		private string _FBrief = "";
		private string _FWlName = "";
		private string _FModalName = "";




		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180112()
		{
			// Fresh hashtables and list are made below, so the duplicate-name guards only matter
			// if one name is added twice within this constructor, where they stop Hashtable.Add
			// from throwing.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Column table: each name maps to a CTableColumn with a type name and an ordinal that
			// matches its place in the registration sequence; appending a tenth input would give
			// it ordinal 10.
			_list = new Hashtable();
			// Caption table; InvNo is the first entry and takes the place that ContractNo holds in
			// CPara_180110.
			_column_list = new Hashtable();
			// Names kept in the order they are registered, InvNo first and FModalName last.
			_arraylist = new ArrayList();

			//入参类型
			_propertycollection.Add(new ParaProperty("InvNo", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("InvNo"))
				_arraylist.Add("InvNo");



			//初始化列名称
			if(!_column_list.ContainsKey("InvNo"))
				_column_list.Add("InvNo", "出口发票号");

			//初始化表定义信息
			if(!_list.ContainsKey("InvNo"))
				_list.Add("InvNo", new CTableColumn("InvNo", "", "VarChar", 1));

			//入参类型
			_propertycollection.Add(new ParaProperty("FName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FName"))
				_arraylist.Add("FName");



			//初始化列名称
			if(!_column_list.ContainsKey("FName"))
				_column_list.Add("FName", "项目名称");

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
			_propertycollection.Add(new ParaProperty("FYGFGAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FYGFGAmt"))
				_arraylist.Add("FYGFGAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FYGFGAmt"))
				_column_list.Add("FYGFGAmt", "预估外币");

			//初始化表定义信息
			if(!_list.ContainsKey("FYGFGAmt"))
				_list.Add("FYGFGAmt", new CTableColumn("FYGFGAmt", "", "Decimal", 5));

			//入参类型
			_propertycollection.Add(new ParaProperty("FYGAmt", ParameterDirection.Input, SqlDbType.Decimal));
			//初始化私有变量
			if(!_arraylist.Contains("FYGAmt"))
				_arraylist.Add("FYGAmt");



			//初始化列名称
			if(!_column_list.ContainsKey("FYGAmt"))
				_column_list.Add("FYGAmt", "预估本位币");

			//初始化表定义信息
			if(!_list.ContainsKey("FYGAmt"))
				_list.Add("FYGAmt", new CTableColumn("FYGAmt", "", "Decimal", 6));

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
			_propertycollection.Add(new ParaProperty("FModalName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("FModalName"))
				_arraylist.Add("FModalName");



			//初始化列名称
			if(!_column_list.ContainsKey("FModalName"))
				_column_list.Add("FModalName", "数据来源");

			//初始化表定义信息
			if(!_list.ContainsKey("FModalName"))
				_list.Add("FModalName", new CTableColumn("FModalName", "", "VarChar", 9));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180112对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180112 Instance()
		{
			// Each call returns a separate object with its own tables and values.
			return new CPara_180112();
		}

		/// <summary>
		/// 出口发票号
		/// </summary>
		public string InvNo
		{
			// Stores whatever is set, null included, without trimming or checks.
			get { return _InvNo; }
			set { _InvNo = value; }
		}


		/// <summary>
		/// 项目名称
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
		public decimal FYGFGAmt
		{
			// Amount setters accept any decimal without range checks.
			get { return _FYGFGAmt; }
			set { _FYGFGAmt = value; }
		}


		/// <summary>
		/// 预估本位币
		/// </summary>
		public decimal FYGAmt
		{
			get { return _FYGAmt; }
			set { _FYGAmt = value; }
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
		/// 数据来源
		/// </summary>
		public string FModalName
		{
			// FModalName is the last input registered, so it has ordinal 9.
			get { return _FModalName; }
			set { _FModalName = value; }
		}




	}
}
