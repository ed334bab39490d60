/*
 * Holds values for a template record and registers them with the EvlaRa base class: EditMode, an
 * Int id, a name and memo, an Int field id, and the template content as a byte array sent as an
 * Image parameter. The private constructor adds a ParaProperty for each field and guarded entries
 * to the ordered name list, caption table and column table. templateid is registered twice, once
 * as InputOutput and once as ReturnValue. Instance() returns a new object on each call.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	public class CPara_250230: EvlaRa.DataLib.CParaBase 
	{
		#region 自动生成的属性代码
		
		
		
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
		/// templateid backs both registrations of that name, so one property value stands behind
		/// two ParaProperty entries.
		/// </summary>
		private int _templateid;
		
		public int templateid
		{
			set
			{
				_templateid = value;
			}
			get
			{
				return _templateid;
			}			
		}
		
		public string templatename
		{
			set
			{
				_templatename = value;
			}
			get
			{
				return _templatename;
			}			
		}
		
		public string templatememo
		{
			set
			{
				_templatememo = value;
			}
			get
			{
				return _templatememo;
			}			
		}
		
		private int _fieldid;
		
		public int fieldid
		{
			set
			{
				_fieldid = value;
			}
			get
			{
				return _fieldid;
			}			
		}
		
		public byte[] templatevalue
		{
			set
			{
				_templatevalue = value;
			}
			get
			{
				return _templatevalue;
			}			
		}
		
		


		#endregion


		#region 自定义的属性代码
		#endregion

		#region 自动生成的私有变量

		/// <summary>
		/// templatename and templatememo default to empty strings, so reading them on an unset
		/// instance returns "" rather than null.
		/// </summary>
		private string _templatename = "";
		
		private string _templatememo = "";
		
		/// <summary>
		/// templatevalue starts as a zero-length array rather than null, so its Length on an unset
		/// instance is 0.
		/// </summary>
		private byte[] _templatevalue = new byte[0];
		

		#endregion


		#region 自定义的私有变量
		#endregion


		/// <summary>
		/// Seven ParaProperty adds run here, but only six distinct names are stored in the list and
		/// tables, because templateid appears twice.
		/// </summary>
		private CPara_250230() 
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection     = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 自动生成的列定义代码
			
			//-----------EditMode-------
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("EditMode") )
				_arraylist.Add("EditMode");
			if(! _column_list.ContainsKey("EditMode") )
			    _column_list.Add("EditMode","EditMode");
			if(! _list.ContainsKey("EditMode") )
			    _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));  
			//-----------templateid-------
			_propertycollection.Add(new ParaProperty("templateid",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("templateid") )
				_arraylist.Add("templateid");
			if(! _column_list.ContainsKey("templateid") )
			    _column_list.Add("templateid","模板id");
			if(! _list.ContainsKey("templateid") )
			    _list.Add("templateid",new CTableColumn("templateid","", "Int",2));  
			//-----------templatename-------
			_propertycollection.Add(new ParaProperty("templatename",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("templatename") )
				_arraylist.Add("templatename");
			if(! _column_list.ContainsKey("templatename") )
			    _column_list.Add("templatename","模板名称");
			if(! _list.ContainsKey("templatename") )
			    _list.Add("templatename",new CTableColumn("templatename","", "VarChar",3));  
			//-----------templatememo-------
			_propertycollection.Add(new ParaProperty("templatememo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(! _arraylist.Contains("templatememo") )
				_arraylist.Add("templatememo");
			if(! _column_list.ContainsKey("templatememo") )
			    _column_list.Add("templatememo","模板描述");
			if(! _list.ContainsKey("templatememo") )
			    _list.Add("templatememo",new CTableColumn("templatememo","", "VarChar",4));  
			//-----------fieldid-------
			_propertycollection.Add(new ParaProperty("fieldid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("fieldid") )
				_arraylist.Add("fieldid");
			if(! _column_list.ContainsKey("fieldid") )
			    _column_list.Add("fieldid","字段id");
			if(! _list.ContainsKey("fieldid") )
			    _list.Add("fieldid",new CTableColumn("fieldid","", "Int",5));  
			//-----------templateid-------
			_propertycollection.Add(new ParaProperty("templateid",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			// On this second templateid block, all three lookups already hold templateid from the
			// first block. Only the unguarded ParaProperty add above takes effect, so the
			// CTableColumn with ordinal 6 is never stored; the list keeps templateid in position 2
			// with ordinal 2.
			if(! _arraylist.Contains("templateid") )
				_arraylist.Add("templateid");
			if(! _column_list.ContainsKey("templateid") )
			    _column_list.Add("templateid","模板id");
			if(! _list.ContainsKey("templateid") )
			    _list.Add("templateid",new CTableColumn("templateid","", "Int",6));  
			//-----------templatevalue-------
			_propertycollection.Add(new ParaProperty("templatevalue",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Image));
			// templatevalue keeps ordinal 7 even though only six entries exist in _list, so
			// ordinals here are not contiguous.
			if(! _arraylist.Contains("templatevalue") )
				_arraylist.Add("templatevalue");
			if(! _column_list.ContainsKey("templatevalue") )
			    _column_list.Add("templatevalue","模板内容");
			if(! _list.ContainsKey("templatevalue") )
			    _list.Add("templatevalue",new CTableColumn("templatevalue","", "Image",7));  
			#endregion



		}
		
		/// <summary>
		/// Builds a new object per call, with its own list and tables.
		/// </summary>
		public static CPara_250230 Instance()
		{
			return new CPara_250230();
		}

	}
}
