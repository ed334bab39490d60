/*
 * Describes the nine columns of the vReportInfo3 view and builds SELECT queries against it from
 * parameters collected on one instance. The Add overloads store where conditions or shown columns
 * in _propertycollection. The Query overloads then read the show and where keys from
 * ParaDescription and concatenate column names, operators, values and OtherWhere into SQL text.
 * Unpaged queries send one full statement to CSqlServerDataQueryAcess, and paged queries send the
 * view name, conditions, column list and sort separately. The overloads without a connection
 * create one from CEnvironment and close it in finally.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Report
{
	/// <summary>
	/// Each getter passes name, an empty second argument, type name and a 1-based position,
	/// matching the order in which the constructor registers the columns.
	/// </summary>
	public class CQueryPara_4027:CQueryParaBase
	{
		/// <summary>
        ///
		///ParentID 
		/// </summary>
		public static CTableColumn ParentID
		{
			get
			{
				// A new CTableColumn is built on every read, not cached.
				return new CTableColumn("ParentID","","Int",1);
			}
		}
		/// <summary>
        ///
		///目录ID 
		/// </summary>
		public static CTableColumn CatalogID
		{
			get
			{
				return new CTableColumn("CatalogID","","Int",2);
			}
		}
		/// <summary>
        ///
		///模板ID 
		/// </summary>
		public static CTableColumn ReportID
		{
			get
			{
				return new CTableColumn("ReportID","","Int",3);
			}
		}
		/// <summary>
        ///
		///报表类型 
		/// </summary>
		public static CTableColumn ReportType
		{
			get
			{
				return new CTableColumn("ReportType","","Char",4);
			}
		}
		/// <summary>
        ///
		///报表名称 
		/// </summary>
		public static CTableColumn ReportName
		{
			get
			{
				return new CTableColumn("ReportName","","VarChar",5);
			}
		}
		/// <summary>
        ///
		///操作人 
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",6);
			}
		}
		/// <summary>
        ///
		///目录名称 
		/// </summary>
		public static CTableColumn CatalogName
		{
			get
			{
				return new CTableColumn("CatalogName","","VarChar",7);
			}
		}
		/// <summary>
        ///
		///模块号 
		/// </summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",8);
			}
		}
		/// <summary>
        ///
		///功能ID 
		/// </summary>
		public static CTableColumn PowerID
		{
			get
			{
				return new CTableColumn("PowerID","","Int",9);
			}
		}

		//=========================================表结构==============================

		private CQueryPara_4027()
		{
			// The three column collections are filled in parallel below, and _propertycollection
			// starts empty for the parameters passed to Add.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vReportInfo3";;
			
			//table head
			_arraylist.Add("ParentID");
			// Hashtable.Add throws on a duplicate key, so every column name registered here must
			// be unique.
			_column_list.Add("ParentID","ParentID");
			_list.Add("ParentID", CQueryPara_4027.ParentID);
			_arraylist.Add("CatalogID");
			_column_list.Add("CatalogID","目录ID");
			_list.Add("CatalogID", CQueryPara_4027.CatalogID);
			_arraylist.Add("ReportID");
			_column_list.Add("ReportID","模板ID");
			_list.Add("ReportID", CQueryPara_4027.ReportID);
			_arraylist.Add("ReportType");
			_column_list.Add("ReportType","报表类型");
			_list.Add("ReportType", CQueryPara_4027.ReportType);
			_arraylist.Add("ReportName");
			_column_list.Add("ReportName","报表名称");
			_list.Add("ReportName", CQueryPara_4027.ReportName);
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作人");
			_list.Add("OpCode", CQueryPara_4027.OpCode);
			_arraylist.Add("CatalogName");
			_column_list.Add("CatalogName","目录名称");
			_list.Add("CatalogName", CQueryPara_4027.CatalogName);
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块号");
			_list.Add("ModuleID", CQueryPara_4027.ModuleID);
			_arraylist.Add("PowerID");
			_column_list.Add("PowerID","功能ID");
			_list.Add("PowerID", CQueryPara_4027.PowerID);
			
			//end 
		}

		/// <summary>
		/// Every call returns a fresh object whose parameters are independent of any other
		/// instance.
		/// </summary>
		public static CQueryPara_4027 Instance()
		{
			return new CQueryPara_4027();
		}

		/// <summary>
		/// 增加where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value is later inserted into the SQL verbatim, so string values must carry their
			// own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 增加where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// The integer is converted by a plain cast to OperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 增加显示参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 增加显示参数
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        /// <summary>
        ///无limit
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            // Closing in finally releases the connection whether the query returns or throws.
            SqlConnection ls_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
            {
                return Query(v_sort, ls_Connection);
            }
            finally
            {
                ls_Connection.Close();
            }
        }
        
        /// <summary>
		///无limit
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder ls_sql = new StringBuilder();
			StringBuilder ls_whestr = new StringBuilder();
			string[] ls_showkeys = ParaDescription.ShowKeys;
			string[] ls_wherekeys = ParaDescription.WhereKeys;
			// Shown columns become 'name as caption' pairs, and with none added the statement
			// selects '*'.
			if (ls_showkeys.Length>0)
			{
				ls_sql.Append("select ");
				for(int i=0;i<ls_showkeys.Length;i++)
				{
					CQueryShowPara ls_showpara =ParaDescription.GetShowPara(ls_showkeys[i]);
					ls_sql.Append(ls_showpara.ColumName.Name+" as "+ls_showpara.ShowColumName+",");
				}

				// This drops the comma left after the last 'name as caption' pair.
				ls_sql.Remove(ls_sql.Length-1,1);
				// This literal view name has to match _viewname, which the paged overload uses
				// instead.
				ls_sql.Append(" from vReportInfo3 with (nolock) ");
			}
			else
			{
				ls_sql.Append("select * from vReportInfo3 with (nolock) ");
			}


			if (ls_wherekeys.Length>0)
			{
				ls_whestr.Append(" where ");

				for(int i=0;i<ls_wherekeys.Length;i++)
				{
					CQueryWherePara ls_wherepara =ParaDescription.GetWherePara(ls_wherekeys[i]);

					// Example: conditions on ModuleID and PowerID give 'ModuleID <op> 1 and
					// PowerID <op> 2 and ', and the next step trims the final 'and '.
					ls_whestr.Append(ls_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(ls_wherepara.Operation)+" "+ls_wherepara.ColumValue+" and ");
				}

				ls_whestr.Remove(ls_whestr.Length-4,4);
			}

			// OtherWhere is appended after ' and ' when conditions exist, otherwise after ' where
			// '.
			if(OtherWhere.Trim() != "")
			{
				if(ls_whestr.Length > 0)	
				{
					ls_whestr.Append(" and " + OtherWhere);
				}
				else
				{
					ls_whestr.Append(" where " + OtherWhere);
				}
			}

			// The sort text is appended after a space as written, so an empty string leaves the
			// statement unsorted.
			DataTable ls_dbtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(ls_sql.ToString()+ls_whestr.ToString()+ " "+v_sort,v_connection);

			return ls_dbtable;
		}

		/// <summary>
		///执行SQL语句返回,使用此方法必制在参数中指定显示列名
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;

            SqlConnection ls_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
            {
                // o_allrecord_cnt was zeroed above because an out parameter must be assigned, and
                // the inner call assigns it again.
                return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,ls_Connection);
            }
            finally
            {
                ls_Connection.Close();
            }
			
		}
        
        
		/// <summary>
		///执行SQL语句返回,使用此方法必制在参数中指定显示列名
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;

			// Example: v_sort 'ReportName' with asc becomes 'ReportName asc', and with none it
			// stays as given.
			if (v_orderdirection!=OrderDirection.none)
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

			StringBuilder ls_sql = new StringBuilder();
			StringBuilder ls_whestr = new StringBuilder();
			string[] ls_showkeys = ParaDescription.ShowKeys;
			string[] ls_wherekeys = ParaDescription.WhereKeys;

			// Only the column list or '*' is built here, with no 'select' keyword and no from
			// clause.
			if (ls_showkeys.Length>0)
			{
				for(int i=0;i<ls_showkeys.Length;i++)
				{
					CQueryShowPara ls_showpara =ParaDescription.GetShowPara(ls_showkeys[i]);
					ls_sql.Append(ls_showpara.ColumName.Name+" as "+ls_showpara.ShowColumName+",");
				}

				ls_sql.Remove(ls_sql.Length-1,1);
			}
			else
			{
				ls_sql.Append("*");
			}
			
			if (ls_wherekeys.Length>0)
			{
				for(int i=0;i<ls_wherekeys.Length;i++)
				{
					CQueryWherePara ls_wherepara =ParaDescription.GetWherePara(ls_wherekeys[i]);

					ls_whestr.Append(ls_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(ls_wherepara.Operation)+" "+ls_wherepara.ColumValue+" and ");
				}

				// Dropping four characters removes the final 'and ' and leaves one trailing space.
				ls_whestr.Remove(ls_whestr.Length-4,4);
			}

			if(OtherWhere.Trim() != "")
			{
				if(ls_whestr.Length > 0)	
				{
					ls_whestr.Append(" and " + OtherWhere);
				}
				else
				{
					// With no built conditions, OtherWhere is passed alone and without 'where',
					// because Run receives the condition text as its own argument.
					ls_whestr.Append(OtherWhere);
				}
			}

			// The view name, conditions, columns, sort and paging values go to Run separately, and
			// the count comes back through the ref argument.
			DataTable ls_dbtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,ls_whestr.ToString(),ls_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
					
			return ls_dbtable;
		}
	}
}
