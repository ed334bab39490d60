/*
 * Builds SQL text from the parameters collected on the instance, runs it through
 * CSqlServerDataQueryAcess and returns a DataTable. The Add overloads push filter entries
 * (CQueryWherePara) or output-column entries (CQueryShowPara) into _propertycollection. The Query
 * overloads read those entries back through ParaDescription's ShowKeys and WhereKeys, so each Add
 * must come before the Query it should affect. The unpaged Query assembles one complete statement,
 * while the paged Query hands the column list, filter and sort to Run as separate pieces.
 * Overloads without a SqlConnection create one from CEnvironment's current connection string and
 * dispose it after delegating.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using DataComponent.SqlServer;

namespace PelteVio.Bill
{
    public  class CQueryPara_200093  : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Private, so Instance() is the only way to get an object; the three column tables start
        /// empty here.
        /// </summary>
        private CQueryPara_200093()
        {
            this._propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
			
            this._viewname = "";

        }
        //创建一个新实例
        public static CQueryPara_200093 Instance()
        {
            // Each call constructs a new object.
            return new CQueryPara_200093();
        }

        //添加待查询参数
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname , v_columnvalue , v_operation));
        }

		//添加待查询参数
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
			// Same as the overload above, but the operator arrives as an int and is cast to
			// OperationMark; C# does not check the cast, so a number with no named member is
			// stored unchanged.
			this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        } 

		//把要查询的列添加进入
		public override  void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            // Registers an output column; it later becomes "Name as v_showcolumname" in the select
            // list.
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
			// The using block disposes the connection as soon as the inner Query returns, so the
			// caller gets the DataTable with nothing left to clean up.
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
			// With no output columns added, the else branch selects every column with "*".
			if (v_show_keys.Length > 0)
            {
                v_showsql.Append("select ");
                for (int i = 0; i < v_show_keys.Length; i++)
                {
                    v_showpara = this.ParaDescription.GetShowPara(v_show_keys[i]);
                    v_showsql.Append( v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma: "A as X,B as Y," becomes "A as X,B as Y".
                v_showsql.Remove(v_showsql.Length - 1, 1);
                v_showsql.Append(" from  with (nolock) ");
            }
            else
            {
                v_showsql.Append("select * from  with (nolock) ");
            }

			EvlaRa.DataLib.CQueryWherePara v_wherepara;
			if (v_where_keys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_where_keys.Length; i++)
                {
                    v_wherepara = this.ParaDescription.GetWherePara(v_where_keys[i]);
                    // ColumValue is placed in the text exactly as given, so a string value must
                    // already carry its own quotes, e.g. "'abc'".
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the "and " of the last " and ", leaving one trailing space: " where A op
                // 1 and B op 2 and " becomes " where A op 1 and B op 2 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            // OtherWhere is joined with "and" when key conditions exist, and otherwise opens the
            // where clause itself.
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

			// v_sort follows one space as given; nothing here adds "order by", so the caller's
			// text must include it, and an empty string leaves the row order unspecified.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() + v_wheresql.ToString() + " " + v_sort, v_connection);
	    }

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
			// Adds the direction to the sort text: "CreateTime" with desc becomes "CreateTime
			// desc"; with none the text is passed unchanged.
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
			// Unlike the unpaged path, only the bare column list is built, with no "select" or
			// "from".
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
			// The conditions carry no " where " keyword; Run receives a bare expression, trimmed
			// of its last "and " in the same way.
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
                    // With no key conditions, OtherWhere alone becomes the whole filter, again
                    // without " where ".
                    v_wheresql.Append(OtherWhere);
				}
            }
			// Run gets an empty first argument here, and the record count reaches the caller only
			// through what Run writes to the ref argument, which starts at 0.
			return DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("", v_wheresql.ToString(), v_showsql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
        }

    }
}
