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
	/// Holds four parameters, EditMode, ID, KIndID and SchemName, at positions 1 to 4 in the order
	/// they are registered.
	/// </summary>
	public class CPara_250166 : CParaBase
	{   
		private int _EditMode = new int();
		private int _ID = new int() ;
		private int _KIndID = new int();
		private string _SchemName = "";
		/// <summary>
		/// Private constructor used only by Instance. It assigns the inherited collections,
		/// creating new Hashtable and ArrayList objects, and registers the four parameters.
		/// </summary>
		private CPara_250166()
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
			if ( !_column_list.ContainsKey ("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if ( !_list.ContainsKey ("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// ID is registered as InputOutput while the other three are Input, so ID is the one
			// value the call can both send and get back.
			_propertycollection.Add( new ParaProperty( "ID" , ParameterDirection.InputOutput , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("ID"))
			{
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey ("ID"))
			{
				_column_list.Add("ID","自增ID");
			}
			if ( !_list.ContainsKey ("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			// The name is spelled exactly KIndID in all four registrations and in the property, so
			// any lookup by name must match that spelling.
			_propertycollection.Add( new ParaProperty( "KIndID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("KIndID"))
			{
				_arraylist.Add("KIndID");
			}
			if ( !_column_list.ContainsKey ("KIndID"))
			{
				_column_list.Add("KIndID","类型ID");
			}
			if ( !_list.ContainsKey ("KIndID"))
			{
				_list.Add("KIndID",new CTableColumn("KIndID","","Int",3));
			}
			
			_propertycollection.Add( new ParaProperty( "SchemName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("SchemName"))
			{
				_arraylist.Add("SchemName");
			}
			if ( !_column_list.ContainsKey ("SchemName"))
			{
				_column_list.Add("SchemName","方案名");
			}
			if ( !_list.ContainsKey ("SchemName"))
			{
				_list.Add("SchemName",new CTableColumn("SchemName","","VarChar",4));
			}
		}
		
		
		/// <summary>
		/// A new object per call; state set on one instance is not seen by another.
		/// </summary>
		public static CPara_250166 Instance()
		{
			return new CPara_250166();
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
		/// KIndID starts at 0, the int default, until a caller sets it.
		/// </summary>
		public int KIndID
		{
			set
			{
				_KIndID = value ;
			}
			get
			{
				return _KIndID;
			}
		}
		public string SchemName
		{
			set
			{
				_SchemName = value ;
			}
			get
			{
				return _SchemName;
			}
		}
	}
}
