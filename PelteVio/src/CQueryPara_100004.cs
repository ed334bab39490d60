/*
 * Builds and runs SELECT queries against the vs_Inquire view from column descriptors and
 * caller-supplied conditions. Each static property returns a CTableColumn giving a column's name,
 * a second string that is empty for most columns, an SQL type name and an ordinal. The private
 * constructor registers all 34 columns in three parallel collections. Callers get an object from
 * Instance, register shown columns and where conditions through the Add overloads, and then call
 * Query. Query reads the show and where keys back through ParaDescription, adds OtherWhere, and
 * runs the SQL either whole or one page at a time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using System.Collections;
using  EvlaRa.WebAppPlat;
using System.Data.SqlClient;namespace PelteVio.Inquire

{

    /// <summary>
    /// Query parameter set for the vs_Inquire view; the base class supplies the collections,
    /// ParaDescription and OtherWhere that the members below fill and read.
    /// </summary>
    public class CQueryPara_100004:CQueryParaBase
    {
        /// <summary>
        /// Each get builds a new CTableColumn, so two reads return equal but separate objects; the
        /// arguments must stay identical to the matching entry added to _list in the constructor.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID", "", "Int", 1);
            }
        }

        public static CTableColumn ParentID
        {
            get
            {
                return new CTableColumn("ParentID", "", "Int", 2);
            }
        }

        public static CTableColumn SaleContractID
        {
            get
            {
                return new CTableColumn("SaleContractID", "", "VarChar", 3);
            }
        }

        public static CTableColumn InquireNo
        {
            get
            {
                return new CTableColumn("InquireNo", "", "VarChar", 4);
            }
        }

        public static CTableColumn InquireDate
        {
            get
            {
                return new CTableColumn("InquireDate", "", "DateTime", 5);
            }
        }

        public static CTableColumn UsefulLife
        {
            get
            {
                return new CTableColumn("UsefulLife", "", "VarChar", 6);
            }
        }

        public static CTableColumn UselifeDate
        {
            get
            {
                return new CTableColumn("UselifeDate", "", "DateTime", 7);
            }
        }

        public static CTableColumn CompanyID
        {
            get
            {
                // One of four columns whose second argument is not empty; the others are
                // MoneyKind, ApproveStatus and ExecStatus.
                return new CTableColumn("CompanyID", "DictCompany", "Int", 8);
            }
        }

        public static CTableColumn InquireItem
        {
            get
            {
                return new CTableColumn("InquireItem", "", "VarChar", 9);
            }
        }

        public static CTableColumn MoneyKind
        {
            get
            {
                return new CTableColumn("MoneyKind", "DictCurrency", "Int", 10);
            }
        }

        public static CTableColumn DefaultScheme
        {
            get
            {
                return new CTableColumn("DefaultScheme", "", "VarChar", 11);
            }
        }

        public static CTableColumn CustID
        {
            get
            {
                return new CTableColumn("CustID", "", "Int", 12);
            }
        }

        public static CTableColumn ListID
        {
            get
            {
                return new CTableColumn("ListID", "", "Int", 13);
            }
        }

        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode", "", "VarChar", 14);
            }
        }

        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName", "", "VarChar", 15);
            }
        }

        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime", "", "DateTime", 16);
            }
        }

        public static CTableColumn EditTime
        {
            get
            {
                return new CTableColumn("EditTime", "", "DateTime", 17);
            }
        }

        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status", "", "Char", 18);
            }
        }

        public static CTableColumn RMBRate
        {
            get
            {
                return new CTableColumn("RMBRate", "", "Decimal", 19);
            }
        }

        public static CTableColumn USDRate
        {
            get
            {
                return new CTableColumn("USDRate", "", "Decimal", 20);
            }
        }

        public static CTableColumn IsDisabled
        {
            get
            {
                return new CTableColumn("IsDisabled", "", "Char", 21);
            }
        }

        public static CTableColumn ApproveStatus
        {
            get
            {
                // Char-typed column that also carries a non-empty second argument, as ExecStatus
                // does.
                return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22);
            }
        }

        public static CTableColumn ExecStatus
        {
            get
            {
                return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 23);
            }
        }

        public static CTableColumn CustBoxID
        {
            get
            {
                return new CTableColumn("CustBoxID", "", "Int", 24);
            }
        }

        public static CTableColumn LineColor
        {
            get
            {
                return new CTableColumn("LineColor", "", "Int", 25);
            }
        }

        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName", "", "VarChar", 26);
            }
        }

        public static CTableColumn ApproveLevel
        {
            get
            {
                return new CTableColumn("ApproveLevel", "", "Int", 27);
            }
        }

        public static CTableColumn ApproveFlowID
        {
            get
            {
                return new CTableColumn("ApproveFlowID", "", "Int", 28);
            }
        }

        public static CTableColumn IsReturn
        {
            get
            {
                return new CTableColumn("IsReturn", "", "Char", 29);
            }
        }

        public static CTableColumn IsAllReturn
        {
            get
            {
                return new CTableColumn("IsAllReturn", "", "Char", 30);
            }
        }

        public static CTableColumn InquireTaskNo
        {
            get
            {
                return new CTableColumn("InquireTaskNo", "", "VarChar", 31);
            }
        }

        public static CTableColumn HasBack
        {
            get
            {
                return new CTableColumn("HasBack", "", "Char", 32);
            }
        }

        public static CTableColumn FileStatus
        {
            get
            {
                return new CTableColumn("FileStatus", "", "Char", 33);
            }
        }

        public static CTableColumn InquireType
        {
            get
            {
                return new CTableColumn("InquireType", "", "Int", 34);
            }
        }
   

        /// <summary>
        /// Private, so Instance is the only way to create an object. Column names are also kept in
        /// _arraylist because a Hashtable does not preserve insertion order. Each Hashtable.Add
        /// throws ArgumentException on a duplicate key, so registering a column twice fails here.
        /// </summary>
        private CQueryPara_100004()
        {
            // The parameter store that every Add overload writes into.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The two Query methods that build SQL write "vs_Inquire" literally instead of reading
            // this field, so a view rename must change all three places.
            _viewname = "vs_Inquire";
            // Every column takes three steps: its name goes into the ordered list, its display
            // caption into _column_list, and its descriptor into _list under the same key; all
            // three must stay in step.
            _arraylist.Add("ID");
            _column_list.Add("ID", "自动ID");
            _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID", "父节点ID");
            _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
            _arraylist.Add("SaleContractID");
            _column_list.Add("SaleContractID", "销售合同ID");
            _list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "VarChar", 3));
            _arraylist.Add("InquireNo");
            _column_list.Add("InquireNo", "询价单号");
            _list.Add("InquireNo", new CTableColumn("InquireNo", "", "VarChar", 4));
            _arraylist.Add("InquireDate");
            _column_list.Add("InquireDate", "询价日期");
            _list.Add("InquireDate", new CTableColumn("InquireDate", "", "DateTime", 5));
            _arraylist.Add("UsefulLife");
            _column_list.Add("UsefulLife", "有效期限");
            _list.Add("UsefulLife", new CTableColumn("UsefulLife", "", "VarChar", 6));
            _arraylist.Add("UselifeDate");
            _column_list.Add("UselifeDate", "要求反馈日期");
            _list.Add("UselifeDate", new CTableColumn("UselifeDate", "", "DateTime", 7));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID", "询价单位");
            _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 8));
            _arraylist.Add("InquireItem");
            _column_list.Add("InquireItem", "询价要求");
            _list.Add("InquireItem", new CTableColumn("InquireItem", "", "VarChar", 9));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind", "币种");
            _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 10));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme", "产品方案");
            _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 11));
            _arraylist.Add("CustID");
            _column_list.Add("CustID", "客户ID");
            _list.Add("CustID", new CTableColumn("CustID", "", "Int", 12));
            _arraylist.Add("ListID");
            _column_list.Add("ListID", "下单ID");
            _list.Add("ListID", new CTableColumn("ListID", "", "Int", 13));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作员");
            // OpCode and OpName are given the same caption, so captions here do not identify a
            // column uniquely.
            _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 14));
            _arraylist.Add("OpName");
            _column_list.Add("OpName", "操作员");
            _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 15));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "创建时间");
            _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 16));
            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 17));
            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new CTableColumn("Status", "", "Char", 18));
            _arraylist.Add("RMBRate");
            _column_list.Add("RMBRate", "人民币汇率");
            _list.Add("RMBRate", new CTableColumn("RMBRate", "", "Decimal", 19));
            _arraylist.Add("USDRate");
            _column_list.Add("USDRate", "与美元汇率");
            _list.Add("USDRate", new CTableColumn("USDRate", "", "Decimal", 20));
            _arraylist.Add("IsDisabled");
            _column_list.Add("IsDisabled", "是否失效");
            _list.Add("IsDisabled", new CTableColumn("IsDisabled", "", "Char", 21));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus", "审批状态");
            _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 22));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus", "执行状态");
            _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 23));
            _arraylist.Add("CustBoxID");
            _column_list.Add("CustBoxID", "客户箱ID");
            _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 24));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor", "记录颜色");
            _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 25));
            _arraylist.Add("CustName");
            _column_list.Add("CustName", "询价客户");
            _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 26));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel", "审批级别");
            _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 27));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID", "审批流程ID");
            _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 28));
            _arraylist.Add("IsReturn");
            _column_list.Add("IsReturn", "已反馈");
            _list.Add("IsReturn", new CTableColumn("IsReturn", "", "Char", 29));
            _arraylist.Add("IsAllReturn");
            _column_list.Add("IsAllReturn", "已全部反馈");
            _list.Add("IsAllReturn", new CTableColumn("IsAllReturn", "", "Char", 30));
            _arraylist.Add("InquireTaskNo");
            _column_list.Add("InquireTaskNo", "任务单号");
            _list.Add("InquireTaskNo", new CTableColumn("InquireTaskNo", "", "VarChar", 31));
            _arraylist.Add("HasBack");
            _column_list.Add("HasBack", "有退回否");
            _list.Add("HasBack", new CTableColumn("HasBack", "", "Char", 32));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus", "存在附件");
            _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 33));
            _arraylist.Add("InquireType");
            _column_list.Add("InquireType", "询价类型");
            _list.Add("InquireType", new CTableColumn("InquireType", "", "Int", 34));
        }

        /// <summary>
        /// Returns a new object on every call rather than a shared one, so conditions added to one
        /// query do not carry over to the next.
        /// </summary>
        public static CQueryPara_100004 Instance()
        {
            return new CQueryPara_100004();
        }

        /// <summary>
        /// Registers a where condition: column, value and comparison operator.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue,v_operation));
        }

        /// <summary>
        /// The int is cast straight to OperationMark; this code does no range check, so a number
        /// outside the enum is still passed on.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a shown column under an alias; Query writes it as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }


        /// <summary>
        /// Registers a shown column without an alias.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the current environment's connection string and hands it to
        /// the overload below; the using block disposes it once that call returns, and the filled
        /// DataTable is still returned.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort,conn);
            }
        }

        /// <summary>
        /// Assembles the complete statement text (select list, from, where, sort) and runs it on
        /// the given connection.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder(); ;
            string[] showparakey = ParaDescription.ShowKeys;
            string[] whereparakey = ParaDescription.WhereKeys;
            // With no shown columns every column is selected. Otherwise each column is written as
            // "Name as ShowColumName,". For example, ID shown as A and InquireNo shown as B give
            // "select ID as A,InquireNo as B from vs_Inquire with (nolock) ".
            if (showparakey.Length > 0)
            {
                strsql.Append("select ");
                for (int i = 0; i < showparakey.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showparakey[i]);
                    strsql.Append(showpara.ColumName.Name+ " as "+ showpara.ShowColumName);
                    strsql.Append(",");
                }
                // Drops the trailing comma left by the loop.
                strsql.Remove(strsql.Length - 1, 1);
                // The nolock table hint reads without taking shared locks, so rows from
                // uncommitted transactions can appear in the result.
                strsql.Append(" from vs_Inquire with (nolock) ");
            }
            else
            {
                strsql.Append("select * from vs_Inquire with (nolock) ");
            }
            // Each condition is written as "column operator value and ". The value goes in exactly
            // as given, so the caller must already have quoted strings and dates. For example, ID
            // Equal 5 gives " where ID = 5 and ", assuming ConvertOperationMark turns Equal into
            // "=".
            if (whereparakey.Length > 0)
            {
                strwhere.Append(" where ");
                for (int i = 0; i < whereparakey.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(whereparakey[i]);
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Removes the last four characters, "and ", leaving " where ID = 5 " with a
                // trailing space.
                strwhere.Remove(strwhere.Length - 4, 4);
            }
            // OtherWhere is raw SQL text; Trim is called on it, so it must not be null. It is
            // joined with "and" when conditions already exist, and otherwise it opens the where
            // clause itself.
            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    strwhere.Append(" where " + this.OtherWhere);
                }
            }

            // v_sort is appended after a single space with nothing added, so it must be a full
            // clause such as "order by InquireDate desc", or empty.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run(strsql.ToString() + strwhere.ToString() + " " + v_sort, v_connection);
            return dt;
        }

        /// <summary>
        /// Paged form of Query that opens its own connection; o_allrecord_cnt receives the total
        /// row count from the overload below.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,conn);
            }
        }

        /// <summary>
        /// Unlike the unpaged Query, this builds only the column list and the body of the where
        /// clause. Run receives them separately, together with the view name, sort, page size, page
        /// index and connection.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {

            o_allrecord_cnt = 0;
            // Here v_sort is only the column part; the direction word is appended to it. For
            // example, "InquireDate" with desc becomes "InquireDate desc". With none, v_sort is
            // passed on unchanged.
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder strsql = new StringBuilder();
            StringBuilder strwhere = new StringBuilder(); ;
            string[] showparakey = ParaDescription.ShowKeys;
            string[] whereparakey = ParaDescription.WhereKeys;
            // Only the column list is built here, with no "select" or "from", because Run is given
            // the view name as its own argument.
            if (showparakey.Length > 0)
            {
                for (int i = 0; i < showparakey.Length; i++)
                {
                    CQueryShowPara showpara = ParaDescription.GetShowPara(showparakey[i]);
                    strsql.Append(showpara.ColumName.Name + " as " + showpara.ShowColumName + ",");
                }
                strsql.Remove(strsql.Length - 1, 1);
            }
            else
            {
                // No shown columns means all columns are selected.
                strsql.Append("*");
            }
            if (whereparakey.Length > 0)
            {
                for (int i = 0; i < whereparakey.Length; i++)
                {
                    CQueryWherePara wherepara = ParaDescription.GetWherePara(whereparakey[i]);
                    strwhere.Append(wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(wherepara.Operation) + " " + wherepara.ColumValue + " and ");
                }
                // Same removal of the final "and " as in the unpaged Query.
                strwhere.Remove(strwhere.Length - 4, 4);
            }
            if (this.OtherWhere.Trim() != "")
            {
                if (strwhere.Length > 0)
                {
                    strwhere.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " keyword is written here, because Run receives the condition
                    // body alone; the unpaged Query adds the keyword itself.
                    strwhere.Append(this.OtherWhere);
                }
            }
            // Run fills o_allrecord_cnt through ref with the total row count, so the caller can
            // work out the page count.
            DataTable dt = CSqlServerDataQueryAcess.Instance().Run("vs_Inquire", strwhere.ToString(), strsql.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return dt;
        }

    }
}
