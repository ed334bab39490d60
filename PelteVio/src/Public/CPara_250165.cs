/**********************************************\
* 服务器端参数类
* 
* 自动生成工具生成
\**********************************************/
using System;
using System.Data ; 
using System.Collections;
using EvlaRa.DataLib ;
namespace PelteVio.Public
{
	/// <summary>
	/// Holds eight parameters for one database call. The constructor registers them in a fixed
	/// order, EditMode first and SortID last, with positions 1 to 8 in _list.
	/// </summary>
	public class CPara_250165 : CParaBase
	{   
		/// <summary>
		/// Int fields start at 0 and string fields at the empty string, so ID, FieldCalcFormulaID
		/// and SortID read 0 until assigned.
		/// </summary>
		private int _EditMode = new int();
		private int _ID = new int() ;
		private int _FieldCalcFormulaID = new int();
		private string _FormName = "";
		private string _TableName = "";
		private string _FieldName = "";
		private string _Status = "";
		private int _SortID = new int();
		/// <summary>
		/// Private, so Instance is the only way to get an object. The constructor assigns the
		/// inherited collections and then runs the same four-step registration for each parameter.
		/// </summary>
		private CPara_250165()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// The ContainsKey guards matter because Hashtable.Add throws ArgumentException if the
			// key is already present; with them, a repeated name would leave the first entry in
			// place.
			if ( !_column_list.ContainsKey ("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if ( !_list.ContainsKey ("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// ID is the only InputOutput parameter in this class, so the call can pass a value in
			// and receive one back in it; every other entry is Input.
			_propertycollection.Add( new ParaProperty( "ID" , ParameterDirection.InputOutput , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("ID"))
			{
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey ("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if ( !_list.ContainsKey ("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			// FieldCalcFormulaID is a separate Int input from ID, registered third, so its
			// CTableColumn position is 3.
			_propertycollection.Add( new ParaProperty( "FieldCalcFormulaID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("FieldCalcFormulaID"))
			{
				_arraylist.Add("FieldCalcFormulaID");
			}
			if ( !_column_list.ContainsKey ("FieldCalcFormulaID"))
			{
				_column_list.Add("FieldCalcFormulaID","计算公式ID");
			}
			if ( !_list.ContainsKey ("FieldCalcFormulaID"))
			{
				_list.Add("FieldCalcFormulaID",new CTableColumn("FieldCalcFormulaID","","Int",3));
			}
			
			_propertycollection.Add( new ParaProperty( "FormName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FormName"))
			{
				_arraylist.Add("FormName");
			}
			if ( !_column_list.ContainsKey ("FormName"))
			{
				_column_list.Add("FormName","所属窗体");
			}
			if ( !_list.ContainsKey ("FormName"))
			{
				_list.Add("FormName",new CTableColumn("FormName","","VarChar",4));
			}
			
			_propertycollection.Add( new ParaProperty( "TableName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if ( !_column_list.ContainsKey ("TableName"))
			{
				_column_list.Add("TableName","所属表名");
			}
			if ( !_list.ContainsKey ("TableName"))
			{
				_list.Add("TableName",new CTableColumn("TableName","","VarChar",5));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			if ( !_column_list.ContainsKey ("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			if ( !_list.ContainsKey ("FieldName"))
			{
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",6));
			}
			
			// Status is registered as SqlDbType.Char but stored as a string; the SQL type, not the
			// .NET type, is what goes into ParaProperty and CTableColumn.
			_propertycollection.Add( new ParaProperty( "Status" , ParameterDirection.Input , SqlDbType.Char ) ) ;
			if ( !_arraylist.Contains ("Status"))
			{
				_arraylist.Add("Status");
			}
			if ( !_column_list.ContainsKey ("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if ( !_list.ContainsKey ("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",7));
			}
			
			_propertycollection.Add( new ParaProperty( "SortID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if ( !_column_list.ContainsKey ("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if ( !_list.ContainsKey ("SortID"))
			{
				// SortID closes the list at position 8; a parameter added after it would take
				// position 9, keeping the numbering in step with _arraylist.
				_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			}
		}
		
		
		/// <summary>
		/// Returns a fresh object each time; nothing is cached between calls.
		/// </summary>
		public static CPara_250165 Instance()
		{
			return new CPara_250165();
		}
		
		public int EditMode
		{
			set
			{
				_EditMode = value ;
			}
			get
			{
				return _EditMode;
			}
		}
		public int ID
		{
			set
			{
				_ID = value ;
			}
			get
			{
				return _ID;
			}
		}
		/// <summary>
		/// A plain get and set with no checks; any int, including 0 or a negative value, is stored
		/// as given.
		/// </summary>
		public int FieldCalcFormulaID
		{
			set
			{
				_FieldCalcFormulaID = value ;
			}
			get
			{
				return _FieldCalcFormulaID;
			}
		}
		public string FormName
		{
			set
			{
				_FormName = value ;
			}
			get
			{
				return _FormName;
			}
		}
		public string TableName
		{
			set
			{
				_TableName = value ;
			}
			get
			{
				return _TableName;
			}
		}
		public string FieldName
		{
			set
			{
				_FieldName = value ;
			}
			get
			{
				return _FieldName;
			}
		}
		public string Status
		{
			set
			{
				_Status = value ;
			}
			get
			{
				return _Status;
			}
		}
		public int SortID
		{
			set
			{
				_SortID = value ;
			}
			get
			{
				return _SortID;
			}
		}
	}
}
