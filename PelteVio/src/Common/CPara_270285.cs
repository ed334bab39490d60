/*
 * Defines a parameter class with two properties. Its private constructor registers Modules and
 * then BillID, both as Int inputs numbered 1 and 2, in the parameter, name-list, label and column
 * collections. Instance builds a new object on every call.
 */
namespace PelteVio.Common {
	public class CPara_270285 : EvlaRa.DataLib.CParaBase  {
		private int _Modules;
		public int Modules {
			get {
				return _Modules ;
			} 
			set {
				_Modules = value ;
			} 
		}
		private int _BillID;
		public int BillID {
			get {
				return _BillID ;
			} 
			set {
				_BillID = value ;
			} 
		}
		/// <summary>
		/// The collections are assigned before any entry is added. Each name is checked first so
		/// that Hashtable.Add never receives a duplicate key.
		/// </summary>
		private CPara_270285()
		{	
			_propertycollection       = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection           = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list           = new System.Collections.Hashtable();
			_column_list    = new System.Collections.Hashtable();
			_arraylist      = new System.Collections.ArrayList();
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "Modules", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("Modules") ){
							_arraylist.Add( "Modules" );
			} if( !_column_list.ContainsKey("Modules") ) {
				_column_list.Add( "Modules" , "模块ID" ); 
			}
			if( !_list.ContainsKey("Modules") ) {
				_list.Add( "Modules", new EvlaRa.DataLib.CTableColumn(  "Modules", "", "Int", 1 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("BillID") ){
							_arraylist.Add( "BillID" );
			} if( !_column_list.ContainsKey("BillID") ) {
				_column_list.Add( "BillID" , "单据ID" ); 
			}
			if( !_list.ContainsKey("BillID") ) {
				_list.Add( "BillID", new EvlaRa.DataLib.CTableColumn(  "BillID", "", "Int", 2 ) );
			}
		}

		public static CPara_270285 Instance()
		{
			return new CPara_270285();
		}
	}


}
