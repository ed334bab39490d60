/*
 * Holds display settings tied to a navigation id and registers them with the EvlaRa base class.
 * The fields are EditMode, NavigationID, two view-field names, a one-character GroupCollapse flag,
 * SortID and Status, with column ordinals 1 to 7 in that order. The private constructor creates
 * the base class's collections and adds, for each field, a ParaProperty, the name to the ordered
 * list, a caption and a CTableColumn, skipping names already present. Instance() returns a new
 * object each call.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	public class CPara_250231: EvlaRa.DataLib.CParaBase 
	{
		#region 自动生成的属性代码
		
		
		
		/// <summary>
		/// EditMode comes first in registration (Int, Input, ordinal 1), and its caption is its own
		/// name.
		/// </summary>
		private int _EditMode;
		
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
		/// NavigationID is an Int Input parameter, not InputOutput. Every field in this class is
		/// registered with Input direction.
		/// </summary>
		private int _NavigationID;
		
		public int NavigationID
		{
			set
			{
				_NavigationID = value;
			}
			get
			{
				return _NavigationID;
			}			
		}
		
		/// <summary>
		/// DateViewField and GroupViewField hold text and go out as VarChar parameters. Both
		/// default to "".
		/// </summary>
		public string DateViewField
		{
			set
			{
				_DateViewField = value;
			}
			get
			{
				return _DateViewField;
			}			
		}
		
		public string GroupViewField
		{
			set
			{
				_GroupViewField = value;
			}
			get
			{
				return _GroupViewField;
			}			
		}
		
		
		/// <summary>
		/// GroupCollapse is a single char that starts as '0' and is registered as SqlDbType.Char
		/// with a "Char" column.
		/// </summary>
		private char _GroupCollapse = '0';
		
		public char GroupCollapse
		{
			set
			{
				_GroupCollapse = value;
			}
			get
			{
				return _GroupCollapse;
			}			
		}
		
		/// <summary>
		/// SortID is an Int Input parameter with ordinal 6 and defaults to 0.
		/// </summary>
		private int _SortID;
		
		public int SortID
		{
			set
			{
				_SortID = value;
			}
			get
			{
				return _SortID;
			}			
		}
		
		/// <summary>
		/// Status is a string, yet it is registered with SqlDbType.Char and a "Char" column.
		/// </summary>
		public string Status
		{
			set
			{
				_Status = value;
			}
			get
			{
				return _Status;
			}			
		}
		
		


		#endregion


		#region 自定义的属性代码
		#endregion

		#region 自动生成的私有变量

		private string _DateViewField = "";
		
		private string _GroupViewField = "";
		
		private string _Status = "";
		

		#endregion


		#region 自定义的私有变量
		#endregion


		/// <summary>
		/// Each call starts from new Hashtables and a new ArrayList, so entries from another
		/// instance never appear here.
		/// </summary>
		private CPara_250231() 
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection     = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 自动生成的列定义代码
			
			//-----------EditMode-------
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The guards stop a repeated name from being added twice. Hashtable.Add would throw
			// ArgumentException on a duplicate key, and ArrayList.Add would keep both copies.
			if(! _arraylist.Contains("EditMode") )
				_arraylist.Add("EditMode");
			if(! _column_list.ContainsKey("EditMode") )
			    _column_list.Add("EditMode","EditMode");
			if(! _list.ContainsKey("EditMode") )
			    _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));  
			//-----------NavigationID-------
			_propertycollection.Add(new ParaProperty("NavigationID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("NavigationID") )
				_arraylist.Add("NavigationID");
			if(! _column_list.ContainsKey("NavigationID") )
			    _column_list.Add("NavigationID","导航ID");
			if(! _list.ContainsKey("NavigationID") )
			    _list.Add("NavigationID",new CTableColumn("NavigationID","", "Int",2));  
			//-----------DateViewField-------
			_propertycollection.Add(new ParaProperty("DateViewField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("DateViewField") )
				_arraylist.Add("DateViewField");
			if(! _column_list.ContainsKey("DateViewField") )
			    _column_list.Add("DateViewField","日期查看字段");
			if(! _list.ContainsKey("DateViewField") )
			    _list.Add("DateViewField",new CTableColumn("DateViewField","", "VarChar",3));  
			//-----------GroupViewField-------
			_propertycollection.Add(new ParaProperty("GroupViewField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("GroupViewField") )
				_arraylist.Add("GroupViewField");
			if(! _column_list.ContainsKey("GroupViewField") )
			    _column_list.Add("GroupViewField","分组查看字段");
			if(! _list.ContainsKey("GroupViewField") )
			    _list.Add("GroupViewField",new CTableColumn("GroupViewField","", "VarChar",4));  
			//-----------GroupCollapse-------
			_propertycollection.Add(new ParaProperty("GroupCollapse",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(! _arraylist.Contains("GroupCollapse") )
				_arraylist.Add("GroupCollapse");
			if(! _column_list.ContainsKey("GroupCollapse") )
			    _column_list.Add("GroupCollapse","分组自动折叠");
			if(! _list.ContainsKey("GroupCollapse") )
			    _list.Add("GroupCollapse",new CTableColumn("GroupCollapse","", "Char",5));  
			//-----------SortID-------
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("SortID") )
				_arraylist.Add("SortID");
			if(! _column_list.ContainsKey("SortID") )
			    _column_list.Add("SortID","排序");
			if(! _list.ContainsKey("SortID") )
			    _list.Add("SortID",new CTableColumn("SortID","", "Int",6));  
			//-----------Status-------
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(! _arraylist.Contains("Status") )
				_arraylist.Add("Status");
			if(! _column_list.ContainsKey("Status") )
			    _column_list.Add("Status","状态");
			if(! _list.ContainsKey("Status") )
			    _list.Add("Status",new CTableColumn("Status","", "Char",7));  
			#endregion



		}
		
		/// <summary>
		/// Returns a new object on each call rather than a shared one.
		/// </summary>
		public static CPara_250231 Instance()
		{
			return new CPara_250231();
		}

	}
}
