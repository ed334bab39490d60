/*
 * Describes fourteen parameters for a SQL Server call as one object, with ID the only entry that
 * can also carry a value back. The private constructor registers each name, in a fixed order, with
 * its direction, SqlDbType, caption and column entry, and the properties hold the values in plain
 * unchecked fields. Instance returns a new object on every call, so no registration or value is
 * shared between callers. Each registered string must equal its property name, or the entry and
 * the property fall out of step.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_250179 : CParaBase
	{
		#region 类变量

		/// <summary>
		/// Defaults until set: zero for the three ints, empty text for the strings, and '0' for the
		/// IsPrivate, IsProduct and IsHide characters.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _ModuleID;
		private string _RelateTable ="";
		private string _RelateTableID ="";
		private string _TableName ="";
		private string _TableDesc ="";
		private char _IsPrivate ='0';
		private char _IsProduct ='0';
		private char _IsHide ='0';
		private string _ControlTable ="";
		private string _ControlFieldName ="";
		private string _RelateTableFK ="";
		private string _RelateTableMainTable ="";
		#endregion

		#region 构造函数

		/// <summary>
		/// Private, so objects come only from Instance. The tables are new and empty when the
		/// blocks below run, and the fourteen names are distinct, so each guard passes here; the
		/// guards only skip a name that was already added.
		/// </summary>
		private CPara_250179()
		{
			_propertycollection = ParaPropertyCollection.Instance();

			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();

			_column_list = new Hashtable();

			_arraylist = new ArrayList();

			// Every block follows one pattern: add a ParaProperty, append the name to the ordered
			// list, give it a caption, and add a CTableColumn whose type string mirrors the
			// SqlDbType and whose ordinal counts up from 1. The ordinals end at 14 with
			// RelateTableMainTable, so a new entry appended at the end would take 15.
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

			// ID is registered as InputOutput, unlike every other entry here, so it is the only
			// value a call can both send and return in this class.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("RelateTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RelateTable"))
			{
				_arraylist.Add("RelateTable");
			}
			if(!_column_list.ContainsKey("RelateTable"))
			{
				_column_list.Add("RelateTable","关联表");
			}
			if(!_list.ContainsKey("RelateTable"))
			{
				_list.Add("RelateTable",new CTableColumn("RelateTable","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("RelateTableID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RelateTableID"))
			{
				_arraylist.Add("RelateTableID");
			}
			if(!_column_list.ContainsKey("RelateTableID"))
			{
				_column_list.Add("RelateTableID","关联表主ID名称");
			}
			if(!_list.ContainsKey("RelateTableID"))
			{
				_list.Add("RelateTableID",new CTableColumn("RelateTableID","","VarChar",5));
			}

			// The caption for TableName belongs to this object's own table, so it can differ from
			// a same-named entry in another parameter class without conflict.
			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if(!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","自定义表名称");
			}
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("TableDesc",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("TableDesc"))
			{
				_arraylist.Add("TableDesc");
			}
			if(!_column_list.ContainsKey("TableDesc"))
			{
				_column_list.Add("TableDesc","表描述");
			}
			if(!_list.ContainsKey("TableDesc"))
			{
				_list.Add("TableDesc",new CTableColumn("TableDesc","","VarChar",7));
			}

			// The three flag entries use SqlDbType.Char for the ParaProperty and "Char" for the
			// CTableColumn; if one type changes, the other should change with it.
			_propertycollection.Add(new ParaProperty("IsPrivate",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsPrivate"))
			{
				_arraylist.Add("IsPrivate");
			}
			if(!_column_list.ContainsKey("IsPrivate"))
			{
				_column_list.Add("IsPrivate","是否私有样品表");
			}
			if(!_list.ContainsKey("IsPrivate"))
			{
				_list.Add("IsPrivate",new CTableColumn("IsPrivate","","Char",8));
			}

			_propertycollection.Add(new ParaProperty("IsProduct",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsProduct"))
			{
				_arraylist.Add("IsProduct");
			}
			if(!_column_list.ContainsKey("IsProduct"))
			{
				_column_list.Add("IsProduct","是否样品表");
			}
			if(!_list.ContainsKey("IsProduct"))
			{
				_list.Add("IsProduct",new CTableColumn("IsProduct","","Char",9));
			}

			_propertycollection.Add(new ParaProperty("IsHide",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsHide"))
			{
				_arraylist.Add("IsHide");
			}
			if(!_column_list.ContainsKey("IsHide"))
			{
				_column_list.Add("IsHide","是否隐藏");
			}
			if(!_list.ContainsKey("IsHide"))
			{
				_list.Add("IsHide",new CTableColumn("IsHide","","Char",10));
			}

			_propertycollection.Add(new ParaProperty("ControlTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlTable"))
			{
				_arraylist.Add("ControlTable");
			}
			if(!_column_list.ContainsKey("ControlTable"))
			{
				_column_list.Add("ControlTable","控制表");
			}
			if(!_list.ContainsKey("ControlTable"))
			{
				_list.Add("ControlTable",new CTableColumn("ControlTable","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("ControlFieldName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ControlFieldName"))
			{
				_arraylist.Add("ControlFieldName");
			}
			if(!_column_list.ContainsKey("ControlFieldName"))
			{
				_column_list.Add("ControlFieldName","控制字段");
			}
			if(!_list.ContainsKey("ControlFieldName"))
			{
				_list.Add("ControlFieldName",new CTableColumn("ControlFieldName","","VarChar",12));
			}

			// RelateTableFK and RelateTableMainTable are registered last, so they come after
			// ControlFieldName in the ordered name list and take ordinals 13 and 14.
			_propertycollection.Add(new ParaProperty("RelateTableFK",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RelateTableFK"))
			{
				_arraylist.Add("RelateTableFK");
			}
			if(!_column_list.ContainsKey("RelateTableFK"))
			{
				_column_list.Add("RelateTableFK","关联表外键名称");
			}
			if(!_list.ContainsKey("RelateTableFK"))
			{
				_list.Add("RelateTableFK",new CTableColumn("RelateTableFK","","VarChar",13));
			}

			_propertycollection.Add(new ParaProperty("RelateTableMainTable",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RelateTableMainTable"))
			{
				_arraylist.Add("RelateTableMainTable");
			}
			if(!_column_list.ContainsKey("RelateTableMainTable"))
			{
				_column_list.Add("RelateTableMainTable","关联表关联的主表");
			}
			if(!_list.ContainsKey("RelateTableMainTable"))
			{
				_list.Add("RelateTableMainTable",new CTableColumn("RelateTableMainTable","","VarChar",14));
			}
		}
		#endregion

		#region 得到实例

		/// <summary>
		/// Builds a new object with fresh tables on each call; holding on to one object is the only
		/// way to keep values between uses.
		/// </summary>
		public static CPara_250179 Instance()
		{
			return new CPara_250179();
		}
		#endregion

		#region 属性

		/// <summary>
		/// EditMode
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
		/// ID
		/// </summary>
		public int ID
		{
			// Backs the only InputOutput entry in this class; it reads as zero until a caller sets
			// it.
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}

		/// <summary>
		/// 模块号
		/// </summary>
		public int ModuleID
		{
			set
			{
				_ModuleID = value;
			}
			get
			{
				return _ModuleID;
			}
		}

		/// <summary>
		/// 关联表
		/// </summary>
		public string RelateTable
		{
			set
			{
				_RelateTable = value;
			}
			get
			{
				return _RelateTable;
			}
		}

		/// <summary>
		/// 关联表主ID名称
		/// </summary>
		public string RelateTableID
		{
			set
			{
				_RelateTableID = value;
			}
			get
			{
				return _RelateTableID;
			}
		}

		/// <summary>
		/// 自定义表名称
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
		/// 表描述
		/// </summary>
		public string TableDesc
		{
			set
			{
				_TableDesc = value;
			}
			get
			{
				return _TableDesc;
			}
		}

		/// <summary>
		/// 是否私有样品表
		/// </summary>
		public char IsPrivate
		{
			// IsPrivate, IsProduct and IsHide each hold one character; the setters store any char,
			// so only the '0' default is fixed by this class.
			set
			{
				_IsPrivate = value;
			}
			get
			{
				return _IsPrivate;
			}
		}

		/// <summary>
		/// 是否样品表
		/// </summary>
		public char IsProduct
		{
			set
			{
				_IsProduct = value;
			}
			get
			{
				return _IsProduct;
			}
		}

		/// <summary>
		/// 是否隐藏
		/// </summary>
		public char IsHide
		{
			set
			{
				_IsHide = value;
			}
			get
			{
				return _IsHide;
			}
		}

		/// <summary>
		/// 控制表
		/// </summary>
		public string ControlTable
		{
			set
			{
				_ControlTable = value;
			}
			get
			{
				return _ControlTable;
			}
		}

		/// <summary>
		/// 控制字段
		/// </summary>
		public string ControlFieldName
		{
			set
			{
				_ControlFieldName = value;
			}
			get
			{
				return _ControlFieldName;
			}
		}

		/// <summary>
		/// 关联表外键名称
		/// </summary>
		public string RelateTableFK
		{
			set
			{
				_RelateTableFK = value;
			}
			get
			{
				return _RelateTableFK;
			}
		}

		/// <summary>
		/// 关联表关联的主表
		/// </summary>
		public string RelateTableMainTable
		{
			// The last property matches the last registered name, which keeps the property set and
			// the ordered name list the same length, fourteen.
			set
			{
				_RelateTableMainTable = value;
			}
			get
			{
				return _RelateTableMainTable;
			}
		}

		#endregion
	}
}
