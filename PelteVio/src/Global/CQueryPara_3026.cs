/*
 * Queries the Sys_Purviews table, which has eight columns: PowerID, ModuleID, TagNum, Catalog,
 * IsControl, PurviewName, SortID and Status. Static properties hand out column descriptors, and
 * the Add overloads record them either as output columns with an optional alias or as filter
 * conditions. Both Query paths read these entries back through ParaDescription and turn them into
 * SQL text. The plain path runs a full statement, with any sort clause attached at the end. The
 * paged path passes the column list and the condition text separately, together with the table
 * name and page values, to a Run overload that also fills in a total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Text;
using System.Collections;


namespace PelteVio.Global
{
	/// <summary>
	/// Query builder for Sys_Purviews; its registered columns and conditions live in the base class
	/// fields set up by the constructor.
	/// </summary>
	public class CQueryPara_3026 : EvlaRa.DataLib.CQueryParaBase
	{
	#region ---自动生成代码 已屏蔽---
			
		/// <summary>
		/// Every read creates a fresh CTableColumn whose last argument is the column's position (1
		/// to 8), the same value the constructor uses for that column.
		/// </summary>
		public static CTableColumn PowerID
		{
			get
			{
				return new CTableColumn("PowerID","","Int",1);
			}
		}
				
		public static CTableColumn ModuleID
		{
			get
			{
				return new CTableColumn("ModuleID","","Int",2);
			}
		}
				
		public static CTableColumn TagNum
		{
			get
			{
				return new CTableColumn("TagNum","","Int",3);
			}
		}
				
		public static CTableColumn Catalog
		{
			get
			{
				return new CTableColumn("Catalog","","VarChar",4);
			}
		}
				
		public static CTableColumn IsControl
		{
			get
			{
				return new CTableColumn("IsControl","","Char",5);
			}
		}
				
		public static CTableColumn PurviewName
		{
			get
			{
				return new CTableColumn("PurviewName","","VarChar",6);
			}
		}
				
		public static CTableColumn SortID
		{
			get
			{
				return new CTableColumn("SortID","","Int",7);
			}
		}
				
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",8);
			}
		}
		
		#endregion

		#region ---构造函数---

		/// <summary>
		/// Only Instance can create objects, and each one gets its own collections, initialized
		/// here.
		/// </summary>
		private CQueryPara_3026()
		{	
			_propertycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
                	_arraylist = new ArrayList();
			// The SQL text in the Query methods and the paged Run call repeat this table name
			// literally, so all of them must be kept in step.
			_viewname = "Sys_Purviews";
			
				
				// The three collections are filled in the same order: _arraylist preserves column
				// order, _column_list pairs each name with its label, and _list pairs it with its
				// descriptor; Hashtable.Add rejects a name added twice.
				_arraylist.Add("PowerID");
				_column_list.Add("PowerID","模块分类ID");
				_list.Add("PowerID",new CTableColumn("PowerID","","Int",1));
			
			
				_arraylist.Add("ModuleID");
				_column_list.Add("ModuleID","Dll的ID");
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			
			
				_arraylist.Add("TagNum");
				_column_list.Add("TagNum","权限值");
				_list.Add("TagNum",new CTableColumn("TagNum","","Int",3));
			
			
				_arraylist.Add("Catalog");
				_column_list.Add("Catalog","分组目录");
				_list.Add("Catalog",new CTableColumn("Catalog","","VarChar",4));
			
			
				_arraylist.Add("IsControl");
				_column_list.Add("IsControl","是否为管理范围可用权限");
				_list.Add("IsControl",new CTableColumn("IsControl","","Char",5));
			
			
				_arraylist.Add("PurviewName");
				_column_list.Add("PurviewName","权限名称");
				_list.Add("PurviewName",new CTableColumn("PurviewName","","VarChar",6));
			
			
				_arraylist.Add("SortID");
				_column_list.Add("SortID","排序");
				_list.Add("SortID",new CTableColumn("SortID","","Int",7));
			
			
				_arraylist.Add("Status");
				_column_list.Add("Status","状态位");
				_list.Add("Status",new CTableColumn("Status","","Char",8));
			
		}       

		#endregion
          
        
        /// <summary>
        /// A new object per call keeps each query's columns and conditions apart.
        /// </summary>
        public static CQueryPara_3026 Instance()
        {
                return new CQueryPara_3026();
        }
                /// <summary>
                /// Records a filter of the form column, operator, value.
                /// </summary>
                public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
	/// <summary>
	/// Lets the operator arrive as an int; the cast accepts any int, including one that matches no
	/// OperationMark member.
	/// </summary>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
                _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
        }

        /// <summary>
        /// Records an output column that Query writes as "name as alias", with the alias placed in
        /// the SQL unchanged.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
                _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// The connection created here lives only until this call returns, because the using block
        /// disposes it.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
                using(SqlConnection ln_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                      return Query(v_sort,ln_connection);
                }
        }

        public override DataTable Query(string v_sort, SqlConnection  v_connection)
        {
                StringBuilder ls_querystr = new StringBuilder();
		StringBuilder ls_wherestr = new StringBuilder();
                string[] ls_show_key = ParaDescription.ShowKeys;
                string[] ls_where_key = ParaDescription.WhereKeys;
                int i;

                // An empty show list makes the statement select every column.
                if(ls_show_key.Length > 0)
                {
                        ls_querystr.Append("select ");
                        for(i=0;i<ls_show_key.Length;i++)
                        {
                                CQueryShowPara lo_show_para = ParaDescription.GetShowPara(ls_show_key[i]);
                                ls_querystr.Append(lo_show_para.ColumName.Name + " as " + lo_show_para.ShowColumName + ",");
                        }
                        // Strips the final comma, e.g. "ModuleID as M,TagNum as T," becomes
                        // "ModuleID as M,TagNum as T".
                        ls_querystr.Remove(ls_querystr.Length-1,1);
                        // The nolock hint lets the read skip shared locks, so it may see rows from
                        // uncommitted transactions.
                        ls_querystr.Append(" from Sys_Purviews with (nolock) ");
                }
                else
                {
                        ls_querystr.Append("select * from Sys_Purviews with (nolock) ");
                }

                if(ls_where_key.Length > 0)
                {
                        ls_wherestr.Append(" where ");
                        for(i=0;i<ls_where_key.Length;i++)
                        {
                                CQueryWherePara		lo_where_para = ParaDescription.GetWherePara(ls_where_key[i]);
                                // Each condition is written as "column operator value and " with
                                // the value copied verbatim, so a string must already be quoted by
                                // the caller, e.g. 'A' for Catalog.
                                ls_wherestr.Append(lo_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lo_where_para.Operation) +  " " + lo_where_para.ColumValue + " and ");
                        }
                        // Cuts the last four characters, "and ", e.g. "SortID > 5 and " becomes
                        // "SortID > 5 ".
                        ls_wherestr.Remove(ls_wherestr.Length-4,4);
                }

		// Appends the free-form OtherWhere text, using "and" if conditions already exist and "
		// where " if it stands alone; a blank OtherWhere is ignored.
		if(OtherWhere.Trim() != "")
		{
			if(ls_wherestr.Length > 0)
			{
				ls_wherestr.Append( " and " + OtherWhere);
			}
			else
			{
				ls_wherestr.Append(" where " + OtherWhere);
			}
		}

                // The final text is the select part, the where part, a space, and v_sort as given,
                // so v_sort should be a full clause like "order by SortID" or empty.
                DataTable  ly_result = CSqlServerDataQueryAcess.Instance().Run(ls_querystr.ToString() + ls_wherestr.ToString() + " " + v_sort,v_connection);

                return ly_result;
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
                o_allrecord_cnt=0;
                using(SqlConnection ln_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                      return  Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,ln_connection);
                }
        }

        /// <summary>
        /// Paged variant: the direction is added to the sort, and the pieces go to a Run overload
        /// that does the paging.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
                // Needed because the count is later passed by ref, which requires an assigned
                // value.
                o_allrecord_cnt=0;
                // Turns the direction into a suffix, e.g. "SortID" with asc becomes "SortID asc";
                // with none, v_sort is left as given.
                if(v_orderdirection != OrderDirection.none)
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
                StringBuilder ls_querystr = new StringBuilder();
		StringBuilder ls_wherestr = new StringBuilder();
                string[] ls_show_key = ParaDescription.ShowKeys;
                string[] ls_where_key = ParaDescription.WhereKeys;
                int i;

                // Only the column list is built, without "select", since Run receives it as its
                // own argument.
                if(ls_show_key.Length > 0)
                {
                        for(i=0;i<ls_show_key.Length;i++)
                        {
                                CQueryShowPara lo_show_para = ParaDescription.GetShowPara(ls_show_key[i]);
                                ls_querystr.Append( lo_show_para.ColumName.Name + " as " + lo_show_para.ShowColumName + ",");
                        }
                        ls_querystr.Remove(ls_querystr.Length-1,1);
                }
                else
                {
                        ls_querystr.Append("*");
                }
                if(ls_where_key.Length > 0)
                {
                        for(i=0;i<ls_where_key.Length;i++)
                        {
                                CQueryWherePara		lo_where_para = ParaDescription.GetWherePara(ls_where_key[i]);
                                // Same condition text as the plain path, but without a leading "
                                // where ", because Run is handed the bare filter.
                                ls_wherestr.Append(lo_where_para.ColumName.Name + " " + ConvertClass.ConvertOperationMark(lo_where_para.Operation) +  " " + lo_where_para.ColumValue + " and ");
                        }
                        ls_wherestr.Remove(ls_wherestr.Length-4,4);
                }


		if(OtherWhere.Trim() != "")
		{
			if(ls_wherestr.Length > 0)
			{
				ls_wherestr.Append(" and " + OtherWhere);
			}
			else
			{
				// OtherWhere becomes the whole filter when there are no built conditions, again
				// without the where keyword.
				ls_wherestr.Append(OtherWhere);
			}
		}

                // Run takes the table name, filter, columns, sort, page size, page index and
                // connection; it may write the total row count back through the ref argument.
                DataTable lo_res = CSqlServerDataQueryAcess.Instance().Run( "Sys_Purviews",ls_wherestr.ToString(),ls_querystr.ToString(),v_sort,v_pagesize,v_pageindex, v_connection, ref  o_allrecord_cnt);
                return lo_res;
        }
	}
}
