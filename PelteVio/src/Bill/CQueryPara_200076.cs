/*
 * Describes one query against the SQL Server view vo_BillDeclare_Export and runs it. Static
 * properties and the private constructor declare the same view columns, and the constructor also
 * records the column order and a Chinese caption for each. A caller gets an object from Instance
 * and queues show columns and where conditions into _propertycollection through the Add overloads.
 * It then calls Query, which reads show and where keys from ParaDescription and joins them with
 * OtherWhere into SQL text. That text goes to CSqlServerDataQueryAcess, either as one full
 * statement or as separate parts for a paged run.
 */
using System;
using System.Collections;
using System.Text;

using DataComponent.SqlServer;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.WebAppPlat;

namespace PelteVio.Bill
{
    /// <summary>
    /// Query description for vo_BillDeclare_Export built on CQueryParaBase. The base class supplies
    /// the members this class fills and reads (_list, _column_list, _arraylist, _viewname,
    /// _propertycollection, ParaDescription, OtherWhere).
    /// </summary>
    public class CQueryPara_200076:CQueryParaBase
    {
        #region 返回字段
        /// <summary>
        /// Each static property builds a fresh CTableColumn on every get from the view column name,
        /// a second text (empty here), a SQL type name and a number. The values match the
        /// constructor's _list entry for the same key, so a change to one must be copied to the
        /// other.
        /// </summary>
        public static CTableColumn ID
        {
            get
            {
                return  new CTableColumn("ID","","Int",1);
            }
        }
		public static CTableColumn ParentID
        {
            get
            {
                return  new CTableColumn("ParentID","","Int",2);
            }
        }
		public static CTableColumn InvoiceNo
        {
            get
            {
                return  new CTableColumn("InvoiceNo","","VarChar",3);
            }
        }
		public static CTableColumn CustName
        {
            get
            {
                return  new CTableColumn("CustName","","VarChar",5);
            }
        }
		public static CTableColumn CustID
        {
            get
            {
                return  new CTableColumn("CustID","","Int",6);
            }
        }
		public static CTableColumn ContractNo
        {
            get
            {
                return  new CTableColumn("ContractNo","","VarChar",7);
            }
        }
		public static CTableColumn SettleMode
        {
            get
            {
                // Unlike the columns above, SettleMode passes a non-empty second argument.
                // PriceTerm, MoneyKind, BankID, BatchMode, the country and place columns and the
                // user-code columns follow the same pattern with their own Dict name.
                return  new CTableColumn("SettleMode","DictSettleMode","VarChar",7);
            }
        }
		public static CTableColumn PriceTerm
        {
            get
            {
                return  new CTableColumn("PriceTerm","DictPriceTerm","VarChar",10);
            }
        }
		public static CTableColumn ShippingDate
        {
            get
            {
                return  new CTableColumn("ShippingDate","","DateTime",11);
            }
        }
		public static CTableColumn MoneyKind
        {
            get
            {
                return  new CTableColumn("MoneyKind","DictCurrency","Int",12);
            }
        }
		public static CTableColumn BankID
        {
            get
            {
                return  new CTableColumn("BankID","DictBankAcco","Int",13);
            }
        }
		public static CTableColumn DeliverDate
        {
            get
            {
                // DeliverDate is typed VarChar rather than DateTime, so its values travel as text
                // even though its name reads like a date.
                return  new CTableColumn("DeliverDate","","VarChar",19);
            }
        }
		public static CTableColumn BatchMode
        {
            get
            {
                return  new CTableColumn("BatchMode","DictBatchMode","VarChar",20);
            }
        }
		public static CTableColumn TransferMode
        {
            get
            {
                return  new CTableColumn("TransferMode","DictTransshipment","VarChar",21);
            }
        }
		/// <summary>
		/// CustOpCode, OpCode, CurrOpCode and ApproveOpCode all pass DictUser as the second
		/// argument, while the matching name columns CustOpName and OpName pass an empty one.
		/// </summary>
		public static CTableColumn CustOpCode
        {
            get
            {
                return  new CTableColumn("CustOpCode","DictUser","VarChar",24);
            }
        }
		public static CTableColumn CustOpName
        {
            get
            {
                return  new CTableColumn("CustOpName","","VarChar",25);
            }
        }
		public static CTableColumn OpCode
        {
            get
            {
                return  new CTableColumn("OpCode","DictUser","VarChar",26);
            }
        }
		public static CTableColumn OpName
        {
            get
            {
                return  new CTableColumn("OpName","","VarChar",27);
            }
        }
		public static CTableColumn CurrOpCode
        {
            get
            {
                return  new CTableColumn("CurrOpCode","DictUser","VarChar",28);
            }
        }
		public static CTableColumn CreateTime
        {
            get
            {
                return  new CTableColumn("CreateTime","","DateTime",29);
            }
        }
		public static CTableColumn EditTime
        {
            get
            {
                return  new CTableColumn("EditTime","","DateTime",30);
            }
        }
		public static CTableColumn CustBoxID
        {
            get
            {
                return  new CTableColumn("CustBoxID","","Int",31);
            }
        }
		public static CTableColumn CompanyID
        {
            get
            {
                return  new CTableColumn("CompanyID","","Int",33);
            }
        }
		public static CTableColumn ShipPropertyID
        {
            get
            {
                return  new CTableColumn("ShipPropertyID","","VarChar",34);
            }
        }
		public static CTableColumn InvoiceDate
        {
            get
            {
                return  new CTableColumn("InvoiceDate","","DateTime",35);
            }
        }
		public static CTableColumn Status
        {
            get
            {
                // Status, ApproveStatus and ExecStatus are the Char-typed columns. Condition
                // values for them go into the SQL as text, so a caller writes the quotes around
                // them.
                return  new CTableColumn("Status","","Char",36);
            }
        }
		public static CTableColumn ApproveStatus
        {
            get
            {
                return  new CTableColumn("ApproveStatus","","Char",38);
            }
        }
		public static CTableColumn ExecStatus
        {
            get
            {
                return  new CTableColumn("ExecStatus","","Char",39);
            }
        }
		public static CTableColumn BoatNo
        {
            get
            {
                return  new CTableColumn("BoatNo","","VarChar",40);
            }
        }
		public static CTableColumn ApproveLevel
        {
            get
            {
                return  new CTableColumn("ApproveLevel","","Int",41);
            }
        }
		public static CTableColumn ApproveOpCode
        {
            get
            {
                return  new CTableColumn("ApproveOpCode","DictUser","VarChar",42);
            }
        }
		public static CTableColumn ApproveFlowID
        {
            get
            {
                return  new CTableColumn("ApproveFlowID","","Int",44);
            }
        }
		public static CTableColumn GetNo
        {
            get
            {
                return  new CTableColumn("GetNo","","VarChar",45);
            }
        }
		public static CTableColumn GetDates
        {
            get
            {
                return  new CTableColumn("GetDates","","DateTime",46);
            }
        }
		public static CTableColumn EntryNo
        {
            get
            {
                return  new CTableColumn("EntryNo","","VarChar",47);
            }
        }
		public static CTableColumn EntryDate
        {
            get
            {
                return  new CTableColumn("EntryDate","","DateTime",48);
            }
        }
		public static CTableColumn TradeCountry
        {
            get
            {
                return  new CTableColumn("TradeCountry","DictCountry","VarChar",49);
            }
        }
		public static CTableColumn ConsumeCountry
        {
            get
            {
                return  new CTableColumn("ConsumeCountry","DictCountry","VarChar",50);
            }
        }
		public static CTableColumn EndCountry
        {
            get
            {
                return  new CTableColumn("EndCountry","DictCountry","VarChar",51);
            }
        }
		public static CTableColumn BoatName
        {
            get
            {
                return  new CTableColumn("BoatName","","VarChar",52);
            }
        }
		public static CTableColumn ETD
        {
            get
            {
                return  new CTableColumn("ETD","","DateTime",54);
            }
        }
		public static CTableColumn ETA
        {
            get
            {
                return  new CTableColumn("ETA","","DateTime",55);
            }
        }
		public static CTableColumn StartPlace
        {
            get
            {
                return  new CTableColumn("StartPlace","DictStartPlace","VarChar",56);
            }
        }
		public static CTableColumn EndPlace
        {
            get
            {
                return  new CTableColumn("EndPlace","DictEndPlace","VarChar",57);
            }
        }
		public static CTableColumn TransferPlace
        {
            get
            {
                return  new CTableColumn("TransferPlace","DictEndPlace","VarChar",58);
            }
        }
		public static CTableColumn TradeMode
        {
            get
            {
                return  new CTableColumn("TradeMode","","VarChar",59);
            }
        }
		public static CTableColumn TransMode
        {
            get
            {
                return  new CTableColumn("TransMode","","VarChar",60);
            }
        }
		public static CTableColumn CarriageMode
        {
            get
            {
                return  new CTableColumn("CarriageMode","","VarChar",61);
            }
        }
		public static CTableColumn SupplyPlace
        {
            get
            {
                return  new CTableColumn("SupplyPlace","","VarChar",62);
            }
        }
		public static CTableColumn NowCustOpCode
        {
            get
            {
                // NowCustOpCode passes an empty second argument, unlike the other OpCode columns
                // that pass DictUser.
                return  new CTableColumn("NowCustOpCode","","VarChar",62);
            }
        }
		public static CTableColumn SupplyerID
        {
            get
            {
                return  new CTableColumn("SupplyerID","","Int",63);
            }
        }
		public static CTableColumn SupplyerName
        {
            get
            {
                return  new CTableColumn("SupplyerName","","VarChar",64);
            }
        }
		public static CTableColumn MainCarryID
        {
            get
            {
                return  new CTableColumn("MainCarryID","","Int",65);
            }
        }
		public static CTableColumn TSamt
        {
            get
            {
                // TSamt and TotalForeign are the only Decimal columns in this set.
                return  new CTableColumn("TSamt","","Decimal",66);
            }
        }
		public static CTableColumn ContnerAndSealNo
        {
            get
            {
                return  new CTableColumn("ContnerAndSealNo","","VarChar",72);
            }
        }
		public static CTableColumn DecideMemo
        {
            get
            {
                return  new CTableColumn("DecideMemo","","VarChar",73);
            }
        }
		public static CTableColumn CheckListNo
        {
            get
            {
                return  new CTableColumn("CheckListNo","","VarChar",74);
            }
        }
		public static CTableColumn LicenceNo
        {
            get
            {
                return  new CTableColumn("LicenceNo","","VarChar",75);
            }
        }
		public static CTableColumn PassNo
        {
            get
            {
                return  new CTableColumn("PassNo","","VarChar",76);
            }
        }
		public static CTableColumn AreaNo
        {
            get
            {
                return  new CTableColumn("AreaNo","","VarChar",77);
            }
        }
		public static CTableColumn TrayNum
        {
            get
            {
                return  new CTableColumn("TrayNum","","Int",80);
            }
        }
		public static CTableColumn IssueUnit
        {
            get
            {
                return  new CTableColumn("IssueUnit","","VarChar",80);
            }
        }
		public static CTableColumn OperatingUnit
        {
            get
            {
                return  new CTableColumn("OperatingUnit","","VarChar",81);
            }
        }
		public static CTableColumn GoodsCompany
        {
            get
            {
                return  new CTableColumn("GoodsCompany","","VarChar",84);
            }
        }
		public static CTableColumn TotalForeign
        {
            get
            {
                return  new CTableColumn("TotalForeign","","Decimal",84);
            }
        }
		public static CTableColumn COforwarder
        {
            get
            {
                // COforwarder is typed Int, while GoodsCompany above is VarChar.
                return  new CTableColumn("COforwarder","","Int",85);
            }
        }
		#endregion
		/// <summary>
		/// The constructor is private, so Instance() is the only way to get an object. For every
		/// view column it fills three structures: _arraylist keeps insertion order, which a
		/// Hashtable does not; _column_list maps the column name to its Chinese caption; _list maps
		/// the name to its CTableColumn.
		/// </summary>
		private CQueryPara_200076()
        {
            // Conditions and show columns added through the Add overloads below go into this
            // collection.
            this._propertycollection =CQueryParaCollection.Instance();
	        // Hashtable.Add throws ArgumentException on a repeated key, so each column name may
	        // appear only once in the blocks below, or construction fails.
	        this._list   =   new   Hashtable();
	        this._column_list=new   Hashtable();
	        // Names are added in the same order as the static properties above, giving the column
	        // order this class records.
	        this._arraylist=new ArrayList();
			//设置查询的视图名;如果是多表链接请手动设置
			this._viewname="vo_BillDeclare_Export";
	        //表顺序
	        this._arraylist.Add("ID");
			// This line and the next complete the three-line pattern every column follows: the
			// name into _arraylist, the caption into _column_list, and a CTableColumn matching the
			// static property into _list. A new column needs all three lines plus a matching
			// static property.
			this._column_list.Add("ID","单证报关ID");
	        this._list.Add("ID",new CTableColumn("ID","","Int",1));
	        this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","树结构ID");
	        this._list.Add("ParentID",new CTableColumn("ParentID","","Int",2));
	        this._arraylist.Add("InvoiceNo");
			this._column_list.Add("InvoiceNo","发票号码");
	        this._list.Add("InvoiceNo",new CTableColumn("InvoiceNo","","VarChar",3));
	        this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
	        this._list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
	        this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户编号");
	        this._list.Add("CustID",new CTableColumn("CustID","","Int",6));
	        this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同编号");
	        this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));
	        this._arraylist.Add("SettleMode");
			this._column_list.Add("SettleMode","结汇方式");
	        this._list.Add("SettleMode",new CTableColumn("SettleMode","DictSettleMode","VarChar",7));
	        this._arraylist.Add("PriceTerm");
			this._column_list.Add("PriceTerm","价格术语");
	        this._list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",10));
	        this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","信用证装期");
	        this._list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",11));
	        this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
	        this._list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",12));
	        this._arraylist.Add("BankID");
			this._column_list.Add("BankID","银行");
	        this._list.Add("BankID",new CTableColumn("BankID","DictBankAcco","Int",13));
	        this._arraylist.Add("DeliverDate");
			this._column_list.Add("DeliverDate","交单期限");
	        this._list.Add("DeliverDate",new CTableColumn("DeliverDate","","VarChar",19));
	        this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
	        this._list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",20));
	        this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
	        this._list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",21));
	        this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
	        this._list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",24));
	        this._arraylist.Add("CustOpName");
			// CustOpName shares the caption of CustOpCode, and OpName shares that of OpCode, so
			// the captions alone do not tell those pairs apart.
			this._column_list.Add("CustOpName","业务员");
	        this._list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",25));
	        this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
	        this._list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",26));
	        this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
	        this._list.Add("OpName",new CTableColumn("OpName","","VarChar",27));
	        this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
	        this._list.Add("CurrOpCode",new CTableColumn("CurrOpCode","DictUser","VarChar",28));
	        this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","制单时间");
	        this._list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",29));
	        this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
	        this._list.Add("EditTime",new CTableColumn("EditTime","","DateTime",30));
	        this._arraylist.Add("CustBoxID");
			this._column_list.Add("CustBoxID","客户箱ID");
	        this._list.Add("CustBoxID",new CTableColumn("CustBoxID","","Int",31));
	        this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","制单公司");
	        this._list.Add("CompanyID",new CTableColumn("CompanyID","","Int",33));
	        this._arraylist.Add("ShipPropertyID");
			this._column_list.Add("ShipPropertyID","报关产品属性列表");
	        this._list.Add("ShipPropertyID",new CTableColumn("ShipPropertyID","","VarChar",34));
	        this._arraylist.Add("InvoiceDate");
			this._column_list.Add("InvoiceDate","发票日期");
	        this._list.Add("InvoiceDate",new CTableColumn("InvoiceDate","","DateTime",35));
	        this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
	        this._list.Add("Status",new CTableColumn("Status","","Char",36));
	        this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
	        this._list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",38));
	        this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
	        this._list.Add("ExecStatus",new CTableColumn("ExecStatus","","Char",39));
	        this._arraylist.Add("BoatNo");
			this._column_list.Add("BoatNo","航次");
	        this._list.Add("BoatNo",new CTableColumn("BoatNo","","VarChar",40));
	        this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
	        this._list.Add("ApproveLevel",new CTableColumn("ApproveLevel","","Int",41));
	        this._arraylist.Add("ApproveOpCode");
			this._column_list.Add("ApproveOpCode","审批人");
	        this._list.Add("ApproveOpCode",new CTableColumn("ApproveOpCode","DictUser","VarChar",42));
	        this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程ID");
	        this._list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID","","Int",44));
	        this._arraylist.Add("GetNo");
			this._column_list.Add("GetNo","提单号");
	        this._list.Add("GetNo",new CTableColumn("GetNo","","VarChar",45));
	        this._arraylist.Add("GetDates");
			this._column_list.Add("GetDates","提单日期");
	        this._list.Add("GetDates",new CTableColumn("GetDates","","DateTime",46));
	        this._arraylist.Add("EntryNo");
			this._column_list.Add("EntryNo","报关单号");
	        this._list.Add("EntryNo",new CTableColumn("EntryNo","","VarChar",47));
	        this._arraylist.Add("EntryDate");
			this._column_list.Add("EntryDate","报关日期");
	        this._list.Add("EntryDate",new CTableColumn("EntryDate","","DateTime",48));
	        this._arraylist.Add("TradeCountry");
			this._column_list.Add("TradeCountry","贸易国");
	        this._list.Add("TradeCountry",new CTableColumn("TradeCountry","DictCountry","VarChar",49));
	        this._arraylist.Add("ConsumeCountry");
			this._column_list.Add("ConsumeCountry","消费国");
	        this._list.Add("ConsumeCountry",new CTableColumn("ConsumeCountry","DictCountry","VarChar",50));
	        this._arraylist.Add("EndCountry");
			this._column_list.Add("EndCountry","运抵国");
	        this._list.Add("EndCountry",new CTableColumn("EndCountry","DictCountry","VarChar",51));
	        this._arraylist.Add("BoatName");
			this._column_list.Add("BoatName","船名");
	        this._list.Add("BoatName",new CTableColumn("BoatName","","VarChar",52));
	        this._arraylist.Add("ETD");
			this._column_list.Add("ETD","开船日期");
	        this._list.Add("ETD",new CTableColumn("ETD","","DateTime",54));
	        this._arraylist.Add("ETA");
			this._column_list.Add("ETA","到达日期");
	        this._list.Add("ETA",new CTableColumn("ETA","","DateTime",55));
	        this._arraylist.Add("StartPlace");
			this._column_list.Add("StartPlace","起运地");
	        this._list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",56));
	        this._arraylist.Add("EndPlace");
			this._column_list.Add("EndPlace","目的地");
	        this._list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",57));
	        this._arraylist.Add("TransferPlace");
			this._column_list.Add("TransferPlace","转运地");
	        this._list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",58));
	        this._arraylist.Add("TradeMode");
			this._column_list.Add("TradeMode","贸易方式");
	        this._list.Add("TradeMode",new CTableColumn("TradeMode","","VarChar",59));
	        this._arraylist.Add("TransMode");
			this._column_list.Add("TransMode","运输方式");
	        this._list.Add("TransMode",new CTableColumn("TransMode","","VarChar",60));
	        this._arraylist.Add("CarriageMode");
			this._column_list.Add("CarriageMode","运费支付");
	        this._list.Add("CarriageMode",new CTableColumn("CarriageMode","","VarChar",61));
	        this._arraylist.Add("SupplyPlace");
			this._column_list.Add("SupplyPlace","货源地");
	        this._list.Add("SupplyPlace",new CTableColumn("SupplyPlace","","VarChar",62));
	        this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
	        this._list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",62));
	        this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","工厂ID");
	        this._list.Add("SupplyerID",new CTableColumn("SupplyerID","","Int",63));
	        this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","工厂名称");
	        this._list.Add("SupplyerName",new CTableColumn("SupplyerName","","VarChar",64));
	        this._arraylist.Add("MainCarryID");
			this._column_list.Add("MainCarryID","出运明细ID");
	        this._list.Add("MainCarryID",new CTableColumn("MainCarryID","","Int",65));
	        this._arraylist.Add("TSamt");
			this._column_list.Add("TSamt","退税合计");
	        this._list.Add("TSamt",new CTableColumn("TSamt","","Decimal",66));
	        this._arraylist.Add("ContnerAndSealNo");
			this._column_list.Add("ContnerAndSealNo","箱号/封号");
	        this._list.Add("ContnerAndSealNo",new CTableColumn("ContnerAndSealNo","","VarChar",72));
	        this._arraylist.Add("DecideMemo");
			this._column_list.Add("DecideMemo","定舱要求");
	        this._list.Add("DecideMemo",new CTableColumn("DecideMemo","","VarChar",73));
	        this._arraylist.Add("CheckListNo");
			this._column_list.Add("CheckListNo","核销单号");
	        this._list.Add("CheckListNo",new CTableColumn("CheckListNo","","VarChar",74));
	        this._arraylist.Add("LicenceNo");
			this._column_list.Add("LicenceNo","许可证号");
	        this._list.Add("LicenceNo",new CTableColumn("LicenceNo","","VarChar",75));
	        this._arraylist.Add("PassNo");
			this._column_list.Add("PassNo","批准文号");
	        this._list.Add("PassNo",new CTableColumn("PassNo","","VarChar",76));
	        this._arraylist.Add("AreaNo");
			this._column_list.Add("AreaNo","产地证号");
	        this._list.Add("AreaNo",new CTableColumn("AreaNo","","VarChar",77));
	        this._arraylist.Add("TrayNum");
			this._column_list.Add("TrayNum","托盘数量");
	        this._list.Add("TrayNum",new CTableColumn("TrayNum","","Int",80));
	        this._arraylist.Add("IssueUnit");
			this._column_list.Add("IssueUnit","发货单位");
	        this._list.Add("IssueUnit",new CTableColumn("IssueUnit","","VarChar",80));
	        this._arraylist.Add("OperatingUnit");
			this._column_list.Add("OperatingUnit","经营单位");
	        this._list.Add("OperatingUnit",new CTableColumn("OperatingUnit","","VarChar",81));
	        this._arraylist.Add("GoodsCompany");
			this._column_list.Add("GoodsCompany","贷代公司");
	        this._list.Add("GoodsCompany",new CTableColumn("GoodsCompany","","VarChar",84));
	        this._arraylist.Add("TotalForeign");
			this._column_list.Add("TotalForeign","金额总计");
	        this._list.Add("TotalForeign",new CTableColumn("TotalForeign","","Decimal",84));
	        this._arraylist.Add("COforwarder");
			this._column_list.Add("COforwarder","货代公司");
	        this._list.Add("COforwarder",new CTableColumn("COforwarder","","Int",85));
		}
		/// <summary>
		/// Builds a new object on every call, running the full constructor each time; no instance
		/// is cached here.
		/// </summary>
		public static CQueryPara_200076 Instance()
        {
            return new CQueryPara_200076();
        }
		#region 增加条件
        /// <summary>
        /// Queues a where condition pairing the column, the raw value text and the operation. Query
        /// later places the value text into the SQL exactly as given, so a caller comparing a
        /// VarChar column supplies the quotes, e.g. Add(InvoiceNo, "'INV01'", ...).
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            // Same as the overload above, but the operation arrives as an int. A C# enum cast does
            // not check range, so an int with no OperationMark member is stored as it is.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }
        #endregion
		/// <summary>
		/// 增加字段显示
		/// </summary>
		/// <param name="v_columnname">view列字段</param>
		/// <param name="v_showcolumname">别名字段,显示RawDate.Columns字段名</param>
		public override   void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Queues a show column whose result-table name is v_showcolumname. Query emits it
			// unquoted as "Name as alias", so the alias must be a valid SQL identifier.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }
        /// <summary>
        /// 增加字段显示
        /// </summary>
        /// <param name="v_columnname">view列字段</param>
        public override   void Add(CTableColumn v_columnname)
        {
            // Queues a show column with no alias argument. CQueryShowPara.Instance decides what
            // ShowColumName then holds, and Query still emits "Name as ShowColumName".
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

        /// <summary>
        /// 返回查询DataSet结果集,参照框架
        /// </summary>
        /// <param name="v_sort"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort)
        {
            // Creates a connection from the current environment's connection string and disposes
            // it when the inner Query returns or throws. The DataTable returned is an in-memory
            // object and stays usable after that.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_sort, v_connection);
            }
		}

        /// <summary>
        /// 返回查询DataSet结果集,参照框架
        /// </summary>
        /// <param name="v_sort"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // Builds one complete statement: the select list from the show keys, then the where
            // text from the where keys and OtherWhere, then v_sort after a single space. v_sort is
            // therefore raw SQL and must carry its own keywords, e.g. "order by ID desc"; an empty
            // v_sort only adds a trailing space.
            StringBuilder v_showsql=new StringBuilder() ;
            StringBuilder v_wheresql=new StringBuilder() ;
            // ShowKeys and WhereKeys are read once here, and the loops below fetch each para by
            // key in the order of these arrays.
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            // Each show key becomes "Name as Alias," and the trailing comma is then cut. Example:
            // ID aliased BillID and CustName aliased Cust give "select ID as BillID,CustName as
            // Cust from vo_BillDeclare_Export with (nolock) ".
            if(v_showkeys.Length>0)
            {
                // The select keyword is written only in this branch; the else branch writes its
                // own full prefix.
                v_showsql.Append("select ");
                for(int i=0;i<v_showkeys.Length;i++)
                {
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Cutting the last character is valid here because this branch runs only with at
                // least one key, so the text always ends in the comma appended last.
                v_showsql.Remove(v_showsql.Length-1,1);
                // with (nolock) is a SQL Server table hint that reads without taking shared locks,
                // so rows from transactions not yet committed can appear in the result.
                v_showsql.Append(" from vo_BillDeclare_Export with (nolock) ");
            }
            else
            {
                // With no show keys, every view column comes back under its own name.
                v_showsql.Append("select *"+" from vo_BillDeclare_Export with (nolock) ");
            }
            if(v_wherekeys.Length>0)
            {
                v_wheresql.Append(" where ");
                for(int i=0;i<v_wherekeys.Length;i++)
                {
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
                    // Each condition becomes "Name op Value and ", with the operator text from
                    // ConvertClass.ConvertOperationMark. The value is appended verbatim, so its
                    // quoting and formatting are up to whoever called Add.
                    v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+ 
                        " "+v_wherepara.ColumValue+" and ");
                }
                // Removing four characters drops "and " but keeps one space. Example: conditions
                // ID = 5 and Status = 'A' build " where ID = 5 and Status = 'A' and ", which
                // becomes " where ID = 5 and Status = 'A' ".
                v_wheresql.Remove(v_wheresql.Length-4,4);
            }
            //加上自定义SQL语句
            if (this.OtherWhere.Trim() != "")
            {
                // OtherWhere is raw SQL added after the built conditions. It joins them with and
                // when there are some; otherwise it opens the where clause itself. Example: no
                // conditions and OtherWhere "CompanyID = 3" give " where CompanyID = 3".
                if (v_wheresql.Length > 0)
                    v_wheresql.Append(" and " + OtherWhere);
                else
                    v_wheresql.Append(" where " + OtherWhere);
            }
            // The parts are joined in order: select/from, then where, then a space and v_sort. The
            // statement runs on the connection passed in.
            DataTable v_rawdata=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString()+v_wheresql.ToString()+
            " "+v_sort,v_connection);
            return v_rawdata;
        }
        /// <summary>
        /// 返回查询DataSet结果集,参照框架
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // An out parameter must be assigned on every path; the overload called below assigns
            // it again.
            o_allrecord_cnt = 0;
            // The connection lives only for this call and is disposed when the paged Query returns
            // or throws.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                return this.Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, v_connection);
            }
        }

        /// <summary>
        /// 返回查询DataSet结果集,参照框架
        /// </summary>
        /// <param name="v_pagesize"></param>
        /// <param name="v_pageindex"></param>
        /// <param name="v_sort"></param>
        /// <param name="v_orderdirection"></param>
        /// <param name="o_allrecord_cnt"></param>
        /// <param name="v_connection"></param>
        /// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
        {
            // Assigned first because it is passed by ref to Run below, and C# requires a ref
            // argument to be definitely assigned.
            o_allrecord_cnt = 0;
            // Appends the direction to v_sort, so v_sort here is a bare column expression: "ID"
            // with desc becomes "ID desc", and OrderDirection.none leaves v_sort unchanged. v_sort
            // goes to Run as its own argument rather than into SQL text built here.
            if(v_orderdirection!=OrderDirection.none)
            {
                if(v_orderdirection==OrderDirection.desc)
                    v_sort=v_sort+" desc";
                else
                    v_sort=v_sort+" asc";
            }
            // Builds parts rather than a statement. The select list has no select or from, and the
            // where text has no where keyword; both go to Run separately along with the view name.
            StringBuilder v_wheresql=new StringBuilder() ;
            StringBuilder v_showsql=new StringBuilder() ;
            string[] v_showkeys=ParaDescription.ShowKeys;
            string[] v_wherekeys=ParaDescription.WhereKeys;
            if(v_showkeys.Length>0)
            {

                for(int i=0;i<v_showkeys.Length;i++)
                {
                    CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[i]);
                    v_showsql.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
                }
                // Same trailing-comma cut as in the unpaged Query.
                v_showsql.Remove(v_showsql.Length-1,1);
            }
            else
            {
                // With no show keys, the select list is just *.
                v_showsql.Append("*");
            }
            if(v_wherekeys.Length>0)
            {

                for(int i=0;i<v_wherekeys.Length;i++)
                {
                    CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[i]);
                    
                    v_wheresql.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+ 
                        " "+v_wherepara.ColumValue+" and ");
                }
                // Drops the last "and " as in the unpaged Query, but the result has no leading
                // where. Example: "ID = 5 and Status = 'A' and " becomes "ID = 5 and Status = 'A'
                // ".
                v_wheresql.Remove(v_wheresql.Length-4,4);
            }
            //加上自定义SQL语句
            if (this.OtherWhere.Trim() != "")
            {
                // OtherWhere is appended with and, or alone when there are no built conditions. As
                // in the text above, no where keyword is added here.
                if (v_wheresql.Length > 0)
                    v_wheresql.Append(" and " + OtherWhere);
                else
                    v_wheresql.Append(OtherWhere);
            }
            // Passes the view name, where text, select list, sorted v_sort, page size, page index
            // and connection. The total count comes back through o_allrecord_cnt by ref.
            DataTable rawdata=CSqlServerDataQueryAcess.Instance().Run("vo_BillDeclare_Export",v_wheresql.ToString(),
            v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
            return rawdata;
        }
    }
}
