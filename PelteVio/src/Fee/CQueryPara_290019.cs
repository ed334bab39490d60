/*
 * Describes the 25 columns of the vo_FeeDetail_Join_Main view and turns chosen columns and
 * conditions into SQL Server queries against it. The static properties hand out column
 * descriptors, and the private constructor stores the same descriptors by column name along with
 * their order and captions. Callers get an object from Instance and register show columns and
 * where conditions through the Add overloads, which put them into _propertycollection. The Query
 * methods then read show and where entries from ParaDescription, join them with OtherWhere into
 * SQL text, and run it either whole or as one page with a total count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Fee
{
    /// <summary>
    /// Every static property below builds a new CTableColumn on each read, so two reads never
    /// return the same object. Each one passes the same name, second argument, type and number that
    /// the constructor stores under that name.
    /// </summary>
    public class CQueryPara_290019:CQueryParaBase
    {
          /// <summary>
        /// 费用从表ID
        /// </summary>
        public static CTableColumn FeeDetailID
        {
            // Returns a fresh descriptor on each call; changing these arguments without changing
            // the matching entry in the constructor makes the two disagree.
            get
            {
                return new CTableColumn("FeeDetailID", "", "Int", 1);
            }
        }
          /// <summary>
        /// 费用主表ID
        /// </summary>
        public static CTableColumn MainFeeID
        {
            get
            {
                return new CTableColumn("MainFeeID", "", "Int", 2);
            }
        }
          /// <summary>
        /// 发票单据ID
        /// </summary>
        public static CTableColumn BillID
        {
            get
            {
                return new CTableColumn("BillID", "", "Int", 3);
            }
        }
          /// <summary>
        /// 发生费用
        /// </summary>
        public static CTableColumn Fare
        {
            get
            {
                return new CTableColumn("Fare", "", "Decimal", 4);
            }
        }
          /// <summary>
        /// 费用编号
        /// </summary>
        public static CTableColumn FeeNo
        {
            get
            {
                return new CTableColumn("FeeNo", "", "VarChar", 5);
            }
        }
          /// <summary>
        /// 登记日期
        /// </summary>
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 6);
            }
        }
          /// <summary>
        /// 登记人
        /// </summary>
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 7);
            }
        }
          /// <summary>
        /// 登记人
        /// </summary>
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 8);
            }
        }
          /// <summary>
        /// 币种
        /// </summary>
        public static CTableColumn MoneyKind
        {
            get
            {
                // Only MoneyKind, iFeeName and FeeName pass a non-empty second argument; all the
                // other columns pass an empty string.
                return new CTableColumn("MoneyKind", "DictCurrency", "Char", 9);
            }
        }
          /// <summary>
        /// 费用名称
        /// </summary>
        public static CTableColumn iFeeName
        {
            get
            {
                return new CTableColumn("iFeeName", "DictPaySub", "Int", 10);
            }
        }
          /// <summary>
        /// 收款单位
        /// </summary>
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 11);
            }
        }
          /// <summary>
        /// 人民币汇率
        /// </summary>
        public static CTableColumn RMBRate
        {
            get
            {
                return new CTableColumn("RMBRate", "", "Decimal", 12);
            }
        }
          /// <summary>
        /// 美元汇率
        /// </summary>
        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 13);
            }
        }
          /// <summary>
        /// 状态
        /// </summary>
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 14);
            }
        }
          /// <summary>
        /// 外销合同ID
        /// </summary>
        public static CTableColumn ContractID
        {
            get
            {
                return new CTableColumn("ContractID", "", "Int", 15);
            }
        }
          /// <summary>
        /// 外销合同号
        /// </summary>
        public static CTableColumn ContractNo
        {
            get
            {
                return new CTableColumn("ContractNo", "", "VarChar", 16);
            }
        }
          /// <summary>
        /// 采购合同ID
        /// </summary>
        public static CTableColumn StockID
        {
            get
            {
                return new CTableColumn("StockID", "", "Int", 17);
            }
        }
          /// <summary>
        /// 采购合同号
        /// </summary>
        public static CTableColumn StockNo
        {
            get
            {
                return new CTableColumn("StockNo", "", "VarChar", 18);
            }
        }
          /// <summary>
        /// 费用承担人编号
        /// </summary>
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode", "", "VarChar", 19);
            }
        }
          /// <summary>
        /// 费用承担人
        /// </summary>
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName", "", "VarChar", 20);
            }
        }
          /// <summary>
        /// 已申请付款
        /// </summary>
        public static CTableColumn bApplyedFor
        {
            get
            {
                return new CTableColumn("bApplyedFor", "", "Char", 21);
            }
        }
          /// <summary>
        /// 出运明细单号
        /// </summary>
        public static CTableColumn CarryDetailNo
        {
            get
            {
                return new CTableColumn("CarryDetailNo", "", "VarChar", 22);
            }
        }
          /// <summary>
        /// 备注
        /// </summary>
        public static CTableColumn memo
        {
            get
            {
                return new CTableColumn("memo", "", "VarChar", 23);
            }
        }
          /// <summary>
        /// 排序
        /// </summary>
        public static CTableColumn SortID
        {
            get
            {
                return new CTableColumn("SortID", "", "Int", 24);
            }
        }
          /// <summary>
        /// 费用名称
        /// </summary>
        public static CTableColumn FeeName
        {
            get
            {
                // FeeName repeats the caption and second argument of iFeeName but has its own name
                // and number, 25 against 10, so both are separate keys.
                return new CTableColumn("FeeName", "DictPaySub", "Int", 25);
            }
        }
        /// <summary>
        /// Private, so Instance is the only way to get an object; it fills the three lookups that
        /// describe the view's columns.
        /// </summary>
        private CQueryPara_290019()
        {
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
          // Only stored here: the Query methods below write the view name as literal text, so
          // renaming the view means changing those literals as well.
          _viewname = "vo_FeeDetail_Join_Main";
            // Each column takes three adds in the same order: its name into _arraylist to keep
            // column order, its caption into _column_list and its descriptor into _list.
            // Hashtable.Add throws on a key it already holds, so a repeated column name makes
            // construction fail. Captions may repeat, as OpCode and OpName both show.
            _arraylist.Add("FeeDetailID");
            _column_list.Add("FeeDetailID","费用从表ID");
            _list.Add("FeeDetailID", new CTableColumn("FeeDetailID", "", "Int", 1));
            _arraylist.Add("MainFeeID");
            _column_list.Add("MainFeeID","费用主表ID");
            _list.Add("MainFeeID", new CTableColumn("MainFeeID", "", "Int", 2));
            _arraylist.Add("BillID");
            _column_list.Add("BillID","发票单据ID");
            _list.Add("BillID", new CTableColumn("BillID", "", "Int", 3));
            _arraylist.Add("Fare");
            _column_list.Add("Fare","发生费用");
            _list.Add("Fare", new CTableColumn("Fare", "", "Decimal", 4));
            _arraylist.Add("FeeNo");
            _column_list.Add("FeeNo","费用编号");
            _list.Add("FeeNo", new CTableColumn("FeeNo", "", "VarChar", 5));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","登记日期");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 6));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","登记人");
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 7));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","登记人");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 8));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Char", 9));
            _arraylist.Add("iFeeName");
            _column_list.Add("iFeeName","费用名称");
            _list.Add("iFeeName", new CTableColumn("iFeeName", "DictPaySub", "Int", 10));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","收款单位");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 11));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate","人民币汇率");
            _list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 12));
            _arraylist.Add("USDRate");
            _column_list.Add("USDRate","美元汇率");
            _list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 13));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 14));
            _arraylist.Add("ContractID");
            _column_list.Add("ContractID","外销合同ID");
            _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 15));
            _arraylist.Add("ContractNo");
            _column_list.Add("ContractNo","外销合同号");
            _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 16));
            _arraylist.Add("StockID");
            _column_list.Add("StockID","采购合同ID");
            _list.Add("StockID", new CTableColumn("StockID", "", "Int", 17));
            _arraylist.Add("StockNo");
            _column_list.Add("StockNo","采购合同号");
            _list.Add("StockNo", new CTableColumn("StockNo", "", "VarChar", 18));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","费用承担人编号");
            _list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 19));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","费用承担人");
            _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 20));
            _arraylist.Add("bApplyedFor");
            _column_list.Add("bApplyedFor","已申请付款");
            _list.Add("bApplyedFor", new CTableColumn("bApplyedFor", "", "Char", 21));
            _arraylist.Add("CarryDetailNo");
            _column_list.Add("CarryDetailNo","出运明细单号");
            _list.Add("CarryDetailNo", new CTableColumn("CarryDetailNo", "", "VarChar", 22));
            _arraylist.Add("memo");
            _column_list.Add("memo","备注");
            _list.Add("memo", new CTableColumn("memo", "", "VarChar", 23));
            _arraylist.Add("SortID");
            _column_list.Add("SortID","排序");
            _list.Add("SortID", new CTableColumn("SortID", "", "Int", 24));
            _arraylist.Add("FeeName");
            _column_list.Add("FeeName","费用名称");
            _list.Add("FeeName", new CTableColumn("FeeName", "DictPaySub", "Int", 25));
        }

        /// <summary>
        /// Builds a new object on every call rather than handing back a shared one.
        /// </summary>
        public static CQueryPara_290019 Instance()
        {
            CQueryPara_290019 instance = new CQueryPara_290019();
            return instance;
        }

        /// <summary>
        /// Records a where condition; the value is kept as the text given and later goes into the
        /// SQL unchanged.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast to OperationMark with no range check, so a number that matches no
            // defined member still passes through to ConvertOperationMark.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to return under the alias v_showcolumname.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        public override void Add(CTableColumn v_columnname)
        {
            // Records a column to return with no alias argument; CQueryShowPara.Instance decides
            // the output name.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }

        public override DataTable Query(string v_sort)
        {
            // The connection is built from the current connection string and disposed when the
            // inner Query returns; the DataTable it produced is handed back after that.
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }

        /// <summary>
        /// Builds one statement as select list, from clause, where clause and then v_sort, and runs
        /// it on the connection the caller gives.
        /// </summary>
        public override DataTable Query(string v_sort,SqlConnection v_connection)
        {
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // With registered show columns, each becomes "Name as Alias," in the order ShowKeys
            // returns them.
            if (v_showkeys.Length > 0)
            {
                v_sql.Append("select ");
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the final comma: "FeeNo as No,Fare as Amount," becomes "FeeNo as No,Fare
                // as Amount".
                v_sql.Remove(v_sql.Length - 1, 1);
                v_sql.Append(" from vo_FeeDetail_Join_Main with (nolock) ");
            }
            else
            {
                // With no show columns registered, every column of the view is returned.
                v_sql.Append("select * from vo_FeeDetail_Join_Main with (nolock) ");
            }

            // Each condition is written as name, operator text and value joined by spaces, so a
            // string value must already carry its own quotes.
            if (v_wherekeys.Length > 0)
            {
                v_wheresql.Append(" where ");
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Strips the trailing "and ", leaving one space: "A = 1 and B = 2 and " becomes "A
                // = 1 and B = 2 ".
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }

            // A blank or whitespace-only OtherWhere is skipped. Otherwise it is added raw, joined
            // by " and " when conditions already exist, or opening the where clause itself when
            // there are none.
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

            // v_sort is added verbatim after a space, so any ordering clause has to be written out
            // in full inside it; an empty v_sort leaves the statement unsorted.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString() + v_wheresql.ToString()+" " +v_sort,v_connection);

            return v_table;
        }

        /// <summary>
        /// Paged form that owns its connection; the total row count set by the inner call is passed
        /// back through o_allrecord_cnt.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {       
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
            }
        }

        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Must be assigned here because an out parameter has to be definitely assigned before
            // it can be passed by ref to Run below.
            o_allrecord_cnt = 0;
            // Adds the direction to the sort column: "CreateTime" with desc becomes "CreateTime
            // desc", and none leaves v_sort exactly as given.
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
            StringBuilder v_sql = new StringBuilder();
            StringBuilder v_wheresql = new StringBuilder();
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            // Only the column list is built here, with no "select" or "from", because Run receives
            // the view name and each fragment as separate arguments.
            if (v_showkeys.Length > 0)
            {
                for (int i = 0; i < v_showkeys.Length; i++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sql.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                v_sql.Remove(v_sql.Length - 1, 1);
            }
            else
            {
                // With no show columns the list is just "*", so every column of the view is
                // returned.
                v_sql.Append("*");
            }

            // Same joining and trailing "and " removal as the unpaged query, but without the "
            // where " keyword, since Run gets the condition text alone.
            if (v_wherekeys.Length > 0)
            {
                for (int i = 0; i < v_wherekeys.Length; i++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_wheresql.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                v_wheresql.Remove(v_wheresql.Length - 4, 4);
            }
            // With no registered conditions OtherWhere becomes the whole condition text, again
            // without " where "; otherwise it is joined with " and ".
            if (OtherWhere.Trim() != "")
            {
                if (v_wheresql.Length > 0)
                {
                    v_wheresql.Append(" and " + OtherWhere);
                }
                else
                {
                    v_wheresql.Append(OtherWhere);
                }
            }

            // Passes the view name, condition text, column list, sort, page size and page index to
            // Run. o_allrecord_cnt goes by ref so Run can fill in the row count.
            DataTable v_table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_FeeDetail_Join_Main", v_wheresql.ToString(), v_sql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return v_table;
        }
    }
}
