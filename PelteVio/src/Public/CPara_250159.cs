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
	/// Holds the values and metadata for one set of eleven database call parameters. The
	/// constructor records each parameter's name, direction and SQL type in the inherited CParaBase
	/// collections, and the properties carry the values.
	/// </summary>
	public class CPara_250159 : CParaBase
	{   
		/// <summary>
		/// Integer backing fields start at 0, since new int() is the int default, and string fields
		/// start as the empty string, so every property returns a value of its declared type before
		/// it is set.
		/// </summary>
		private int _EditMode = new int();
		private int _ID = new int() ;
		private string _ViewName = "";
		private string _FieldNameA = "";
		private string _FieldCaptionA = "";
		private string _FieldNameB = "";
		private string _FieldCaptionB = "";
		/// <summary>
		/// IsVisible starts as the digit character '0', not the null character, so an unset
		/// instance already holds a printable flag value.
		/// </summary>
		private char  _IsVisible = '0';
		private int _SortID = new int();
		private string _Status = "";
		private string _FieldType = "";
		/// <summary>
		/// Private, so objects come only from Instance. Each parameter goes through the same four
		/// steps in order: a ParaProperty with name, direction and SqlDbType, the name appended to
		/// _arraylist, a name-to-caption entry in _column_list, and a CTableColumn in _list.
		/// </summary>
		private CPara_250159()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			// The two Hashtables and the ArrayList are created new here, so each object starts
			// with empty ones.
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a key that is already present, so these
			// ContainsKey checks turn a repeated name into a no-op. The Contains check on
			// _arraylist likewise keeps the name list free of duplicates.
			if ( !_column_list.ContainsKey ("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if ( !_list.ContainsKey ("EditMode"))
			{
				// The last CTableColumn argument is the 1-based position, matching registration
				// order. EditMode is 1, and FieldNameA, the fourth block, gets 4, the same as its
				// _arraylist index 3 plus one. The count ends at 11 with FieldType.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			// ID is the only parameter here registered as InputOutput; in ADO.NET terms the call
			// can send a value in it and also receive one back.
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
			
			_propertycollection.Add( new ParaProperty( "ViewName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("ViewName"))
			{
				_arraylist.Add("ViewName");
			}
			if ( !_column_list.ContainsKey ("ViewName"))
			{
				// _column_list maps each parameter name to its caption text; EditMode and ID use
				// their own names as captions.
				_column_list.Add("ViewName","视图名");
			}
			if ( !_list.ContainsKey ("ViewName"))
			{
				_list.Add("ViewName",new CTableColumn("ViewName","","VarChar",3));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldNameA" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldNameA"))
			{
				_arraylist.Add("FieldNameA");
			}
			if ( !_column_list.ContainsKey ("FieldNameA"))
			{
				_column_list.Add("FieldNameA","字段名A");
			}
			if ( !_list.ContainsKey ("FieldNameA"))
			{
				_list.Add("FieldNameA",new CTableColumn("FieldNameA","","VarChar",4));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldCaptionA" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldCaptionA"))
			{
				_arraylist.Add("FieldCaptionA");
			}
			if ( !_column_list.ContainsKey ("FieldCaptionA"))
			{
				_column_list.Add("FieldCaptionA","字段中文名B");
			}
			if ( !_list.ContainsKey ("FieldCaptionA"))
			{
				_list.Add("FieldCaptionA",new CTableColumn("FieldCaptionA","","VarChar",5));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldNameB" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldNameB"))
			{
				_arraylist.Add("FieldNameB");
			}
			if ( !_column_list.ContainsKey ("FieldNameB"))
			{
				_column_list.Add("FieldNameB","字段名B");
			}
			if ( !_list.ContainsKey ("FieldNameB"))
			{
				_list.Add("FieldNameB",new CTableColumn("FieldNameB","","VarChar",6));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldCaptionB" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldCaptionB"))
			{
				_arraylist.Add("FieldCaptionB");
			}
			if ( !_column_list.ContainsKey ("FieldCaptionB"))
			{
				_column_list.Add("FieldCaptionB","字段中文名B");
			}
			if ( !_list.ContainsKey ("FieldCaptionB"))
			{
				_list.Add("FieldCaptionB",new CTableColumn("FieldCaptionB","","VarChar",7));
			}
			
			// IsVisible is the one parameter registered with SqlDbType.Char that is backed by a
			// .NET char; Status, also Char, is backed by a string.
			_propertycollection.Add( new ParaProperty( "IsVisible" , ParameterDirection.Input , SqlDbType.Char ) ) ;
			if ( !_arraylist.Contains ("IsVisible"))
			{
				_arraylist.Add("IsVisible");
			}
			if ( !_column_list.ContainsKey ("IsVisible"))
			{
				_column_list.Add("IsVisible","是否显示");
			}
			if ( !_list.ContainsKey ("IsVisible"))
			{
				_list.Add("IsVisible",new CTableColumn("IsVisible","","Char",8));
			}
			
			_propertycollection.Add( new ParaProperty( "SortID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if ( !_column_list.ContainsKey ("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			if ( !_list.ContainsKey ("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}
			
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
				_list.Add("Status",new CTableColumn("Status","","Char",10));
			}
			
			_propertycollection.Add( new ParaProperty( "FieldType" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("FieldType"))
			{
				_arraylist.Add("FieldType");
			}
			if ( !_column_list.ContainsKey ("FieldType"))
			{
				_column_list.Add("FieldType","字段类型");
			}
			if ( !_list.ContainsKey ("FieldType"))
			{
				_list.Add("FieldType",new CTableColumn("FieldType","","VarChar",11));
			}
		}
		
		
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so values set on one
		/// instance never show up in another.
		/// </summary>
		public static CPara_250159 Instance()
		{
			return new CPara_250159();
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
		public string ViewName
		{
			set
			{
				_ViewName = value ;
			}
			get
			{
				return _ViewName;
			}
		}
		public string FieldNameA
		{
			set
			{
				_FieldNameA = value ;
			}
			get
			{
				return _FieldNameA;
			}
		}
		public string FieldCaptionA
		{
			set
			{
				_FieldCaptionA = value ;
			}
			get
			{
				return _FieldCaptionA;
			}
		}
		public string FieldNameB
		{
			set
			{
				_FieldNameB = value ;
			}
			get
			{
				return _FieldNameB;
			}
		}
		public string FieldCaptionB
		{
			set
			{
				_FieldCaptionB = value ;
			}
			get
			{
				return _FieldCaptionB;
			}
		}
		public char IsVisible
		{
			set
			{
				_IsVisible = value ;
			}
			get
			{
				return _IsVisible;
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
		public string FieldType
		{
			set
			{
				_FieldType = value ;
			}
			get
			{
				return _FieldType;
			}
		}
	}
}
