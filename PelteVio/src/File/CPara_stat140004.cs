/*
 * Describes the input parameters and result columns of a file statistics query that is grouped by
 * directory, with Chinese display labels. The private constructor registers eleven parameter
 * definitions in order. Each one goes into four structures inherited from CParaBase: a
 * ParaProperty with its direction and SQL type, a name list, a name-to-label table and a
 * name-to-CTableColumn table. The four string properties hold input values but are not read by the
 * constructor. Instance() is the only way to create an object, and each call returns a fresh,
 * fully registered one.
 */
using System;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.File{
	/// <summary>
    ///（按部门-目录）文件情况统计
	///</summary>

	 public class CPara_stat140004: CParaBase{
		
		 
	    #region 属性定义
	    
		private string _LoginOpCode="";
		public string LoginOpCode
		{
			get{return _LoginOpCode;}
			set{ _LoginOpCode=value; }
		}
	 
	    /// <summary>
	    /// Both date bounds are strings that default to "1999-1-1", even though they are registered
	    /// below as SqlDbType.DateTime, so any conversion happens outside this class.
	    /// </summary>
	    private string _dtFileFrom="1999-1-1";
		public string dtFileFrom
		{
			get{return _dtFileFrom;}
			set{ _dtFileFrom=value; }
		}
	 
	    private string _dtFileTo="1999-1-1";
		public string dtFileTo
		{
			get{return _dtFileTo;}
			set{ _dtFileTo=value; }
		}
	 
	    private string _DirName="";
		public string DirName
		{
			get{return _DirName;}
			set{ _DirName=value; }
		}
	    #endregion
	    #region 构造函数
		/// <summary>
		/// New Hashtables and a new ArrayList are created per object, so two instances never share
		/// these three lookup structures.
		/// </summary>
		private CPara_stat140004()
		{
				 _propertycollection =  ParaPropertyCollection.Instance();
				 _qurycollection =CQueryParaCollection.Instance();
				 _list  =  new System.Collections.Hashtable();    
				 _column_list  =  new System.Collections.Hashtable();
				 _arraylist =  new System.Collections.ArrayList();
				 // Every registration uses the same four steps, and only the ParaProperty add is
				 // unguarded. The Contains/ContainsKey checks stop a repeated name from reaching
				 // Hashtable.Add, which would throw ArgumentException on a duplicate key.
				 _propertycollection.Add(new ParaProperty("LoginOpCode",ParameterDirection.Input,SqlDbType.VarChar));
				 if( !_arraylist.Contains("LoginOpCode") ){_arraylist.Add("LoginOpCode");} 
				 if( !_column_list.ContainsKey("LoginOpCode") ){_column_list.Add("LoginOpCode","登录操作员");} 
				 // The last CTableColumn argument is a running position: inputs take 0 to 3 and
				 // result columns take 4 to 10.
				 if( !_list.ContainsKey("LoginOpCode") ){_list.Add("LoginOpCode",new CTableColumn("LoginOpCode","","VarChar",0));} 
				 _propertycollection.Add(new ParaProperty("dtFileFrom",ParameterDirection.Input,SqlDbType.DateTime));
				 
				 if( !_arraylist.Contains("dtFileFrom") ){_arraylist.Add("dtFileFrom");} 
				 if( !_column_list.ContainsKey("dtFileFrom") ){_column_list.Add("dtFileFrom","建档日期");} 
				 if( !_list.ContainsKey("dtFileFrom") ){_list.Add("dtFileFrom",new CTableColumn("dtFileFrom","","DateTime",1));} 
				 _propertycollection.Add(new ParaProperty("dtFileTo",ParameterDirection.Input,SqlDbType.DateTime));
				 
				 if( !_arraylist.Contains("dtFileTo") ){_arraylist.Add("dtFileTo");} 
				 if( !_column_list.ContainsKey("dtFileTo") ){_column_list.Add("dtFileTo","至");} 
				 if( !_list.ContainsKey("dtFileTo") ){_list.Add("dtFileTo",new CTableColumn("dtFileTo","","DateTime",2));} 
				 _propertycollection.Add(new ParaProperty("DirName",ParameterDirection.Input,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("DirName") ){_arraylist.Add("DirName");} 
				 if( !_column_list.ContainsKey("DirName") ){_column_list.Add("DirName","目录名称");} 
				 if( !_list.ContainsKey("DirName") ){_list.Add("DirName",new CTableColumn("DirName","","VarChar",3));} 
				 // From here every ParaProperty uses ParameterDirection.ReturnValue, so these
				 // entries describe result columns rather than inputs.
				 _propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
				 
				 if( !_arraylist.Contains("ID") ){_arraylist.Add("ID");} 
				 if( !_column_list.ContainsKey("ID") ){_column_list.Add("ID","目录ID");} 
				 if( !_list.ContainsKey("ID") ){_list.Add("ID",new CTableColumn("ID","","Int",4));} 
				 // DirName is registered a second time, as a result column. The guards on the next
				 // three lines find it already present, so the name list keeps one entry and the
				 // label is unchanged. _list also keeps the CTableColumn with position 3, which
				 // means position 5 is never stored there.
				 _propertycollection.Add(new ParaProperty("DirName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("DirName") ){_arraylist.Add("DirName");} 
				 if( !_column_list.ContainsKey("DirName") ){_column_list.Add("DirName","目录名称");} 
				 if( !_list.ContainsKey("DirName") ){_list.Add("DirName",new CTableColumn("DirName","","VarChar",5));} 
				 _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("OpCode") ){_arraylist.Add("OpCode");} 
				 if( !_column_list.ContainsKey("OpCode") ){_column_list.Add("OpCode","用户编号");} 
				 if( !_list.ContainsKey("OpCode") ){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",6));} 
				 _propertycollection.Add(new ParaProperty("OpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
				 
				 if( !_arraylist.Contains("OpName") ){_arraylist.Add("OpName");} 
				 if( !_column_list.ContainsKey("OpName") ){_column_list.Add("OpName","用户名");} 
				 if( !_list.ContainsKey("OpName") ){_list.Add("OpName",new CTableColumn("OpName","","VarChar",7));} 
				 _propertycollection.Add(new ParaProperty("FileCount",ParameterDirection.ReturnValue,SqlDbType.Int));
				 
				 if( !_arraylist.Contains("FileCount") ){_arraylist.Add("FileCount");} 
				 if( !_column_list.ContainsKey("FileCount") ){_column_list.Add("FileCount","文件数量");} 
				 if( !_list.ContainsKey("FileCount") ){_list.Add("FileCount",new CTableColumn("FileCount","","Int",8));} 
				 _propertycollection.Add(new ParaProperty("FileSizes",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				 
				 if( !_arraylist.Contains("FileSizes") ){_arraylist.Add("FileSizes");} 
				 // FileSizes is the only Decimal column, and its label gives the unit as KB.
				 if( !_column_list.ContainsKey("FileSizes") ){_column_list.Add("FileSizes","占用空间(KB)");} 
				 if( !_list.ContainsKey("FileSizes") ){_list.Add("FileSizes",new CTableColumn("FileSizes","","Decimal",9));} 
				 _propertycollection.Add(new ParaProperty("ShareDir",ParameterDirection.ReturnValue,SqlDbType.Char));
				 
				 if( !_arraylist.Contains("ShareDir") ){_arraylist.Add("ShareDir");} 
				 if( !_column_list.ContainsKey("ShareDir") ){_column_list.Add("ShareDir","是否共享");} 
				 if( !_list.ContainsKey("ShareDir") ){_list.Add("ShareDir",new CTableColumn("ShareDir","","Char",10));} 
		}

		/// <summary>
		/// 参数类工厂方法
		/// </summary>
		/// <returns></returns>
		public static CPara_stat140004 Instance()
		{
			// Each call runs the whole registration again and returns a new object.
			return new CPara_stat140004();
		}
		#endregion
	}
	
	}
