/*
 * Describes the seven inputs of a SQL Server parameter set as one object, two of which can also
 * carry values back. The private constructor registers every name once, in a fixed order, and the
 * properties hold the values in plain fields. Instance is the only way to get an object, and it
 * builds a new one with its own name tables on every call, so callers never share values through
 * it. Each registered name must match its property name exactly.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_250178 : CParaBase
	{
		#region 类变量

		/// <summary>
		/// Unset values read as these defaults rather than null: zero for the ints, empty text for
		/// the strings and '0' for the flag character.
		/// </summary>
		private int _EditMode;
		private int _SourceID;
		private string _TableName ="";
		private char _OverExist ='0';
		private string _DestFieldOut1 ="";
		private string _DestFieldOut2 ="";
		private int _MaxFieldCount;
		#endregion

		#region 构造函数

		/// <summary>
		/// Private, so objects come only from Instance. The three tables are created here before
		/// any name is added, and all seven names differ, so every guard below passes for a fresh
		/// object; a guard would skip only if a name were repeated.
		/// </summary>
		private CPara_250178()
		{
			_propertycollection = ParaPropertyCollection.Instance();

			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();

			_column_list = new Hashtable();

			_arraylist = new ArrayList();

			// Each block writes one name to four places: a ParaProperty with direction and
			// SqlDbType, the ordered name list, a caption in _column_list and a CTableColumn in
			// _list. The CTableColumn gets a type string mirroring the SqlDbType and an ordinal,
			// here 1 to 7 in registration order. Renaming a property means changing all four
			// strings.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if(!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","表名称");
			}
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("OverExist",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("OverExist"))
			{
				_arraylist.Add("OverExist");
			}
			if(!_column_list.ContainsKey("OverExist"))
			{
				_column_list.Add("OverExist","覆盖已经存在的");
			}
			if(!_list.ContainsKey("OverExist"))
			{
				_list.Add("OverExist",new CTableColumn("OverExist","","Char",4));
			}

			// DestFieldOut1 and DestFieldOut2 are the only InputOutput entries in this class, so
			// they are the ones a call can both send and fill; every other entry is input only.
			_propertycollection.Add(new ParaProperty("DestFieldOut1",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestFieldOut1"))
			{
				_arraylist.Add("DestFieldOut1");
			}
			if(!_column_list.ContainsKey("DestFieldOut1"))
			{
				_column_list.Add("DestFieldOut1","目标字段1");
			}
			if(!_list.ContainsKey("DestFieldOut1"))
			{
				_list.Add("DestFieldOut1",new CTableColumn("DestFieldOut1","","VarChar",5));
			}

			_propertycollection.Add(new ParaProperty("DestFieldOut2",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("DestFieldOut2"))
			{
				_arraylist.Add("DestFieldOut2");
			}
			if(!_column_list.ContainsKey("DestFieldOut2"))
			{
				_column_list.Add("DestFieldOut2","目标字段2");
			}
			if(!_list.ContainsKey("DestFieldOut2"))
			{
				_list.Add("DestFieldOut2",new CTableColumn("DestFieldOut2","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("MaxFieldCount",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MaxFieldCount"))
			{
				_arraylist.Add("MaxFieldCount");
			}
			if(!_column_list.ContainsKey("MaxFieldCount"))
			{
				_column_list.Add("MaxFieldCount","上限个数");
			}
			if(!_list.ContainsKey("MaxFieldCount"))
			{
				_list.Add("MaxFieldCount",new CTableColumn("MaxFieldCount","","Int",7));
			}
		}
		#endregion

		#region 得到实例

		/// <summary>
		/// Although named like a shared accessor, it returns a new object each time, so one
		/// caller's values and registrations never reach another's.
		/// </summary>
		public static CPara_250178 Instance()
		{
			return new CPara_250178();
		}
		#endregion

		#region 属性

		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
			set
			{
				_EditMode = value;
			}
			get
			{
				return _EditMode;
			}
		}

		/// <summary>
		/// 来源ID
		/// </summary>
		public int SourceID
		{
			set
			{
				_SourceID = value;
			}
			get
			{
				return _SourceID;
			}
		}

		/// <summary>
		/// 表名称
		/// </summary>
		public string TableName
		{
			set
			{
				_TableName = value;
			}
			get
			{
				return _TableName;
			}
		}

		/// <summary>
		/// 覆盖已经存在的
		/// </summary>
		public char OverExist
		{
			// OverExist is one character that starts at '0'; the setter stores any char without
			// checking it.
			set
			{
				_OverExist = value;
			}
			get
			{
				return _OverExist;
			}
		}

		/// <summary>
		/// 目标字段1
		/// </summary>
		public string DestFieldOut1
		{
			set
			{
				_DestFieldOut1 = value;
			}
			get
			{
				return _DestFieldOut1;
			}
		}

		/// <summary>
		/// 目标字段2
		/// </summary>
		public string DestFieldOut2
		{
			set
			{
				_DestFieldOut2 = value;
			}
			get
			{
				return _DestFieldOut2;
			}
		}

		/// <summary>
		/// 上限个数
		/// </summary>
		public int MaxFieldCount
		{
			// MaxFieldCount starts at zero, and the setter accepts any int, negatives included,
			// with no range check.
			set
			{
				_MaxFieldCount = value;
			}
			get
			{
				return _MaxFieldCount;
			}
		}

		#endregion
	}
}
