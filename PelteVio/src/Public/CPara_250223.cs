/*
 * Holds the parameter values for one log-record operation and describes them to the EvlaRa data
 * layer. It has thirteen typed properties. The private constructor registers each property four
 * ways: a parameter (name, direction and SQL type) in the base class's property collection, its
 * name in an ordered list, a display caption in one Hashtable, and a CTableColumn with a type name
 * and ordinal in another. The registration order runs EditMode, ID, LogKind and onward, which
 * fixes the ordinals 1 to 13. Objects come only from Instance(), and each one gets its own list
 * and Hashtables.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	public class CPara_250223: EvlaRa.DataLib.CParaBase 
	{
		#region 自动生成的属性代码
		
		
		
		/// <summary>
		/// EditMode is registered first, as an Int Input parameter with ordinal 1. Its caption is
		/// just its own name, and it stays 0 until a caller sets it.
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
		/// ID is the only field of this class registered with InputOutput direction; every other
		/// field uses Input.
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
		
		/// <summary>
		/// LogKind and ModuleID are plain Int Input parameters (ordinals 3 and 4) and default to 0
		/// when not set.
		/// </summary>
		private int _LogKind;
		
		public int LogKind
		{
			set
			{
				_LogKind = value;
			}
			get
			{
				return _LogKind;
			}			
		}
		
		private int _ModuleID;
		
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
		
		public string FormName
		{
			set
			{
				_FormName = value;
			}
			get
			{
				return _FormName;
			}			
		}
		
		public string FormCaption
		{
			set
			{
				_FormCaption = value;
			}
			get
			{
				return _FormCaption;
			}			
		}
		
		public string ActionName
		{
			set
			{
				_ActionName = value;
			}
			get
			{
				return _ActionName;
			}			
		}
		
		public string OpCode
		{
			set
			{
				_OpCode = value;
			}
			get
			{
				return _OpCode;
			}			
		}
		
		public string OpName
		{
			set
			{
				_OpName = value;
			}
			get
			{
				return _OpName;
			}			
		}
		
		/// <summary>
		/// LogTime is held as text but registered as a SqlDbType.DateTime parameter and a
		/// "DateTime" column, so whatever string is set here is what feeds a date-typed parameter.
		/// </summary>
		public string LogTime
		{
			set
			{
				_LogTime = value;
			}
			get
			{
				return _LogTime;
			}			
		}
		
		public string IPAddress
		{
			set
			{
				_IPAddress = value;
			}
			get
			{
				return _IPAddress;
			}			
		}
		
		public string ComputerName
		{
			set
			{
				_ComputerName = value;
			}
			get
			{
				return _ComputerName;
			}			
		}
		
		public string LogMemo
		{
			set
			{
				_LogMemo = value;
			}
			get
			{
				return _LogMemo;
			}			
		}
		
		


		#endregion


		#region 自定义的属性代码
		#endregion

		#region 自动生成的私有变量

		/// <summary>
		/// The text fields start as empty strings rather than null, so reading an unset property
		/// returns "" and never null.
		/// </summary>
		private string _FormName = "";
		
		private string _FormCaption = "";
		
		private string _ActionName = "";
		
		private string _OpCode = "";
		
		private string _OpName = "";
		
		/// <summary>
		/// This is the only text field here with a non-empty default. It matches the DateTime type
		/// that LogTime is registered with.
		/// </summary>
		private string _LogTime = "1999-1-1";
		
		private string _IPAddress = "";
		
		private string _ComputerName = "";
		
		private string _LogMemo = "";
		

		#endregion


		#region 自定义的私有变量
		#endregion


		/// <summary>
		/// The constructor is private, so instances exist only through Instance(). Each field is
		/// registered in one fixed order, so the n-th name in _arraylist matches the CTableColumn
		/// with ordinal n in _list; for example, LogTime is the tenth name and carries ordinal 10.
		/// </summary>
		private CPara_250223() 
		{
			_propertycollection = ParaPropertyCollection.Instance();
            // The query-parameter collection is only created here; this class adds nothing to it.
            _qurycollection     = CQueryParaCollection.Instance();
			// _list maps a field name to its CTableColumn. The same name string is the key here,
			// the key in _column_list and the entry in _arraylist.
			_list = new Hashtable();
			// _column_list maps each field name to the caption shown for it.
			_column_list = new Hashtable();
			// _arraylist keeps the field names in registration order, which neither Hashtable
			// preserves.
			_arraylist = new ArrayList();
			#region 自动生成的列定义代码
			
			//-----------EditMode-------
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Each guard skips a name that is already present: ArrayList.Add would store a
			// duplicate, and Hashtable.Add throws ArgumentException on a repeated key. The
			// ParaProperty add just above is not guarded.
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
			    _column_list.Add("ID","ID");
			if(! _list.ContainsKey("ID") )
			    _list.Add("ID",new CTableColumn("ID","", "Int",2));  
			//-----------LogKind-------
			_propertycollection.Add(new ParaProperty("LogKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("LogKind") )
				_arraylist.Add("LogKind");
			// From LogKind onward the captions are display text; only EditMode and ID use their
			// own names as captions.
			if(! _column_list.ContainsKey("LogKind") )
			    _column_list.Add("LogKind","日志类型");
			if(! _list.ContainsKey("LogKind") )
			    _list.Add("LogKind",new CTableColumn("LogKind","", "Int",3));  
			//-----------ModuleID-------
			_propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("ModuleID") )
				_arraylist.Add("ModuleID");
			if(! _column_list.ContainsKey("ModuleID") )
			    _column_list.Add("ModuleID","模块号");
			if(! _list.ContainsKey("ModuleID") )
			    _list.Add("ModuleID",new CTableColumn("ModuleID","", "Int",4));  
			//-----------FormName-------
			_propertycollection.Add(new ParaProperty("FormName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("FormName") )
				_arraylist.Add("FormName");
			if(! _column_list.ContainsKey("FormName") )
			    _column_list.Add("FormName","窗体名称");
			if(! _list.ContainsKey("FormName") )
			    _list.Add("FormName",new CTableColumn("FormName","", "VarChar",5));  
			//-----------FormCaption-------
			_propertycollection.Add(new ParaProperty("FormCaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("FormCaption") )
				_arraylist.Add("FormCaption");
			if(! _column_list.ContainsKey("FormCaption") )
			    _column_list.Add("FormCaption","窗体标题");
			if(! _list.ContainsKey("FormCaption") )
			    _list.Add("FormCaption",new CTableColumn("FormCaption","", "VarChar",6));  
			//-----------ActionName-------
			_propertycollection.Add(new ParaProperty("ActionName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("ActionName") )
				_arraylist.Add("ActionName");
			if(! _column_list.ContainsKey("ActionName") )
			    _column_list.Add("ActionName","功能名称");
			if(! _list.ContainsKey("ActionName") )
			    _list.Add("ActionName",new CTableColumn("ActionName","", "VarChar",7));  
			//-----------OpCode-------
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("OpCode") )
				_arraylist.Add("OpCode");
			// OpCode and OpName share one caption string. Their keys still differ, so both entries
			// are stored.
			if(! _column_list.ContainsKey("OpCode") )
			    _column_list.Add("OpCode","操作员");
			if(! _list.ContainsKey("OpCode") )
			    _list.Add("OpCode",new CTableColumn("OpCode","", "VarChar",8));  
			//-----------OpName-------
			_propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("OpName") )
				_arraylist.Add("OpName");
			if(! _column_list.ContainsKey("OpName") )
			    _column_list.Add("OpName","操作员");
			if(! _list.ContainsKey("OpName") )
			    _list.Add("OpName",new CTableColumn("OpName","", "VarChar",9));  
			//-----------LogTime-------
			_propertycollection.Add(new ParaProperty("LogTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(! _arraylist.Contains("LogTime") )
				_arraylist.Add("LogTime");
			if(! _column_list.ContainsKey("LogTime") )
			    _column_list.Add("LogTime","日志时间");
			if(! _list.ContainsKey("LogTime") )
			    _list.Add("LogTime",new CTableColumn("LogTime","", "DateTime",10));  
			//-----------IPAddress-------
			_propertycollection.Add(new ParaProperty("IPAddress",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("IPAddress") )
				_arraylist.Add("IPAddress");
			if(! _column_list.ContainsKey("IPAddress") )
			    _column_list.Add("IPAddress","IP地址");
			if(! _list.ContainsKey("IPAddress") )
			    _list.Add("IPAddress",new CTableColumn("IPAddress","", "VarChar",11));  
			//-----------ComputerName-------
			_propertycollection.Add(new ParaProperty("ComputerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("ComputerName") )
				_arraylist.Add("ComputerName");
			if(! _column_list.ContainsKey("ComputerName") )
			    _column_list.Add("ComputerName","机器名");
			if(! _list.ContainsKey("ComputerName") )
			    _list.Add("ComputerName",new CTableColumn("ComputerName","", "VarChar",12));  
			//-----------LogMemo-------
			_propertycollection.Add(new ParaProperty("LogMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("LogMemo") )
				_arraylist.Add("LogMemo");
			if(! _column_list.ContainsKey("LogMemo") )
			    _column_list.Add("LogMemo","日志描述");
			if(! _list.ContainsKey("LogMemo") )
			    _list.Add("LogMemo",new CTableColumn("LogMemo","", "VarChar",13));  
			#endregion



		}
		
		/// <summary>
		/// Despite the name, this does not return a shared instance. It builds a new object on
		/// every call, so values set on one instance are never seen through another.
		/// </summary>
		public static CPara_250223 Instance()
		{
			return new CPara_250223();
		}

	}
}
