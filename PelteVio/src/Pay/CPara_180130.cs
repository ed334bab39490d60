/*
 * Holds the inputs for saving one system option and registers six of them by name. The private
 * constructor adds EditMode, ID, OpitonId, OptionValue, OptionDesc and SortId, in that order, with
 * ordinals 1 to 6, to the parameter collection, the ordered name list, the caption table and the
 * column table. ID is declared ParameterDirection.InputOutput, and every other input is declared
 * Input.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180130 的摘要说明
	/// 功能说明：
	///               公共参数设置-系统参数设置保存
	/// </summary>
	public class CPara_180130 : CParaBase
	{

		private int _EditMode = 0;
		/// <summary>
		/// Backs the one InputOutput input in this class; in ADO.NET such a parameter sends its
		/// value and can carry one back, but nothing in this class writes to _ID except the ID
		/// setter.
		/// </summary>
		private int _ID = 0;
		private int _SortId = 0;

		/// <summary>
		/// Spelled OpitonId, and the constructor uses that same spelling as its key; keep both
		/// spellings identical if either is renamed.
		/// </summary>
		private string _OpitonId = "";
		private string _OptionValue = "";
		private string _OptionDesc = "";




		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180130()
		{
			// Fresh hashtables and list are created for each object, so the Contains guards that
			// follow only skip a name that this constructor repeats.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			//入参类型
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("EditMode"))
				_arraylist.Add("EditMode");



			//初始化列名称
			if(!_column_list.ContainsKey("EditMode"))
				_column_list.Add("EditMode", "EditMode");

			//初始化表定义信息
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			//入参类型
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("ID"))
				_arraylist.Add("ID");



			//初始化列名称
			if(!_column_list.ContainsKey("ID"))
				_column_list.Add("ID", "ID");

			//初始化表定义信息
			if(!_list.ContainsKey("ID"))
				_list.Add("ID", new CTableColumn("ID", "", "Int", 2));

			//入参类型
			_propertycollection.Add(new ParaProperty("OpitonId", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("OpitonId"))
				_arraylist.Add("OpitonId");



			//初始化列名称
			if(!_column_list.ContainsKey("OpitonId"))
				_column_list.Add("OpitonId", "参数编号");

			//初始化表定义信息
			if(!_list.ContainsKey("OpitonId"))
				_list.Add("OpitonId", new CTableColumn("OpitonId", "", "VarChar", 3));

			//入参类型
			_propertycollection.Add(new ParaProperty("OptionValue", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("OptionValue"))
				_arraylist.Add("OptionValue");



			//初始化列名称
			if(!_column_list.ContainsKey("OptionValue"))
				_column_list.Add("OptionValue", "值");

			//初始化表定义信息
			if(!_list.ContainsKey("OptionValue"))
				_list.Add("OptionValue", new CTableColumn("OptionValue", "", "VarChar", 4));

			//入参类型
			_propertycollection.Add(new ParaProperty("OptionDesc", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("OptionDesc"))
				_arraylist.Add("OptionDesc");



			//初始化列名称
			if(!_column_list.ContainsKey("OptionDesc"))
				_column_list.Add("OptionDesc", "描述");

			//初始化表定义信息
			if(!_list.ContainsKey("OptionDesc"))
				_list.Add("OptionDesc", new CTableColumn("OptionDesc", "", "VarChar", 5));

			//入参类型
			_propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("SortId"))
				_arraylist.Add("SortId");



			//初始化列名称
			if(!_column_list.ContainsKey("SortId"))
				_column_list.Add("SortId", "SortId");

			//初始化表定义信息
			if(!_list.ContainsKey("SortId"))
				_list.Add("SortId", new CTableColumn("SortId", "", "Int", 6));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180130对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180130 Instance()
		{
			// Each call returns a separate object, so option values set on one never show on
			// another.
			return new CPara_180130();
		}

		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}


		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// Plain pass-through; it holds whatever was last set, starting at 0.
			get { return _ID; }
			set { _ID = value; }
		}


		/// <summary>
		/// 参数编号
		/// </summary>
		public string OpitonId
		{
			// Free text with no format or length check.
			get { return _OpitonId; }
			set { _OpitonId = value; }
		}


		/// <summary>
		/// 值
		/// </summary>
		public string OptionValue
		{
			get { return _OptionValue; }
			set { _OptionValue = value; }
		}


		/// <summary>
		/// 描述
		/// </summary>
		public string OptionDesc
		{
			get { return _OptionDesc; }
			set { _OptionDesc = value; }
		}


		/// <summary>
		/// SortId
		/// </summary>
		public int SortId
		{
			get { return _SortId; }
			set { _SortId = value; }
		}




	}
}
