/*
 * Builds and runs SQL Server queries against the vo_SoonFee view, with a fixed set of six columns
 * described as CTableColumn objects. A caller gets an object from Instance, then uses the Add
 * overloads to register either where conditions or display columns into _propertycollection. The
 * Query overloads read the show and where keys from ParaDescription and the OtherWhere text,
 * assemble the clauses as strings, and hand them to CSqlServerDataQueryAcess. The overloads
 * without a connection open one from the current environment's connection string and delegate to
 * the overloads that take one; one pair returns plain results and the other returns a page.
 */
using System;
using System.Data.SqlClient;
using System.Text;

using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Soon
{


    public class CQueryPara_40071 : CQueryParaBase
    {

        /// <summary >快件ID </summary>
        public static CTableColumn ID
        {
            // Each property read builds a new CTableColumn, with the same name, type text and
            // ordinal (1 to 6) that the constructor stores in _list.
            get { return new CTableColumn("ID", "", "Int", 1) ; }
        }

        /// <summary >发生费用 </summary>
        public static CTableColumn OccurFee
        {
            get { return new CTableColumn("OccurFee", "", "Decimal", 2) ; }
        }

        /// <summary >费用名称 </summary>
        public static CTableColumn FeeName
        {
            // FeeName is the only column given "DictPaySub" as its second argument; every other
            // column passes an empty string.
            get { return new CTableColumn("FeeName", "DictPaySub", "Int", 3) ; }
        }

        /// <summary >未付费用 </summary>
        public static CTableColumn NoPayMoney
        {
            get { return new CTableColumn("NoPayMoney", "", "Decimal", 4) ; }
        }

        /// <summary >快件主表ID </summary>
        public static CTableColumn SoonID
        {
            get { return new CTableColumn("SoonID", "", "Int", 5) ; }
        }

        /// <summary >快件单号 </summary>
        public static CTableColumn SoonBillNo
        {
            get { return new CTableColumn("SoonBillNo", "", "VarChar", 6) ; }
        }



		#region 构造函数
		/// <summary>
		/// Fills three collections keyed by the same column names: _arraylist keeps them in
		/// declaration order, _column_list maps each to its Chinese caption, and _list maps each to
		/// its CTableColumn.
		/// </summary>
		private CQueryPara_40071()
		{ 
			_propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_viewname = "vo_SoonFee";
_arraylist.Add("ID");
_column_list.Add("ID","快件ID");
_list.Add("ID", new CTableColumn("ID", "", "Int", 1));
_arraylist.Add("OccurFee");
_column_list.Add("OccurFee","发生费用");
_list.Add("OccurFee", new CTableColumn("OccurFee", "", "Decimal", 2));
_arraylist.Add("FeeName");
_column_list.Add("FeeName","费用名称");
_list.Add("FeeName", new CTableColumn("FeeName", "DictPaySub", "Int", 3));
_arraylist.Add("NoPayMoney");
_column_list.Add("NoPayMoney","未付费用");
_list.Add("NoPayMoney", new CTableColumn("NoPayMoney", "", "Decimal", 4));
_arraylist.Add("SoonID");
_column_list.Add("SoonID","快件主表ID");
_list.Add("SoonID", new CTableColumn("SoonID", "", "Int", 5));
_arraylist.Add("SoonBillNo");
_column_list.Add("SoonBillNo","快件单号");
_list.Add("SoonBillNo", new CTableColumn("SoonBillNo", "", "VarChar", 6));

        }

        /// <summary>
        /// Returns a new object on every call, so conditions added through one instance never
        /// appear in a query built from another.
        /// </summary>
        public static CQueryPara_40071 Instance()
        {
            return new CQueryPara_40071();
        }


		#endregion


        #region 基本操作

        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
		{
            // A where condition pairs a column with a value string and a comparison; Query later
            // joins these with "and".
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
		{
            // The int is cast straight to OperationMark without a range check, so any number is
            // accepted and passed on.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
		}
		
		public override void Add(CTableColumn v_columnname, string v_showcolumname)
		{
            // A show entry selects the column under the given alias, e.g. "ID as Num".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
		}

        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
		
		public override System.Data.DataTable Query(string v_sort)
		{
            // The connection is disposed when the using block ends, right after the delegated
            // query returns its table.
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sqlConnection); 
            }
		}
		
        public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection)
		{
            /*1# 定义变量 Start -----------------------*/

            StringBuilder sqlCondition = new StringBuilder();
            StringBuilder sqlCondition_Where = new StringBuilder();
            string[] ShowKeys = this.ParaDescription.ShowKeys;
            string[] WhereKeys = this.ParaDescription.WhereKeys;

            /*1# 定义变量 End -------------------------*/

            /*2# 定义基本查询语句 Start ---------------*/

            if (ShowKeys.Length > 0)
            {
                sqlCondition.Append("select ");
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara queryShowPara = this.ParaDescription.GetShowPara(ShowKeys[i]);
                    // With a single show entry for ID aliased Num, this gives "select ID," and the
                    // trim below leaves "select ID as Num".
                    sqlCondition.Append(queryShowPara.ColumName.Name + " as " + queryShowPara.ShowColumName + ",");
                }

                sqlCondition.Remove(sqlCondition.Length - 1, 1);

                sqlCondition.Append(" from vo_SoonFee with (nolock) ");
            }
            else
            {
                // When no display columns were added, every column of the view is returned.
                sqlCondition.Append("select * from vo_SoonFee with (nolock) ");
            }
            /*2# 定义基本查询语句 End ------------------*/

            /*3# 查询语句拼接 Start ---------------------*/
            if (WhereKeys.Length > 0)
            {
                sqlCondition_Where.Append(" where ");
                for (int i = 0; i < WhereKeys.Length; i++)
                {
                    CQueryWherePara queryWherePara = this.ParaDescription.GetWherePara(WhereKeys[i]);
                    // ColumValue is inserted verbatim, so a VarChar value such as a SoonBillNo
                    // must already carry its own quotes; e.g. SoonID with value 5 adds "SoonID
                    // <mark> 5 and ", where <mark> is whatever ConvertOperationMark returns.
                    sqlCondition_Where.Append(queryWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(queryWherePara.Operation) + " " + queryWherePara.ColumValue + " and ");
                }

                // Cuts "and " off the last " and ", leaving a trailing space before any OtherWhere
                // text or sort.
                sqlCondition_Where.Remove(sqlCondition_Where.Length - 4, 4);
            }

			// Free-form OtherWhere text is joined with "and" if other conditions exist, otherwise
			// it starts the where clause itself.
			if(this.OtherWhere.Trim() != ""){
				if(sqlCondition_Where.Length > 0){
					sqlCondition_Where.Append(" and " + this.OtherWhere);
				}else{
					sqlCondition_Where.Append(" where " + this.OtherWhere);
				}
			}

            // v_sort is appended after one space, so it must hold its own "order by" clause or be
            // empty.
            System.Data.DataTable resultTable = CSqlServerDataQueryAcess.Instance().Run(sqlCondition.ToString() + sqlCondition_Where.ToString() + " " + v_sort, v_connection);

            /*3# 查询语句拼接 End -----------------------*/

            return resultTable;
		}

        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
            // The out parameter has to be assigned before it can be passed on, so it starts at 0.
            o_allrecord_cnt = 0;
            using (SqlConnection sqlConnection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sqlConnection); 
            }
		}
		
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // Direction none leaves v_sort as given; desc or asc is appended otherwise, e.g. "ID"
            // becomes "ID desc".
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
            /*1# 定义变量 Start -----------------------*/

            StringBuilder sqlCondition = new StringBuilder();
            StringBuilder sqlCondition_Where = new StringBuilder();
            string[] ShowKeys = this.ParaDescription.ShowKeys;
            string[] WhereKeys = this.ParaDescription.WhereKeys;

            /*1# 定义变量 End -------------------------*/

            /*2# 定义基本查询语句 Start ---------------*/

            if (ShowKeys.Length > 0)
            {
                for (int i = 0; i < ShowKeys.Length; i++)
                {
                    CQueryShowPara queryShowPara = this.ParaDescription.GetShowPara(ShowKeys[i]);
                    sqlCondition.Append(queryShowPara.ColumName.Name + " as " + queryShowPara.ShowColumName + ",");
                }

                // Only the column list is built here; Run receives it separately, without a
                // "select" keyword.
                sqlCondition.Remove(sqlCondition.Length - 1, 1);
            }
            else
            {
                // A bare "*" stands for all columns when no display entries exist.
                sqlCondition.Append("*");
            }


            /*2# 定义基本查询语句 End ------------------*/

            /*3# 查询语句拼接 Start ---------------------*/

            if (WhereKeys.Length > 0)
            {
                for (int i = 0; i < WhereKeys.Length; i++)
                {
                    CQueryWherePara queryWherePara = this.ParaDescription.GetWherePara(WhereKeys[i]);
                    sqlCondition_Where.Append(queryWherePara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(queryWherePara.Operation) + " " + queryWherePara.ColumValue + " and ");
                }

                sqlCondition_Where.Remove(sqlCondition_Where.Length - 4, 4);
            }

            if (this.OtherWhere.Trim() != "")
            {
                if (sqlCondition_Where.Length > 0)
                {
                    sqlCondition_Where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // Unlike the unpaged query, no " where " keyword is written here; Run gets
                    // only the condition text.
                    sqlCondition_Where.Append(this.OtherWhere);
                }
            }

            // The view name, condition, column list, sort, page size and page index are passed as
            // separate arguments, and the total count comes back through the ref argument.
            System.Data.DataTable resultTable = CSqlServerDataQueryAcess.Instance().Run("vo_SoonFee", sqlCondition_Where.ToString(), sqlCondition.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            /*3# 查询语句拼接 End -----------------------*/

            return resultTable;
        }

        #endregion


	}
}
