/*
 * Defines a parameter class with eight properties, EditMode through Status, and registers each one
 * with the collections its private constructor fills. Each property appears, in declaration order,
 * in four places: a ParaProperty in _propertycollection, its name in _arraylist, a name-to-label
 * pair in _column_list, and a numbered CTableColumn in _list. The numbers run from 1 to 8 in the
 * same order as the properties. Objects can only be created through Instance.
 */
namespace PelteVio.Common {
	public class CPara_270281 : EvlaRa.DataLib.CParaBase  {
		private int _EditMode;
		public int EditMode {
			get {
				return _EditMode ;
			} 
			set {
				_EditMode = value ;
			} 
		}
		/// <summary>
		/// ID is the only property registered with ParameterDirection.InputOutput, so its value is
		/// sent and can also be read back after the command runs; the other seven properties are
		/// Input only.
		/// </summary>
		private int _ID;
		public int ID {
			get {
				return _ID ;
			} 
			set {
				_ID = value ;
			} 
		}
		private int _ModuleID;
		public int ModuleID {
			get {
				return _ModuleID ;
			} 
			set {
				_ModuleID = value ;
			} 
		}
		private int _FuncNo;
		public int FuncNo {
			get {
				return _FuncNo ;
			} 
			set {
				_FuncNo = value ;
			} 
		}
		/// <summary>
		/// String fields start as empty strings, so reading FuncName before it is set returns ""
		/// rather than null. A null passed to the setter is stored unchanged.
		/// </summary>
		private string _FuncName="";
		public string FuncName {
			get {
				return _FuncName ;
			} 
			set {
				_FuncName = value ;
			} 
		}
		private string _PropertyTableName="";
		public string PropertyTableName {
			get {
				return _PropertyTableName ;
			} 
			set {
				_PropertyTableName = value ;
			} 
		}
		private string _RelationFields="";
		public string RelationFields {
			get {
				return _RelationFields ;
			} 
			set {
				_RelationFields = value ;
			} 
		}
		private string _Status="";
		public string Status {
			get {
				return _Status ;
			} 
			set {
				_Status = value ;
			} 
		}
		/// <summary>
		/// The constructor is private, so Instance is the only way to build an object. The five
		/// inherited collections are assigned first because every Add below depends on them.
		/// </summary>
		private CPara_270281()
		{	
			_propertycollection       = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection           = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list           = new System.Collections.Hashtable();
			_column_list    = new System.Collections.Hashtable();
			_arraylist      = new System.Collections.ArrayList();
			// Each property follows the same four steps. The Contains and ContainsKey checks stop
			// a repeated name from being added twice, which matters because Hashtable.Add throws
			// ArgumentException on a duplicate key.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("EditMode") ){
							_arraylist.Add( "EditMode" );
			} if( !_column_list.ContainsKey("EditMode") ) {
				// For EditMode, the label stored in _column_list is the property name itself; the
				// later properties store a separate text label.
				_column_list.Add( "EditMode" , "EditMode" ); 
			}
			if( !_list.ContainsKey("EditMode") ) {
				_list.Add( "EditMode", new EvlaRa.DataLib.CTableColumn(  "EditMode", "", "Int", 1 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("ID") ){
							_arraylist.Add( "ID" );
			} if( !_column_list.ContainsKey("ID") ) {
				_column_list.Add( "ID" , "ID" ); 
			}
			if( !_list.ContainsKey("ID") ) {
				_list.Add( "ID", new EvlaRa.DataLib.CTableColumn(  "ID", "", "Int", 2 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("ModuleID") ){
							_arraylist.Add( "ModuleID" );
			} if( !_column_list.ContainsKey("ModuleID") ) {
				_column_list.Add( "ModuleID" , "模块ID" ); 
			}
			if( !_list.ContainsKey("ModuleID") ) {
				_list.Add( "ModuleID", new EvlaRa.DataLib.CTableColumn(  "ModuleID", "", "Int", 3 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "FuncNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("FuncNo") ){
							_arraylist.Add( "FuncNo" );
			} if( !_column_list.ContainsKey("FuncNo") ) {
				_column_list.Add( "FuncNo" , "功能接口号" ); 
			}
			if( !_list.ContainsKey("FuncNo") ) {
				_list.Add( "FuncNo", new EvlaRa.DataLib.CTableColumn(  "FuncNo", "", "Int", 4 ) );
			}
			// String properties are registered as SqlDbType.VarChar with the matching type string
			// "VarChar", while Status uses Char. The SqlDbType and the type string must be changed
			// together.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "FuncName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ) );
			if( !_arraylist.Contains("FuncName") ){
							_arraylist.Add( "FuncName" );
			} if( !_column_list.ContainsKey("FuncName") ) {
				_column_list.Add( "FuncName" , "功能接口名称" ); 
			}
			if( !_list.ContainsKey("FuncName") ) {
				_list.Add( "FuncName", new EvlaRa.DataLib.CTableColumn(  "FuncName", "", "VarChar", 5 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "PropertyTableName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ) );
			if( !_arraylist.Contains("PropertyTableName") ){
							_arraylist.Add( "PropertyTableName" );
			} if( !_column_list.ContainsKey("PropertyTableName") ) {
				_column_list.Add( "PropertyTableName" , "自定义表表名" ); 
			}
			if( !_list.ContainsKey("PropertyTableName") ) {
				_list.Add( "PropertyTableName", new EvlaRa.DataLib.CTableColumn(  "PropertyTableName", "", "VarChar", 6 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "RelationFields", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ) );
			if( !_arraylist.Contains("RelationFields") ){
							_arraylist.Add( "RelationFields" );
			} if( !_column_list.ContainsKey("RelationFields") ) {
				_column_list.Add( "RelationFields" , "关联字段列表" ); 
			}
			if( !_list.ContainsKey("RelationFields") ) {
				_list.Add( "RelationFields", new EvlaRa.DataLib.CTableColumn(  "RelationFields", "", "VarChar", 7 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ) );
			if( !_arraylist.Contains("Status") ){
							_arraylist.Add( "Status" );
			} if( !_column_list.ContainsKey("Status") ) {
				_column_list.Add( "Status" , "状态" ); 
			}
			if( !_list.ContainsKey("Status") ) {
				_list.Add( "Status", new EvlaRa.DataLib.CTableColumn(  "Status", "", "Char", 8 ) );
			}
		}

		/// <summary>
		/// Returns a new object on every call, and each object gets its own new Hashtables and
		/// ArrayList.
		/// </summary>
		public static CPara_270281 Instance()
		{
			return new CPara_270281();
		}
	}


}
