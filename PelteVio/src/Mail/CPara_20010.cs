/******************************************************/
/*名称:邮件签名                                       */
/*生成:2003/1/7                                        */
/******************************************************/
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;


namespace PelteVio.Mail
{
	/// <summary>
	/// Carries the values for one mail-signature operation and describes each one as a typed SQL
	/// parameter. The eight properties are plain get/set wrappers over private fields. The
	/// constructor registers the same eight names, in the same order, into four collections
	/// inherited from CParaBase: a ParaProperty with direction and SqlDbType goes in
	/// _propertycollection, the name goes in _arraylist, a caption goes in _column_list, and a
	/// CTableColumn with a type name and ordinal 1 to 8 goes in _list. Objects come only from
	/// Instance, and the caller then sets the properties it needs. The registered names match the
	/// property names exactly, so rename both together.
	/// </summary>
	public class CPara_20010:CParaBase
	{
		/// <summary>
		/// Int fields start at 0 and string fields at an empty string, so a property the caller
		/// leaves unset reads as 0 or "" rather than null.
		/// </summary>
		private int _EditMode;
		private int _HtmlID;
		private string _HtmlName = "";
		private string _HtmlInfo = "";
		private int _HtmlKind;
		private string _OpCode = "";
		private string _FileGuid = "";
		private string _Charset = "";
    
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}    
		public int HtmlID
		{
			get{return _HtmlID;}
			set{_HtmlID=value;}
		}    
		public string HtmlName
		{
			get{return _HtmlName;}
			set{_HtmlName=value;}
		}    
		public string HtmlInfo
		{
			get{return _HtmlInfo;}
			set{_HtmlInfo=value;}
		}    
		public int HtmlKind
		{
			get{return _HtmlKind;}
			set{_HtmlKind=value;}
		}    
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}    
		public string FileGuid
		{
			get{return _FileGuid;}
			set{_FileGuid=value;}
		}    
		public string Charset
		{
			get{return _Charset;}
			set{_Charset=value;}
		}    		

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object, and each
		/// object gets its own freshly built name list, caption table and column table.
		/// </summary>
		private CPara_20010()
		{
			//初始化
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// These three collections start empty here, so each Contains/ContainsKey guard below
			// lets its name in the first time and skips it only if this constructor already added
			// it.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();	
		
			//EditMode
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// The caption is a display label for the field; the CTableColumn's last argument
				// is its position, 1 for EditMode and rising by one per block.
				_column_list.Add("EditMode","操作类型");
			}	
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));	
			}
		
			//HtmlID
			_propertycollection.Add(new ParaProperty("HtmlID",ParameterDirection.InputOutput, SqlDbType.Int));
			// HtmlID, registered just above, is the only InputOutput parameter in this class, so
			// besides sending the property value it can receive one back from the database call.
			if(!_arraylist.Contains("HtmlID"))
			{
				_arraylist.Add("HtmlID");
			}
			if(!_column_list.ContainsKey("HtmlID"))
			{
				_column_list.Add("HtmlID","id");
			}	
			if(!_list.ContainsKey("HtmlID"))
			{
				_list.Add("HtmlID", new CTableColumn("HtmlID","","Int",2));	
			}
		
			//HtmlName
			_propertycollection.Add(new ParaProperty("HtmlName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("HtmlName"))
			{
				_arraylist.Add("HtmlName");
			}
			if(!_column_list.ContainsKey("HtmlName"))
			{
				_column_list.Add("HtmlName","签名名称");
			}	
			if(!_list.ContainsKey("HtmlName"))
			{
				_list.Add("HtmlName", new CTableColumn("HtmlName","","VarChar",3));	
			}
			
			//HtmlInfo
			_propertycollection.Add(new ParaProperty("HtmlInfo",ParameterDirection.Input, SqlDbType.NText));
			// HtmlInfo, the HTML body, is declared NText, the Unicode large-text SQL type, while
			// the other text fields here use VarChar or Char.
			if(!_arraylist.Contains("HtmlInfo"))
			{
				_arraylist.Add("HtmlInfo");
			}
			if(!_column_list.ContainsKey("HtmlInfo"))
			{
				_column_list.Add("HtmlInfo","html文件内容 ");
			}	
			if(!_list.ContainsKey("HtmlInfo"))
			{
				_list.Add("HtmlInfo", new CTableColumn("HtmlInfo","","NText",4));	
			}
		
			//HtmlKind
			_propertycollection.Add(new ParaProperty("HtmlKind",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("HtmlKind"))
			{
				_arraylist.Add("HtmlKind");
			}
			if(!_column_list.ContainsKey("HtmlKind"))
			{
				_column_list.Add("HtmlKind","类型");
			}	
			if(!_list.ContainsKey("HtmlKind"))
			{
				_list.Add("HtmlKind", new CTableColumn("HtmlKind","","Int",5));	
			}
		
			//OpCode
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}	
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",6));	
			}
		
			//FileGuid
			_propertycollection.Add(new ParaProperty("FileGuid",ParameterDirection.Input, SqlDbType.Char));
			// FileGuid goes out as fixed-length Char, and its CTableColumn type name is "Char" to
			// match.
			if(!_arraylist.Contains("FileGuid"))
			{
				_arraylist.Add("FileGuid");
			}
			if(!_column_list.ContainsKey("FileGuid"))
			{
				_column_list.Add("FileGuid","Guid");
			}	
			if(!_list.ContainsKey("FileGuid"))
			{
				_list.Add("FileGuid", new CTableColumn("FileGuid","","Char",7));	
			}
		
			//Charset
			_propertycollection.Add(new ParaProperty("Charset",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Charset"))
			{
				_arraylist.Add("Charset");
			}
			if(!_column_list.ContainsKey("Charset"))
			{
				_column_list.Add("Charset","字符集");
			}	
			if(!_list.ContainsKey("Charset"))
			{
				_list.Add("Charset", new CTableColumn("Charset","","VarChar",8));	
			}
		}
    
		/// <summary>
		/// Returns a new object on every call, so separate callers never share property values.
		/// </summary>
		public static CPara_20010 Instance()
		{
			return new CPara_20010();
		}

	}
}
