/*
 * Holds eight values and registers them with the EvlaRa base class as parameters with column
 * ordinals 1 to 8: EditMode, ID, EventKind, EventKindDetail, DetailDesc, IsUsed, SortID and
 * Status. The private constructor creates the base class's collections and then, for each field in
 * that order, adds a ParaProperty, the field name to an ordered list, a caption and a
 * CTableColumn. Callers obtain objects only through Instance(), which constructs a new one each
 * time.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	public class CPara_250229: EvlaRa.DataLib.CParaBase 
	{
		#region 自动生成的属性代码
		
		
		
		/// <summary>
		/// EditMode is always the first registered parameter (Int, Input, ordinal 1), and its
		/// caption is its own name.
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
		/// ID is the only InputOutput parameter here. The other seven are Input.
		/// </summary>
		private int _ID;
		
		public int ID
		{
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}			
		}
		
		private int _EventKind;
		
		public int EventKind
		{
			set
			{
				_EventKind = value;
			}
			get
			{
				return _EventKind;
			}			
		}
		
		/// <summary>
		/// EventKind and EventKindDetail are separate Int Input parameters with ordinals 3 and 4.
		/// Both default to 0.
		/// </summary>
		private int _EventKindDetail;
		
		public int EventKindDetail
		{
			set
			{
				_EventKindDetail = value;
			}
			get
			{
				return _EventKindDetail;
			}			
		}
		
		public string DetailDesc
		{
			set
			{
				_DetailDesc = value;
			}
			get
			{
				return _DetailDesc;
			}			
		}
		
		public char IsUsed
		{
			set
			{
				_IsUsed = value;
			}
			get
			{
				return _IsUsed;
			}			
		}
		
		/// <summary>
		/// SortID is an Int Input parameter with ordinal 7 and defaults to 0.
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

		/// <summary>
		/// DetailDesc and Status default to empty strings, so an unset instance never returns null
		/// for them.
		/// </summary>
		private string _DetailDesc = "";
		
		/// <summary>
		/// IsUsed is a single char, registered as SqlDbType.Char and as a "Char" column, and it
		/// starts as the character '0'.
		/// </summary>
		private char _IsUsed = '0';
		
		/// <summary>
		/// Status is declared as a string but registered with SqlDbType.Char and a "Char" column,
		/// unlike IsUsed, which is a char in C# too.
		/// </summary>
		private string _Status = "";
		

		#endregion


		#region 自定义的私有变量
		#endregion


		/// <summary>
		/// Each call rebuilds the five base-class collections. Only the property collection, the
		/// ordered list and the two Hashtables receive entries; the query collection stays as
		/// created.
		/// </summary>
		private CPara_250229() 
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection     = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 自动生成的列定义代码
			
			//-----------EditMode-------
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// The guards keep each name to a single entry in the list and both Hashtables.
			// Hashtable.Add throws ArgumentException on a repeated key.
			if(! _arraylist.Contains("EditMode") )
				_arraylist.Add("EditMode");
			if(! _column_list.ContainsKey("EditMode") )
			    _column_list.Add("EditMode","EditMode");
			if(! _list.ContainsKey("EditMode") )
			    _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));  
			//-----------ID-------
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("ID") )
				_arraylist.Add("ID");
			if(! _column_list.ContainsKey("ID") )
			    _column_list.Add("ID","主键");
			if(! _list.ContainsKey("ID") )
			    _list.Add("ID",new CTableColumn("ID","", "Int",2));  
			//-----------EventKind-------
			_propertycollection.Add(new ParaProperty("EventKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("EventKind") )
				_arraylist.Add("EventKind");
			if(! _column_list.ContainsKey("EventKind") )
			    _column_list.Add("EventKind","导入事件");
			if(! _list.ContainsKey("EventKind") )
			    _list.Add("EventKind",new CTableColumn("EventKind","", "Int",3));  
			//-----------EventKindDetail-------
			_propertycollection.Add(new ParaProperty("EventKindDetail",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("EventKindDetail") )
				_arraylist.Add("EventKindDetail");
			if(! _column_list.ContainsKey("EventKindDetail") )
			    _column_list.Add("EventKindDetail","导入明细序号");
			if(! _list.ContainsKey("EventKindDetail") )
			    _list.Add("EventKindDetail",new CTableColumn("EventKindDetail","", "Int",4));  
			//-----------DetailDesc-------
			_propertycollection.Add(new ParaProperty("DetailDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("DetailDesc") )
				_arraylist.Add("DetailDesc");
			if(! _column_list.ContainsKey("DetailDesc") )
			    _column_list.Add("DetailDesc","明细说明");
			if(! _list.ContainsKey("DetailDesc") )
			    _list.Add("DetailDesc",new CTableColumn("DetailDesc","", "VarChar",5));  
			//-----------IsUsed-------
			_propertycollection.Add(new ParaProperty("IsUsed",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(! _arraylist.Contains("IsUsed") )
				_arraylist.Add("IsUsed");
			if(! _column_list.ContainsKey("IsUsed") )
			    _column_list.Add("IsUsed","是否启用");
			if(! _list.ContainsKey("IsUsed") )
			    _list.Add("IsUsed",new CTableColumn("IsUsed","", "Char",6));  
			//-----------SortID-------
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("SortID") )
				_arraylist.Add("SortID");
			if(! _column_list.ContainsKey("SortID") )
			    _column_list.Add("SortID","排序");
			if(! _list.ContainsKey("SortID") )
			    _list.Add("SortID",new CTableColumn("SortID","", "Int",7));  
			//-----------Status-------
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(! _arraylist.Contains("Status") )
				_arraylist.Add("Status");
			if(! _column_list.ContainsKey("Status") )
			    _column_list.Add("Status","状态");
			if(! _list.ContainsKey("Status") )
			    _list.Add("Status",new CTableColumn("Status","", "Char",8));  
			#endregion



		}
		
		/// <summary>
		/// Builds a new object on every call, so callers never share values through it.
		/// </summary>
		public static CPara_250229 Instance()
		{
			return new CPara_250229();
		}

	}
}
