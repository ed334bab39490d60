/******************************************************/
/*名称:快捷注释                                       */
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
	/// Carries the values for one quick-note operation (id, name, colour, shortcut key, range of
	/// use, operator and sort position) and describes each one as a typed SQL parameter. A caller
	/// gets an object from Instance and then sets the properties. By then the constructor has
	/// registered the eight names, in order, into the inherited parameter collection, name list,
	/// caption table and column table, with CTableColumn ordinals 1 to 8. Each registered name
	/// equals its property name.
	/// </summary>
	public class CPara_20013:CParaBase
	{
		/// <summary>
		/// Ints default to 0 and strings to "", so Color, SortID and NoteID read as 0 until set.
		/// </summary>
		private int _EditMode;
		private int _NoteID;
		private string _NoteName = "";
		private int _Color;
		private string _ShortKey = "";
		private string _UseRange = "";
		private string _OpCode = "";
		private int _SortID;
    
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}    
		public int NoteID
		{
			get{return _NoteID;}
			set{_NoteID=value;}
		}    
		public string NoteName
		{
			get{return _NoteName;}
			set{_NoteName=value;}
		}    
		public int Color
		{
			get{return _Color;}
			set{_Color=value;}
		}    
		public string ShortKey
		{
			get{return _ShortKey;}
			set{_ShortKey=value;}
		}    
		public string UseRange
		{
			get{return _UseRange;}
			set{_UseRange=value;}
		}    
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}    
		public int SortID
		{
			get{return _SortID;}
			set{_SortID=value;}
		}    		

		/// <summary>
		/// Runs the registration once per object; the Hashtable and ArrayList collections are
		/// created empty here, so each guard below adds its name the first time it appears.
		/// </summary>
		private CPara_20013()
		{
			//初始化
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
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
				_column_list.Add("EditMode","");
			}	
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new CTableColumn("EditMode","","Int",1));	
			}
		
			//NoteID
			_propertycollection.Add(new ParaProperty("NoteID",ParameterDirection.InputOutput, SqlDbType.Int));
			// NoteID, registered just above, is InputOutput, the only parameter here that can
			// bring a value back from the database call; the rest are Input only.
			if(!_arraylist.Contains("NoteID"))
			{
				_arraylist.Add("NoteID");
			}
			if(!_column_list.ContainsKey("NoteID"))
			{
				_column_list.Add("NoteID","ID");
			}	
			if(!_list.ContainsKey("NoteID"))
			{
				_list.Add("NoteID", new CTableColumn("NoteID","","Int",2));	
			}
		
			//NoteName
			_propertycollection.Add(new ParaProperty("NoteName",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("NoteName"))
			{
				_arraylist.Add("NoteName");
			}
			if(!_column_list.ContainsKey("NoteName"))
			{
				_column_list.Add("NoteName","注释名称");
			}	
			if(!_list.ContainsKey("NoteName"))
			{
				_list.Add("NoteName", new CTableColumn("NoteName","","VarChar",3));	
			}
		
			//Color
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input, SqlDbType.Int));
			// Color is an Int parameter, so the colour travels as a single integer rather than as
			// text.
			if(!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color","颜色");
			}	
			if(!_list.ContainsKey("Color"))
			{
				_list.Add("Color", new CTableColumn("Color","","Int",4));	
			}
		
			//ShortKey
			_propertycollection.Add(new ParaProperty("ShortKey",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("ShortKey"))
			{
				_arraylist.Add("ShortKey");
			}
			if(!_column_list.ContainsKey("ShortKey"))
			{
				_column_list.Add("ShortKey","快捷键");
			}	
			if(!_list.ContainsKey("ShortKey"))
			{
				_list.Add("ShortKey", new CTableColumn("ShortKey","","VarChar",5));	
			}
		
			//UseRange
			_propertycollection.Add(new ParaProperty("UseRange",ParameterDirection.Input, SqlDbType.Char));
			// UseRange holds text but is declared Char, a fixed-length SQL type, while NoteName,
			// ShortKey and OpCode use variable-length VarChar.
			if(!_arraylist.Contains("UseRange"))
			{
				_arraylist.Add("UseRange");
			}
			if(!_column_list.ContainsKey("UseRange"))
			{
				_column_list.Add("UseRange","应用范围");
			}	
			if(!_list.ContainsKey("UseRange"))
			{
				_list.Add("UseRange", new CTableColumn("UseRange","","Char",6));	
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
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",7));	
			}
		
			//SortID
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));
			// SortID is registered last, so it is the final entry in _arraylist and carries
			// ordinal 8.
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}	
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID", new CTableColumn("SortID","","Int",8));	
			}		
		}
    
		/// <summary>
		/// Each call builds a fresh object, so property values set by one caller are not seen by
		/// another.
		/// </summary>
		public static CPara_20013 Instance()
		{
			return new CPara_20013();
		}

	}
}
