// 数据库访问类文件，不要手工修改本文件的内容 
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace PelteVio.File
{
	//FIND_140082__FileSendLog ORG_VIEW:v_FileSendLog ORG_TABLE: SOURCE:PelteVio.File.CQueryPara_140082
	public class CQueryPara_140082 : CQueryParaBase
	{

		/// <summary>
		/// Each static column property builds a new CTableColumn on every read, passing the column
		/// name, an empty second argument, the SQL type name and a position. The positions 1 to 31
		/// are the same ones the constructor registers, so a column handed to Add matches the entry
		/// the instance lists for it.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return (new CTableColumn("ID","","Int",1));
			}
		}
		public static CTableColumn Kind
		{
			get
			{
				return (new CTableColumn("Kind","","Int",2));
			}
		}
		public static CTableColumn ParentId
		{
			get
			{
				return (new CTableColumn("ParentId","","Int",3));
			}
		}
		public static CTableColumn FileName
		{
			get
			{
				return (new CTableColumn("FileName","","VarChar",4));
			}
		}
		public static CTableColumn EditDate
		{
			get
			{
				return (new CTableColumn("EditDate","","DateTime",5));
			}
		}
		public static CTableColumn EditCode
		{
			get
			{
				return (new CTableColumn("EditCode","","VarChar",6));
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return (new CTableColumn("OpCode","","VarChar",7));
			}
		}
		public static CTableColumn FileDate
		{
			get
			{
				return (new CTableColumn("FileDate","","DateTime",8));
			}
		}
		public static CTableColumn Summary
		{
			get
			{
				return (new CTableColumn("Summary","","VarChar",9));
			}
		}
		public static CTableColumn Color
		{
			get
			{
				return (new CTableColumn("Color","","Int",10));
			}
		}
		public static CTableColumn DelOpCode
		{
			get
			{
				return (new CTableColumn("DelOpCode","","VarChar",11));
			}
		}
		public static CTableColumn FileSize
		{
			get
			{
				return (new CTableColumn("FileSize","","Int",12));
			}
		}
		public static CTableColumn SmallPhoto
		{
			get
			{
				return (new CTableColumn("SmallPhoto","","Image",13));
			}
		}
		public static CTableColumn Status
		{
			get
			{
				return (new CTableColumn("Status","","Char",14));
			}
		}
		public static CTableColumn CustId
		{
			get
			{
				return (new CTableColumn("CustId","","Int",15));
			}
		}
		public static CTableColumn Sender
		{
			get
			{
				return (new CTableColumn("Sender","","VarChar",16));
			}
		}
		public static CTableColumn FileExtend
		{
			get
			{
				return (new CTableColumn("FileExtend","","VarChar",17));
			}
		}
		public static CTableColumn NewOpCode
		{
			get
			{
				return (new CTableColumn("NewOpCode","","VarChar",18));
			}
		}
		public static CTableColumn OpenOpCode
		{
			get
			{
				return (new CTableColumn("OpenOpCode","","VarChar",19));
			}
		}
		public static CTableColumn DelDate
		{
			get
			{
				return (new CTableColumn("DelDate","","DateTime",20));
			}
		}
		public static CTableColumn CapCharSet
		{
			get
			{
				return (new CTableColumn("CapCharSet","","Int",21));
			}
		}
		public static CTableColumn CapFont
		{
			get
			{
				return (new CTableColumn("CapFont","","VarChar",22));
			}
		}
		public static CTableColumn CapSize
		{
			get
			{
				return (new CTableColumn("CapSize","","Int",23));
			}
		}
		public static CTableColumn CapStyle
		{
			get
			{
				return (new CTableColumn("CapStyle","","VarChar",24));
			}
		}
		public static CTableColumn CapColor
		{
			get
			{
				return (new CTableColumn("CapColor","","Int",25));
			}
		}
		/// <summary>
		/// The name string is written straight into the generated SQL. Changing the property name
		/// alone has no effect on queries, but the text inside the quotes must match the view
		/// column exactly.
		/// </summary>
		public static CTableColumn guid
		{
			get
			{
				return (new CTableColumn("guid","","Char",26));
			}
		}
		public static CTableColumn ProcessID
		{
			get
			{
				return (new CTableColumn("ProcessID","","Int",27));
			}
		}
		public static CTableColumn delid
		{
			get
			{
				return (new CTableColumn("delid","","Int",28));
			}
		}
		public static CTableColumn path
		{
			get
			{
				return (new CTableColumn("path","","VarChar",29));
			}
		}
		public static CTableColumn isMnt
		{
			get
			{
				return (new CTableColumn("isMnt","","Char",30));
			}
		}
		public static CTableColumn SortID
		{
			get
			{
				return (new CTableColumn("SortID","","Int",31));
			}
		}

		/// <summary>
		/// Private, so it runs only through Instance. It sets the view name and then registers each
		/// column three times, in one fixed order: _arraylist keeps the column order, _column_list
		/// maps the name to a caption string, and _list maps the name to its CTableColumn.
		/// </summary>
		private CQueryPara_140082()
		{
			// Show and where parameters passed to the Add overloads are collected here. The Query
			// methods later read them back through ParaDescription.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// The Query methods below write the view name as literal text instead of reading this
			// field, so renaming the view means changing every one of those strings too.
			_viewname = "v_FileSendLog";
			// Hashtable.Add throws ArgumentException on a duplicate key, so each column name can
			// be registered only once. A new column needs all three entries here and a static
			// property with the next position.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			CTableColumn v_i_d;
			v_i_d=new CTableColumn("ID","","Int",1);
			_list.Add("ID",v_i_d);
			_arraylist.Add("Kind");
			_column_list.Add("Kind","类型");
			CTableColumn v_kind;
			v_kind=new CTableColumn("Kind","","Int",2);
			_list.Add("Kind",v_kind);
			_arraylist.Add("ParentId");
			_column_list.Add("ParentId","父目录ID");
			CTableColumn v_parentid;
			v_parentid=new CTableColumn("ParentId","","Int",3);
			_list.Add("ParentId",v_parentid);
			_arraylist.Add("FileName");
			_column_list.Add("FileName","类型名称");
			CTableColumn v_filename;
			v_filename=new CTableColumn("FileName","","VarChar",4);
			_list.Add("FileName",v_filename);
			_arraylist.Add("EditDate");
			_column_list.Add("EditDate","修改时间");
			CTableColumn v_editdate;
			v_editdate=new CTableColumn("EditDate","","DateTime",5);
			_list.Add("EditDate",v_editdate);
			_arraylist.Add("EditCode");
			_column_list.Add("EditCode","修改人");
			CTableColumn v_editcode;
			v_editcode=new CTableColumn("EditCode","","VarChar",6);
			_list.Add("EditCode",v_editcode);
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","所属操作员");
			CTableColumn v_opcode;
			v_opcode=new CTableColumn("OpCode","","VarChar",7);
			_list.Add("OpCode",v_opcode);
			_arraylist.Add("FileDate");
			_column_list.Add("FileDate","创建时间");
			CTableColumn v_filedate;
			v_filedate=new CTableColumn("FileDate","","DateTime",8);
			_list.Add("FileDate",v_filedate);
			_arraylist.Add("Summary");
			_column_list.Add("Summary","目录说明");
			CTableColumn v_summary;
			v_summary=new CTableColumn("Summary","","VarChar",9);
			_list.Add("Summary",v_summary);
			_arraylist.Add("Color");
			_column_list.Add("Color","设置目录颜色");
			CTableColumn v_color;
			v_color=new CTableColumn("Color","","Int",10);
			_list.Add("Color",v_color);
			_arraylist.Add("DelOpCode");
			_column_list.Add("DelOpCode","删除用户");
			CTableColumn v_delopcode;
			v_delopcode=new CTableColumn("DelOpCode","","VarChar",11);
			_list.Add("DelOpCode",v_delopcode);
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			CTableColumn v_filesize;
			v_filesize=new CTableColumn("FileSize","","Int",12);
			_list.Add("FileSize",v_filesize);
			_arraylist.Add("SmallPhoto");
			_column_list.Add("SmallPhoto","文件/快捷方式的缩略图");
			CTableColumn v_smallphoto;
			v_smallphoto=new CTableColumn("SmallPhoto","","Image",13);
			_list.Add("SmallPhoto",v_smallphoto);
			_arraylist.Add("Status");
			_column_list.Add("Status","是否删除");
			CTableColumn v_status;
			v_status=new CTableColumn("Status","","Char",14);
			_list.Add("Status",v_status);
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户id");
			CTableColumn v_custid;
			v_custid=new CTableColumn("CustId","","Int",15);
			_list.Add("CustId",v_custid);
			_arraylist.Add("Sender");
			_column_list.Add("Sender","发送人");
			CTableColumn v_sender;
			v_sender=new CTableColumn("Sender","","VarChar",16);
			_list.Add("Sender",v_sender);
			_arraylist.Add("FileExtend");
			_column_list.Add("FileExtend","后缀名");
			CTableColumn v_fileextend;
			v_fileextend=new CTableColumn("FileExtend","","VarChar",17);
			_list.Add("FileExtend",v_fileextend);
			_arraylist.Add("NewOpCode");
			_column_list.Add("NewOpCode","创建人");
			CTableColumn v_newopcode;
			v_newopcode=new CTableColumn("NewOpCode","","VarChar",18);
			_list.Add("NewOpCode",v_newopcode);
			_arraylist.Add("OpenOpCode");
			_column_list.Add("OpenOpCode","正打开编辑的操作员");
			CTableColumn v_openopcode;
			v_openopcode=new CTableColumn("OpenOpCode","","VarChar",19);
			_list.Add("OpenOpCode",v_openopcode);
			_arraylist.Add("DelDate");
			_column_list.Add("DelDate","删除时间");
			CTableColumn v_deldate;
			v_deldate=new CTableColumn("DelDate","","DateTime",20);
			_list.Add("DelDate",v_deldate);
			_arraylist.Add("CapCharSet");
			_column_list.Add("CapCharSet","字体");
			CTableColumn v_capcharset;
			v_capcharset=new CTableColumn("CapCharSet","","Int",21);
			_list.Add("CapCharSet",v_capcharset);
			_arraylist.Add("CapFont");
			_column_list.Add("CapFont","字体");
			CTableColumn v_capfont;
			v_capfont=new CTableColumn("CapFont","","VarChar",22);
			_list.Add("CapFont",v_capfont);
			_arraylist.Add("CapSize");
			_column_list.Add("CapSize","字体");
			CTableColumn v_capsize;
			v_capsize=new CTableColumn("CapSize","","Int",23);
			_list.Add("CapSize",v_capsize);
			_arraylist.Add("CapStyle");
			_column_list.Add("CapStyle","字体");
			CTableColumn v_capstyle;
			v_capstyle=new CTableColumn("CapStyle","","VarChar",24);
			_list.Add("CapStyle",v_capstyle);
			_arraylist.Add("CapColor");
			_column_list.Add("CapColor","字体");
			CTableColumn v_capcolor;
			v_capcolor=new CTableColumn("CapColor","","Int",25);
			_list.Add("CapColor",v_capcolor);
			_arraylist.Add("guid");
			_column_list.Add("guid","");
			CTableColumn v_guid;
			v_guid=new CTableColumn("guid","","Char",26);
			_list.Add("guid",v_guid);
			_arraylist.Add("ProcessID");
			_column_list.Add("ProcessID","");
			CTableColumn v_processid;
			v_processid=new CTableColumn("ProcessID","","Int",27);
			_list.Add("ProcessID",v_processid);
			_arraylist.Add("delid");
			_column_list.Add("delid","删除时父id");
			CTableColumn v_delid;
			v_delid=new CTableColumn("delid","","Int",28);
			_list.Add("delid",v_delid);
			_arraylist.Add("path");
			_column_list.Add("path","路径");
			CTableColumn v_path;
			v_path=new CTableColumn("path","","VarChar",29);
			_list.Add("path",v_path);
			_arraylist.Add("isMnt");
			_column_list.Add("isMnt","公司目录共享");
			CTableColumn v_ismnt;
			v_ismnt=new CTableColumn("isMnt","","Char",30);
			_list.Add("isMnt",v_ismnt);
			_arraylist.Add("SortID");
			_column_list.Add("SortID","序号");
			CTableColumn v_sortid;
			v_sortid=new CTableColumn("SortID","","Int",31);
			_list.Add("SortID",v_sortid);
		}
		/// <summary>
		/// Each call builds a new object with new collections, so conditions added for one query do
		/// not carry over into the next. Create one instance per query.
		/// </summary>
		public static CQueryPara_140082 Instance()
		{
			return(new CQueryPara_140082());
		}
		/// <summary>
		/// Records a filter condition: which column, the value text and the comparison. Query later
		/// joins every recorded condition with "and".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// The int is cast straight to OperationMark without any range check. C# allows any int in
		/// that cast, so a number with no enum member reaches ConvertOperationMark unchanged.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// Records a column to return, with the alias that Query writes after "as".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to return with no alias given. The Query methods always write "as"
		/// followed by ShowColumName, so the name that ends up there depends on what
		/// CQueryShowPara.Instance stores.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and delegates to
		/// the overload below. The using block disposes the connection once that call returns, so
		/// the caller works with a DataTable that is already filled.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Assembles the whole statement as one string: the select list or *, the where text, any
		/// OtherWhere text and then v_sort. It hands that string to the query component on the
		/// given connection.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			// With no show columns recorded, the else branch selects every column of the view.
			if (v_showkeys.Length > 0)
			{
				v_select.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
		           	// For example, showing ID as FileId and Kind as K builds "select ID as
		           	// FileId,Kind as K," here. The trailing comma is removed just below.
		           	v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
		        v_select.Remove(v_select.Length-1,1);
		        // "with (nolock)" is the SQL Server table hint that reads the view without taking
		        // shared locks.
		        v_select.Append( " from v_FileSendLog with (nolock) ");
			}
		    else
		    {
		       	v_select.Append("select * from v_FileSendLog with (nolock) ");
			}
		    
		    if (v_wherekeys.Length > 0) 
		    {
		       	v_where.Append(" where ");
		       	for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
		           	// ColumValue is inserted verbatim, with no quoting or parameters, so a caller
		           	// filtering on text or dates must pass the value with its quotes already in
		           	// place, such as 'abc'.
		           	v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
		        // Each condition ends in " and ". Cutting the last four characters removes "and "
		        // and leaves a single space. For example, " where ID = 5 and Kind = 1 and "
		        // becomes " where ID = 5 and Kind = 1 ".
		        v_where.Remove(v_where.Length-4,4);
		    }
		       // OtherWhere is raw SQL text. It joins the built conditions with " and ", or starts
		       // the clause with " where " when there are none.
		       if(OtherWhere.Trim()!="")
		       {
		        	if(v_where.Length>0)
		        	{
		        		v_where.Append(" and " + OtherWhere);
		        	}
		        	else
		        	{
		        		v_where.Append(" where " + OtherWhere);
		        	}
		       }
		    // v_sort comes after one space with nothing added, so it must be a complete clause
		    // such as "order by FileDate desc", or empty.
		    DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() +" "+v_sort,v_connection);
		    return v_return;
		}

		/// <summary>
		/// Paged version of the wrapper above. It opens its own connection, and the inner call sets
		/// the total record count.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Builds only the fragments of the statement — the select list, the where text and the
		/// sort — and leaves it to the query component's paged Run to combine them with the view
		/// name, page size and page index.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// An out parameter starts unassigned, and C# only accepts a definitely assigned
			// variable as a ref argument. This zero makes the call at the end of the method legal.
			o_allrecord_cnt=0;
			// Adds the direction to the sort text. For example, "FileDate" with desc becomes
			// "FileDate desc". With none, v_sort is passed unchanged, so it can carry its own
			// direction.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			// Unlike the non-paged Query, this list has neither "select" nor "from". Run receives
			// the view name separately.
			if (v_showkeys.Length > 0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
		             v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
		        v_select.Remove(v_select.Length-1,1);
			}
		    else
		    {
		        // With no show columns recorded, "*" is passed as the select list.
		        v_select.Append("*");
			}
		    
		    if (v_wherekeys.Length > 0) 
		    {
		       	// Same condition text as the non-paged Query, but without a leading " where ". For
		       	// example, "ID = 5 and Kind = 1 " after the trim.
		       	for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
		           	v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
		        v_where.Remove(v_where.Length-4,4);
		    }
		    if(OtherWhere.Trim()!="")
		    {
		    	if(v_where.Length>0)
		    	{
		    		v_where.Append(" and " + OtherWhere);
		    	}
		    	else
		    	{
		    		// When there are no built conditions, OtherWhere is passed on its own, again
		    		// without the "where" keyword.
		    		v_where.Append(OtherWhere);
		    	}
		    }
			// The page size, the page index and the total count all go to Run. The total comes
			// back through the ref argument and is returned to the caller as the out value.
			DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_FileSendLog",v_where.ToString(),v_select.ToString(),v_sort, v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_return;
		}
	}
	/// <summary>
	/// Query helper for the view v_ShareDirs, which has two columns, DirId and OpCode. It follows
	/// the same steps as the class above: describe the columns, record show and where parameters
	/// through Add, then build the select, where and sort text for a plain or a paged query.
	/// </summary>
	public class CQueryPara_140087 : CQueryParaBase
	{

		/// <summary>
		/// As in the class above, each read returns a new CTableColumn whose position matches the
		/// one registered in the constructor.
		/// </summary>
		public static CTableColumn DirId
		{
			get
			{
				return (new CTableColumn("DirId","","Int",1));
			}
		}
		public static CTableColumn OpCode
		{
			get
			{
				return (new CTableColumn("OpCode","","VarChar",2));
			}
		}

		/// <summary>
		/// Registers each of the two columns in _arraylist, _column_list and _list in the same
		/// order. Hashtable keys cannot repeat, so each name appears once.
		/// </summary>
		private CQueryPara_140087()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "v_ShareDirs";
			_arraylist.Add("DirId");
			_column_list.Add("DirId","目录ID");
			CTableColumn v_d_i_r_i_d;
			v_d_i_r_i_d=new CTableColumn("DirId","","Int",1);
			_list.Add("DirId",v_d_i_r_i_d);
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","共享操作员");
			CTableColumn v_opcode;
			v_opcode=new CTableColumn("OpCode","","VarChar",2);
			_list.Add("OpCode",v_opcode);
		}
		/// <summary>
		/// Each call returns a separate instance, so parameters added for one query stay with that
		/// query.
		/// </summary>
		public static CQueryPara_140087 Instance()
		{
			return(new CQueryPara_140087());
		}
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Casts the int to OperationMark unchecked, like the matching overload in the other class.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Opens a connection for the current environment and disposes it after the overload below
		/// has filled the DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds the full statement against v_ShareDirs in the same way as the other class. Show
		/// columns become "name as alias", or * when none are recorded.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if (v_showkeys.Length > 0)
			{
				v_select.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
		           	v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
		        v_select.Remove(v_select.Length-1,1);
		        v_select.Append( " from v_ShareDirs with (nolock) ");
			}
		    else
		    {
		       	v_select.Append("select * from v_ShareDirs with (nolock) ");
			}
		    
		    if (v_wherekeys.Length > 0) 
		    {
		       	v_where.Append(" where ");
		       	for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
		           	// Values go in as written, so a caller comparing OpCode must supply its
		           	// quotes, as in OpCode = 'x'.
		           	v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
		        // Removes the "and " left after the last condition, keeping the single space
		        // before it.
		        v_where.Remove(v_where.Length-4,4);
		    }
		       if(OtherWhere.Trim()!="")
		       {
		        	if(v_where.Length>0)
		        	{
		        		v_where.Append(" and " + OtherWhere);
		        	}
		        	else
		        	{
		        		v_where.Append(" where " + OtherWhere);
		        	}
		       }
		    // v_sort is appended as written, so pass a whole order by clause or an empty string.
		    DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_select.ToString() + v_where.ToString() +" "+v_sort,v_connection);
		    return v_return;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort,v_orderdirection, out o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Paged form. It returns only fragments, and Run combines them with the view name and
		/// paging values.
		/// </summary>
		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort,OrderDirection v_orderdirection, out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Needed before the ref argument at the end, since an out parameter is unassigned on
			// entry.
			o_allrecord_cnt=0;
			// The direction is added to the sort text here, for example "DirId" becomes "DirId
			// asc". With none, v_sort passes through as given.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}
			StringBuilder v_select = new StringBuilder();
			StringBuilder v_where = new StringBuilder();
			string[] v_showkeys = ParaDescription.ShowKeys;
			string[] v_wherekeys = ParaDescription.WhereKeys;
			if (v_showkeys.Length > 0)
			{
				for(int i=0;i<v_showkeys.Length;i++)
				{
					CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
		             v_select.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
		        v_select.Remove(v_select.Length-1,1);
			}
		    else
		    {
		        // With no show columns recorded, the paged select list is just "*".
		        v_select.Append("*");
			}
		    
		    if (v_wherekeys.Length > 0) 
		    {
		       	for(int i=0;i<v_wherekeys.Length;i++)
				{
					CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
		           	v_where.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
		        v_where.Remove(v_where.Length-4,4);
		    }
		    if(OtherWhere.Trim()!="")
		    {
		    	if(v_where.Length>0)
		    	{
		    		v_where.Append(" and " + OtherWhere);
		    	}
		    	else
		    	{
		    		// With no built conditions, OtherWhere becomes the whole where text, with no
		    		// "where" keyword.
		    		v_where.Append(OtherWhere);
		    	}
		    }
			// The total record count comes back through the ref argument, and the requested page
			// is returned as the DataTable.
			DataTable v_return = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("v_ShareDirs",v_where.ToString(),v_select.ToString(),v_sort, v_pagesize,v_pageindex, v_connection, ref o_allrecord_cnt);
			return v_return;
		}
	}
}
