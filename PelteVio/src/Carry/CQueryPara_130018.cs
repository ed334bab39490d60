/*
 * Describes the columns of the vs_CarryPlan view and turns caller-supplied show and filter
 * parameters into SQL text that is run against that view. The constructor fills three collections
 * keyed by column name: an ordered name list, a name-to-caption map and a name-to-CTableColumn
 * map. The static properties hand out matching CTableColumn values for callers to pass to the Add
 * overloads, which store show columns or where conditions in _propertycollection. The Query
 * overloads read the show and where keys from ParaDescription, join the conditions with
 * OtherWhere, and then either run one complete statement or pass the separate pieces to a paged
 * query. The overloads without a connection open one from CEnvironment and delegate to the
 * overloads that take one.
 */
#region using

using System;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using System.Text;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
#endregion

namespace PelteVio.Carry
{
    public class CQueryPara_130018:CQueryParaBase
    {
        #region 数据库字段
        /// <summary>
        /// Each getter builds a new CTableColumn on every access from four values: the column name,
        /// a dictionary name (empty when the column has none), the SQL type name and a position.
        /// These values repeat the ones the constructor registers in _list, so a column taken from
        /// here matches its entry there field for field.
        /// </summary>
        public static CTableColumn ID { get { return new CTableColumn("ID","","Int",1); } }
        public static CTableColumn OrganizeID { get { return new CTableColumn("OrganizeID","DictOrganize","Int",2); } }
        public static CTableColumn CarryInvoiceNo { get { return new CTableColumn("CarryInvoiceNo","","VarChar",3); } }
        public static CTableColumn CustId { get { return new CTableColumn("CustId","","Int",4); } }
        public static CTableColumn CustNo { get { return new CTableColumn("CustNo","","VarChar",5); } }
        public static CTableColumn ShortName { get { return new CTableColumn("ShortName","","VarChar",6); } }
        public static CTableColumn CustName { get { return new CTableColumn("CustName","","VarChar",7); } }
        public static CTableColumn Linker { get { return new CTableColumn("Linker","","VarChar",8); } }
        public static CTableColumn CarryDate { get { return new CTableColumn("CarryDate","","DateTime",9); } }
        public static CTableColumn CompanyId { get { return new CTableColumn("CompanyId","DictCompany","Int",10); } }
        public static CTableColumn SaleContractNo { get { return new CTableColumn("SaleContractNo","","VarChar",11); } }
        public static CTableColumn CustContractNo { get { return new CTableColumn("CustContractNo","","VarChar",12); } }
        public static CTableColumn TransMode { get { return new CTableColumn("TransMode","DictTransMode","VarChar",13); } }
        public static CTableColumn TargetCountry { get { return new CTableColumn("TargetCountry","DictCountry","VarChar",14); } }
        public static CTableColumn StartPlace { get { return new CTableColumn("StartPlace","DictStartPlace","VarChar",15); } }
        public static CTableColumn BankId { get { return new CTableColumn("BankId","DictBankAcco","Int",16); } }
        public static CTableColumn PriceTerm { get { return new CTableColumn("PriceTerm","DictPriceTerm","Char",17); } }
        public static CTableColumn EndPlace { get { return new CTableColumn("EndPlace","DictEndPlace","VarChar",18); } }
        /// <summary>
        /// TransferPlace carries the same dictionary name, DictEndPlace, as EndPlace, so both
        /// columns are tied to one dictionary.
        /// </summary>
        public static CTableColumn TransferPlace { get { return new CTableColumn("TransferPlace","DictEndPlace","VarChar",19); } }
        public static CTableColumn ShippingDate { get { return new CTableColumn("ShippingDate","","DateTime",20); } }
        public static CTableColumn MoneyKind { get { return new CTableColumn("MoneyKind","DictCurrency","Int",21); } }
        public static CTableColumn TransferMode { get { return new CTableColumn("TransferMode","DictTransshipment","VarChar",22); } }
        public static CTableColumn PayMode { get { return new CTableColumn("PayMode","DictPayMode","Char",23); } }
        public static CTableColumn BatchMode { get { return new CTableColumn("BatchMode","DictBatchMode","VarChar",24); } }
        public static CTableColumn WTID { get { return new CTableColumn("WTID","","Int",25); } }
        public static CTableColumn WTCustName { get { return new CTableColumn("WTCustName","","VarChar",26); } }
        public static CTableColumn FCTotalMoney { get { return new CTableColumn("FCTotalMoney","","Decimal",27); } }
        public static CTableColumn FCTotalCarryMoney { get { return new CTableColumn("FCTotalCarryMoney","","Decimal",28); } }
        public static CTableColumn DefaultScheme { get { return new CTableColumn("DefaultScheme","","VarChar",29); } }
        public static CTableColumn CustBoxId { get { return new CTableColumn("CustBoxId","","Int",30); } }
        public static CTableColumn CreateTime { get { return new CTableColumn("CreateTime","","DateTime",31); } }
        public static CTableColumn OpCode { get { return new CTableColumn("OpCode","","VarChar",32); } }
        public static CTableColumn OpName { get { return new CTableColumn("OpName","","VarChar",33); } }
        public static CTableColumn CustOpCode { get { return new CTableColumn("CustOpCode","","VarChar",34); } }
        public static CTableColumn CustOpName { get { return new CTableColumn("CustOpName","","VarChar",35); } }
        public static CTableColumn CurrOpCode { get { return new CTableColumn("CurrOpCode","","VarChar",36); } }
        public static CTableColumn TransOpCode { get { return new CTableColumn("TransOpCode","","VarChar",37); } }
        public static CTableColumn NowCustOpCode { get { return new CTableColumn("NowCustOpCode","","VarChar",38); } }
        public static CTableColumn ApproveStatus { get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",39); } }
        public static CTableColumn ApproveLevel { get { return new CTableColumn("ApproveLevel","","Int",40); } }
        public static CTableColumn ApproveFlowID { get { return new CTableColumn("ApproveFlowID","","Int",41); } }
        public static CTableColumn ExecStatus { get { return new CTableColumn("ExecStatus","DictExecStatus","Char",42); } }
        public static CTableColumn FileStatus { get { return new CTableColumn("FileStatus","","Char",43); } }
        public static CTableColumn Status { get { return new CTableColumn("Status","","Char",44); } }
        public static CTableColumn IsAutoNo { get { return new CTableColumn("IsAutoNo","","Char",45); } }
        public static CTableColumn LineColor { get { return new CTableColumn("LineColor","","Int",46); } }
        /// <summary>
        /// Position 47 is the last one, and the constructor registers the same 47 columns in the
        /// same order.
        /// </summary>
        public static CTableColumn ExChangeRate { get { return new CTableColumn("ExChangeRate","","Decimal",47); } }

        #endregion
        /// <summary>
        /// The constructor is private, so instances come only from Instance(), and each new
        /// instance builds all of its collections from scratch.
        /// </summary>
        private CQueryPara_130018()
        {
            // _propertycollection receives every show or where parameter later passed to the Add
            // overloads.
            _propertycollection = CQueryParaCollection.Instance();

            // _list maps a column name to its CTableColumn, and _column_list maps the same name to
            // its display caption. _arraylist keeps the names in declaration order, which a
            // Hashtable does not preserve.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // The Query methods below spell out vs_CarryPlan directly rather than reading
            // _viewname, so renaming the view means editing those strings as well as this field.
            _viewname = "vs_CarryPlan";

            // Each column takes three calls in this order: add the name to the ordered list, map
            // it to a caption, and map it to a CTableColumn. Hashtable.Add throws
            // ArgumentException on a repeated key, so column names must stay unique, while
            // captions may repeat.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("OrganizeID");
            _column_list.Add("OrganizeID","部门");
            _list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",2));
            _arraylist.Add("CarryInvoiceNo");
            _column_list.Add("CarryInvoiceNo","计划编号");
            _list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",3));
            _arraylist.Add("CustId");
            _column_list.Add("CustId","客户");
            _list.Add("CustId",new CTableColumn("CustId","","Int",4));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编码");
            _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName","客户简称");
            _list.Add("ShortName",new CTableColumn("ShortName","","VarChar",6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
            _arraylist.Add("Linker");
            _column_list.Add("Linker","联系人");
            _list.Add("Linker",new CTableColumn("Linker","","VarChar",8));
            _arraylist.Add("CarryDate");
            _column_list.Add("CarryDate","制单日期");
            _list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",9));
            _arraylist.Add("CompanyId");
            _column_list.Add("CompanyId","签约公司");
            _list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",10));
            _arraylist.Add("SaleContractNo");
            _column_list.Add("SaleContractNo","销售合同号");
            _list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",11));
            _arraylist.Add("CustContractNo");
            _column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",12));
            _arraylist.Add("TransMode");
            _column_list.Add("TransMode","运输方式");
            _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",13));
            _arraylist.Add("TargetCountry");
            _column_list.Add("TargetCountry","运抵国");
            _list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",14));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",15));
            _arraylist.Add("BankId");
            _column_list.Add("BankId","银行");
            _list.Add("BankId",new CTableColumn("BankId","DictBankAcco","Int",16));
            _arraylist.Add("PriceTerm");
            _column_list.Add("PriceTerm","价格术语");
            _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",17));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",18));
            _arraylist.Add("TransferPlace");
            _column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",19));
            _arraylist.Add("ShippingDate");
            _column_list.Add("ShippingDate","装运日期");
            _list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",20));
            _arraylist.Add("MoneyKind");
            _column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",21));
            _arraylist.Add("TransferMode");
            _column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",22));
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode","付款方式");
            _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","Char",23));
            _arraylist.Add("BatchMode");
            _column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",24));
            _arraylist.Add("WTID");
            _column_list.Add("WTID","委托方");
            _list.Add("WTID",new CTableColumn("WTID","","Int",25));
            _arraylist.Add("WTCustName");
            _column_list.Add("WTCustName","委托客户");
            _list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",26));
            _arraylist.Add("FCTotalMoney");
            _column_list.Add("FCTotalMoney","发票总额");
            _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",27));
            _arraylist.Add("FCTotalCarryMoney");
            // FCTotalCarryMoney has the same caption as FCTotalMoney. Only the caption value
            // repeats; the keys differ, so both Add calls succeed.
            _column_list.Add("FCTotalCarryMoney","发票总额");
            _list.Add("FCTotalCarryMoney",new CTableColumn("FCTotalCarryMoney","","Decimal",28));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","方案");
            _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",29));
            _arraylist.Add("CustBoxId");
            _column_list.Add("CustBoxId","是否归并");
            _list.Add("CustBoxId",new CTableColumn("CustBoxId","","Int",30));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",31));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",32));
            _arraylist.Add("OpName");
            // OpName has the same caption as OpCode, and CustOpName has the same caption as
            // CustOpCode.
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",33));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",34));
            _arraylist.Add("CustOpName");
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",35));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",36));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",37));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",38));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",39));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",40));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",41));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",42));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","是否存在附件");
            _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",43));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",44));
            _arraylist.Add("IsAutoNo");
            _column_list.Add("IsAutoNo","是否自动编码");
            _list.Add("IsAutoNo",new CTableColumn("IsAutoNo","","Char",45));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","记录颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",46));
            _arraylist.Add("ExChangeRate");
            _column_list.Add("ExChangeRate","汇率");
            _list.Add("ExChangeRate",new CTableColumn("ExChangeRate","","Decimal",47));
        }

        #region 对外公开接口

        /// <summary>
        /// Returns a new object on every call rather than a cached one, and each object has its own
        /// _list, _column_list and _arraylist.
        /// </summary>
        public static CQueryPara_130018 Instance()
        {
            return new CQueryPara_130018();
        }
        /// <summary>
        /// Records a where condition. Query later places the value text into the SQL exactly as
        /// given, so a string or date value must already carry its quotes, for example "'C001'"
        /// rather than "C001".
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Works the same as the overload above, except that the integer is cast directly to
        /// OperationMark before the condition is built.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }

        /// <summary>
        /// Registers a column for the select list. The unpaged Query emits it as "Name as caption",
        /// so the caption text becomes the column alias verbatim.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers a show column without an explicit caption, leaving CQueryShowPara to supply
        /// the caption that Query writes after "as".
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Opens a connection from the current environment's connection string and delegates to the
        /// overload below. The using block disposes the connection once that call returns its
        /// DataTable.
        /// </summary>
        public override DataTable Query(string v_sort)
        {
            using (SqlConnection sql_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, sql_connection);
            }
        }
        /// <summary>
        /// Builds one complete statement: a select list (or *), a where clause combining the
        /// registered conditions with OtherWhere, and then v_sort. The statement is run on the
        /// given connection.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder sb_show = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara psp;

            // The select list holds only the registered show columns, in the order ParaDescription
            // returns their keys.
            if (showkeys.Length > 0)
            {
                sb_show.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    psp = ParaDescription.GetShowPara(showkeys[i]);
                    // Every column is written as "Name as caption," with a trailing comma that is
                    // removed after the loop.
                    sb_show.Append(psp.ColumName.Name + " as " + psp.ShowColumName + ",");
                }
                // Drops the trailing comma left by the loop. For example, "select ID as ID,CustNo
                // as C," becomes "select ID as ID,CustNo as C".
                sb_show.Remove(sb_show.Length - 1, 1);
                // The with (nolock) hint makes SQL Server read without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                sb_show.Append(" from vs_CarryPlan with (nolock) ");
            }
            else
            {
                // With no show columns registered, every view column is returned under its own
                // name.
                sb_show.Append("select * from vs_CarryPlan with (nolock) ");
            }
            int j;
            CQueryWherePara pwp;
            DataTable v_datatable;
            if (wherekeys.Length > 0)
            {
                sb_where.Append(" where ");
                for (j = 0; j < wherekeys.Length; j++)
                {
                    pwp = ParaDescription.GetWherePara(wherekeys[j]);
                    // Each condition is written as "Name op value and ". The operator text comes
                    // from ConvertOperationMark, and the value is inserted as stored, without
                    // added quoting.
                    sb_where.Append(pwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pwp.Operation) + " " + pwp.ColumValue + " and ");
                }
                // Removes the final "and " (four characters) and keeps the space before it. For
                // example, " where A = 1 and B = 2 and " becomes " where A = 1 and B = 2 ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }

            // OtherWhere is raw SQL appended after the built conditions, and a blank or
            // whitespace-only value adds nothing. When no where keys exist, OtherWhere opens the
            // where clause itself.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sb_where.Append(" where " + OtherWhere);
                }
            }


            // v_sort is appended verbatim after one space, so it must contain the whole ordering
            // clause, including any "order by" keyword. An empty v_sort just ends the statement
            // with a space.
            v_datatable = CSqlServerDataQueryAcess.Instance().Run(sb_show.ToString() + sb_where.ToString() + " " + v_sort, v_connection);

            return v_datatable;
        }
        /// <summary>
        /// Paged form of Query that opens its own connection. The total count starts at 0 and is
        /// then set by the overload it delegates to on that connection.
        /// </summary>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection sql_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, sql_connection);
            }
        }
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to v_sort. For example, "CarryDate" with desc becomes
            // "CarryDate desc", while OrderDirection.none leaves v_sort unchanged. Because of this
            // suffix, v_sort here must name columns only, not start with "order by".
            if (v_orderdirection != OrderDirection.none)
            {
                if (v_orderdirection == OrderDirection.desc)
                {
                    v_sort += " desc";
                }
                else
                {
                    v_sort += " asc";
                }
            }
            StringBuilder sb_show = new StringBuilder();
            StringBuilder sb_where = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara psp;

            // Unlike the unpaged query, this builds only the field list, without "select" or
            // "from", because Run receives the view name, the where text and the fields as
            // separate arguments.
            if (showkeys.Length > 0)
            {
                for (i = 0; i < showkeys.Length; i++)
                {
                    psp = ParaDescription.GetShowPara(showkeys[i]);
                    sb_show.Append(psp.ColumName.Name + " as " + psp.ShowColumName + ",");
                }
                // Removes the trailing comma from the field list, as in the unpaged query.
                sb_show.Remove(sb_show.Length - 1, 1);
            }
            else
            {
                // A bare * requests all view columns when no show columns are registered.
                sb_show.Append("*");
            }
            int j;
            CQueryWherePara pwp;
            DataTable v_datatable;
            if (wherekeys.Length > 0)
            {

                // Conditions are joined with "and" exactly as in the unpaged query, but no "where"
                // keyword is added, because the where text goes to Run as a separate argument.
                for (j = 0; j < wherekeys.Length; j++)
                {
                    pwp = ParaDescription.GetWherePara(wherekeys[j]);
                    sb_where.Append(pwp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(pwp.Operation) + " " + pwp.ColumValue + " and ");
                }
                // Trims the final "and ". For example, "A = 1 and B = 2 and " becomes "A = 1 and B
                // = 2 ".
                sb_where.Remove(sb_where.Length - 4, 4);
            }

            // When there are no where keys, OtherWhere is passed alone as the condition text,
            // again without a "where" keyword.
            if (OtherWhere.Trim() != "")
            {
                if (sb_where.Length > 0)
                {
                    sb_where.Append(" and " + OtherWhere);
                }
                else
                {
                    sb_where.Append(OtherWhere);
                }
            }


            // Run receives the view name, the condition text, the field list, the sort with its
            // direction, and the page size and index. Because o_allrecord_cnt is passed by ref,
            // Run can write the total row count back into it for the caller.
            v_datatable = CSqlServerDataQueryAcess.Instance().Run("vs_CarryPlan", sb_where.ToString(), sb_show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            return v_datatable;
        }
        #endregion
    }
}
