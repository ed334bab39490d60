/*
 * Declares the parameter set for an eleven-column record that places a destination field inside a
 * scheme by table type, row number and column number. Each public property holds one value. The
 * private constructor registers a column of the same name in the containers inherited from
 * CParaBase, one column after another: a ParaProperty with direction and SqlDbType, an entry in
 * the ordered name list, a name-to-caption mapping, and a CTableColumn with its type name and
 * sequence number. Registration order, sequence numbers and property order all match, from
 * EditMode (1) to Status (11). Callers get instances only through Instance().
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	/// <summary>
	/// CPara_250121 的摘要说明。
	/// </summary>
	public class CPara_250121 : EvlaRa.DataLib.CParaBase 
	{
		#region  类的成员函数
		//编辑模式
		private int _EditMode;
		/// <summary>
		/// ID is the only column not registered as a plain Input parameter.
		/// </summary>
		private int _ID;
		private int _KindID;
		private int _SchemID;
		private int _TableType;
		private int _RowNo;
		private int _ColumnNo;
		/// <summary>
		/// String fields start as empty strings, so a new instance never holds null text.
		/// </summary>
		private string _DestFieldName="";
		private string _DestFieldCName="";
		private int _SortID;
		/// <summary>
		/// Status is held as a string but registered with SqlDbType.Char and type name "Char",
		/// unlike the VarChar text columns.
		/// </summary>
		private string _Status="";
		/// <summary>
		/// Each property name equals a name registered in the constructor; when a column is added
		/// or renamed, both places have to change together.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;} 
		}
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public int KindID
		{
			get { return _KindID; }
			set { _KindID = value; }
		}
		public int SchemID
		{
			get { return _SchemID; }
			set { _SchemID = value; }
		}
		public int TableType
		{
			get { return _TableType; }
			set { _TableType = value; }
		}
		public int RowNo
		{
			get { return _RowNo; }
			set { _RowNo = value; }
		}
		public int ColumnNo
		{
			get { return _ColumnNo; }
			set { _ColumnNo = value; }
		}
		public string DestFieldName
		{
			get { return _DestFieldName; }
			set { _DestFieldName = value; }
		}
		public string DestFieldCName
		{
			get { return _DestFieldCName; }
			set { _DestFieldCName = value; }
		}
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		public string Status
		{
			get { return _Status; }
			set { _Status = value; }
		}
		#endregion

		#region  构建相应的ParaProperty
		/// <summary>
		/// The constructor is private, so callers must use Instance(). A column added at the end
		/// takes sequence number 12 so that the numbers stay consecutive with the registration
		/// order.
		/// </summary>
		private CPara_250121()
		{
			// The inherited containers are assigned first because every registration below writes
			// into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The Contains and ContainsKey checks keep a name from being stored twice;
			// Hashtable.Add would throw ArgumentException on a repeated key. No name repeats in
			// this class, so every check passes and every column is added to all four containers.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			// ID is registered as InputOutput, so a value set before the call can be replaced by
			// one returned from it.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				// For EditMode and ID the caption is the key itself; every other column maps to a
				// separate display caption.
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID", new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("KindID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("KindID"))
			{
				this._arraylist.Add("KindID");
			}
			if(!this._column_list.ContainsKey("KindID"))
			{
				this._column_list.Add("KindID", "类型");
			}
			if(!this._list.ContainsKey("KindID"))
			{
				this._list.Add("KindID", new CTableColumn("KindID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("SchemID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SchemID"))
			{
				this._arraylist.Add("SchemID");
			}
			if(!this._column_list.ContainsKey("SchemID"))
			{
				this._column_list.Add("SchemID", "方案ID");
			}
			if(!this._list.ContainsKey("SchemID"))
			{
				this._list.Add("SchemID", new CTableColumn("SchemID","","Int",4));
			}
			// TableType, RowNo and ColumnNo are three separate Int inputs registered one after
			// another with sequence numbers 5, 6 and 7.
			_propertycollection.Add(new ParaProperty("TableType",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("TableType"))
			{
				this._arraylist.Add("TableType");
			}
			if(!this._column_list.ContainsKey("TableType"))
			{
				this._column_list.Add("TableType", "表类型");
			}
			if(!this._list.ContainsKey("TableType"))
			{
				this._list.Add("TableType", new CTableColumn("TableType","","Int",5));
			}
			_propertycollection.Add(new ParaProperty("RowNo",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("RowNo"))
			{
				this._arraylist.Add("RowNo");
			}
			if(!this._column_list.ContainsKey("RowNo"))
			{
				this._column_list.Add("RowNo", "行号");
			}
			if(!this._list.ContainsKey("RowNo"))
			{
				this._list.Add("RowNo", new CTableColumn("RowNo","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("ColumnNo",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ColumnNo"))
			{
				this._arraylist.Add("ColumnNo");
			}
			if(!this._column_list.ContainsKey("ColumnNo"))
			{
				this._column_list.Add("ColumnNo", "列号");
			}
			if(!this._list.ContainsKey("ColumnNo"))
			{
				this._list.Add("ColumnNo", new CTableColumn("ColumnNo","","Int",7));
			}
			// DestFieldName and DestFieldCName are two VarChar columns, each with its own caption.
			_propertycollection.Add(new ParaProperty("DestFieldName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("DestFieldName"))
			{
				this._arraylist.Add("DestFieldName");
			}
			if(!this._column_list.ContainsKey("DestFieldName"))
			{
				this._column_list.Add("DestFieldName", "目标字段");
			}
			if(!this._list.ContainsKey("DestFieldName"))
			{
				this._list.Add("DestFieldName", new CTableColumn("DestFieldName","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("DestFieldCName",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("DestFieldCName"))
			{
				this._arraylist.Add("DestFieldCName");
			}
			if(!this._column_list.ContainsKey("DestFieldCName"))
			{
				this._column_list.Add("DestFieldCName", "目标字段中文");
			}
			if(!this._list.ContainsKey("DestFieldCName"))
			{
				this._list.Add("DestFieldCName", new CTableColumn("DestFieldCName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID", "排序");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID", new CTableColumn("SortID","","Int",10));
			}
			// Status is the last column registered, so it gets the highest sequence number, 11.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");
			}
			if(!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status", "状态");
			}
			if(!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status", new CTableColumn("Status","","Char",11));
			}
		}
		
		/// <summary>
		/// 创建类实例
		/// </summary>
		public static CPara_250121 Instance()
		{
			// Returns a newly built instance on every call; nothing is cached.
			return new CPara_250121();
		}
		#endregion
	}
}
