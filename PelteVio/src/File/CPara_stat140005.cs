/*
 * Describes the input parameters and result columns of a file statistics query that is grouped by
 * department and user, with Chinese display labels. The private constructor registers ten
 * parameter definitions in the same four inherited structures used by the other parameter classes.
 * Departs, OpCode and OrganizeID are also added to _qurycollection as CQueryShowPara entries whose
 * CTableColumn names a dictionary source. The string properties hold input values only, and
 * Instance() returns a newly registered object on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.File{
	/// <summary>
    ///（按部门-用户）文件情况统计
	///</summary>

	 public class CPara_stat140005: CParaBase{
		
		 
	    #region 属性定义
	     
	    private string _OpCodes="";
		public string OpCodes
		{
			get{return _OpCodes;}
			set{ _OpCodes=value; }
		}
	 
	    /// <summary>
	    /// The date range bounds are strings that default to "1999-1-1", while their ParaProperty
	    /// entries are declared as SqlDbType.DateTime.
	    /// </summary>
	    private string _dtfFile="1999-1-1";
		public string dtfFile
		{
			get{return _dtfFile;}
			set{ _dtfFile=value; }
		}
	 
	    private string _dttFile="1999-1-1";
		public string dttFile
		{
			get{return _dttFile;}
			set{ _dttFile=value; }
		}
	 
	    private string _Departs="";
		public string Departs
		{
			get{return _Departs;}
			set{ _Departs=value; }
		}
	    #endregion
	    #region 构造函数
		/// <summary>
		/// Builds fresh lookup tables on every construction. Because all ten names are distinct,
		/// every guard below passes and each name appears exactly once in the three collections.
		/// </summary>
		private CPara_stat140005()
		{
				 _propertycollection =  ParaPropertyCollection.Instance();
				 _qurycollection =CQueryParaCollection.Instance();
				 _list  =  new System.Collections.Hashtable();    
				 _column_list  =  new System.Collections.Hashtable();
				 _arraylist =  new System.Collections.ArrayList();
				 _propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("OpCodes") ){_arraylist.Add("OpCodes");} 
				 if( !_column_list.ContainsKey("OpCodes") ){_column_list.Add("OpCodes","业务员");} 
				 if( !_list.ContainsKey("OpCodes") ){_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));} 
				 _propertycollection.Add(new ParaProperty("dtfFile",ParameterDirection.Input,SqlDbType.DateTime));
				 
				 if( !_arraylist.Contains("dtfFile") ){_arraylist.Add("dtfFile");} 
				 if( !_column_list.ContainsKey("dtfFile") ){_column_list.Add("dtfFile","建档日期");} 
				 if( !_list.ContainsKey("dtfFile") ){_list.Add("dtfFile",new CTableColumn("dtfFile","","DateTime",1));} 
				 _propertycollection.Add(new ParaProperty("dttFile",ParameterDirection.Input,SqlDbType.DateTime));
				 
				 if( !_arraylist.Contains("dttFile") ){_arraylist.Add("dttFile");} 
				 if( !_column_list.ContainsKey("dttFile") ){_column_list.Add("dttFile","至");} 
				 if( !_list.ContainsKey("dttFile") ){_list.Add("dttFile",new CTableColumn("dttFile","","DateTime",2));} 
				 _propertycollection.Add(new ParaProperty("Departs",ParameterDirection.Input,SqlDbType.VarChar));
			     // The _qurycollection entry wraps a separate CTableColumn that carries the same
			     // name, source ("DictOrganize") and position (3) as the _list entry two lines
			     // down. The two must be edited together to stay consistent.
			     _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Departs","DictOrganize","VarChar",3)));
				 
				 if( !_arraylist.Contains("Departs") ){_arraylist.Add("Departs");} 
				 if( !_column_list.ContainsKey("Departs") ){_column_list.Add("Departs","部门");} 
				 if( !_list.ContainsKey("Departs") ){_list.Add("Departs",new CTableColumn("Departs","DictOrganize","VarChar",3));} 
				 // OpCode gets the same label as the input OpCodes. Because _column_list is keyed
				 // by name, both labels are kept.
				 _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				// The query entry names "DictUser" at position 4, matching the _list entry below
				// it.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",4)));
				 
				 if( !_arraylist.Contains("OpCode") ){_arraylist.Add("OpCode");} 
				 if( !_column_list.ContainsKey("OpCode") ){_column_list.Add("OpCode","业务员");} 
				 if( !_list.ContainsKey("OpCode") ){_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",4));} 
				 _propertycollection.Add(new ParaProperty("OrganizeID",ParameterDirection.ReturnValue,SqlDbType.Int));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID","DictOrganize","Int",5)));
				 
				 if( !_arraylist.Contains("OrganizeID") ){_arraylist.Add("OrganizeID");} 
				 // OrganizeID reuses the "部门" label from Departs. It is a separate key, so there
				 // is no conflict.
				 if( !_column_list.ContainsKey("OrganizeID") ){_column_list.Add("OrganizeID","部门");} 
				 if( !_list.ContainsKey("OrganizeID") ){_list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",5));} 
				 // From FileName onward the columns get no _qurycollection entry, and the second
				 // CTableColumn argument is empty.
				 _propertycollection.Add(new ParaProperty("FileName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("FileName") ){_arraylist.Add("FileName");} 
				 if( !_column_list.ContainsKey("FileName") ){_column_list.Add("FileName","文件名称");} 
				 if( !_list.ContainsKey("FileName") ){_list.Add("FileName",new CTableColumn("FileName","","VarChar",6));} 
				 _propertycollection.Add(new ParaProperty("DirTo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("DirTo") ){_arraylist.Add("DirTo");} 
				 if( !_column_list.ContainsKey("DirTo") ){_column_list.Add("DirTo","所属目录");} 
				 if( !_list.ContainsKey("DirTo") ){_list.Add("DirTo",new CTableColumn("DirTo","","VarChar",7));} 
				 // ID is the last column, at position 8, which completes the unbroken sequence 0
				 // to 8.
				 _propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
				 
				 if( !_arraylist.Contains("ID") ){_arraylist.Add("ID");} 
				 if( !_column_list.ContainsKey("ID") ){_column_list.Add("ID","文件ID");} 
				 if( !_list.ContainsKey("ID") ){_list.Add("ID",new CTableColumn("ID","","Int",8));} 
		}

		/// <summary>
		/// 参数类工厂方法
		/// </summary>
		/// <returns></returns>
		public static CPara_stat140005 Instance()
		{
			// Each call returns a separate instance, so changes to one object's properties or
			// tables never affect another.
			return new CPara_stat140005();
		}
		#endregion
	}
	
	}
