/*
 * Builds and runs SELECT queries against the v_AuditCondValues view, which the constructor
 * describes with five columns: ID, AuditPersonID, QueryFieldID, Status and Value. Callers add
 * output columns and filter conditions through the Add overloads. The Query overloads then read
 * the show and where keys from ParaDescription, plus the extra OtherWhere text, to build SQL. The
 * unpaged path assembles one complete statement ending in the caller's sort text. The paged path
 * passes the view name, condition, column list and sort separately to a paging Run call that also
 * reports the total row count, and overloads without a connection argument create one from the
 * current environment inside a using block.
 */
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace PelteVio.Audit
{
	public class CQueryPara_240020 : CQueryParaBase
	{
        /// <summary>
        /// Every access returns a fresh descriptor matching the one stored under "ID" in _list,
        /// with ordinal 1; the other properties follow the same pattern up to ordinal 5.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return new CTableColumn("ID", "", "Int", 1); }
        }

        public static EvlaRa.DataLib.CTableColumn AuditPersonID
        {
            get { return new CTableColumn("AuditPersonID", "", "Int", 2); }
        }

        public static EvlaRa.DataLib.CTableColumn QueryFieldID
        {
            get { return new CTableColumn("QueryFieldID", "", "Int", 3); }
        }

        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new CTableColumn("Status", "", "Char", 4); }
        }

        public static EvlaRa.DataLib.CTableColumn Value
        {
            get { return new CTableColumn("Value", "", "VarChar", 5); }
        }

		/// <summary>
		/// Registers each column name three times: in _arraylist for order, in _column_list with
		/// its caption text (empty for ID), and in _list with its descriptor. A repeated name would
		/// make Hashtable.Add throw.
		/// </summary>
		private CQueryPara_240020()
		{
			this._propertycollection = CQueryParaCollection.Instance();
			this._list = new Hashtable();
			this._column_list = new Hashtable();
			this._arraylist = new ArrayList();
			// The SQL in the Query methods names v_AuditCondValues directly instead of reading
			// this field, so the two must be kept in step.
			this._viewname = "v_AuditCondValues";

			_arraylist.Add("ID");
			_column_list.Add("ID", "");
			_list.Add("ID", new CTableColumn("ID", "", "Int", 1));

			_arraylist.Add("AuditPersonID");
			_column_list.Add("AuditPersonID", "审批人员ID");
			_list.Add("AuditPersonID", new CTableColumn("AuditPersonID", "", "Int", 2));

			_arraylist.Add("QueryFieldID");
			_column_list.Add("QueryFieldID", "查询字段ID");
			_list.Add("QueryFieldID", new CTableColumn("QueryFieldID", "", "Int", 3));

			_arraylist.Add("Status");
			_column_list.Add("Status", "状态");
			_list.Add("Status", new CTableColumn("Status", "", "Char", 4));

			_arraylist.Add("Value");
			_column_list.Add("Value", "条件值");
			_list.Add("Value", new CTableColumn("Value", "", "VarChar", 5));
		}


		/// <summary>
		/// Because the constructor is private, callers obtain objects here, and each call yields a
		/// new one.
		/// </summary>
		public static CQueryPara_240020 Instance()
		{
			return new CQueryPara_240020();
		}


		public override void Add(CTableColumn v_columnname,String v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}

		/// <summary>
		/// Casts the int to OperationMark without a range check before storing the condition.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Stores an output column with the alias used after "as" in the generated select list.
		/// </summary>
		public override void Add(CTableColumn v_columnname,String v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}		

		/// <summary>
		/// Creates a connection from the environment's connection string and disposes it once the
		/// inner overload has returned its table.
		/// </summary>
		public override DataTable Query(String v_sort)
		{
			using(SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return this.Query(v_sort, v_connection);
			}
		}

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">执行sql连接</param>
        /// <returns></returns>
        public override DataTable Query(String v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sqlcmd = new StringBuilder();
            StringBuilder v_condition = new StringBuilder();
            //构造输出列Key列表
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;


            if (v_showkeys.Length > 0)
            {
                v_sqlcmd.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    // Produces "Name as Alias," for each column; the final comma is stripped after
                    // the loop.
                    v_sqlcmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlcmd.Remove(v_sqlcmd.Length - 1, 1);
                v_sqlcmd.Append(" from v_AuditCondValues with (nolock) ");
            }
            else
            {
                // When no output columns were added, all columns of the view are selected.
                v_sqlcmd.Append("select * from v_AuditCondValues with (nolock) ");
            }
            
            if (v_wherekeys.Length > 0)
            {
                v_condition.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    // The value is appended as-is with no quoting, so string values must arrive
                    // already quoted, for example "'A'" giving "Status = 'A' and ".
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");                        
                }
                // Removing four characters cuts "and " and leaves the separating space, for
                // example " where Status = 'A' and " becomes " where Status = 'A' ".
                v_condition.Remove(v_condition.Length - 4, 4);
            }

            // Extra raw condition text: it is chained with " and " when keyed conditions exist,
            // otherwise it starts the where clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_condition.Append(" where " + this.OtherWhere);
                }
            }


            // The sort text is appended after a space without any keyword, so the caller supplies
            // a full order by clause or an empty string.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(v_sqlcmd.ToString() + v_condition.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection,out Int32 o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 单表查询
        /// </summary>
        /// <param name="v_sort">排序方式</param>
        /// <param name="v_connection">执行sql连接</param>
        /// <returns></returns>
        public override DataTable Query(Int32 v_pagesize, Int32 v_pageindex, String v_sort, OrderDirection v_orderdirection,out Int32 o_allrecord_cnt, SqlConnection v_connection)
        {
            // The out parameter has to be definitely assigned before it can be passed by ref to
            // Run below.
            o_allrecord_cnt = 0;
            // Appends " desc" for desc, " asc" for any other direction except none, and nothing
            // for none. For example, "ID" with asc becomes "ID asc".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }


            StringBuilder v_sqlcmd = new StringBuilder();
            StringBuilder v_condition = new StringBuilder();
            //构造输出列Key列表
            String[] v_showkeys = this.ParaDescription.ShowKeys;
            String[] v_wherekeys = this.ParaDescription.WhereKeys;

            // Builds just the comma-separated column list; the paging Run call receives the view
            // name and assembles the rest.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara=this.ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sqlcmd.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sqlcmd.Remove(v_sqlcmd.Length - 1, 1);
            }
            else
            {
                // A lone "*" stands in for all columns when nothing was selected.
                v_sqlcmd.Append("*");
            }
            
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_condition.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");                        
                }
                // Cuts the trailing "and " as in the unpaged query; no where keyword is written,
                // so the condition begins with a column name.
                v_condition.Remove(v_condition.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (v_condition.Length > 0)
                {
                    v_condition.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Used alone when there are no keyed conditions, with no where prefix.
                    v_condition.Append(this.OtherWhere);
                }
            }

            // Run receives the view name, condition, columns, sort, page size, page index and
            // connection, and writes the total row count into o_allrecord_cnt by ref.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("v_AuditCondValues", v_condition.ToString(), v_sqlcmd.ToString(), v_sort, v_pagesize, v_pageindex,v_connection,ref o_allrecord_cnt);
            return dt;
        }
	}
}
