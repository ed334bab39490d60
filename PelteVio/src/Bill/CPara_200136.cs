/*
 * Describes the parameters of one SQL command: seven values, each held in a typed property and
 * registered by name in the constructor with an ADO.NET direction and SqlDbType. Objects can only
 * be built through Instance, and each call runs the constructor again, so every caller gets its
 * own hashtables and list. The registration order sets the order of names in _arraylist and the
 * ordinal passed to each CTableColumn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200136 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Registered as an Int Input parameter; no range is checked here, and it is 0 until set.
		/// </summary>
		private  int _EditMode ;
		public int EditMode 
		{ 
			set   { _EditMode	= value; } 
			get { return _EditMode; }
		}

		/// <summary>
		/// The only InputOutput registration in this class, so this one name can carry a value out
		/// and one back; the rest are Input.
		/// </summary>
		private  int _ID ;
		public int ID 
		{ 
			set   { _ID	= value; } 
			get { return _ID; }
		}

		private  int _MainID ;
		public int MainID 
		{ 
			set   { _MainID	= value; } 
			get { return _MainID; }
		}

		/// <summary>
		/// String properties start as empty strings rather than null, so reading one before any
		/// assignment does not yield null.
		/// </summary>
		private string _sFieldName="";
		public string sFieldName 
		{ 
			set { _sFieldName= value; } 
			get { return _sFieldName; }
		}
		
		private string _sEFormula="";
		public string sEFormula 
		{ 
			set { _sEFormula= value; } 
			get { return _sEFormula; }
		}
		
		private string _sCFormula="";
		public string sCFormula 
		{ 
			set { _sCFormula= value; } 
			get { return _sCFormula; }
		}
		
		private string _scFieldName="";
		public string scFieldName 
		{ 
			set { _scFieldName= value; } 
			get { return _scFieldName; }
		}
		
		/// <summary>
		/// Private, so objects come only from Instance. It first assigns the base-class
		/// collections, since every later step adds to them. Each name is then registered in four
		/// steps: a ParaProperty with direction and SQL type, the name in _arraylist, a caption in
		/// _column_list, and a CTableColumn in _list keyed by the same name.
		/// </summary>
		private CPara_200136()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input ,SqlDbType.Int) );
			// The Contains and ContainsKey guards keep one entry per name in the three local
			// collections; without them Hashtable.Add would throw ArgumentException on a repeated
			// key.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add( "EditMode" );				
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add( "EditMode","操作类型" );
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add( "EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput ,SqlDbType.Int) );
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add( "ID" );				
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add( "ID","自动ID" );
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add( "ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("MainID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("MainID"))
			{
				_arraylist.Add( "MainID" );				
			}
			if (!_column_list.ContainsKey("MainID"))
			{
				_column_list.Add( "MainID","主表ID" );
			}
			if (!_list.ContainsKey("MainID"))
			{
				_list.Add( "MainID",new EvlaRa.DataLib.CTableColumn("MainID","","Int",3) );
			}
			
			// The registered names are the same strings as the public property names, and the keys
			// are case-sensitive, so "sfieldname" would not match.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("sFieldName", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("sFieldName"))
			{
				_arraylist.Add( "sFieldName" );				
			}
			if (!_column_list.ContainsKey("sFieldName"))
			{
				_column_list.Add( "sFieldName","计算字段" );
			}
			if (!_list.ContainsKey("sFieldName"))
			{
				_list.Add( "sFieldName",new EvlaRa.DataLib.CTableColumn("sFieldName","","VarChar",4) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("sEFormula", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("sEFormula"))
			{
				_arraylist.Add( "sEFormula" );				
			}
			if (!_column_list.ContainsKey("sEFormula"))
			{
				_column_list.Add( "sEFormula","计算公式" );
			}
			if (!_list.ContainsKey("sEFormula"))
			{
				_list.Add( "sEFormula",new EvlaRa.DataLib.CTableColumn("sEFormula","","VarChar",6) );
			}
			
			// sCFormula is given the same caption text as sEFormula, as scFieldName is with
			// sFieldName, so the two members of a pair can be told apart only by name.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("sCFormula", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("sCFormula"))
			{
				_arraylist.Add( "sCFormula" );				
			}
			if (!_column_list.ContainsKey("sCFormula"))
			{
				_column_list.Add( "sCFormula","计算公式" );
			}
			if (!_list.ContainsKey("sCFormula"))
			{
				_list.Add( "sCFormula",new EvlaRa.DataLib.CTableColumn("sCFormula","","VarChar",7) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("scFieldName", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("scFieldName"))
			{
				_arraylist.Add( "scFieldName" );				
			}
			if (!_column_list.ContainsKey("scFieldName"))
			{
				_column_list.Add( "scFieldName","计算字段" );
			}
			if (!_list.ContainsKey("scFieldName"))
			{
				_list.Add( "scFieldName",new EvlaRa.DataLib.CTableColumn("scFieldName","","VarChar",8) );
			}
		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so properties set on one
		/// object are not seen through another.
		/// </summary>
		public static CPara_200136 Instance()
		{
			return new CPara_200136() ;
		}
	}
}
