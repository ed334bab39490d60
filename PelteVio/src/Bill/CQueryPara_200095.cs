/*
 * Queries vReportExportFiles, whose fourteen columns are described both by static CTableColumn
 * properties and by the lookup tables filled in the constructor. Callers pass those column objects
 * to the Add overloads to register filters or output columns in _propertycollection, then call
 * Query. Query reads the entries back through ParaDescription and either builds one full select
 * from vReportExportFiles with a NOLOCK hint or passes the pieces of a paged query to
 * CSqlServerDataQueryAcess.Run. Each Add must come before the Query it should affect. Overloads
 * without a SqlConnection create one from CEnvironment's current connection string and dispose it
 * once the inner call returns.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    public class CQueryPara_200095 : EvlaRa.DataLib.CQueryParaBase
    {
		/// <summary>
		/// Each getter builds a new CTableColumn on every read, so two reads give distinct objects
		/// with equal arguments; the arguments match the entry the constructor stores under the
		/// same name in _list.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ExportFilesID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("ExportFilesID","","Int",1);}
		}
		public static EvlaRa.DataLib.CTableColumn ModuleID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2);}
		}
		public static EvlaRa.DataLib.CTableColumn BillID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("BillID","","Int",3);}
		}
		public static EvlaRa.DataLib.CTableColumn TemplateID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("TemplateID","","Char",4);}
		}
		public static EvlaRa.DataLib.CTableColumn FileName 
		{
			get {return new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",5);}
		}
		public static EvlaRa.DataLib.CTableColumn FileBody 
		{
			get {return new EvlaRa.DataLib.CTableColumn("FileBody","","VarChar",6);}
		}
		public static EvlaRa.DataLib.CTableColumn FileFmt 
		{
			get {return new EvlaRa.DataLib.CTableColumn("FileFmt","","VarChar",7);}
		}
		public static EvlaRa.DataLib.CTableColumn FileSize 
		{
			get {return new EvlaRa.DataLib.CTableColumn("FileSize","","Int",8);}
		}
		public static EvlaRa.DataLib.CTableColumn EditNum 
		{
			get {return new EvlaRa.DataLib.CTableColumn("EditNum","","Int",9);}
		}
		public static EvlaRa.DataLib.CTableColumn OpCode 
		{
			get {return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10);}
		}
		public static EvlaRa.DataLib.CTableColumn CreateTime 
		{
			get {return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",11);}
		}
		public static EvlaRa.DataLib.CTableColumn EditTime 
		{
			get {return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",12);}
		}
		public static EvlaRa.DataLib.CTableColumn SortID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("SortID","","Int",13);}
		}
		public static EvlaRa.DataLib.CTableColumn GUID 
		{
			get {return new EvlaRa.DataLib.CTableColumn("GUID","","Char",14);}
		}
  

		/// <summary>
		/// Private, so Instance() is the only factory. It fills three tables column by column:
		/// _arraylist keeps the names in order, _column_list maps each name to its display caption,
		/// and _list maps it to a CTableColumn built from the same arguments as the matching static
		/// property.
		/// </summary>
		private CQueryPara_200095()
        {
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
			
            // The same name is written literally into both Query paths below, so a change here
            // must be repeated there.
            this._viewname = "vReportExportFiles";

			//创建栏位表
    		this._arraylist.Add("ExportFilesID");
			// Hashtable.Add throws ArgumentException on a repeated key, so each column name may
			// appear only once in this sequence.
			this._column_list.Add("ExportFilesID", "ID");
			this._list.Add("ExportFilesID",new EvlaRa.DataLib.CTableColumn("ExportFilesID","","Int",1));

    		this._arraylist.Add("ModuleID");
			this._column_list.Add("ModuleID", "模块ID");
			this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",2));

    		this._arraylist.Add("BillID");
			this._column_list.Add("BillID", "对应主表ID");
			this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",3));

    		this._arraylist.Add("TemplateID");
			this._column_list.Add("TemplateID", "模板ID");
			this._list.Add("TemplateID",new EvlaRa.DataLib.CTableColumn("TemplateID","","Char",4));

    		this._arraylist.Add("FileName");
			this._column_list.Add("FileName", "文件名称");
			this._list.Add("FileName",new EvlaRa.DataLib.CTableColumn("FileName","","VarChar",5));

    		this._arraylist.Add("FileBody");
			this._column_list.Add("FileBody", "文件内容");
			this._list.Add("FileBody",new EvlaRa.DataLib.CTableColumn("FileBody","","VarChar",6));

    		this._arraylist.Add("FileFmt");
			this._column_list.Add("FileFmt", "文件后缀名");
			this._list.Add("FileFmt",new EvlaRa.DataLib.CTableColumn("FileFmt","","VarChar",7));

    		this._arraylist.Add("FileSize");
			this._column_list.Add("FileSize", "文件大小");
			this._list.Add("FileSize",new EvlaRa.DataLib.CTableColumn("FileSize","","Int",8));

    		this._arraylist.Add("EditNum");
			this._column_list.Add("EditNum", "编辑次数");
			this._list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum","","Int",9));

    		this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode", "导出人");
			this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",10));

    		this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime", "创建时间");
			this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",11));

    		this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime", "编辑时间");
			this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",12));

    		this._arraylist.Add("SortID");
			this._column_list.Add("SortID", "排序ID");
			this._list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",13));

    		this._arraylist.Add("GUID");
			this._column_list.Add("GUID", "唯一标识符");
			this._list.Add("GUID",new EvlaRa.DataLib.CTableColumn("GUID","","Char",14));
    					
        }
        //创建一个新实例
        public static CQueryPara_200095 Instance()
        {
            // Every call constructs a fresh object with freshly filled column tables.
            return new CQueryPara_200095();
        }

        //添加待查询参数
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
			// Stores a filter; later it renders as "Name op value" inside the where clause.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
        }

		//添加待查询参数
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			// The int is cast to OperationMark without any check, so a number with no named member
			// passes through unchanged.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        } 

		//把要查询的列添加进入
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Stores an output column; the select list later shows it as "Name as
            // v_showcolumname".
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
		//把要查询的列添加进入
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

		//定义该表数据库中的默认查询方法
		public override  DataTable Query(string v_sort)
        {
			// The using block disposes the connection right after the inner Query returns, so the
			// caller owns nothing but the DataTable.
			using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort, v_conn);
            }
        }

		//在查询中制定数据库连接
		public override  DataTable Query(string v_sort, SqlConnection v_connection)
        {
			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;

			EvlaRa.DataLib.CQueryShowPara v_showpara;
			// With no output columns added, the else branch reads every column with "select *".
			if (v_show_keys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    v_showsql.Append( v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Removes the trailing comma, e.g. "FileName as N,FileSize as S," becomes
                // "FileName as N,FileSize as S".
                v_showsql.Remove(v_showsql.Length - 1, 1);
                // NOLOCK lets SQL Server read without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                v_showsql.Append(" from vReportExportFiles with (nolock) ");
            }
            else
            {
                v_showsql.Append("select * from vReportExportFiles with (nolock) ");
            }

			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if (v_where_keys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);
                    // ColumValue is pasted in verbatim, so text values such as file names must
                    // already be quoted, e.g. "'a.xls'".
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Drops the "and " of the last " and ": " where BillID op 5 and " becomes " where
                // BillID op 5 ", keeping a trailing space.
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            // OtherWhere is appended after "and" when key conditions exist, or opens the where
            // clause when none do.
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
				{
                    v_wheresql.Append(" and " + OtherWhere);
				}
                else
				{
                    v_wheresql.Append(" where " + OtherWhere);
				}
            }

			// v_sort follows one space unchanged; nothing here adds "order by", so the caller
			// includes it, and an empty string leaves the row order unspecified.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
	    }

		/// <summary>
		/// Paged query on its own connection: it delegates to the overload below and disposes the
		/// connection afterwards.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
			o_allrecord_cnt = 0;
			using (SqlConnection v_conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_conn);
			}
        }

		//在查询中制定数据库连接
		public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
			o_allrecord_cnt = 0;
			// A direction other than none is appended to the sort text: "CreateTime" with desc
			// becomes "CreateTime desc".
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
			{
				if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                    v_sort = v_sort + " desc";
                else
                    v_sort = v_sort + " asc";
            }

			StringBuilder v_showsql = new StringBuilder();
			StringBuilder v_wheresql = new StringBuilder();
            string[] v_show_keys = this.ParaDescription.ShowKeys;
            string[] v_where_keys = this.ParaDescription.WhereKeys;

			EvlaRa.DataLib.CQueryShowPara v_showpara;
			// Here only the column list is built, with no "select" or "from"; "*" if no output
			// columns were added.
			if (v_show_keys.Length > 0)
            {
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_showsql.Remove(v_showsql.Length - 1, 1);
            }
            else
            {
                v_showsql.Append("*");
            }

			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			// The conditions are joined by "and" without a " where " prefix and trimmed of the
			// final "and " as in the unpaged path.
			if (v_where_keys.Length > 0)
            {
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
				{
                    v_wheresql.Append(" and " + OtherWhere);
				}
                else
				{
                    // With no key conditions, OtherWhere alone is the filter, still without "
                    // where ".
                    v_wheresql.Append(OtherWhere);
				}
            }
			// Run receives the source name, bare filter, column list, sort, page size and index;
			// the record count reaches the caller only through Run's write to the ref argument,
			// which starts at 0.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vReportExportFiles", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

    }
}
