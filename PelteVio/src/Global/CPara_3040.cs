/*
 * Builds the parameter description for a query-field record with six fields: EditMode, ID,
 * QueryID, FieldName, Operator and DictName. The private constructor registers each field by the
 * same name in four places. It adds a ParaProperty with SQL type and direction to
 * _propertycollection, appends the name to _arraylist, maps the name to a caption in _column_list,
 * and maps it to a numbered CTableColumn in _list. Callers get an object only through Instance and
 * then set the public properties, which are plain backing-field accessors.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
namespace PelteVio.Global
{
	//查询功能
	public class CPara_3040: EvlaRa.DataLib.CParaBase
	{
		//属性（Property）
		//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
		//ID,
		//QueryID,查询功能编号
		//FieldName,字段名
		//Operator,操作符
		//DictName,字典名
		#region "EditMode"
		//int
		private int _EditMode;
		/// <summary>
		/// A plain get/set with no range check: an unset EditMode reads 0 and is passed on
		/// unchanged as an Int input parameter.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		#endregion "EditMode"
		#region "ID"
		//int
		private int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		#endregion "ID"
		#region "QueryID"
		//int
		private int _QueryID;
		public int QueryID
		{
			get { return _QueryID; }
			set { _QueryID = value; }
		}
		#endregion "QueryID"
		#region "FieldName"
		//varchar
		private string _FieldName = "";
		public string FieldName
		{
			get { return _FieldName; }
			set { _FieldName = value; }
		}
		#endregion "FieldName"
		#region "Operator"
		//varchar
		private string _Operator = "";
		public string Operator
		{
			get { return _Operator; }
			set { _Operator = value; }
		}
		#endregion "Operator"
		#region "DictName"
		//varchar
		private string _DictName = "";
		public string DictName
		{
			get { return _DictName; }
			set { _DictName = value; }
		}
		#endregion "DictName"
		//构造函数
		private CPara_3040()
		{
			// The two parameter collections come from their own factory methods. The three lookups
			// below are created fresh here, so every new object starts with empty name lists.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new System.Collections.ArrayList();
			//EditMode,业务层标志,很重要,参考 CERPMall\src\app\CheckComm.cs CommdEnu
			//默认为0
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("EditMode"))
			{
				// _arraylist is the only ordered record of the names. Because of the Contains
				// guard, a repeated name would keep its first position instead of being listed
				// twice.
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// _column_list maps a name to its display caption. For EditMode the caption is
				// simply the name.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The last argument is the column's 1-based position and follows the order names
				// enter _arraylist: EditMode 1, ID 2, QueryID 3, and so on up to DictName 6. The
				// type string mirrors the SqlDbType given to the ParaProperty.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			//ID
			//默认为0
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("ID"))
			{
				// ID is the only parameter here registered as InputOutput. A value the command
				// sets on it can be read back after execution, while the other five are input
				// only.
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				// ID is mapped to an empty caption, unlike every other field in this class.
				_column_list.Add("ID","");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			//QueryID,查询功能编号
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("QueryID", ParameterDirection.Input,SqlDbType.Int));
			//列头按顺序插入
			if(!_arraylist.Contains("QueryID"))
			{
				_arraylist.Add("QueryID");
			}
			if(!_column_list.ContainsKey("QueryID"))
			{
				_column_list.Add("QueryID","查询功能编号");
			}
			if(!_list.ContainsKey("QueryID"))
			{
				_list.Add("QueryID",new EvlaRa.DataLib.CTableColumn("QueryID","","Int",3));
			}
			//FieldName,字段名
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if(!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			if(!_list.ContainsKey("FieldName"))
			{
				// FieldName, Operator and DictName are registered as VarChar, and no size is
				// passed in these calls.
				_list.Add("FieldName",new EvlaRa.DataLib.CTableColumn("FieldName","","VarChar",4));
			}
			//Operator,操作符
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Operator", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("Operator"))
			{
				_arraylist.Add("Operator");
			}
			if(!_column_list.ContainsKey("Operator"))
			{
				_column_list.Add("Operator","操作符");
			}
			if(!_list.ContainsKey("Operator"))
			{
				_list.Add("Operator",new EvlaRa.DataLib.CTableColumn("Operator","","VarChar",5));
			}
			//DictName,字典名
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictName", ParameterDirection.Input,SqlDbType.VarChar));
			//列头按顺序插入
			if(!_arraylist.Contains("DictName"))
			{
				_arraylist.Add("DictName");
			}
			if(!_column_list.ContainsKey("DictName"))
			{
				_column_list.Add("DictName","字典名");
			}
			if(!_list.ContainsKey("DictName"))
			{
				_list.Add("DictName",new EvlaRa.DataLib.CTableColumn("DictName","","VarChar",6));
			}
		}
		/// <summary>
		/// Creates a new object on each call rather than handing back a shared one. Property values
		/// set on one object do not carry over to the next.
		/// </summary>
		public static CPara_3040 Instance()
		{
			CPara_3040 _CPara_3040=new CPara_3040();
			return _CPara_3040;
		}
	}
}
