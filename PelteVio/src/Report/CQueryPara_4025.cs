/*
 * Describes the columns of the vReportExportFiles view and builds and runs SELECT queries against
 * it. Each column is a static CTableColumn that callers pass to the Add overloads, which record
 * where conditions or shown columns in _propertycollection. The Query overloads read the show and
 * where keys from ParaDescription and concatenate them into SQL text. That text goes to
 * CSqlServerDataQueryAcess either as one full statement or, for paging, as separate pieces. The
 * overloads without a connection argument create one from CEnvironment's current connection string
 * and close it in a finally block.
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
	/// The column getters pass the column name, an empty second argument, a SQL type name and a
	/// 1-based position, and the constructor registers the same fourteen columns in that order.
	/// </summary>
	public class CQueryPara_4025:CQueryParaBase
	{
		/// <summary>
		///ID 
		/// </summary>
		public static CTableColumn ExportFilesID
		{
			get
			{
				// Each read builds a new CTableColumn, so two reads of the same property give
				// separate instances with equal arguments.
				return new CTableColumn("ExportFilesID","","Int",1);
			}
		}
		/// <summary>
		///模块ID 
		/// </summary>
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",2);
			}
		}
		/// <summary>
		///对应主表ID 
		/// </summary>
		public static CTableColumn BillID
		{
			get
			{
				return new CTableColumn("BillID","","Int",3);
			}
		}
		/// <summary>
		///模板ID 
		/// </summary>
		public static CTableColumn TemplateID
		{
			get
			{
				return new CTableColumn("TemplateID","","Char",4);
			}
		}
		/// <summary>
		///文件名称 
		/// </summary>
		public static CTableColumn FileName
		{
			get
			{
				return new CTableColumn("FileName","","VarChar",5);
			}
		}
		/// <summary>
		///文件内容 
		/// </summary>
		public static CTableColumn FileBody
		{
			get
			{
				return new CTableColumn("FileBody","","VarChar",6);
			}
		}
		/// <summary>
		///文件后缀名 
		/// </summary>
		public static CTableColumn FileFmt
		{
			get
			{
				return new CTableColumn("FileFmt","","VarChar",7);
			}
		}
		/// <summary>
		///文件大小 
		/// </summary>
		public static CTableColumn FileSize
		{
			get
			{
				return new CTableColumn("FileSize","","Int",8);
			}
		}
		/// <summary>
		///编辑次数 
		/// </summary>
		public static CTableColumn EditNum
		{
			get
			{
				return new CTableColumn("EditNum","","Int",9);
			}
		}
		/// <summary>
		///导出人 
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",10);
			}
		}
		/// <summary>
		///创建时间 
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",11);
			}
		}
		/// <summary>
		///编辑时间 
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",12);
			}
		}
		/// <summary>
		///排序ID 
		/// </summary>
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",13);
			}
		}
		/// <summary>
		///唯一标识符 
		/// </summary>
		public static CTableColumn GUID
		{
			get
			{
				return new CTableColumn("GUID","","Char",14);
			}
		}

		//=========================================表结构==============================

		private CQueryPara_4025()
		{
			// _propertycollection gathers the parameters later passed to Add, while the three
			// column collections below are filled once here and not changed afterwards by this
			// class.
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_viewname = "vReportExportFiles";;
			
			//table head
			_arraylist.Add("ExportFilesID");
			// Each column takes three parallel entries: _arraylist keeps the order, _column_list
			// maps the name to its caption and _list maps it to its CTableColumn; Hashtable.Add
			// throws on a repeated key, so each name may be registered only once.
			_column_list.Add("ExportFilesID","ID");
			_list.Add("ExportFilesID", CQueryPara_4025.ExportFilesID);
			_arraylist.Add("ModuleID");
			_column_list.Add("ModuleID","模块ID");
			_list.Add("ModuleID", CQueryPara_4025.ModuleID);
			_arraylist.Add("BillID");
			_column_list.Add("BillID","对应主表ID");
			_list.Add("BillID", CQueryPara_4025.BillID);
			_arraylist.Add("TemplateID");
			_column_list.Add("TemplateID","模板ID");
			_list.Add("TemplateID", CQueryPara_4025.TemplateID);
			_arraylist.Add("FileName");
			_column_list.Add("FileName","文件名称");
			_list.Add("FileName", CQueryPara_4025.FileName);
			_arraylist.Add("FileBody");
			_column_list.Add("FileBody","文件内容");
			_list.Add("FileBody", CQueryPara_4025.FileBody);
			_arraylist.Add("FileFmt");
			_column_list.Add("FileFmt","文件后缀名");
			_list.Add("FileFmt", CQueryPara_4025.FileFmt);
			_arraylist.Add("FileSize");
			_column_list.Add("FileSize","文件大小");
			_list.Add("FileSize", CQueryPara_4025.FileSize);
			_arraylist.Add("EditNum");
			_column_list.Add("EditNum","编辑次数");
			_list.Add("EditNum", CQueryPara_4025.EditNum);
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","导出人");
			_list.Add("OpCode", CQueryPara_4025.OpCode);
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime", CQueryPara_4025.CreateTime);
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime", CQueryPara_4025.EditTime);
			_arraylist.Add("SortID");
			_column_list.Add("SortID","排序ID");
			_list.Add("SortID", CQueryPara_4025.SortID);
			_arraylist.Add("GUID");
			_column_list.Add("GUID","唯一标识符");
			_list.Add("GUID", CQueryPara_4025.GUID);
			
			//end 
		}

		/// <summary>
		/// A new object is returned on every call, so parameters added to one instance never carry
		/// over to another.
		/// </summary>
		public static CQueryPara_4025 Instance()
		{
			return new CQueryPara_4025();
		}

		/// <summary>
		/// 增加where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// The value string is later written into the SQL exactly as given, so a character
			// value must already include its own quotes.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// 增加where参数
		/// </summary>
		public override void Add(CTableColumn v_columnname, string v_columnvalue,int v_operation)
		{
			// The integer is cast straight to OperationMark, and the cast itself accepts any
			// integer value.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
		}

		/// <summary>
		/// 增加显示参数
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Query later writes this entry as the column name, then 'as', then this caption.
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
            // Because Close runs in finally, the connection is released even when the query
            // throws.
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
			// If no shown columns were added, the query falls back to every column of the view.
			string[] ls_showkeys = ParaDescription.ShowKeys;
			string[] ls_wherekeys = ParaDescription.WhereKeys;
			if (ls_showkeys.Length>0)
			{
				ls_sql.Append("select ");
				for(int i=0;i<ls_showkeys.Length;i++)
				{
					CQueryShowPara ls_showpara =ParaDescription.GetShowPara(ls_showkeys[i]);
					// Example: FileName shown as A and FileSize as B builds 'select FileName as
					// A,FileSize as B,' and the next step drops the trailing comma.
					ls_sql.Append(ls_showpara.ColumName.Name+" as "+ls_showpara.ShowColumName+",");
				}

				ls_sql.Remove(ls_sql.Length-1,1);
				// The view name is written out literally here and must match _viewname, which only
				// the paged overload reads.
				ls_sql.Append(" from vReportExportFiles with (nolock) ");
			}
			else
			{
				ls_sql.Append("select * from vReportExportFiles with (nolock) ");
			}


			if (ls_wherekeys.Length>0)
			{
				ls_whestr.Append(" where ");

				for(int i=0;i<ls_wherekeys.Length;i++)
				{
					CQueryWherePara ls_wherepara =ParaDescription.GetWherePara(ls_wherekeys[i]);

					// Conditions are joined with ' and '. With ModuleID and BillID the text ends
					// 'BillID <op> 3 and ', and removing the last four characters leaves 'BillID
					// <op> 3 ' with a trailing space.
					ls_whestr.Append(ls_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(ls_wherepara.Operation)+" "+ls_wherepara.ColumValue+" and ");
				}

				ls_whestr.Remove(ls_whestr.Length-4,4);
			}

			// OtherWhere is raw SQL text that is joined with ' and ' after the built conditions,
			// or opens the clause with ' where ' when there are none.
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

			// v_sort is placed after the where text with a single space, so it must be a complete
			// trailing clause such as an order by, or empty.
			DataTable ls_dbtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(ls_sql.ToString()+ls_whestr.ToString()+ " "+v_sort,v_connection);

			return ls_dbtable;
		}

		/// <summary>
		///执行SQL语句返回,使用此方法必制在参数中指定显示列名
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			// An out parameter has to be assigned before returning, and the inner overload sets it
			// again before passing it by ref to Run.
			o_allrecord_cnt = 0;

            SqlConnection ls_Connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr);
            try
            {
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

			// With none, v_sort is used unchanged. Otherwise the direction is appended, so
			// 'CreateTime' with desc becomes 'CreateTime desc'.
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

			// Unlike the unpaged overload, this list has no 'select' keyword and no from clause,
			// because only the column list or '*' is passed on.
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
					// The conditions here carry no 'where' keyword, because Run receives the view
					// name, the conditions, the column list and the sort as separate arguments.
					ls_whestr.Append(OtherWhere);
				}
			}

			// Run also receives the page size and index, and o_allrecord_cnt goes by ref so that
			// Run can set the count returned to the caller.
			DataTable ls_dbtable = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_viewname,ls_whestr.ToString(),ls_sql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
					
			return ls_dbtable;
		}
	}
}
