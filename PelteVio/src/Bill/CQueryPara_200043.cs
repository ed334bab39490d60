/*
 * Builds and runs read queries against the SQL Server view vBill_Inspect_MainInfo. A caller gets a
 * fresh object from Instance(), registers output columns and filter conditions through the Add
 * overloads, then calls one of the Query overloads. Query reads the registered show and where keys
 * back through the base class's ParaDescription and builds a select list and an and-joined where
 * clause. It appends the base class's OtherWhere text and passes the result to
 * CSqlServerDataQueryAcess, either as one finished SQL string or as separate parts for a paged
 * run. The static column properties and the constructor's tables describe the same 44 columns with
 * matching name, type and ordinal.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query parameter class for one view; the Query overloads build their SQL from the view name,
    /// the registered show and where parameters, and OtherWhere.
    /// </summary>
    public class CQueryPara_200043 : EvlaRa.DataLib.CQueryParaBase
    {              
        /// <summary>
        /// Each column property builds a new CTableColumn on every read, so no two callers hold the
        /// same object. The arguments are the column name, a second string (empty except on columns
        /// such as MoneyKind, EndCountry, the user code columns, BoxMode and BankID), the SQL type
        /// name, and an ordinal that runs 1 to 44 in declaration order. Any change here must be
        /// mirrored in the matching constructor entry.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
        }
        public static EvlaRa.DataLib.CTableColumn ParentID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2); }
        }
        public static EvlaRa.DataLib.CTableColumn InvoiceNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",3); }
        }
        public static EvlaRa.DataLib.CTableColumn InspectDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("InspectDate","","DateTime",4); }
        }
        public static EvlaRa.DataLib.CTableColumn InvoiceDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",5); }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustID","","Int",6); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",7); }
        }
        public static EvlaRa.DataLib.CTableColumn CreditID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CreditID","","Int",8); }
        }
        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",9); }
        }
        public static EvlaRa.DataLib.CTableColumn BoatName
        {
            get { return new EvlaRa.DataLib.CTableColumn("BoatName","","VarChar",10); }
        }
        public static EvlaRa.DataLib.CTableColumn MoneyKind
        {
            get { return new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",11); }
        }
        public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",12); }
        }
        public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get { return new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",13); }
        }
        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("EndPlace","","VarChar",14); }
        }
        public static EvlaRa.DataLib.CTableColumn BoatNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("BoatNo","","VarChar",15); }
        }
        public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TradeMode","","VarChar",16); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",17); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpName
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",18); }
        }
        public static EvlaRa.DataLib.CTableColumn OpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",19); }
        }
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get { return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",20); }
        }
        public static EvlaRa.DataLib.CTableColumn CurrOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",21); }
        }
        public static EvlaRa.DataLib.CTableColumn CreateTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",22); }
        }
        public static EvlaRa.DataLib.CTableColumn EditTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",23); }
        }
        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("StartPlace","","VarChar",24); }
        }
        public static EvlaRa.DataLib.CTableColumn BoxMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("BoxMode","DictCabiNet","Int",25); }
        }
        public static EvlaRa.DataLib.CTableColumn CheckPropertyID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CheckPropertyID","","VarChar",26); }
        }
        public static EvlaRa.DataLib.CTableColumn CustBoxID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int",27); }
        }
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",28); }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new EvlaRa.DataLib.CTableColumn("Status","","Char",29); }
        }
        public static EvlaRa.DataLib.CTableColumn IsLock
        {
            get { return new EvlaRa.DataLib.CTableColumn("IsLock","","Char",30); }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",31); }
        }
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",32); }
        }
        public static EvlaRa.DataLib.CTableColumn LockMan
        {
            get { return new EvlaRa.DataLib.CTableColumn("LockMan","DictUser","VarChar",33); }
        }
        public static EvlaRa.DataLib.CTableColumn LockTime
        {
            get { return new EvlaRa.DataLib.CTableColumn("LockTime","","DateTime",34); }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveLevel
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",35); }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveOpCode","DictUser","VarChar",36); }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",37); }
        }
        public static EvlaRa.DataLib.CTableColumn Memo
        {
            get { return new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",38); }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveFlowID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",39); }
        }
        public static EvlaRa.DataLib.CTableColumn GetNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("GetNo","","VarChar",40); }
        }
        public static EvlaRa.DataLib.CTableColumn PassNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("PassNo","","VarChar",41); }
        }
        public static EvlaRa.DataLib.CTableColumn SupplyPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("SupplyPlace","","VarChar",42); }
        }
        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get { return new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",43); }
        }
        public static EvlaRa.DataLib.CTableColumn LineColor
        {
            get { return new EvlaRa.DataLib.CTableColumn("LineColor","","Int",44); }
        }

        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills
        /// three parallel tables for every column, in the same order as the static properties.
        /// </summary>
        private CQueryPara_200043()
        {
            // _propertycollection is the target of every Add overload below, so it must be set
            // before any Add call.
            _propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, built with the same arguments as the
            // static property of that name.
            _list=new System.Collections.Hashtable();
            // _column_list maps a column name to its display caption text.
            _column_list=new System.Collections.Hashtable();
            // Hashtable does not keep insertion order, so _arraylist holds the column names in
            // ordinal order for anything that must walk the columns in sequence.
            _arraylist =new System.Collections.ArrayList();   
            // The Query methods below write the view name out as a literal and do not read
            // _viewname, so renaming the view means changing both places.
            _viewname="vBill_Inspect_MainInfo";      
            // Each column gets three entries: order list, caption, column descriptor.
            // Hashtable.Add throws ArgumentException on a repeated key, so a column name may
            // appear only once in this constructor.
            _arraylist.Add("ID");        
            _column_list.Add("ID","商检ID");
            _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));   
            _arraylist.Add("ParentID");        
            _column_list.Add("ParentID","树结构ID");
            _list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",2));   
            _arraylist.Add("InvoiceNo");        
            _column_list.Add("InvoiceNo","发票号码");
            _list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",3));   
            _arraylist.Add("InspectDate");        
            _column_list.Add("InspectDate","报检日期");
            _list.Add("InspectDate",new EvlaRa.DataLib.CTableColumn("InspectDate","","DateTime",4));   
            _arraylist.Add("InvoiceDate");        
            _column_list.Add("InvoiceDate","发票日期");
            _list.Add("InvoiceDate",new EvlaRa.DataLib.CTableColumn("InvoiceDate","","DateTime",5));   
            _arraylist.Add("CustID");        
            _column_list.Add("CustID","客户编号");
            _list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",6));   
            _arraylist.Add("ContractNo");        
            _column_list.Add("ContractNo","合同号码");
            _list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",7));   
            _arraylist.Add("CreditID");        
            _column_list.Add("CreditID","信用证ID");
            _list.Add("CreditID",new EvlaRa.DataLib.CTableColumn("CreditID","","Int",8));   
            _arraylist.Add("ExchangeRate");        
            _column_list.Add("ExchangeRate","成交币种兑人民币汇率");
            _list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",9));   
            _arraylist.Add("BoatName");        
            _column_list.Add("BoatName","船名");
            _list.Add("BoatName",new EvlaRa.DataLib.CTableColumn("BoatName","","VarChar",10));   
            _arraylist.Add("MoneyKind");        
            _column_list.Add("MoneyKind","成交币种");
            // MoneyKind is one of the columns that carries a non-empty second argument, and it
            // matches its static property exactly.
            _list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",11));   
            _arraylist.Add("ShippingDate");        
            _column_list.Add("ShippingDate","装运期限");
            _list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate","","DateTime",12));   
            _arraylist.Add("EndCountry");        
            _column_list.Add("EndCountry","输往国家");
            _list.Add("EndCountry",new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",13));   
            _arraylist.Add("EndPlace");        
            _column_list.Add("EndPlace","目的地");
            _list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","","VarChar",14));   
            _arraylist.Add("BoatNo");        
            _column_list.Add("BoatNo","船次");
            _list.Add("BoatNo",new EvlaRa.DataLib.CTableColumn("BoatNo","","VarChar",15));   
            _arraylist.Add("TradeMode");        
            _column_list.Add("TradeMode","贸易方式");
            _list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode","","VarChar",16));   
            _arraylist.Add("CustOpCode");        
            _column_list.Add("CustOpCode","业务员");
            _list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",17));   
            _arraylist.Add("CustOpName");        
            _column_list.Add("CustOpName","业务员名");
            _list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",18));   
            _arraylist.Add("OpCode");        
            _column_list.Add("OpCode","操作员");
            _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","DictUser","VarChar",19));   
            _arraylist.Add("OpName");        
            _column_list.Add("OpName","操作员名");
            _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",20));   
            _arraylist.Add("CurrOpCode");        
            _column_list.Add("CurrOpCode","客户业务员");
            _list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode","DictUser","VarChar",21));   
            _arraylist.Add("CreateTime");        
            _column_list.Add("CreateTime","制单时间");
            _list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",22));   
            _arraylist.Add("EditTime");        
            _column_list.Add("EditTime","编辑时间");
            _list.Add("EditTime",new EvlaRa.DataLib.CTableColumn("EditTime","","DateTime",23));   
            _arraylist.Add("StartPlace");        
            _column_list.Add("StartPlace","起运地");
            _list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","","VarChar",24));   
            _arraylist.Add("BoxMode");        
            _column_list.Add("BoxMode","货柜型号");
            _list.Add("BoxMode",new EvlaRa.DataLib.CTableColumn("BoxMode","DictCabiNet","Int",25));   
            _arraylist.Add("CheckPropertyID");        
            _column_list.Add("CheckPropertyID","商检产品属性列表");
            _list.Add("CheckPropertyID",new EvlaRa.DataLib.CTableColumn("CheckPropertyID","","VarChar",26));   
            _arraylist.Add("CustBoxID");        
            _column_list.Add("CustBoxID","客户箱ID");
            _list.Add("CustBoxID",new EvlaRa.DataLib.CTableColumn("CustBoxID","","Int",27));   
            _arraylist.Add("CompanyID");        
            _column_list.Add("CompanyID","制单公司");
            _list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",28));   
            _arraylist.Add("Status");        
            _column_list.Add("Status","状态");
            _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",29));   
            _arraylist.Add("IsLock");        
            _column_list.Add("IsLock","锁定");
            _list.Add("IsLock",new EvlaRa.DataLib.CTableColumn("IsLock","","Char",30));   
            _arraylist.Add("ApproveStatus");        
            _column_list.Add("ApproveStatus","审批状态");
            _list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",31));   
            _arraylist.Add("ExecStatus");        
            _column_list.Add("ExecStatus","执行状态");
            _list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",32));   
            _arraylist.Add("LockMan");        
            _column_list.Add("LockMan","锁定人");
            _list.Add("LockMan",new EvlaRa.DataLib.CTableColumn("LockMan","DictUser","VarChar",33));   
            _arraylist.Add("LockTime");        
            _column_list.Add("LockTime","锁定时间");
            _list.Add("LockTime",new EvlaRa.DataLib.CTableColumn("LockTime","","DateTime",34));   
            _arraylist.Add("ApproveLevel");        
            _column_list.Add("ApproveLevel","审批级别");
            _list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel","","Int",35));   
            _arraylist.Add("ApproveOpCode");        
            _column_list.Add("ApproveOpCode","审批人");
            _list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn("ApproveOpCode","DictUser","VarChar",36));   
            _arraylist.Add("CustName");        
            _column_list.Add("CustName","客户名称");
            _list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",37));   
            _arraylist.Add("Memo");        
            _column_list.Add("Memo","备注");
            _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",38));   
            _arraylist.Add("ApproveFlowID");        
            _column_list.Add("ApproveFlowID","审批流程ID");
            _list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID","","Int",39));   
            _arraylist.Add("GetNo");        
            _column_list.Add("GetNo","提单号");
            _list.Add("GetNo",new EvlaRa.DataLib.CTableColumn("GetNo","","VarChar",40));   
            _arraylist.Add("PassNo");        
            _column_list.Add("PassNo","批准文号");
            _list.Add("PassNo",new EvlaRa.DataLib.CTableColumn("PassNo","","VarChar",41));   
            _arraylist.Add("SupplyPlace");        
            _column_list.Add("SupplyPlace","货源地");
            _list.Add("SupplyPlace",new EvlaRa.DataLib.CTableColumn("SupplyPlace","","VarChar",42));   
            _arraylist.Add("BankID");        
            _column_list.Add("BankID","银行");
            _list.Add("BankID",new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",43));   
            _arraylist.Add("LineColor");        
            _column_list.Add("LineColor","记录颜色");
            // LineColor is the last entry, ordinal 44, the same count as the static properties
            // above.
            _list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor","","Int",44));   
        }
        /// <summary>
        /// Returns a new object on each call, with its own freshly built column tables.
        /// </summary>
        public static CQueryPara_200043 Instance()
        {
             return new CQueryPara_200043();      
        }
        /// <summary>
        /// Registers a filter condition. The value string is later placed into the SQL text exactly
        /// as given, so it must already be a valid SQL operand. A VarChar value needs its own
        /// quotes, for example 'A001', while an Int value such as 5 does not.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Same as the OperationMark overload, but takes the operator as an int and casts it. A C#
        /// enum cast accepts any int, so a value outside OperationMark is not caught here.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)v_operation));
        }
        /// <summary>
        /// Registers an output column together with the alias it should get, which Query emits as
        /// "Name as Alias".
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// Registers an output column with no explicit alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Non-paged query on a connection built from the current environment's connection string.
        /// The using block disposes the connection once the inner Query returns its DataTable, so
        /// the caller only ever receives the filled table.
        /// </summary>
        public override DataTable Query(string v_sort)
        {               
            using(System.Data.SqlClient.SqlConnection v_connection
                      =new System.Data.SqlClient.SqlConnection(
                      EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort,v_connection);
            }
        }
        /// <summary>
        /// Builds one complete SQL statement and runs it on the given connection. v_sort is
        /// appended after a single space with nothing added, so it must be a full trailing clause
        /// such as "order by ID desc", or empty.
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_sql = new StringBuilder();  
            StringBuilder v_where = new StringBuilder(); 
            // Show keys drive the select list and where keys drive the filter, both as registered
            // through the Add overloads.
            string[] v_keys = ParaDescription.ShowKeys;
            string[] v_wherestr = ParaDescription.WhereKeys;   
            // With no show keys the query falls back to select * over the whole view.
            if(v_keys.Length > 0)
            {
                v_sql.Append("select ");
                for(int i=0;i<v_keys.Length;i++)
                {
                    CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);
                    // Every column is written as "Name as Alias," so the list always ends with a
                    // trailing comma.
                    v_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                }
                // Drops the single trailing comma, for example "ID as A,Status as B," becomes "ID
                // as A,Status as B".
                v_sql.Remove(v_sql.Length-1,1);
                // The nolock table hint reads the view without waiting on shared locks, so rows
                // from uncommitted transactions can appear in the result.
                v_sql.Append(" from vBill_Inspect_MainInfo with (nolock) ");
            }
            else
            {
                v_sql.Append("select * from vBill_Inspect_MainInfo with (nolock) ");
            }
            // Each condition is written as "Name op value and ", so the loop always leaves a
            // dangling "and ".
            if(v_wherestr.Length > 0)
            {    
                v_where.Append(" where ");	
                for(int i=0;i<v_wherestr.Length;i++)
                {
                    CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherestr[i]);
                    v_where.Append(
                        v_para.ColumName.Name + " " +
                        ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and "
                        );
                }
                // Removes the last four characters "and ". For ID = 5 and Status = '1' the text "
                // where ID = 5 and Status = '1' and " becomes " where ID = 5 and Status = '1' ",
                // keeping one trailing space.
                v_where.Remove(v_where.Length - 4, 4);             
            }
            // OtherWhere is raw SQL from the base class. It is joined with " and " when conditions
            // exist and introduced with " where " when it is the only filter.
            if(OtherWhere.Trim() != "")
            {
                if(v_where.Length > 0)
                {
                    v_where.Append(" and " + OtherWhere);
                }else
                {
                    v_where.Append(" where " + OtherWhere);
                }
            }
            // Final text is select part + where part + space + v_sort. For example "select * from
            // vBill_Inspect_MainInfo with (nolock)  where ID = 5  order by ID".
            DataTable v_data=
                CSqlServerDataQueryAcess.Instance().Run(v_sql.ToString()+v_where.ToString()+" "+v_sort,v_connection);
            return v_data;
        }
        /// <summary>
        /// Paged query on a connection built from the current environment's connection string. The
        /// using block disposes the connection after the inner call returns.
        /// </summary>
        public override DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method can return, so it is set here
            // even though the inner call assigns it again.
            o_allrecord_cnt = 0;
            using(System.Data.SqlClient.SqlConnection v_connection
                      =new System.Data.SqlClient.SqlConnection(
                      EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                // The total row count comes back through the inner call's out parameter.
                return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,v_connection);
            }
        }
        /// <summary>
        /// Paged query that hands the view name, filter, column list, sort and paging values to
        /// CSqlServerDataQueryAcess separately instead of building one statement. Unlike the
        /// non-paged version, v_sort here is only the sort column text without "order by", because
        /// a direction word is appended to it.
        /// </summary>
        public override DataTable Query(
            int v_pagesize,
            int v_pageindex,
            string v_sort,
            EvlaRa.DataLib.OrderDirection v_orderdirection,
            out int o_allrecord_cnt,
            SqlConnection v_connection)
        {
             // Run takes the count by ref, which needs a definitely assigned variable, so it
             // starts at zero.
             o_allrecord_cnt = 0;
             // OrderDirection.none leaves v_sort as given. desc turns "ID" into "ID desc", and any
             // other value turns it into "ID asc".
             if(v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
                {
                    if(v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                    {
                        v_sort += " desc";
                    }else
                    {
                        v_sort += " asc";
                    }
                 }
                // In this overload v_sql holds only the column list, with no select keyword and no
                // from clause.
                StringBuilder v_sql = new StringBuilder();  
                StringBuilder v_where = new StringBuilder(); 
                string[] v_keys = ParaDescription.ShowKeys;
                string[] v_wherestr = ParaDescription.WhereKeys;   
                if(v_keys.Length > 0)
                {
                    for(int i=0;i<v_keys.Length;i++)
                    {
                        CQueryShowPara v_para = ParaDescription.GetShowPara(v_keys[i]);
                        v_sql.Append(v_para.ColumName.Name + " as " + v_para.ShowColumName + ",");
                    }
                    // Drops the trailing comma left by the loop, as in the non-paged query.
                    v_sql.Remove(v_sql.Length-1,1);
                }else
                {
                    // With no show keys the column list is just "*".
                    v_sql.Append("*");
                }
                // The where text is built without the "where" keyword, because only the condition
                // text is passed on.
                if(v_wherestr.Length > 0)
                {                 	
                    for(int i=0;i<v_wherestr.Length;i++)
                    {
                        CQueryWherePara v_para = ParaDescription.GetWherePara(v_wherestr[i]);
                        v_where.Append(
                            v_para.ColumName.Name + " " +
                            ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and "
                            );
                    }
                    // Cuts the dangling "and ", so "ID = 5 and " becomes "ID = 5 ".
                    v_where.Remove(v_where.Length - 4, 4);           
                }
                // OtherWhere is joined with " and " after other conditions. On its own it is used
                // bare, since no "where" keyword is added in this overload.
                if(OtherWhere.Trim() != "")
                {
                    if(v_where.Length > 0)
                    {
                        v_where.Append(" and " + OtherWhere);
                    }else
                    {
                        v_where.Append(OtherWhere);
                    }
                }
                // Arguments are passed in the order view name, where text, column list, sort, page
                // size, page index, connection, and the count by ref. Run fills o_allrecord_cnt
                // through that ref.
                DataTable v_data =
                    CSqlServerDataQueryAcess.Instance().Run(
                    "vBill_Inspect_MainInfo",
                    v_where.ToString(),
                    v_sql.ToString(),
                    v_sort,
                    v_pagesize,
                    v_pageindex,
                    v_connection,
                    ref o_allrecord_cnt
                    );
                // Returns only the rows Run returned for the requested page. The overall row total
                // is reported separately through o_allrecord_cnt.
                return v_data;
        }
    }
}
