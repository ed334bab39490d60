/*
 * Collects the inputs for editing one entry of a list of account subjects and registers them by
 * name. The private constructor adds five names, EditMode, Id, SubNo, SubName and SortId, in that
 * order to the parameter collection, the ordered name list, the caption table and the column
 * table. Their ordinals run from 1 to 5. Every input is declared Int except SubName, which is
 * VarChar.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180123 的摘要说明
	/// 功能说明：
	///               会计科目编辑
	/// </summary>
	public class CPara_180123 : CParaBase
	{

		/// <summary>
		/// The numeric inputs start at zero, so an unset EditMode or Id is sent as 0 rather than
		/// left empty.
		/// </summary>
		private int _EditMode = 0;
		private int _Id = 0;
		private int _SubNo = 0;
		private int _SortId = 0;

		/// <summary>
		/// The only text input, which defaults to an empty string.
		/// </summary>
		private string _SubName = "";




		/// <summary>
		///构造函数
		/// </summary>
		private CPara_180123()
		{
			// The tables below are new for each object, so the guards before each Add only skip a
			// name repeated within this constructor.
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
				_column_list.Add("EditMode", "编辑模式");

			//初始化表定义信息
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

			//入参类型
			_propertycollection.Add(new ParaProperty("Id", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("Id"))
				_arraylist.Add("Id");



			//初始化列名称
			if(!_column_list.ContainsKey("Id"))
				_column_list.Add("Id", "Int");

			//初始化表定义信息
			if(!_list.ContainsKey("Id"))
				_list.Add("Id", new CTableColumn("Id", "", "Int", 2));

			//入参类型
			_propertycollection.Add(new ParaProperty("SubNo", ParameterDirection.Input, SqlDbType.Int));
			//初始化私有变量
			if(!_arraylist.Contains("SubNo"))
				_arraylist.Add("SubNo");



			//初始化列名称
			if(!_column_list.ContainsKey("SubNo"))
				_column_list.Add("SubNo", "代码");

			//初始化表定义信息
			if(!_list.ContainsKey("SubNo"))
				_list.Add("SubNo", new CTableColumn("SubNo", "", "Int", 3));

			//入参类型
			_propertycollection.Add(new ParaProperty("SubName", ParameterDirection.Input, SqlDbType.VarChar));
			//初始化私有变量
			if(!_arraylist.Contains("SubName"))
				_arraylist.Add("SubName");



			//初始化列名称
			if(!_column_list.ContainsKey("SubName"))
				_column_list.Add("SubName", "名称");

			//初始化表定义信息
			if(!_list.ContainsKey("SubName"))
				_list.Add("SubName", new CTableColumn("SubName", "", "VarChar", 4));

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
				_list.Add("SortId", new CTableColumn("SortId", "", "Int", 5));

		}

		/// <summary>
		/// 静态函数，返回一个CPara_180123对象
		/// </summary>
		/// <returns></returns>
		public static CPara_180123 Instance()
		{
			// Returns a new object with fresh tables on every call.
			return new CPara_180123();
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
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}


		/// <summary>
		/// 代码
		/// </summary>
		public int SubNo
		{
			// The code is held as an int, matching its Int declaration, so leading zeros in a code
			// cannot be kept.
			get { return _SubNo; }
			set { _SubNo = value; }
		}


		/// <summary>
		/// 名称
		/// </summary>
		public string SubName
		{
			get { return _SubName; }
			set { _SubName = value; }
		}


		/// <summary>
		/// 排序号
		/// </summary>
		public int SortId
		{
			get { return _SortId; }
			set { _SortId = value; }
		}




	}
}
