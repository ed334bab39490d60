/*
 * Builds and runs SQL Server queries over BankSlip_Property. Its two Int columns, PropertyID and
 * MainID, are exposed as static CTableColumn properties and are also registered in the
 * constructor. After Instance creates an object, the Add overloads queue filter conditions or
 * display columns, and a Query overload turns them into SQL. The unpaged path writes a full select
 * statement and appends the sort string. The paged path passes a column list, condition text, sort
 * and paging values to CSqlServerDataQueryAcess, which returns the page and writes back a total
 * row count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;


namespace PelteVio.Pay
{
	/// <summary>
	/// [BankSlip_Property]视图处理类。
	/// </summary>
	public class CQueryPara_180074 : CQueryParaBase
	{
		#region 公共常量

		/// <summary>
		/// A new CTableColumn is built on each read. Its name, empty second argument, SQL type and
		/// number match the entry the constructor adds to _list.
		/// </summary>
		public static CTableColumn PropertyID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("PropertyID","","Int",1);
			}
		}
		public static CTableColumn MainID
		{
			get
			{
				//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
				return new CTableColumn("MainID","","Int",2);
			}
		}
		#endregion

		#region 公共方法

		/// <summary>
		/// Only Instance can call this. It loads the ordered name list, the name-to-caption table
		/// and the name-to-column table with the same two keys; a repeated key would make
		/// Hashtable.Add throw.
		/// </summary>
		private CQueryPara_180074()
		{
			_propertycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
            // Must match the source name written literally into both Query builders below.
            _viewname = "BankSlip_Property";
			
			_arraylist.Add("PropertyID");
			_column_list.Add("PropertyID","自定义ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("PropertyID",new CTableColumn("PropertyID","","Int",1));
			_arraylist.Add("MainID");
			_column_list.Add("MainID","主表ID");
			//在类库中通过该语句引用数据库映射xml文件的节点，如果修改表后重新导入库，请同步修改此处
			_list.Add("MainID",new CTableColumn("MainID","","Int",2));
		}

		/// <summary>
		/// Each call constructs a fresh object; nothing is cached.
		/// </summary>
		public static CQueryPara_180074 Instance()
		{
			return new CQueryPara_180074();
		}

		#endregion

		#region 公共方法

        /// <summary>
        /// Wraps the column, the text value and the comparison into a where parameter.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

        /// <summary>
        /// Integer form of the comparison, cast to OperationMark before wrapping.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

        /// <summary>
        /// Queues a display column along with a caption argument.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
        public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// The connection comes from the current environment and is disposed when the using block
		/// exits.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection); ;
            }
		}

        /// <summary>
        /// Query text is assembled as a select part, a condition part and the sort, then run once
        /// on the caller's connection. This method leaves that connection for the caller to
        /// dispose.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
            StringBuilder v_SelectStr = new StringBuilder();
            StringBuilder v_WhereStr = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
			string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                v_SelectStr.Append("select ");
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_SelectPara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_SelectStr.Append(v_SelectPara.ColumName.Name + " as " + v_SelectPara.ShowColumName + ",");
                }
                // Removes the comma after the last column. For PropertyID with caption P and
                // MainID with caption M, "select PropertyID as P,MainID as M," becomes "select
                // PropertyID as P,MainID as M".
                v_SelectStr.Remove(v_SelectStr.Length - 1, 1);

                v_SelectStr.Append(" from BankSlip_Property with (nolock) ");
            }
            else
            {
                v_SelectStr.Append("select * from BankSlip_Property with (nolock) ");
            }
            if (v_wherekeys.Length > 0)
            {
                v_WhereStr.Append(" where ");
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_WherePara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    // ColumValue goes in verbatim between spaces, so text literals need their own
                    // quotes.
                    v_WhereStr.Append(v_WherePara.ColumName.Name + " "
                        + ConvertClass.ConvertOperationMark(v_WherePara.Operation) + " "
                        + v_WherePara.ColumValue + " and ");
                }
                // Trims "and " from the last joiner. When the operator converts to =, "MainID = 3
                // and " becomes "MainID = 3 ".
                v_WhereStr.Remove(v_WhereStr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_WhereStr.Length > 0)
                {
                    v_WhereStr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Without queued conditions, OtherWhere supplies the whole clause and gets its
                    // where keyword here.
                    v_WhereStr.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is attached after a single space. An empty string means no ordering, and
            // anything else needs its own order by.
            DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run(v_SelectStr.ToString() + v_WhereStr.ToString() + " " + v_sort,v_connection);
			return v_dataTable;
		}

        public override DataTable Query(
			int v_pagesize, int v_pageindex,
            string v_sort, OrderDirection v_orderdirection,
			out int o_allrecord_cnt)
		{
            // Assigned up front as the out rule requires; the inner call sets the real count.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection); ;
            }

		}

        public override DataTable Query(
            int v_pagesize, int v_pageindex,
            string v_sort, OrderDirection v_orderdirection,
            out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Needed before the ref pass to Run below.
            o_allrecord_cnt = 0;
            // asc or desc is added unless the direction is none; for example "MainID" with asc
            // becomes "MainID asc".
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                   v_sort=v_sort+" desc";
                }
                else
                {
                   v_sort=v_sort+" asc";
                }
            }

            StringBuilder v_SelectStr = new StringBuilder();
            StringBuilder v_WhereStr = new StringBuilder();

            string[] v_showkeys = this.ParaDescription.ShowKeys;
            string[] v_wherekeys = this.ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_showkeys.Length; v_i++)
                {
                    CQueryShowPara v_SelectPara = ParaDescription.GetShowPara(v_showkeys[v_i]);
                    v_SelectStr.Append(v_SelectPara.ColumName.Name + " as " + v_SelectPara.ShowColumName + ",");
                }
                v_SelectStr.Remove(v_SelectStr.Length - 1, 1);
            }
            else
            {
                // No show parameters means the select list is just "*".
                v_SelectStr.Append("*");
            }

            if (v_wherekeys.Length > 0)
            {
                for (int v_i = 0; v_i < v_wherekeys.Length; v_i++)
                {
                    CQueryWherePara v_WherePara = ParaDescription.GetWherePara(v_wherekeys[v_i]);
                    v_WhereStr.Append(v_WherePara.ColumName.Name + " "
                         + ConvertClass.ConvertOperationMark(v_WherePara.Operation) + " "
                        + v_WherePara.ColumValue + " and ");
                }
                v_WhereStr.Remove(v_WhereStr.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (v_WhereStr.Length > 0)
                {
                    v_WhereStr.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // In this paged path the condition text never starts with where, even when
                    // OtherWhere is its only part.
                    v_WhereStr.Append(this.OtherWhere);
                }
            }

            // Run receives the source name and the pieces separately, and writes the total row
            // count back through o_allrecord_cnt.
            DataTable v_dataTable = CSqlServerDataQueryAcess.Instance().Run("BankSlip_Property", v_WhereStr.ToString(), v_SelectStr.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return v_dataTable;
        }

		#endregion
	}
}
