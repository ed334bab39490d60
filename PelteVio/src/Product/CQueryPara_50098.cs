/*
 * Builds and runs queries against the vs_Quoted view from column descriptors that callers pick as
 * output columns or as filters. The static properties hand out a fresh CTableColumn per access,
 * and the private constructor fills three lookups with the same 46 columns in ordinal order. The
 * Add overloads wrap a column as a show or where parameter and push it into the collection taken
 * from CQueryParaCollection.Instance(). The Query overloads read the show keys, where keys and
 * OtherWhere through ParaDescription. They either run one complete SQL statement or hand the
 * select list, filter and sort to a paged run that also reports the total row count. A caller gets
 * an object from Instance(), registers parameters with Add, then calls one of the Query methods.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
    /// <summary>
    /// Describes every column of vs_Quoted and builds both plain and paged queries from the
    /// parameters registered on it.
    /// </summary>
    public class CQueryPara_50098 : CQueryParaBase
    {
        #region Description
        /// <summary>
        /// Every property here builds a new CTableColumn on each access from four values: the
        /// column name, a second string that is empty or a Dict-prefixed name, the SQL type name,
        /// and an ordinal running from 1 to 46. The ordinals and values must stay in step with the
        /// matching entries the constructor adds to _list.
        /// </summary>
        public static CTableColumn ID{ get { return new CTableColumn("ID","","Int",1);}}
        public static CTableColumn ParentID{ get { return new CTableColumn("ParentID","","Int",2);}}
        public static CTableColumn OrganizeID{ get { return new CTableColumn("OrganizeID","DictOrganize","Int",3);}}	//部门
        public static CTableColumn CustID{ get { return new CTableColumn("CustID","","Int",4);}}	//客户ID
        public static CTableColumn CustNo{ get { return new CTableColumn("CustNo","","VarChar",5);}}	//客户编号
        public static CTableColumn ShortName{ get { return new CTableColumn("ShortName","","VarChar",6);}}	//客户简称
        public static CTableColumn CustName{ get { return new CTableColumn("CustName","","VarChar",7);}}	//客户名称
        public static CTableColumn Country{ get { return new CTableColumn("Country","DictCountry","VarChar",8);}}	//国家
        public static CTableColumn IsPub{ get { return new CTableColumn("IsPub","","Char",9);}}	//是否公开
        public static CTableColumn QuotedDate{ get { return new CTableColumn("QuotedDate","","DateTime",10);}}	//报价日期
        public static CTableColumn QuotedNo{ get { return new CTableColumn("QuotedNo","","VarChar",11);}}	//报价单号
        public static CTableColumn Linker{ get { return new CTableColumn("Linker","","VarChar",12);}}	//联系人
        public static CTableColumn TelNo{ get { return new CTableColumn("TelNo","","VarChar",13);}}	//联系电话
        public static CTableColumn CompanyID{ get { return new CTableColumn("CompanyID","DictCompany","Int",14);}}	//报价单位
        public static CTableColumn BankID{ get { return new CTableColumn("BankID","DictBankAcco","Int",15);}}	//银行
        public static CTableColumn ValidPeriod{ get { return new CTableColumn("ValidPeriod","","VarChar",16);}}	//有效期限
        public static CTableColumn LimitPeriod{ get { return new CTableColumn("LimitPeriod","","VarChar",17);}}	//交货期限
        public static CTableColumn StartPlace{ get { return new CTableColumn("StartPlace","DictStartPlace","VarChar",18);}}	//起运地
        public static CTableColumn EndPlace{ get { return new CTableColumn("EndPlace","DictEndPlace","VarChar",19);}}	//目的地
        public static CTableColumn PriceTermID{ get { return new CTableColumn("PriceTermID","DictPriceTerm","Int",20);}}	//价格术语
        public static CTableColumn PayMode{ get { return new CTableColumn("PayMode","DictPayMode","VarChar",21);}}	//付款方式
        public static CTableColumn MoneyKindID{ get { return new CTableColumn("MoneyKindID","DictCurrency","Int",22);}}	//币种
        public static CTableColumn ExchangeRate{ get { return new CTableColumn("ExchangeRate","","Decimal",23);}}	//汇率
        public static CTableColumn CustOpCode{ get { return new CTableColumn("CustOpCode","","VarChar",24);}}	//业务员
        /// <summary>
        /// Carries the same trailing caption as CustOpCode above, and the constructor gives both
        /// columns one caption too.
        /// </summary>
        public static CTableColumn CustOpName{ get { return new CTableColumn("CustOpName","","VarChar",25);}}	//业务员
        public static CTableColumn OpCode{ get { return new CTableColumn("OpCode","","VarChar",26);}}	//操作员
        public static CTableColumn OpName{ get { return new CTableColumn("OpName","","VarChar",27);}}	//操作员
        public static CTableColumn NowCustOpCode{ get { return new CTableColumn("NowCustOpCode","","VarChar",28);}}	//当前业务员
        public static CTableColumn CurrOpCode{ get { return new CTableColumn("CurrOpCode","DictUser","VarChar",29);}}	//客户业务员
        public static CTableColumn TransOpCode{ get { return new CTableColumn("TransOpCode","","VarChar",30);}}	//转移业务员
        public static CTableColumn TotalMoney{ get { return new CTableColumn("TotalMoney","","Decimal",31);}}	//报价总额
        /// <summary>
        /// Shares its caption with TotalMoney, so the caption alone does not tell the two amounts
        /// apart.
        /// </summary>
        public static CTableColumn FCTotalMoney{ get { return new CTableColumn("FCTotalMoney","","Decimal",32);}}	//报价总额
        public static CTableColumn BoxID{ get { return new CTableColumn("BoxID","","Int",33);}}	//箱子ID
        public static CTableColumn ImportType{ get { return new CTableColumn("ImportType","","Int",34);}}	//导入类型
        public static CTableColumn ImportID{ get { return new CTableColumn("ImportID","","Int",35);}}	//导入ID
        public static CTableColumn Memo{ get { return new CTableColumn("Memo","","VarChar",36);}}	//备注
        public static CTableColumn IsContract{ get { return new CTableColumn("IsContract","DictBoolean","Char",37);}}	//已生成合同
        public static CTableColumn CreateTime{ get { return new CTableColumn("CreateTime","","DateTime",38);}}	//建档时间
        public static CTableColumn ApproveStatus{ get { return new CTableColumn("ApproveStatus","DictApproveStatus","Char",39);}}	//审批状态
        public static CTableColumn ApproveFlowID{ get { return new CTableColumn("ApproveFlowID","","Int",40);}}	//审批流程ID
        public static CTableColumn ApproveLevel{ get { return new CTableColumn("ApproveLevel","","Int",41);}}	//审批级别
        public static CTableColumn ExecStatus{ get { return new CTableColumn("ExecStatus","DictExecStatus","Char",42);}}	//执行状态
        public static CTableColumn DefaultScheme{ get { return new CTableColumn("DefaultScheme","","VarChar",43);}}	//缺省方案
        public static CTableColumn FileStatus{ get { return new CTableColumn("FileStatus","","Char",44);}}	//是否存在附件
        public static CTableColumn LineColor{ get { return new CTableColumn("LineColor","","Int",45);}}	//颜色
        public static CTableColumn Status{ get { return new CTableColumn("Status","","Char",46);}}	//状态
        #endregion
        /// <summary>
        /// Private, so Instance() is the only way to get an object. It fills three tables for each
        /// column: _arraylist keeps the names in ordinal order, _column_list maps a name to its
        /// caption, and _list maps a name to its descriptor. Hashtable.Add throws ArgumentException
        /// on a repeated key, so each column name may be added only once.
        /// </summary>
        private CQueryPara_50098()
        {
            // Registered show and where parameters land in this collection through the Add
            // overloads below.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
			// The Query methods below write the view name as a literal, so changing this field
			// alone does not change which view they read.
			_viewname = "vs_Quoted";

            // Each column takes three lines in the same order as the static properties, and the
            // ordinal passed to CTableColumn matches the property with the same name.
            _arraylist.Add("ID");
            _column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            _arraylist.Add("ParentID");
            _column_list.Add("ParentID","ParentID");
            _list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
            _arraylist.Add("OrganizeID");
            _column_list.Add("OrganizeID","部门");
            _list.Add("OrganizeID",new CTableColumn("OrganizeID","DictOrganize","Int",3));
            _arraylist.Add("CustID");
            _column_list.Add("CustID","客户ID");
            _list.Add("CustID",new CTableColumn("CustID","","Int",4));
            _arraylist.Add("CustNo");
            _column_list.Add("CustNo","客户编号");
            _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",5));
            _arraylist.Add("ShortName");
            _column_list.Add("ShortName","客户简称");
            _list.Add("ShortName",new CTableColumn("ShortName","","VarChar",6));
            _arraylist.Add("CustName");
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",7));
            _arraylist.Add("Country");
            _column_list.Add("Country","国家");
            _list.Add("Country",new CTableColumn("Country","DictCountry","VarChar",8));
            _arraylist.Add("IsPub");
            _column_list.Add("IsPub","是否公开");
            _list.Add("IsPub",new CTableColumn("IsPub","","Char",9));
            _arraylist.Add("QuotedDate");
            _column_list.Add("QuotedDate","报价日期");
            _list.Add("QuotedDate",new CTableColumn("QuotedDate","","DateTime",10));
            _arraylist.Add("QuotedNo");
            _column_list.Add("QuotedNo","报价单号");
            _list.Add("QuotedNo",new CTableColumn("QuotedNo","","VarChar",11));
            _arraylist.Add("Linker");
            _column_list.Add("Linker","联系人");
            _list.Add("Linker",new CTableColumn("Linker","","VarChar",12));
            _arraylist.Add("TelNo");
            _column_list.Add("TelNo","联系电话");
            _list.Add("TelNo",new CTableColumn("TelNo","","VarChar",13));
            _arraylist.Add("CompanyID");
            _column_list.Add("CompanyID","报价单位");
            _list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",14));
            _arraylist.Add("BankID");
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",15));
            _arraylist.Add("ValidPeriod");
            _column_list.Add("ValidPeriod","有效期限");
            _list.Add("ValidPeriod",new CTableColumn("ValidPeriod","","VarChar",16));
            _arraylist.Add("LimitPeriod");
            _column_list.Add("LimitPeriod","交货期限");
            _list.Add("LimitPeriod",new CTableColumn("LimitPeriod","","VarChar",17));
            _arraylist.Add("StartPlace");
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",18));
            _arraylist.Add("EndPlace");
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",19));
            _arraylist.Add("PriceTermID");
            _column_list.Add("PriceTermID","价格术语");
            _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",20));
            _arraylist.Add("PayMode");
            _column_list.Add("PayMode","付款方式");
            _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",21));
            _arraylist.Add("MoneyKindID");
            _column_list.Add("MoneyKindID","币种");
            _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",22));
            _arraylist.Add("ExchangeRate");
            _column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",23));
            _arraylist.Add("CustOpCode");
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",24));
            _arraylist.Add("CustOpName");
            // The caption duplicates the one for CustOpCode. This is allowed because _column_list
            // is keyed by column name, not by caption.
            _column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",25));
            _arraylist.Add("OpCode");
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",26));
            _arraylist.Add("OpName");
            _column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",27));
            _arraylist.Add("NowCustOpCode");
            _column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",28));
            _arraylist.Add("CurrOpCode");
            _column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",29));
            _arraylist.Add("TransOpCode");
            _column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",30));
            _arraylist.Add("TotalMoney");
            _column_list.Add("TotalMoney","报价总额");
            _list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",31));
            _arraylist.Add("FCTotalMoney");
            // Same caption as TotalMoney. Both keys differ, so the Hashtable accepts it.
            _column_list.Add("FCTotalMoney","报价总额");
            _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",32));
            _arraylist.Add("BoxID");
            _column_list.Add("BoxID","箱子ID");
            _list.Add("BoxID",new CTableColumn("BoxID","","Int",33));
            _arraylist.Add("ImportType");
            _column_list.Add("ImportType","导入类型");
            _list.Add("ImportType",new CTableColumn("ImportType","","Int",34));
            _arraylist.Add("ImportID");
            _column_list.Add("ImportID","导入ID");
            _list.Add("ImportID",new CTableColumn("ImportID","","Int",35));
            _arraylist.Add("Memo");
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",36));
            _arraylist.Add("IsContract");
            _column_list.Add("IsContract","已生成合同");
            _list.Add("IsContract",new CTableColumn("IsContract","DictBoolean","Char",37));
            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime","建档时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",38));
            _arraylist.Add("ApproveStatus");
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","DictApproveStatus","Char",39));
            _arraylist.Add("ApproveFlowID");
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",40));
            _arraylist.Add("ApproveLevel");
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",41));
            _arraylist.Add("ExecStatus");
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new CTableColumn("ExecStatus","DictExecStatus","Char",42));
            _arraylist.Add("DefaultScheme");
            _column_list.Add("DefaultScheme","缺省方案");
            _list.Add("DefaultScheme",new CTableColumn("DefaultScheme","","VarChar",43));
            _arraylist.Add("FileStatus");
            _column_list.Add("FileStatus","是否存在附件");
            _list.Add("FileStatus",new CTableColumn("FileStatus","","Char",44));
            _arraylist.Add("LineColor");
            _column_list.Add("LineColor","颜色");
            _list.Add("LineColor",new CTableColumn("LineColor","","Int",45));
            _arraylist.Add("Status");
            _column_list.Add("Status","状态");
            // Status is the last of the 46 entries. A new column needs a static property plus all
            // three Add calls here, with the next ordinal, 47.
            _list.Add("Status",new CTableColumn("Status","","Char",46));

        }
        /// <summary>
        /// Constructs a new object on every call rather than returning a stored one, so each call
        /// rebuilds all three lookup tables.
        /// </summary>
        public static CQueryPara_50098 Instance()
        {
            return new CQueryPara_50098();
        }
        /// <summary>
        /// Registers a filter condition: the column, the value as text, and the comparison. The
        /// Query methods later turn it into a "column operator value" term of the where clause.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// The int is cast straight to OperationMark. C# does no range check on this cast, so a
        /// number with no named member is passed on as is.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column with an explicit alias. The Query methods emit it as "Name as
        /// alias" in the select list.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Registers an output column without naming an alias. Query still reads ShowColumName from
        /// the parameter when it writes the "as" part.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a connection from the environment's current connection string and passes it to
        /// the overload below. The using block disposes the connection once that call returns its
        /// DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, conn);
            }
        }
        /// <summary>
        /// Builds one complete statement as select list + where clause + " " + v_sort. Example:
        /// show parameters ID as A and CustNo as B, plus one filter on ID with value 5, give
        /// "select ID as A,CustNo as B from vs_Quoted with (nolock)  where ID &lt;op&gt; 5 "
        /// followed by the sort text. Here &lt;op&gt; is whatever ConvertOperationMark returns.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara v_c;
            // With show parameters present, only those columns are selected, each under its alias.
            if (showkeys.Length > 0)
            {
                showsb.Append("select ");
                for (i = 0; i < showkeys.Length; i++)
                {
                    v_c = ParaDescription.GetShowPara(showkeys[i]);
                    // Every column is followed by a comma, so the list always ends with one extra
                    // comma.
                    showsb.Append(v_c.ColumName.Name + " as " + v_c.ShowColumName + ",");
                }
                // Drops that trailing comma before " from" is appended. This is only reached when
                // at least one column was written, so the builder is never empty here.
                showsb.Remove(showsb.Length - 1, 1);
                // The nolock table hint makes SQL Server read the view without taking shared
                // locks, so rows from uncommitted transactions can appear.
                showsb.Append(" from vs_Quoted with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of the view is returned.
                showsb.Append("select * from vs_Quoted with (nolock) ");
            }

            if (wherekeys.Length > 0)
            {
                wheresb.Append(" where ");
                for (i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_n = ParaDescription.GetWherePara(wherekeys[i]);
                    // ColumValue is inserted into the SQL text exactly as given, so any quotes
                    // that string or date literals need must already be part of the value.
                    wheresb.Append(v_n.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_n.Operation) + " " + v_n.ColumValue + " and ");
                }
                // Removes the final "and " (four characters), leaving " where a ... and b ... "
                // with one trailing space.
                wheresb.Remove(wheresb.Length - 4, 4);
            }

            // Trim is called on OtherWhere, so it must not be null. It is free SQL text that is
            // combined with the filters built above.
            if (OtherWhere.Trim() != "")
            {
                // If filters were built, the extra text is joined with " and ". Otherwise it opens
                // the where clause itself.
                if (wheresb.Length > 0)
                {
                    wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    wheresb.Append(" where " + OtherWhere);
                }
            }

            // v_sort is appended verbatim after a space, so the caller must pass the whole clause,
            // such as "order by QuotedDate", or an empty string. Nothing adds "order by" here.
            DataTable res = CSqlServerDataQueryAcess.Instance().Run(showsb.ToString() + wheresb.ToString() + " " + v_sort, v_connection);

            return res;
        }
        /// <summary>
        /// Opens a connection from the current connection string and delegates to the overload that
        /// takes one. The connection is disposed after the paged result and the count come back.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            o_allrecord_cnt = 0;
            using (SqlConnection conn = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, conn);
            }
        }
        /// <summary>
        /// Unlike the unplain overload, this one does not build a statement itself. It prepares a
        /// select list, a filter and a sort expression, then passes them to Run with the view name,
        /// page size, page index and connection. Run also fills o_allrecord_cnt.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // The direction is appended to the end of v_sort, so here v_sort is a bare sort
            // expression. Example: "QuotedDate" with desc becomes "QuotedDate desc". With
            // OrderDirection.none, v_sort is passed on unchanged.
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
            StringBuilder showsb = new StringBuilder();
            StringBuilder wheresb = new StringBuilder();
            string[] showkeys = ParaDescription.ShowKeys;
            string[] wherekeys = ParaDescription.WhereKeys;
            int i;
            CQueryShowPara v_c;
            if (showkeys.Length > 0)
            {
                // Only the column list is built here, with no "select" or "from", because Run
                // receives the field list as a separate argument.
                for (i = 0; i < (showkeys.Length); i++)
                {
                    v_c = ParaDescription.GetShowPara(showkeys[i]);
                    showsb.Append(v_c.ColumName.Name + " as " + v_c.ShowColumName + ",");
                }
                // Removes the trailing comma left by the loop. A single column ID as A ends up as
                // "ID as A".
                showsb.Remove(showsb.Length - 1, 1);
            }
            else
            {
                // With no show parameters, the field list is "*", meaning every column.
                showsb.Append("*");
            }

            if (wherekeys.Length > 0)
            {
                // The filter is built without the " where " keyword, because Run takes it as a
                // separate argument.
                for (i = 0; i < wherekeys.Length; i++)
                {
                    CQueryWherePara v_n = ParaDescription.GetWherePara(wherekeys[i]);
                    wheresb.Append(v_n.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_n.Operation) + " " + v_n.ColumValue + " and ");
                }
                // Removes the trailing "and " as in the plain query. One filter on ID with value 5
                // leaves "ID <op> 5 ".
                wheresb.Remove(wheresb.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (wheresb.Length > 0)
                {
                    wheresb.Append(" and " + OtherWhere);
                }
                else
                {
                    // OtherWhere becomes the whole filter on its own, again without a leading
                    // "where".
                    wheresb.Append(OtherWhere);
                }
            }
            // The ref argument receives the total record count from Run. That value is what the
            // caller gets back through o_allrecord_cnt; it is 0 only if Run leaves it untouched.
            DataTable res = CSqlServerDataQueryAcess.Instance().Run("vs_Quoted", wheresb.ToString(), showsb.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return res;
        }
    }
}
