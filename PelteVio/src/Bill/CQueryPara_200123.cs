/*
 * Builds and runs read queries against the SQL Server view vo_Contract_Bill, and describes each of
 * the view's columns as a CTableColumn. Callers get an object from Instance(), then call the Add
 * overloads to record which columns to return (show parameters) and which filters to apply (where
 * parameters) in _propertycollection. The Query overloads read the show and where keys reported by
 * the base class's ParaDescription, plus the base OtherWhere text, and assemble SQL from them. One
 * pair of overloads sends a complete statement to CSqlServerDataQueryAcess; the other pair sends
 * separate pieces for a paged read that also reports the total row count. So every Add call must
 * come before the Query call it is meant to affect.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DataComponent.SqlServer;
namespace PelteVio.Bill
{
    /// <summary>
    /// vo_Contract_Bill
    /// </summary>
    public class CQueryPara_200123 : EvlaRa.DataLib.CQueryParaBase
    {
        /// <summary>
        /// Each static column property builds a new CTableColumn on every read, so two reads give
        /// two separate objects. The arguments are the column name, a second string that is empty
        /// for plain columns and a Dict-prefixed name for others, the SQL type name and an integer.
        /// These must match the entry for the same name that the constructor adds to _list.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID
        {
            get { return new EvlaRa.DataLib.CTableColumn("ID","","Int",1); }
        }
        public static EvlaRa.DataLib.CTableColumn CustID
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 2); }
        }
        public static EvlaRa.DataLib.CTableColumn CustName
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 3); }
        }
        public static EvlaRa.DataLib.CTableColumn Linker
        {
            get { return new EvlaRa.DataLib.CTableColumn("Linker", "", "VarChar", 4); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractNo", "", "VarChar", 5); }
        }
        public static EvlaRa.DataLib.CTableColumn CustContractNo
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustContractNo", "", "VarChar", 6); }
        }
        public static EvlaRa.DataLib.CTableColumn SignDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("SignDate", "", "DateTime", 7); }
        }
        public static EvlaRa.DataLib.CTableColumn SignAddress
        {
            get { return new EvlaRa.DataLib.CTableColumn("SignAddress", "", "VarChar", 8); }
        }
        public static EvlaRa.DataLib.CTableColumn CompanyID
        {
            // First column with a non-empty second argument. CompanyID, BankID, BoxModelID,
            // PriceTermID and MoneyKindID are Int columns that carry one, while StartPlace and the
            // other Dict-linked columns below are VarChar.
            get { return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",9); }
        }
        public static EvlaRa.DataLib.CTableColumn BankID
        {
            get { return new EvlaRa.DataLib.CTableColumn("BankID", "DictBankAcco", "Int", 11); }
        }
        public static EvlaRa.DataLib.CTableColumn StartPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 12); }
        }
        public static EvlaRa.DataLib.CTableColumn TransferPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("TransferPlace", "DictEndPlace", "VarChar", 13); }
        }
        public static EvlaRa.DataLib.CTableColumn EndPlace
        {
            get { return new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 14); }
        }
        public static EvlaRa.DataLib.CTableColumn EndCountry
        {
            get { return new EvlaRa.DataLib.CTableColumn("EndCountry", "DictCountry", "VarChar", 15); }
        }
        public static EvlaRa.DataLib.CTableColumn TradeMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 16); }
        }
        public static EvlaRa.DataLib.CTableColumn TrafficMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TrafficMode", "DictTransMode", "VarChar", 17); }
        }
        public static EvlaRa.DataLib.CTableColumn ReadyDate
        {
            get { return new EvlaRa.DataLib.CTableColumn("ReadyDate", "", "DateTime", 18); }
        }
        public static EvlaRa.DataLib.CTableColumn ShippingDate
        {
            // ShippingDate is declared as VarChar, unlike SignDate and ReadyDate, which are
            // DateTime.
            get { return new EvlaRa.DataLib.CTableColumn("ShippingDate", "", "VarChar", 19); }
        }
        public static EvlaRa.DataLib.CTableColumn OverFlowLoad
        {
            get { return new EvlaRa.DataLib.CTableColumn("OverFlowLoad", "", "Decimal", 20); }
        }
        public static EvlaRa.DataLib.CTableColumn BatchMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("BatchMode", "DictBatchMode", "VarChar", 21); }
        }
        public static EvlaRa.DataLib.CTableColumn TransferMode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TransferMode", "DictTransshipment", "VarChar", 22); }
        }
        public static EvlaRa.DataLib.CTableColumn BoxModelID
        {
            get { return new EvlaRa.DataLib.CTableColumn("BoxModelID", "DictCabiNet", "Int", 23); }
        }
        public static EvlaRa.DataLib.CTableColumn PriceTermID
        {
            get { return new EvlaRa.DataLib.CTableColumn("PriceTermID", "DictPriceTerm", "Int", 25); }
        }
        public static EvlaRa.DataLib.CTableColumn PayModel
        {
            get { return new EvlaRa.DataLib.CTableColumn("PayModel", "DictPayMode", "VarChar", 26); }
        }
        public static EvlaRa.DataLib.CTableColumn memo
        {
            get { return new EvlaRa.DataLib.CTableColumn("memo", "", "VarChar", 27); }
        }
        public static EvlaRa.DataLib.CTableColumn MoneyKindID
        {
            get { return new EvlaRa.DataLib.CTableColumn("MoneyKindID", "DictCurrency", "Int", 28); }
        }
        public static EvlaRa.DataLib.CTableColumn ExchangeRate
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 29); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpCode", "", "VarChar", 30); }
        }
        public static EvlaRa.DataLib.CTableColumn CustOpname
        {
            get { return new EvlaRa.DataLib.CTableColumn("CustOpname", "", "VarChar", 31); }
        }
        public static EvlaRa.DataLib.CTableColumn Opcode
        {
            get { return new EvlaRa.DataLib.CTableColumn("Opcode", "", "VarChar", 32); }
        }
        /// <summary>
        /// TaskOpcode passes the same integer, 32, as Opcode above. OpName and StockOpcode likewise
        /// both pass 33.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn TaskOpcode
        {
            get { return new EvlaRa.DataLib.CTableColumn("TaskOpcode", "", "VarChar", 32); }
        }
        public static EvlaRa.DataLib.CTableColumn OpName
        {
            get { return new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 33); }
        }
        public static EvlaRa.DataLib.CTableColumn StockOpcode
        {
            get { return new EvlaRa.DataLib.CTableColumn("StockOpcode", "", "VarChar", 33); }
        }
        public static EvlaRa.DataLib.CTableColumn NowCustOpCode
        {
            get { return new EvlaRa.DataLib.CTableColumn("NowCustOpCode", "", "VarChar", 34); }
        }
        public static EvlaRa.DataLib.CTableColumn CurrOpcode
        {
            get { return new EvlaRa.DataLib.CTableColumn("CurrOpcode", "", "VarChar", 35); }
        }
        public static EvlaRa.DataLib.CTableColumn ApproveStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 36); }
        }
        public static EvlaRa.DataLib.CTableColumn ExecStatus
        {
            get { return new EvlaRa.DataLib.CTableColumn("ExecStatus", "", "Char", 37); }
        }
        public static EvlaRa.DataLib.CTableColumn Status
        {
            get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 38); }
        }
        public static EvlaRa.DataLib.CTableColumn DeclareProductCnt
        {
            get { return new EvlaRa.DataLib.CTableColumn("DeclareProductCnt", "", "Int", 39); }
        }
        public static EvlaRa.DataLib.CTableColumn SettleProductCnt
        {
            get { return new EvlaRa.DataLib.CTableColumn("SettleProductCnt", "", "Int", 40); }
        }
        public static EvlaRa.DataLib.CTableColumn ContractMoney
        {
            get { return new EvlaRa.DataLib.CTableColumn("ContractMoney", "", "Decimal", 41); }
        }
        /// <summary>
        /// The constructor is private, so Instance() is the only way to get an object. It fills the
        /// base-class fields: _list maps a column name to its CTableColumn, _column_list maps the
        /// same name to a display label, and _arraylist keeps the names in the order they were
        /// added. Hashtable.Add throws ArgumentException on a duplicate key, so every name added
        /// here must be unique.
        /// </summary>
        private CQueryPara_200123()
        {
            // Filters and shown columns added through the Add overloads go into this collection.
            // The Query overloads do not read it directly; they go through ParaDescription.
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// _viewname is set here, but the Query methods below write the literal
			// "vo_Contract_Bill" into their SQL. Pointing the class at another view means changing
			// both places.
			_viewname = "vo_Contract_Bill";
			
			             			// Each column is registered with three calls in a fixed
			             			// pattern: append the name to _arraylist, map it to its label
			             			// in _column_list, and map it to a CTableColumn in _list.
			             			// Adding or removing a column means editing all three together
			             			// and keeping the CTableColumn arguments equal to those of the
			             			// matching static property.
			             			_arraylist.Add("ID");
			             			_column_list.Add("ID", "ID");
			             			_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			             			_arraylist.Add("CustID");
			             			_column_list.Add("CustID", "客户ID");
			             			_list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID","","Int",2));
			             			_arraylist.Add("CustName");
			             			_column_list.Add("CustName", "客户名称");
			             			_list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",3));
			             			_arraylist.Add("Linker");
			             			_column_list.Add("Linker", "联系人");
			             			_list.Add("Linker", new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",4));
			             			_arraylist.Add("ContractNo");
			             			_column_list.Add("ContractNo", "合同编号");
			             			_list.Add("ContractNo", new EvlaRa.DataLib.CTableColumn("ContractNo","","VarChar",5));
			             			_arraylist.Add("CustContractNo");
			             			_column_list.Add("CustContractNo", "客户合同号");
			             			_list.Add("CustContractNo", new EvlaRa.DataLib.CTableColumn("CustContractNo","","VarChar",6));
			             			_arraylist.Add("SignDate");
			             			_column_list.Add("SignDate", "签约日期");
			             			_list.Add("SignDate", new EvlaRa.DataLib.CTableColumn("SignDate","","DateTime",7));
			             			_arraylist.Add("SignAddress");
			             			_column_list.Add("SignAddress", "签约地点");
			             			_list.Add("SignAddress", new EvlaRa.DataLib.CTableColumn("SignAddress","","VarChar",8));
			             			_arraylist.Add("CompanyID");
			             			_column_list.Add("CompanyID", "签约单位");
			             			_list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",9));
			             			_arraylist.Add("BankID");
			             			_column_list.Add("BankID", "银行");
			             			_list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID","DictBankAcco","Int",11));
			             			_arraylist.Add("StartPlace");
			             			_column_list.Add("StartPlace", "起运地");
			             			_list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",12));
			             			_arraylist.Add("TransferPlace");
			             			_column_list.Add("TransferPlace", "转运地");
			             			_list.Add("TransferPlace", new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace","VarChar",13));
			             			_arraylist.Add("EndPlace");
			             			_column_list.Add("EndPlace", "目的地");
			             			_list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",14));
			             			_arraylist.Add("EndCountry");
			             			_column_list.Add("EndCountry", "运抵国");
			             			_list.Add("EndCountry", new EvlaRa.DataLib.CTableColumn("EndCountry","DictCountry","VarChar",15));
			             			_arraylist.Add("TradeMode");
			             			_column_list.Add("TradeMode", "贸易方式");
			             			_list.Add("TradeMode", new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",16));
			             			_arraylist.Add("TrafficMode");
			             			_column_list.Add("TrafficMode", "运输方式");
			             			_list.Add("TrafficMode", new EvlaRa.DataLib.CTableColumn("TrafficMode","DictTransMode","VarChar",17));
			             			_arraylist.Add("ReadyDate");
			             			_column_list.Add("ReadyDate", "备货期限");
			             			_list.Add("ReadyDate", new EvlaRa.DataLib.CTableColumn("ReadyDate","","DateTime",18));
			             			_arraylist.Add("ShippingDate");
			             			_column_list.Add("ShippingDate", "装运期限");
			             			_list.Add("ShippingDate", new EvlaRa.DataLib.CTableColumn("ShippingDate","","VarChar",19));
			             			_arraylist.Add("OverFlowLoad");
			             			_column_list.Add("OverFlowLoad", "溢短装");
			             			_list.Add("OverFlowLoad", new EvlaRa.DataLib.CTableColumn("OverFlowLoad","","Decimal",20));
			             			_arraylist.Add("BatchMode");
			             			_column_list.Add("BatchMode", "分批装运");
			             			_list.Add("BatchMode", new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode","VarChar",21));
			             			_arraylist.Add("TransferMode");
			             			_column_list.Add("TransferMode", "转船运输");
			             			_list.Add("TransferMode", new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment","VarChar",22));
			             			_arraylist.Add("BoxModelID");
			             			_column_list.Add("BoxModelID", "货柜型号");
			             			_list.Add("BoxModelID", new EvlaRa.DataLib.CTableColumn("BoxModelID","DictCabiNet","Int",23));
			             			_arraylist.Add("PriceTermID");
			             			_column_list.Add("PriceTermID", "价格术语");
			             			_list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",25));
			             			_arraylist.Add("PayModel");
			             			_column_list.Add("PayModel", "付款方式");
			             			_list.Add("PayModel", new EvlaRa.DataLib.CTableColumn("PayModel","DictPayMode","VarChar",26));
			             			_arraylist.Add("memo");
			             			_column_list.Add("memo", "备注");
			             			_list.Add("memo", new EvlaRa.DataLib.CTableColumn("memo","","VarChar",27));
			             			_arraylist.Add("MoneyKindID");
			             			_column_list.Add("MoneyKindID", "币种");
			             			_list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",28));
			             			_arraylist.Add("ExchangeRate");
			             			_column_list.Add("ExchangeRate", "汇率");
			             			_list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate","","Decimal",29));
			             			_arraylist.Add("CustOpCode");
			             			_column_list.Add("CustOpCode", "业务员");
			             			_list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",30));
			             			_arraylist.Add("CustOpname");
			             			// CustOpname is given the same display label as CustOpCode.
			             			// The labels are values, not keys, so repeating one does not
			             			// trigger the duplicate-key exception.
			             			_column_list.Add("CustOpname", "业务员");
			             			_list.Add("CustOpname", new EvlaRa.DataLib.CTableColumn("CustOpname","","VarChar",31));
			             			_arraylist.Add("Opcode");
			             			_column_list.Add("Opcode", "操作员");
			             			_list.Add("Opcode", new EvlaRa.DataLib.CTableColumn("Opcode","","VarChar",32));
			             			_arraylist.Add("TaskOpcode");
			             			_column_list.Add("TaskOpcode", "任务执行人");
			             			_list.Add("TaskOpcode", new EvlaRa.DataLib.CTableColumn("TaskOpcode","","VarChar",32));
			             			_arraylist.Add("OpName");
			             			_column_list.Add("OpName", "操作员");
			             			_list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",33));
			             			_arraylist.Add("StockOpcode");
			             			_column_list.Add("StockOpcode", "采购执行人");
			             			_list.Add("StockOpcode", new EvlaRa.DataLib.CTableColumn("StockOpcode","","VarChar",33));
			             			_arraylist.Add("NowCustOpCode");
			             			_column_list.Add("NowCustOpCode", "当前业务员");
			             			_list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",34));
			             			_arraylist.Add("CurrOpcode");
			             			_column_list.Add("CurrOpcode", "客户业务员");
			             			_list.Add("CurrOpcode", new EvlaRa.DataLib.CTableColumn("CurrOpcode","","VarChar",35));
			             			_arraylist.Add("ApproveStatus");
			             			_column_list.Add("ApproveStatus", "审批状态");
			             			_list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus","","Char",36));
			             			_arraylist.Add("ExecStatus");
			             			_column_list.Add("ExecStatus", "执行状态");
			             			_list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus","","Char",37));
			             			_arraylist.Add("Status");
			             			_column_list.Add("Status", "状态");
			             			_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status","","Char",38));
			             			_arraylist.Add("DeclareProductCnt");
			             			_column_list.Add("DeclareProductCnt", "未报关产品数");
			             			_list.Add("DeclareProductCnt", new EvlaRa.DataLib.CTableColumn("DeclareProductCnt","","Int",39));
			             			_arraylist.Add("SettleProductCnt");
			             			_column_list.Add("SettleProductCnt", "未结汇产品数");
			             			_list.Add("SettleProductCnt", new EvlaRa.DataLib.CTableColumn("SettleProductCnt","","Int",40));
			             			_arraylist.Add("ContractMoney");
			             			_column_list.Add("ContractMoney", "合同总金额");
			             			_list.Add("ContractMoney", new EvlaRa.DataLib.CTableColumn("ContractMoney","","Decimal",41));
						            }

		 /// <summary>
		 /// Returns a new object on each call, running the full column registration every time.
		 /// </summary>
		 public static CQueryPara_200123 Instance()
        {
            return new CQueryPara_200123();
        }
        

        /// <summary>
        /// Records a filter as a CQueryWherePara. Query pastes v_columnvalue into the SQL text
        /// exactly as given, so the caller must supply a ready SQL literal. For example, a text
        /// value must be passed as 'C001' with its quotes, and a number as 5.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }
        /// <summary>
        /// Same as the overload above, but the operator arrives as an int and is cast to
        /// OperationMark. C# enum casts do not check the value, so an int that matches no member
        /// still passes through to ConvertOperationMark.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
           
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, (EvlaRa.DataLib.OperationMark)(v_operation)));
        }
        /// <summary>
        /// Records a column to return, with v_showcolumname used as its alias. Query writes it
        /// after "as" without quoting, so it must be valid as a bare SQL alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }
        /// <summary>
        /// Records a column to return without giving an alias. Query still writes "as" followed by
        /// the CQueryShowPara's ShowColumName.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
        {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }
        /// <summary>
        /// Creates a SqlConnection from the current environment's connection string. The connection
        /// is not opened in this method, and the using block disposes of it once the overload below
        /// returns its DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort)
        {
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_sort, v_connection);
            }
        }
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection)
        {
            // Builds one complete statement from three parts: the select list, the where clause
            // and the caller's v_sort, which is appended raw after a space. A sort must therefore
            // include its own "order by" keywords, and an empty v_sort adds only a trailing space.
            System.Text.StringBuilder v_sqlshow = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            // If no show parameters were added, the else branch selects every column with *.
            // Otherwise each shown column becomes "Name as Alias," in ShowKeys order. For example,
            // ContractNo shown as No and CustName shown as Name give "select ContractNo as
            // No,CustName as Name,".
            if (v_showkey.Length > 0)
            {
                v_sqlshow.Append("select ");
                for (int ii = 0; ii < v_showkey.Length; ii++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_temppara = ParaDescription.GetShowPara(v_showkey[ii]);
                    v_sqlshow.Append(v_temppara.ColumName.Name + " as " + v_temppara.ShowColumName + ",");
                }
                // Drops the final comma left by the loop. The loop runs at least once here because
                // the key list is non-empty.
                v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from transactions that have not yet committed can appear in the result.
                v_sqlshow.Append(" from vo_Contract_Bill with (nolock) ");
            }
            else
            {
                v_sqlshow.Append("select * from vo_Contract_Bill with (nolock) ");
            }
            // Each filter becomes "Name op Value and ", where op is the text ConvertOperationMark
            // returns for the stored OperationMark.
            if (v_wherekey.Length > 0)
            {
                v_sqlwhere.Append(" where ");
                for (int ii = 0; ii < v_wherekey.Length; ii++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_temppara = ParaDescription.GetWherePara(v_wherekey[ii]);
                    v_sqlwhere.Append(v_temppara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                // Removes the trailing "and " (four characters) and keeps the space before it. For
                // example, "ContractNo = 'C1' and " becomes "ContractNo = 'C1' ".
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            // OtherWhere is extra condition text taken from the base class. It is joined with "
            // and " when filters already exist, or starts the clause with " where " when there are
            // none. Calling Trim means OtherWhere must not be null.
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    v_sqlwhere.Append(" where " + OtherWhere);
                }
            }
            // The statement is run as show part, then where part, then a space, then the sort.
            // With the examples above and v_sort "order by SignDate", the statement is: select
            // ContractNo as No,CustName as Name from vo_Contract_Bill with (nolock)  where
            // ContractNo = 'C1'  order by SignDate.
            System.Data.DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(v_sqlshow.ToString() + v_sqlwhere.ToString() + " " + v_sort, v_connection);
            return v_result;
        }
        
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned before the method returns, so the count starts at
            // 0. The overload below then overwrites it.
            o_allrecord_cnt = 0;
            // Opens a fresh connection context the same way as the unpaged Query(string). The
            // using block disposes of the connection after the paged overload returns.
            using (System.Data.SqlClient.SqlConnection v_connection = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
            {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }
        
        /// <summary>
        /// Paged variant. Here v_sort is a bare column expression, and the direction word is
        /// appended to it. The select list and the condition are built without the select, from or
        /// where keywords, because Run receives the view name and each piece separately.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
        {
            o_allrecord_cnt = 0;
            // OrderDirection.none leaves v_sort as it is. desc appends " desc", and any other
            // value appends " asc". For example, "SignDate" with desc becomes "SignDate desc".
            if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none)
            {
                if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)
                {
                    v_sort = v_sort + " desc";
                }
                else
                {
                    v_sort = v_sort + " asc";
                }
            }
            System.Text.StringBuilder v_sqlshow = new System.Text.StringBuilder();
            System.Text.StringBuilder v_sqlwhere = new System.Text.StringBuilder();
            string[] v_showkey = ParaDescription.ShowKeys;
            string[] v_wherekey = ParaDescription.WhereKeys;
            // Same select list as the unpaged Query but without the leading "select ". For
            // example, it gives "ContractNo as No,CustName as Name".
            if (v_showkey.Length > 0)
            {
                for (int ii = 0; ii < v_showkey.Length; ii++)
                {
                    EvlaRa.DataLib.CQueryShowPara v_temppara = ParaDescription.GetShowPara(v_showkey[ii]);
                    v_sqlshow.Append(v_temppara.ColumName.Name + " as " + v_temppara.ShowColumName + ",");
                }
                v_sqlshow.Remove(v_sqlshow.Length - 1, 1);
            }
            else
            {
                // With no show parameters, the column list is just *, and Run receives it as the
                // column piece.
                v_sqlshow.Append("*");
            }
            // The filter loop and the trimming of the trailing "and " match the unpaged overload.
            // The only difference is that " where " is not prepended.
            if (v_wherekey.Length > 0)
            {

                for (int ii = 0; ii < v_wherekey.Length; ii++)
                {
                    EvlaRa.DataLib.CQueryWherePara v_temppara = ParaDescription.GetWherePara(v_wherekey[ii]);
                    v_sqlwhere.Append(v_temppara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_temppara.Operation) + " " + v_temppara.ColumValue + " and ");
                }
                v_sqlwhere.Remove(v_sqlwhere.Length - 4, 4);
            }
            if (OtherWhere.Trim() != "")
            {
                if (v_sqlwhere.Length > 0)
                {
                    v_sqlwhere.Append(" and " + OtherWhere);
                }
                else
                {
                    // No " where " prefix is added here, unlike the unpaged overload, because Run
                    // receives only the bare condition text. Code copied between the two overloads
                    // must keep this difference.
                    v_sqlwhere.Append(OtherWhere);
                }
            }
            // Passes the view name, the condition, the column list, the sort, the page size and
            // the page index to Run, which returns one page as a DataTable. The total matching row
            // count comes back through the ref argument into o_allrecord_cnt, which was set to 0
            // above.
            System.Data.DataTable v_result = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vo_Contract_Bill", v_sqlwhere.ToString(), v_sqlshow.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
            return v_result;
        }
    }
}
