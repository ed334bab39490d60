/*
 * Describes the columns of the view vo_CarryDetail_Import_Bill and builds SQL Server queries
 * against it. Static properties hand out column descriptors that callers pass to the Add
 * overloads, which record either filter conditions or displayed columns in the parameter
 * collection held by the object. The private constructor also fills three lookups for the same
 * columns: an ordered name list, a name-to-label map and a name-to-descriptor map. The Query
 * overloads read the recorded parameters back through ParaDescription and turn them into a select
 * list and a where clause. Then they either run one full statement or hand the pieces to a paged
 * query runner.
 */
using System;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using System.Data;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query-parameter class for one view. It overrides the base class's Add and Query members and
    /// is created only through Instance, because the constructor is private.
    /// </summary>
    public class CQueryPara_200114:CQueryParaBase
    {
        #region 类成员
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads never give the same
        /// reference. The arguments are the column name, an empty string or a Dict-prefixed name,
        /// the SQL type name, and a 1-based position. These four values must match the entry for
        /// the same column in the constructor's _list, or descriptors from the properties and from
        /// the lookup will disagree.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return new CTableColumn("ID","","Int",1);
            }
        }
        public static CTableColumn CarryInvoiceNo
        {
            get
            {
                return new CTableColumn("CarryInvoiceNo","","VarChar",2);
            }
        }
        public static CTableColumn CarryDate
        {
            get
            {
                return new CTableColumn("CarryDate","","DateTime",3);
            }
        }
        public static CTableColumn CustId
        {
            get
            {
                return new CTableColumn("CustId","","Int",4);
            }
        }
        public static CTableColumn CustName
        {
            get
            {
                return new CTableColumn("CustName","","VarChar",5);
            }
        }
        public static CTableColumn CompanyId
        {
            get
            {
                // One of the columns whose second argument names a Dict- value instead of being
                // empty. The constructor repeats the same value at its CompanyId entry.
                return new CTableColumn("CompanyId","DictCompany","Int",6);
            }
        }
        public static CTableColumn SaleContractId
        {
            get
            {
                return new CTableColumn("SaleContractId","","Int",7);
            }
        }
        public static CTableColumn SaleContractNo
        {
            get
            {
                return new CTableColumn("SaleContractNo","","VarChar",8);
            }
        }
        public static CTableColumn CustContractNo
        {
            get
            {
                return new CTableColumn("CustContractNo","","VarChar",9);
            }
        }
        public static CTableColumn TransMode
        {
            get
            {
                return new CTableColumn("TransMode","DictTransMode","VarChar",10);
            }
        }
        public static CTableColumn TargetCountry
        {
            get
            {
                return new CTableColumn("TargetCountry","DictCountry","VarChar",11);
            }
        }
        public static CTableColumn StartPlace
        {
            get
            {
                return new CTableColumn("StartPlace","DictStartPlace","VarChar",12);
            }
        }
        public static CTableColumn EndPlace
        {
            get
            {
                return new CTableColumn("EndPlace","DictEndPlace","VarChar",13);
            }
        }
        public static CTableColumn TransferPlace
        {
            get
            {
                return new CTableColumn("TransferPlace","DictEndPlace","VarChar",14);
            }
        }
        public static CTableColumn PayMode
        {
            get
            {
                return new CTableColumn("PayMode","DictPayMode","VarChar",15);
            }
        }
        public static CTableColumn BankId
        {
            get
            {
                return new CTableColumn("BankId","DictBankAcco","Int",16);
            }
        }
        public static CTableColumn MoneyKind
        {
            get
            {
                // MoneyKind is typed "Char" rather than "VarChar", like PriceTerm, ApproveStatus
                // and Status. Any change to the type here must also be made in the constructor's
                // entry.
                return new CTableColumn("MoneyKind","DictCurrency","Char",17);
            }
        }
        public static CTableColumn ExchangeRate
        {
            get
            {
                return new CTableColumn("ExchangeRate","","Decimal",18);
            }
        }
        public static CTableColumn PriceTerm
        {
            get
            {
                return new CTableColumn("PriceTerm","DictPriceTerm","Char",19);
            }
        }
        public static CTableColumn ShippingDate
        {
            get
            {
                return new CTableColumn("ShippingDate","","DateTime",20);
            }
        }
        public static CTableColumn RakeOffMoney
        {
            get
            {
                return new CTableColumn("RakeOffMoney","","Decimal",21);
            }
        }
        public static CTableColumn FCTotalMoney
        {
            get
            {
                return new CTableColumn("FCTotalMoney","","Decimal",22);
            }
        }
        public static CTableColumn EDesc
        {
            get
            {
                return new CTableColumn("EDesc","","VarChar",23);
            }
        }
        public static CTableColumn CreditID
        {
            get
            {
                return new CTableColumn("CreditID","","Int",24);
            }
        }
        public static CTableColumn CreditNo
        {
            get
            {
                return new CTableColumn("CreditNo","","VarChar",25);
            }
        }
        public static CTableColumn WTID
        {
            get
            {
                return new CTableColumn("WTID","","Int",26);
            }
        }
        public static CTableColumn WTCustName
        {
            get
            {
                return new CTableColumn("WTCustName","","VarChar",27);
            }
        }
        public static CTableColumn ValidDate
        {
            get
            {
                return new CTableColumn("ValidDate","","DateTime",28);
            }
        }
        public static CTableColumn CustOpCode
        {
            get
            {
                return new CTableColumn("CustOpCode","","VarChar",29);
            }
        }
        public static CTableColumn CustOpName
        {
            get
            {
                return new CTableColumn("CustOpName","","VarChar",30);
            }
        }
        public static CTableColumn NowCustOpCode
        {
            get
            {
                return new CTableColumn("NowCustOpCode","","VarChar",31);
            }
        }
        public static CTableColumn TransferMode
        {
            get
            {
                return new CTableColumn("TransferMode","DictTransshipment","VarChar",32);
            }
        }
        public static CTableColumn OpName
        {
            get
            {
                return new CTableColumn("OpName","","VarChar",33);
            }
        }
        public static CTableColumn OpCode
        {
            get
            {
                return new CTableColumn("OpCode","","VarChar",34);
            }
        }
        public static CTableColumn CurrOpCode
        {
            get
            {
                return new CTableColumn("CurrOpCode","","VarChar",35);
            }
        }
        public static CTableColumn TransOpCode
        {
            get
            {
                return new CTableColumn("TransOpCode","","VarChar",36);
            }
        }
        public static CTableColumn ApproveStatus
        {
            get
            {
                return new CTableColumn("ApproveStatus","","Char",37);
            }
        }
        public static CTableColumn BatchMode
        {
            get
            {
                return new CTableColumn("BatchMode","DictBatchMode","VarChar",38);
            }
        }
        public static CTableColumn Status
        {
            get
            {
                return new CTableColumn("Status","","Char",39);
            }
        }
        public static CTableColumn CreateTime
        {
            get
            {
                return new CTableColumn("CreateTime","","DateTime",40);
            }
        }
        public static CTableColumn Memo
        {
            get
            {
                return new CTableColumn("Memo","","VarChar",41);
            }
        }
        public static CTableColumn DeclaredProductCnt
        {
            get
            {
                return new CTableColumn("DeclaredProductCnt","","Int",42);
            }
        }
        public static CTableColumn SettledProductCnt
        {
            get
            {
                // SettledProductCnt has the last position, 43, which matches the last entry the
                // constructor adds.
                return new CTableColumn("SettledProductCnt","","Int",43);
            }
        }
        #endregion
        #region constract
        /// <summary>
        /// Private, so callers go through Instance. Each construction rebuilds all three column
        /// lookups from the literal list below.
        /// </summary>
        private CQueryPara_200114()
        {
            // Holds the Where and Show parameters that the Add overloads record. The Query methods
            // later read them back via ParaDescription.
            this._propertycollection = CQueryParaCollection.Instance();
            this._list=new System.Collections.Hashtable();
            this._column_list=new System.Collections.Hashtable();
            // _arraylist keeps the column names in insertion order, which follows positions 1 to
            // 43. The two Hashtables have no defined order, so this list is the ordered view of
            // the columns.
            this._arraylist=new System.Collections.ArrayList();
            // The Query methods write the view name as literals rather than reading this field.
            // Renaming the view means changing this line and every literal in Query.
            this._viewname="vo_CarryDetail_Import_Bill";

            #region column config
            // Every column is registered three times, each time under the same key. Hashtable.Add
            // throws ArgumentException on a duplicate key, so adding a column whose name is
            // already listed would make construction fail.
            this._arraylist.Add("ID");
            // _column_list maps the column name to its display label. For ID the label is the name
            // itself; every other column gets a Chinese label.
            this._column_list.Add("ID","ID");
            _list.Add("ID",new CTableColumn("ID","","Int",1));
            this._arraylist.Add("CarryInvoiceNo");
            this._column_list.Add("CarryInvoiceNo","发票号");
            _list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",2));
            this._arraylist.Add("CarryDate");
            this._column_list.Add("CarryDate","制单日期");
            _list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",3));
            this._arraylist.Add("CustId");
            this._column_list.Add("CustId","客户");
            _list.Add("CustId",new CTableColumn("CustId","","Int",4));
            this._arraylist.Add("CustName");
            this._column_list.Add("CustName","客户名称");
            _list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
            this._arraylist.Add("CompanyId");
            this._column_list.Add("CompanyId","签约公司");
            _list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",6));
            this._arraylist.Add("SaleContractId");
            this._column_list.Add("SaleContractId","销售合同");
            _list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",7));
            this._arraylist.Add("SaleContractNo");
            this._column_list.Add("SaleContractNo","销售合同号");
            _list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",8));
            this._arraylist.Add("CustContractNo");
            this._column_list.Add("CustContractNo","客户合同号");
            _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",9));
            this._arraylist.Add("TransMode");
            this._column_list.Add("TransMode","运输方式");
            _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",10));
            this._arraylist.Add("TargetCountry");
            this._column_list.Add("TargetCountry","抵运国");
            _list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",11));
            this._arraylist.Add("StartPlace");
            this._column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
            this._arraylist.Add("EndPlace");
            this._column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",13));
            this._arraylist.Add("TransferPlace");
            this._column_list.Add("TransferPlace","转运地");
            _list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",14));
            this._arraylist.Add("PayMode");
            this._column_list.Add("PayMode","付款方式");
            _list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",15));
            this._arraylist.Add("BankId");
            this._column_list.Add("BankId","银行");
            _list.Add("BankId",new CTableColumn("BankId","DictBankAcco","Int",16));
            this._arraylist.Add("MoneyKind");
            this._column_list.Add("MoneyKind","币种");
            _list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Char",17));
            this._arraylist.Add("ExchangeRate");
            this._column_list.Add("ExchangeRate","汇率");
            _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",18));
            this._arraylist.Add("PriceTerm");
            this._column_list.Add("PriceTerm","价格术语");
            _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",19));
            this._arraylist.Add("ShippingDate");
            this._column_list.Add("ShippingDate","信用证装期");
            _list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",20));
            this._arraylist.Add("RakeOffMoney");
            this._column_list.Add("RakeOffMoney","佣金金额");
            _list.Add("RakeOffMoney",new CTableColumn("RakeOffMoney","","Decimal",21));
            this._arraylist.Add("FCTotalMoney");
            this._column_list.Add("FCTotalMoney","总金额");
            _list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",22));
            this._arraylist.Add("EDesc");
            this._column_list.Add("EDesc","英文货名");
            _list.Add("EDesc",new CTableColumn("EDesc","","VarChar",23));
            this._arraylist.Add("CreditID");
            this._column_list.Add("CreditID","信用证ID");
            _list.Add("CreditID",new CTableColumn("CreditID","","Int",24));
            this._arraylist.Add("CreditNo");
            this._column_list.Add("CreditNo","信用证编号");
            _list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",25));
            this._arraylist.Add("WTID");
            // Labels may repeat even though keys cannot. WTID and WTCustName share a label here,
            // as do CustOpCode/CustOpName and OpName/OpCode further down.
            this._column_list.Add("WTID","委托客户");
            _list.Add("WTID",new CTableColumn("WTID","","Int",26));
            this._arraylist.Add("WTCustName");
            this._column_list.Add("WTCustName","委托客户");
            _list.Add("WTCustName",new CTableColumn("WTCustName","","VarChar",27));
            this._arraylist.Add("ValidDate");
            this._column_list.Add("ValidDate","信用证效期");
            _list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",28));
            this._arraylist.Add("CustOpCode");
            this._column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",29));
            this._arraylist.Add("CustOpName");
            this._column_list.Add("CustOpName","业务员");
            _list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",30));
            this._arraylist.Add("NowCustOpCode");
            this._column_list.Add("NowCustOpCode","当前业务员");
            _list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",31));
            this._arraylist.Add("TransferMode");
            this._column_list.Add("TransferMode","转船运输");
            _list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",32));
            this._arraylist.Add("OpName");
            this._column_list.Add("OpName","操作员");
            _list.Add("OpName",new CTableColumn("OpName","","VarChar",33));
            this._arraylist.Add("OpCode");
            this._column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",34));
            this._arraylist.Add("CurrOpCode");
            this._column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",35));
            this._arraylist.Add("TransOpCode");
            this._column_list.Add("TransOpCode","转移业务员");
            _list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",36));
            this._arraylist.Add("ApproveStatus");
            this._column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",37));
            this._arraylist.Add("BatchMode");
            this._column_list.Add("BatchMode","分批装运");
            _list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",38));
            this._arraylist.Add("Status");
            this._column_list.Add("Status","状态");
            _list.Add("Status",new CTableColumn("Status","","Char",39));
            this._arraylist.Add("CreateTime");
            this._column_list.Add("CreateTime","创建时间");
            _list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",40));
            this._arraylist.Add("Memo");
            this._column_list.Add("Memo","备注");
            _list.Add("Memo",new CTableColumn("Memo","","VarChar",41));
            this._arraylist.Add("DeclaredProductCnt");
            this._column_list.Add("DeclaredProductCnt","未报关产品数");
            _list.Add("DeclaredProductCnt",new CTableColumn("DeclaredProductCnt","","Int",42));
            this._arraylist.Add("SettledProductCnt");
            this._column_list.Add("SettledProductCnt","未结汇产品数");
            // Last of the 43 registrations. Its descriptor matches the static SettledProductCnt
            // property exactly, which is the consistency the whole block depends on.
            _list.Add("SettledProductCnt",new CTableColumn("SettledProductCnt","","Int",43));
            #endregion
        }
        /// <summary>
        /// Every call returns a new, separately configured object. Parameters added to one instance
        /// are recorded through that instance's own _propertycollection field.
        /// </summary>
        public static CQueryPara_200114 Instance()
        {
            return new CQueryPara_200114();
        }
        #endregion
        #region 接口实现
        /// <summary>
        /// 增加一个Where过滤项
        /// </summary>
        /// <param name="v_columnname">字段名(类型为CTableColumn的属性)</param>
        /// <param name="v_columnvalue">过滤条件</param>
        /// <param name="v_operation">操作符</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            // Wraps the column, the raw value text and the operator into a Where parameter. Query
            // later emits it as "name op value" joined by "and".
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        /// <summary>
        /// 增加一个Where过滤项
        /// </summary>
        /// <param name="v_columnname">字段名(类型为CTableColumn的属性)</param>
        /// <param name="v_columnvalue">过滤条件</param>
        /// <param name="v_operation">操作符(参见枚举OperationMark:0-Eguals, 1-NotEguals, 2-More-Then, 3-Less-Then, 4-More-\nEgualsThen, 5-LessEgualsThen, 6-LieKe, 7-NotLieKe, 8-BeginLieKe, 9-EndLieKe, 10-Between, 11-NotBetween, \n12-InList, 13-NotInList)</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // Same as the OperationMark overload, but the integer is cast to the enum. A C# enum
            // cast performs no range check, so a number with no defined member still passes
            // through.
            this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        /// <summary>
        /// 增加一个数据显示列
        /// </summary>
        /// <param name="v_columnname">字段名(类型为CTableColumn的属性)</param>
        /// <param name="v_showcolumname">显示名</param>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            // Records a displayed column together with the alias used after "as" in the select
            // list.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 增加一个数据显示列
        /// </summary>
        /// <param name="v_columnname">字段名(类型为CTableColumn的属性)</param>
        public override void Add(CTableColumn v_columnname)
        {
            // Records a displayed column without an explicit alias. Query still emits "name as
            // ShowColumName" using whatever CQueryShowPara.Instance assigns.
            this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// 数据查询，连接WebAppPlat服务中提供的默认连接
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort)
        {
            // Opens nothing itself. It creates a connection from the current environment's
            // connection string and delegates, and the using block disposes that connection once
            // the inner Query returns its DataTable.
            using (System.Data.SqlClient.SqlConnection v_spi_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,v_spi_connection);
            }
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_sort">排序字符串</param>
        /// <param name="v_connection">连接</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
        {
            // The select part and the where part are built separately, so the where text can be
            // appended whether or not filters or OtherWhere exist.
            System.Text.StringBuilder v_sb_query=new System.Text.StringBuilder();
            System.Text.StringBuilder v_sb_where=new System.Text.StringBuilder();

            #region 形成查询字符串
            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys;
            // With no show parameters the statement falls back to "select *". Otherwise each shown
            // column becomes "name as alias," inside one select list.
            if(v_showkeys.Length>0)
            {
                v_sb_query.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showparatemp=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sb_query.Append(v_showparatemp.ColumName.Name + " as " + v_showparatemp.ShowColumName + ",");
                }
                // Drops the trailing comma from the last column. For example "select ID as
                // A,CustName as B," becomes "select ID as A,CustName as B" before the from clause
                // is added.
                v_sb_query.Remove(v_sb_query.Length-1,1);
                // The view name is written here as a literal and again in the else branch,
                // independently of _viewname.
                v_sb_query.Append(" from vo_CarryDetail_Import_Bill with (nolock) ");
            }
            else
            {
                v_sb_query.Append("select * from vo_CarryDetail_Import_Bill with (nolock) ");
            }
            // Each filter is appended as "name operator value and ". The operator text comes from
            // ConvertOperationMark and the value is inserted exactly as stored, so any quoting a
            // VarChar or DateTime value needs must already be in ColumValue.
            if(v_wherekeys.Length>0)
            {
                v_sb_where.Append(" where ");
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_sb_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes only the last four characters, "and ", so one space remains. With a
                // single filter on CustId and value 5, " where CustId <op> 5 and " becomes " where
                // CustId <op> 5 ".
                v_sb_where.Remove(v_sb_where.Length-4,4);
            }
            // OtherWhere is free SQL text joined to the generated filters. It is prefixed with "
            // and " when filters exist, or opens the clause with " where " when there are none.
            if(this.OtherWhere.Trim()!="")
            {
                if(v_sb_where.Length>0)
                {
                    v_sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    v_sb_where.Append(" where " + this.OtherWhere);
                }
            }
            // The final statement is select part, then where part, a space, and v_sort verbatim.
            // Nothing adds "order by", so v_sort must carry that keyword itself. An empty v_sort
            // just leaves a trailing space.
            DataTable v_rel_data=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sb_query.ToString() + v_sb_where.ToString() + " " + v_sort,v_connection);
            #endregion
            return v_rel_data;        
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_pagesize">一页显示记录数</param>
        /// <param name="v_pageindex">显示页号</param>
        /// <param name="v_sort">排序字符串</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">o_allrecord_cnt</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return, so it is set here
            // even though the inner overload assigns it again.
            o_allrecord_cnt=0;
            using (System.Data.SqlClient.SqlConnection v_spi_connection = new System.Data.SqlClient.SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // The total row count flows back from the inner overload. The connection is
                // disposed when the using block ends, after that value and the DataTable are
                // produced.
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_spi_connection);
            }
        }
        /// <summary>
        /// 数据查询
        /// </summary>
        /// <param name="v_pagesize">一页显示记录数</param>
        /// <param name="v_pageindex">显示页号</param>
        /// <param name="v_sort">排序字符串</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">o_allrecord_cnt</param>
        /// <param name="v_connection">连接</param>
        /// <returns></returns>
        public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            // Needed because the value is passed by ref to Run below, and ref arguments must be
            // definitely assigned first.
            o_allrecord_cnt=0;
            // The direction is appended to the sort text rather than passed separately. For
            // example "CreateTime" with desc becomes "CreateTime desc", and none leaves v_sort
            // unchanged.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                {
                    v_sort+=" desc";
                }
                else
                {
                    v_sort+=" asc";
                }
            }
            // Unlike the unpaged Query, these builders hold only a bare column list and a bare
            // condition, with no "select", "from" or "where" keywords. Run receives the view name
            // and the pieces as separate arguments.
            System.Text.StringBuilder v_sb_query=new System.Text.StringBuilder();
            System.Text.StringBuilder v_sb_where=new System.Text.StringBuilder();

            #region 形成查询字符串
            string[] v_showkeys=this.ParaDescription.ShowKeys;
            string[] v_wherekeys=this.ParaDescription.WhereKeys;
            if(v_showkeys.Length>0)
            {
                for(int i=0;i<v_showkeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_showparatemp=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_sb_query.Append(v_showparatemp.ColumName.Name + " as " + v_showparatemp.ShowColumName + ",");
                }
                // Trims the trailing comma exactly as in the unpaged version, giving e.g. "ID as
                // A,CustName as B".
                v_sb_query.Remove(v_sb_query.Length-1,1);
            }
            else
            {
                // A bare "*" stands for all columns, since the runner supplies the rest of the
                // statement.
                v_sb_query.Append("*");
            }

            if(v_wherekeys.Length>0)
            {
                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_wherepara=this.ParaDescription.GetWherePara(v_wherekeys[i]);
                    v_sb_where.Append(v_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Leaves a condition such as "CustId <op> 5 " with no leading "where". Code copied
                // between the two Query versions must keep that difference.
                v_sb_where.Remove(v_sb_where.Length-4,4);
            }
            if(this.OtherWhere.Trim()!="")
            {
                if(v_sb_where.Length>0)
                {
                    v_sb_where.Append(" and " + this.OtherWhere);
                }
                else
                {
                    // No " where " prefix here, matching the bare condition expected by the paged
                    // Run. In the unpaged version the keyword is added at this point.
                    v_sb_where.Append(this.OtherWhere);
                }
            }
            // Passes the view name, condition, column list, sort with direction, page size and
            // page index to the paged runner. The total matching count comes back through the ref
            // argument into o_allrecord_cnt, and the returned DataTable holds just the requested
            // page.
            DataTable v_rel_data=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_Import_Bill",v_sb_where.ToString(),v_sb_query.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            #endregion
            return v_rel_data;        
        }
        #endregion	
    }
}
