/*
 * Describes the columns of the V_OutStoreInfo view and builds and runs SQL queries against that
 * view. The constructor registers 25 columns in three parallel collections: their order, a label
 * for each, and a CTableColumn for each. The static properties hand callers matching CTableColumn
 * values. Callers pass those values to the Add overloads, which queue display columns and where
 * conditions in _propertycollection. Query reads them back through ParaDescription, adds
 * OtherWhere and joins everything into SQL text for CSqlServerDataQueryAcess. The overloads
 * without a connection open one from CEnvironment's current connection string and dispose it when
 * the inner call returns or throws.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
using EvlaRa.DataLib;

namespace PelteVio.Produce
{
	/// <summary>
	/// Each static column property builds a new CTableColumn on every read, with the same name,
	/// type text and ordinal as the constructor's entry for that column. A column added to one
	/// place must be added to the other with identical arguments.
	/// </summary>
	public class CQueryPara_90021 : CQueryParaBase
	{
		#region 数据库列对象A到Z，以及中文列名到英文列名的映射
        /// <summary>
        ///主键
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID", "", "Int", 1); } }
        /// <summary>
        /// 出库单号
        /// </summary>
        public static CTableColumn OutStoreNo { get { return new CTableColumn("OutStoreNo", "", "VarChar", 2); } }
        /// <summary>
        /// 制单日期
        /// </summary>
        public static CTableColumn WriteTime { get { return new CTableColumn("WriteTime", "", "DateTime", 3); } }
        /// <summary>
        /// 出库类型
        /// </summary>
        public static CTableColumn OutType { get { return new CTableColumn("OutType", "DictOutStoreType", "VarChar", 4); } }
        /// <summary>
        /// 单据类型
        /// </summary>
        public static CTableColumn BillType { get { return new CTableColumn("BillType", "", "VarChar", 5); } }
        /// <summary>
        /// 单据类型
        /// </summary>
        public static CTableColumn BillTypeName { get { return new CTableColumn("BillTypeName", "", "VarChar", 6); } }
        /// <summary>
        /// 单据ID
        /// </summary>
        public static CTableColumn BillID { get { return new CTableColumn("BillID", "", "Int", 7); } }
        /// <summary>
        /// 单据编号
        /// </summary>
        public static CTableColumn BillNo { get { return new CTableColumn("BillNo", "", "VarChar", 8); } }
        /// <summary>
        /// 客户ID
        /// </summary>
        public static CTableColumn CustID { get { return new CTableColumn("CustID", "", "Int", 9); } }
        /// <summary>
        /// 客户名称
        /// </summary>
        public static CTableColumn CustName { get { return new CTableColumn("CustName", "", "VarChar", 10); } }
        /// <summary>
        /// 制单公司
        /// </summary>
        public static CTableColumn CompanyID { get { return new CTableColumn("CompanyID", "", "Int", 11); } }
        /// <summary>
        /// 出库人
        /// </summary>
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode", "", "VarChar", 12); } }
        /// <summary>
        /// 出库人
        /// </summary>
        public static CTableColumn OpName { get { return new CTableColumn("OpName", "", "VarChar", 13); } }
        /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn Memo { get { return new CTableColumn("Memo", "", "VarChar", 14); } }
        /// <summary>
        /// 创建日期
        /// </summary>
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime", "", "DateTime", 15); } }
        /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status { get { return new CTableColumn("Status", "", "Char", 16); } }
        /// <summary>
        /// 默认方案
        /// </summary>
        public static CTableColumn DefaultScheme { get { return new CTableColumn("DefaultScheme", "", "VarChar", 17); } }
        /// <summary>
        /// 审批流程
        /// </summary>
        public static CTableColumn ApproveFlowID { get { return new CTableColumn("ApproveFlowID", "", "Int", 18); } }
        /// <summary>
        /// 审批级别
        /// </summary>
        public static CTableColumn ApproveLevel { get { return new CTableColumn("ApproveLevel", "", "Int", 19); } }
        /// <summary>
        /// 审批状态
        /// </summary>
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 20); } }
        /// <summary>
        /// 执行状态
        /// </summary>
        public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus", "", "Char", 21); } }
        /// <summary>
        /// 执行日期
        /// </summary>
        public static CTableColumn ExecDate { get { return new CTableColumn("ExecDate", "", "DateTime", 22); } }
        /// <summary>
        /// 是否存在附件
        /// </summary>
        public static CTableColumn FileStatus { get { return new CTableColumn("FileStatus", "", "Char", 23); } }
        /// <summary>
        /// 是否自动编码
        /// </summary>
        public static CTableColumn IsAutoNo { get { return new CTableColumn("IsAutoNo", "", "Char", 24); } }
        /// <summary>
        /// 行颜色
        /// </summary>
        public static CTableColumn LineColor { get { return new CTableColumn("LineColor", "", "Int", 25); } }

        /// <summary>
        /// 构造函数
        /// </summary>
        private CQueryPara_90021()
        {
            // The collection comes from CQueryParaCollection.Instance(), and every Add overload
            // below pushes into it, so it holds the show and where parameters for this object.
            _propertycollection = CQueryParaCollection.Instance();
            // Keyed by column name and holding the CTableColumn for that column; Hashtable.Add
            // throws ArgumentException on a repeated key, so every name below must be unique.
            _list = new System.Collections.Hashtable(); //存DB对象
            // Keyed by column name, holding the display label; labels need not be unique, for
            // example BillType and BillTypeName both map to 单据类型.
            _column_list = new System.Collections.Hashtable(); //存列名到控件名的对应关系
            // ArrayList keeps insertion order, which the Hashtables do not, so the column order is
            // read from this list.
            _arraylist = new System.Collections.ArrayList(); //存控件有先后顺序
            // The same view name is written literally into both Query builders further down.
            _viewname = "V_OutStoreInfo";

            // Each column takes three Adds in the same order: its name into the ordered list, its
            // label into the label map, and its CTableColumn into the column map. The key must
            // equal the CTableColumn name so all three collections line up.
            _arraylist.Add("ID");
            _column_list.Add("ID", "主键");
            // The fourth argument runs 1 to 25 in the same order as _arraylist, so it matches each
            // column's position in the list.
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("OutStoreNo");
            _column_list.Add("OutStoreNo", "出库单号");
            _list.Add("OutStoreNo", new CTableColumn("OutStoreNo", "", "VarChar", 2));
            _arraylist.Add("WriteTime");
            _column_list.Add("WriteTime", "制单日期");
            _list.Add("WriteTime", new CTableColumn("WriteTime", "", "DateTime", 3));
            _arraylist.Add("OutType");
            _column_list.Add("OutType", "出库类型");
            // OutType is one of only two columns, with ApproveStatus, whose second CTableColumn
            // argument is non-empty; here it is DictOutStoreType.
            _list.Add("OutType", new CTableColumn("OutType", "DictOutStoreType", "VarChar", 4));
            _arraylist.Add("BillType");
            _column_list.Add("BillType", "单据类型");
            _list.Add("BillType", new CTableColumn("BillType", "", "VarChar", 5));
            _arraylist.Add("BillTypeName");
            _column_list.Add("BillTypeName", "单据类型");
            _list.Add("BillTypeName", new CTableColumn("BillTypeName", "", "VarChar", 6));
            _arraylist.Add("BillID");
            _column_list.Add("BillID", "单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 7));
            _arraylist.Add("BillNo");
            _column_list.Add("BillNo", "单据编号");
            _list.Add("BillNo", new CTableColumn("BillNo", "", "VarChar", 8));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 9));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "客户名称");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 10));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "制单公司");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "", "Int", 11));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "出库人");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 12));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "出库人");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 13));
            _arraylist.Add("Memo");
            _column_list.Add("Memo", "备注");
            _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 14));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 15));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 16));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "默认方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 17));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 18));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 19));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            // ApproveStatus carries DictApproveStatus as its second argument, the other non-empty
            // one besides OutType.
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 20));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 21));
            _arraylist.Add("ExecDate");
            _column_list.Add("ExecDate", "执行日期");
            _list.Add("ExecDate", new CTableColumn("ExecDate", "", "DateTime", 22));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "是否存在附件");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 23));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo", "是否自动编码");
            _list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 24));
            _arraylist.Add("LineColor");
            // The label given here is 颜色, while the static LineColor property's doc comment reads
            // 行颜色; only this map entry feeds _column_list.
            _column_list.Add("LineColor", "颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 25));
        }
        /// <summary>
        /// The constructor is private, so objects are made only here, and each call returns a fresh
        /// object with freshly filled collections.
        /// </summary>
        static public CQueryPara_90021 Instance()
        {
            return new CQueryPara_90021();
        }
		#endregion


        #region 查询
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            // Queues a where condition of column, operator and value; Query later writes the value
            // into the SQL text unchanged, so any quoting the column type needs, such as 'abc' for
            // VarChar, must already be in v_columnvalue.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // A cast from int to an enum does not check that the value is defined, so any integer
            // reaches CQueryWherePara as an OperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // Queues a display column with the alias that Query writes after "as".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        public override void Add(CTableColumn v_columnname)
        {
            // Queues a display column with no alias given here; Query still writes "as" followed
            // by whatever ShowColumName holds.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        public override DataTable Query(string v_sort)
        {
            // The using block disposes the connection once the inner Query returns or throws.
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // v_sort is appended after a single space at the end of the statement, so the
                // caller must include "order by" itself, for example "order by WriteTime desc"; an
                // empty string adds no ordering.
                return Query(v_sort, l_connection);
            }
        }

        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            System.Text.StringBuilder l_sbShow = new System.Text.StringBuilder();
            System.Text.StringBuilder l_sbWhere = new System.Text.StringBuilder();
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;
            // With no show keys the statement selects every view column with *; otherwise only the
            // queued columns are listed, each under its alias.
            if (l_showkeys.Length > 0)
            {
                l_sbShow.Append("select ");
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_query = ParaDescription.GetShowPara(l_showkeys[i]);
                    // Every column is followed by a comma. For OutStoreNo aliased 单号 and CustName
                    // aliased 客户, the builder holds "select OutStoreNo as 单号,CustName as 客户,".
                    l_sbShow.Append(l_query.ColumName.Name + " as " + l_query.ShowColumName + ",");
                }
                // Drops the final comma so the column list is valid before " from" is appended.
                l_sbShow.Remove(l_sbShow.Length - 1, 1);
                l_sbShow.Append(" from V_OutStoreInfo with (nolock) ");
            }
            else
            {
                l_sbShow.Append("select * from V_OutStoreInfo with (nolock) ");
            }

            if (l_wherekeys.Length > 0)
            {
                // The where clause is built in its own builder so the OtherWhere step below can
                // tell, from its length, whether conditions already exist.
                l_sbWhere.Append(" where ");

                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_query = ParaDescription.GetWherePara(l_wherekeys[i]);
                    // Each condition is "name op value and ", with the operator text supplied by
                    // ConvertClass.ConvertOperationMark and the value written verbatim.
                    l_sbWhere.Append(l_query.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_query.Operation) + " " + l_query.ColumValue + " and ");
                }
                // Removing 4 characters strips "and " but keeps the space before it. For one
                // condition "CustID = 5 and " the clause ends as " where CustID = 5 ".
                l_sbWhere.Remove(l_sbWhere.Length - 4, 4);
            }
            //增加额外的where条件
            if (OtherWhere.Trim() != "")
            {
                // When queued conditions exist OtherWhere is joined with and; otherwise it brings
                // its own where keyword, so OtherWhere must be a bare condition without "where".
                if (l_sbWhere.Length > 0)
                {
                    l_sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    l_sbWhere.Append(" where " + OtherWhere);
                }
            }
            // The SQL text is show part, then where part, a space, and v_sort, sent on the
            // caller's connection.
            DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run(l_sbShow.ToString() + l_sbWhere.ToString() + " " + v_sort, v_connection);

            return l_dt;
        }

        /// <summary>
        /// 查询 
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count starts at 0 and the inner overload sets it again before filling it.
            o_allrecord_cnt = 0;
            using (SqlConnection l_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Disposal of the using block follows the same rule as the non-paged form.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, l_connection);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // With OrderDirection.none, v_sort is passed on unchanged; otherwise " desc" or " asc"
            // is appended. For example "WriteTime" becomes "WriteTime desc".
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
            // Unlike the non-paged builder, these builders hold only fragments. The show part has
            // no "select" or "from", and the where part has no "where", so Run receives pieces and
            // not a whole statement.
            System.Text.StringBuilder l_sbShow = new System.Text.StringBuilder();
            System.Text.StringBuilder l_sbWhere = new System.Text.StringBuilder();
            string[] l_showkeys = ParaDescription.ShowKeys;
            string[] l_wherekeys = ParaDescription.WhereKeys;
            if (l_showkeys.Length > 0)
            {
                for (int i = 0; i < l_showkeys.Length; i++)
                {
                    CQueryShowPara l_query = ParaDescription.GetShowPara(l_showkeys[i]);
                    l_sbShow.Append(l_query.ColumName.Name + " as " + l_query.ShowColumName + ",");
                }
                l_sbShow.Remove(l_sbShow.Length - 1, 1);
            }
            else
            {
                // With no show keys the fragment is a bare *, the counterpart of "select *" in the
                // non-paged Query.
                l_sbShow.Append("*");
            }

            if (l_wherekeys.Length > 0)
            {
                for (int i = 0; i < l_wherekeys.Length; i++)
                {
                    CQueryWherePara l_query = ParaDescription.GetWherePara(l_wherekeys[i]);
                    l_sbWhere.Append(l_query.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(l_query.Operation) + " " + l_query.ColumValue + " and ");
                }
                // The same 4-character trim as above leaves a trailing space, for example "OutType
                // = 'A' ".
                l_sbWhere.Remove(l_sbWhere.Length - 4, 4);
            }
            //增加额外的where条件
            if (OtherWhere.Trim() != "")
            {
                if (l_sbWhere.Length > 0)
                {
                    l_sbWhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " prefix is added here, because the where fragment never carries
                    // that keyword in this overload.
                    l_sbWhere.Append(OtherWhere);
                }
            }
            // Run gets the view name, where fragment, column fragment, sort, page size and page
            // index, then writes the total row count into o_allrecord_cnt through ref. That is
            // valid because the count was given 0 before this call.
            DataTable l_dt = CSqlServerDataQueryAcess.Instance().Run("V_OutStoreInfo", l_sbWhere.ToString(), l_sbShow.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return l_dt;
        }
        #endregion
    }
}
