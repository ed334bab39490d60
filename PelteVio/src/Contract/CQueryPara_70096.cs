/*
 * Describes the columns of the vs_CarryDetail view and builds SQL Server queries over it. Each
 * column is defined twice: once as a static property that returns a new CTableColumn descriptor,
 * and once as an entry the private constructor adds to three parallel collections keyed by column
 * name. Callers get an object from Instance, register display columns and where conditions through
 * the Add overloads, and then call one of the Query overloads. Each Query reads the registered
 * show and where keys back through ParaDescription, joins them with the OtherWhere text into SQL,
 * and passes the result with a connection to CSqlServerDataQueryAcess, either as one statement or
 * as a paged request.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;

namespace PelteVio.Contract 
{
	/// <summary>
	/// Query-parameter class for the vs_CarryDetail view; it overrides the Add and Query members of
	/// CQueryParaBase and fills the base-class fields in its constructor.
	/// </summary>
	public class CQueryPara_70096:EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each static column property builds a new CTableColumn on every get, from the column
		/// name, a second string that is empty here, a SQL type name and an ordinal. The ordinals
		/// run from 1 to 72 in declaration order and match the entries the constructor creates, so
		/// adding or renaming a column means changing both places with the same arguments.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ID",""  ,"Int",1);
			}
		}
		
		/// <summary>
		/// Unlike ID, this column has a non-empty second argument, DictOrganize; the other columns
		/// with a filled second argument, such as CompanyId, TransMode and PayMode, also use a
		/// Dict-prefixed name there.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn OrganizeID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize"  ,"Int",2);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ParentID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ParentID",""  ,"Int",3);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CarryInvoiceNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo",""  ,"VarChar",4);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CarryDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CarryDate",""  ,"DateTime",5);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustId
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustId",""  ,"Int",6);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustNo",""  ,"VarChar",7);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ShortName
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ShortName",""  ,"VarChar",8);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn Linker
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("Linker",""  ,"VarChar",9);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CompanyId
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany"  ,"Int",10);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustName",""  ,"VarChar",11);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn SaleContractId
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("SaleContractId",""  ,"Int",12);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn SaleContractNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("SaleContractNo",""  ,"VarChar",13);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustContractNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustContractNo",""  ,"VarChar",14);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode"  ,"VarChar",15);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ExchangeRate",""  ,"Decimal",16);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TargetCountry
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry"  ,"VarChar",17);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransferPlace
		{
			get{														
				// TransferPlace uses the same second argument, DictEndPlace, as EndPlace further
				// down, so two columns share that value.
				return  new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace"  ,"VarChar",18);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn PayMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode"  ,"VarChar",19);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn StartPlace
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace"  ,"VarChar",20);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn EndPlace
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace"  ,"VarChar",21);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransferMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment"  ,"VarChar",22);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn FCTotalCarryMoney
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("FCTotalCarryMoney",""  ,"Decimal",23);
			}
		}
		
		/// <summary>
		/// MoneyKind is typed Char rather than VarChar and also has a Dict-prefixed second
		/// argument; the type string is passed as written, and the ordinal 24 keeps its place in
		/// the sequence.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency"  ,"Char",24);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BatchMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode"  ,"VarChar",25);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn RakeOffMoney
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("RakeOffMoney",""  ,"Decimal",26);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn PriceTerm
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm"  ,"Char",27);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn RakeBFMoney
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("RakeBFMoney",""  ,"Decimal",28);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn DiscountMoney
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("DiscountMoney",""  ,"Decimal",29);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ShippingDate",""  ,"DateTime",30);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn FCTotalMoney
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("FCTotalMoney",""  ,"Decimal",31);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BankId
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("BankId","DictBankAcco"  ,"Int",32);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn EDesc
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("EDesc",""  ,"VarChar",33);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CreditID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CreditID",""  ,"Int",34);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CreditNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CreditNo",""  ,"VarChar",35);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ValidDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ValidDate",""  ,"DateTime",36);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn DefaultScheme
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("DefaultScheme",""  ,"VarChar",37);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustBoxId
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustBoxId",""  ,"Int",38);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ExecTime
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ExecTime",""  ,"DateTime",39);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus"  ,"Char",40);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn IsAutoNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("IsAutoNo",""  ,"Char",41);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LineColor",""  ,"Int",42);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn FreightMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("FreightMode",""  ,"VarChar",43);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LadNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LadNo",""  ,"VarChar",44);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LadCount
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LadCount",""  ,"Int",45);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LadViceCount
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LadViceCount",""  ,"Int",46);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TradeMode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("TradeMode",""  ,"VarChar",47);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn DeliveryPlace
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("DeliveryPlace",""  ,"VarChar",48);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn Getter
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("Getter",""  ,"VarChar",49);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn Shipper
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("Shipper",""  ,"VarChar",50);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn Consignee
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("Consignee",""  ,"VarChar",51);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn NotifyParty
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("NotifyParty",""  ,"VarChar",52);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LadDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LadDate",""  ,"DateTime",53);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ArriveDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ArriveDate",""  ,"DateTime",54);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn LoosDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("LoosDate",""  ,"DateTime",55);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn GiveDate
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("GiveDate",""  ,"DateTime",56);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn BoatNo
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("BoatNo",""  ,"VarChar",57);
			}
		}
		
		/// <summary>
		/// WTID and WTCustName, like OpCode/OpName and CustOpCode/CustOpName, are separate columns
		/// that the constructor gives identical caption text, so captions cannot be used to tell
		/// them apart.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn WTID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("WTID",""  ,"Int",58);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn WTCustName
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("WTCustName",""  ,"VarChar",59);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus"  ,"Char",60);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ApproveLevel
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ApproveLevel",""  ,"Int",61);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("ApproveFlowID",""  ,"Int",62);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("OpCode",""  ,"VarChar",63);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("OpName",""  ,"VarChar",64);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustOpCode",""  ,"VarChar",65);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CustOpName",""  ,"VarChar",66);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CurrOpCode",""  ,"VarChar",67);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("NowCustOpCode",""  ,"VarChar",68);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn TransOpCode
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("TransOpCode",""  ,"VarChar",69);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("CreateTime",""  ,"DateTime",70);
			}
		}
		
		public static EvlaRa.DataLib.CTableColumn FileStatus
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("FileStatus",""  ,"Char",71);
			}
		}
		
		/// <summary>
		/// Status is the last column, ordinal 72; a column added after it would take 73 both here
		/// and in the constructor.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get{														
				return  new EvlaRa.DataLib.CTableColumn("Status",""  ,"Char",72);
			}
		}
		

		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. It fills the
		/// base-class fields: _arraylist receives column names in order, _column_list maps each
		/// name to its caption text, and _list maps each name to a CTableColumn built with the same
		/// arguments as the matching static property. Both Hashtables are filled with Add, so a
		/// repeated column name would throw ArgumentException while the object is being built.
		/// </summary>
		private CQueryPara_70096()
		{
			// The property collection comes from CQueryParaCollection.Instance(). The Add
			// overloads below put every show and where parameter into it, and the Query overloads
			// read them back through ParaDescription.
			_propertycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			// The view name is stored here and is also written directly into the SQL text of the
			// non-paged builder (two places) and into the paged Run call, so renaming the view
			// means changing all four places.
			_viewname="vs_CarryDetail";
			// From here on each column takes three lines in the same order: its name goes into
			// _arraylist, its caption into _column_list, and its descriptor into _list. Keeping
			// this pattern keeps the three collections aligned column by column.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID",""  ,"Int",1));
			_arraylist.Add("OrganizeID");
			// For most entries the caption is the only value that differs from the column name; ID
			// and ParentID use their own names as captions.
			_column_list.Add("OrganizeID","部门");
			_list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","DictOrganize"  ,"Int",2));
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","ParentID");
			_list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID",""  ,"Int",3));
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","发票号码");
			_list.Add("CarryInvoiceNo",new EvlaRa.DataLib.CTableColumn("CarryInvoiceNo",""  ,"VarChar",4));
			_arraylist.Add("CarryDate");
			_column_list.Add("CarryDate","制单日期");
			_list.Add("CarryDate",new EvlaRa.DataLib.CTableColumn("CarryDate",""  ,"DateTime",5));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户");
			_list.Add("CustId",new EvlaRa.DataLib.CTableColumn("CustId",""  ,"Int",6));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编码");
			_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo",""  ,"VarChar",7));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new EvlaRa.DataLib.CTableColumn("ShortName",""  ,"VarChar",8));
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker",""  ,"VarChar",9));
			_arraylist.Add("CompanyId");
			_column_list.Add("CompanyId","签约公司");
			_list.Add("CompanyId",new EvlaRa.DataLib.CTableColumn("CompanyId","DictCompany"  ,"Int",10));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName",""  ,"VarChar",11));
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new EvlaRa.DataLib.CTableColumn("SaleContractId",""  ,"Int",12));
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new EvlaRa.DataLib.CTableColumn("SaleContractNo",""  ,"VarChar",13));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new EvlaRa.DataLib.CTableColumn("CustContractNo",""  ,"VarChar",14));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode"  ,"VarChar",15));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new EvlaRa.DataLib.CTableColumn("ExchangeRate",""  ,"Decimal",16));
			_arraylist.Add("TargetCountry");
			_column_list.Add("TargetCountry","运抵国");
			_list.Add("TargetCountry",new EvlaRa.DataLib.CTableColumn("TargetCountry","DictCountry"  ,"VarChar",17));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new EvlaRa.DataLib.CTableColumn("TransferPlace","DictEndPlace"  ,"VarChar",18));
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode"  ,"VarChar",19));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace"  ,"VarChar",20));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace"  ,"VarChar",21));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn("TransferMode","DictTransshipment"  ,"VarChar",22));
			_arraylist.Add("FCTotalCarryMoney");
			_column_list.Add("FCTotalCarryMoney","外币小计");
			_list.Add("FCTotalCarryMoney",new EvlaRa.DataLib.CTableColumn("FCTotalCarryMoney",""  ,"Decimal",23));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency"  ,"Char",24));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn("BatchMode","DictBatchMode"  ,"VarChar",25));
			_arraylist.Add("RakeOffMoney");
			_column_list.Add("RakeOffMoney","明佣金额");
			_list.Add("RakeOffMoney",new EvlaRa.DataLib.CTableColumn("RakeOffMoney",""  ,"Decimal",26));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm"  ,"Char",27));
			_arraylist.Add("RakeBFMoney");
			_column_list.Add("RakeBFMoney","暗佣金额");
			_list.Add("RakeBFMoney",new EvlaRa.DataLib.CTableColumn("RakeBFMoney",""  ,"Decimal",28));
			_arraylist.Add("DiscountMoney");
			_column_list.Add("DiscountMoney","折扣金额");
			_list.Add("DiscountMoney",new EvlaRa.DataLib.CTableColumn("DiscountMoney",""  ,"Decimal",29));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运日期");
			_list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn("ShippingDate",""  ,"DateTime",30));
			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney",""  ,"Decimal",31));
			_arraylist.Add("BankId");
			_column_list.Add("BankId","银行");
			_list.Add("BankId",new EvlaRa.DataLib.CTableColumn("BankId","DictBankAcco"  ,"Int",32));
			_arraylist.Add("EDesc");
			_column_list.Add("EDesc","英文货名");
			_list.Add("EDesc",new EvlaRa.DataLib.CTableColumn("EDesc",""  ,"VarChar",33));
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID",new EvlaRa.DataLib.CTableColumn("CreditID",""  ,"Int",34));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证编号");
			_list.Add("CreditNo",new EvlaRa.DataLib.CTableColumn("CreditNo",""  ,"VarChar",35));
			_arraylist.Add("ValidDate");
			_column_list.Add("ValidDate","信用证有效期");
			_list.Add("ValidDate",new EvlaRa.DataLib.CTableColumn("ValidDate",""  ,"DateTime",36));
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","方案");
			_list.Add("DefaultScheme",new EvlaRa.DataLib.CTableColumn("DefaultScheme",""  ,"VarChar",37));
			_arraylist.Add("CustBoxId");
			_column_list.Add("CustBoxId","是否归并");
			_list.Add("CustBoxId",new EvlaRa.DataLib.CTableColumn("CustBoxId",""  ,"Int",38));
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new EvlaRa.DataLib.CTableColumn("ExecTime",""  ,"DateTime",39));
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus"  ,"Char",40));
			_arraylist.Add("IsAutoNo");
			_column_list.Add("IsAutoNo","是否自动编码");
			_list.Add("IsAutoNo",new EvlaRa.DataLib.CTableColumn("IsAutoNo",""  ,"Char",41));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new EvlaRa.DataLib.CTableColumn("LineColor",""  ,"Int",42));
			_arraylist.Add("FreightMode");
			_column_list.Add("FreightMode","支付方式");
			_list.Add("FreightMode",new EvlaRa.DataLib.CTableColumn("FreightMode",""  ,"VarChar",43));
			_arraylist.Add("LadNo");
			_column_list.Add("LadNo","提单号");
			_list.Add("LadNo",new EvlaRa.DataLib.CTableColumn("LadNo",""  ,"VarChar",44));
			_arraylist.Add("LadCount");
			_column_list.Add("LadCount","提单正本");
			_list.Add("LadCount",new EvlaRa.DataLib.CTableColumn("LadCount",""  ,"Int",45));
			_arraylist.Add("LadViceCount");
			_column_list.Add("LadViceCount","提单副本");
			_list.Add("LadViceCount",new EvlaRa.DataLib.CTableColumn("LadViceCount",""  ,"Int",46));
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode",""  ,"VarChar",47));
			_arraylist.Add("DeliveryPlace");
			_column_list.Add("DeliveryPlace","交货地点");
			_list.Add("DeliveryPlace",new EvlaRa.DataLib.CTableColumn("DeliveryPlace",""  ,"VarChar",48));
			_arraylist.Add("Getter");
			_column_list.Add("Getter","收货人");
			_list.Add("Getter",new EvlaRa.DataLib.CTableColumn("Getter",""  ,"VarChar",49));
			_arraylist.Add("Shipper");
			_column_list.Add("Shipper","发货人");
			_list.Add("Shipper",new EvlaRa.DataLib.CTableColumn("Shipper",""  ,"VarChar",50));
			_arraylist.Add("Consignee");
			_column_list.Add("Consignee","委托人");
			_list.Add("Consignee",new EvlaRa.DataLib.CTableColumn("Consignee",""  ,"VarChar",51));
			_arraylist.Add("NotifyParty");
			_column_list.Add("NotifyParty","通知人");
			_list.Add("NotifyParty",new EvlaRa.DataLib.CTableColumn("NotifyParty",""  ,"VarChar",52));
			_arraylist.Add("LadDate");
			_column_list.Add("LadDate","提单日期");
			_list.Add("LadDate",new EvlaRa.DataLib.CTableColumn("LadDate",""  ,"DateTime",53));
			_arraylist.Add("ArriveDate");
			_column_list.Add("ArriveDate","到达日期");
			_list.Add("ArriveDate",new EvlaRa.DataLib.CTableColumn("ArriveDate",""  ,"DateTime",54));
			_arraylist.Add("LoosDate");
			_column_list.Add("LoosDate","开船日期");
			_list.Add("LoosDate",new EvlaRa.DataLib.CTableColumn("LoosDate",""  ,"DateTime",55));
			_arraylist.Add("GiveDate");
			_column_list.Add("GiveDate","开单日期");
			_list.Add("GiveDate",new EvlaRa.DataLib.CTableColumn("GiveDate",""  ,"DateTime",56));
			_arraylist.Add("BoatNo");
			_column_list.Add("BoatNo","船次");
			_list.Add("BoatNo",new EvlaRa.DataLib.CTableColumn("BoatNo",""  ,"VarChar",57));
			_arraylist.Add("WTID");
			_column_list.Add("WTID","委托客户");
			_list.Add("WTID",new EvlaRa.DataLib.CTableColumn("WTID",""  ,"Int",58));
			_arraylist.Add("WTCustName");
			_column_list.Add("WTCustName","委托客户");
			_list.Add("WTCustName",new EvlaRa.DataLib.CTableColumn("WTCustName",""  ,"VarChar",59));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus"  ,"Char",60));
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批级别");
			_list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn("ApproveLevel",""  ,"Int",61));
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn("ApproveFlowID",""  ,"Int",62));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode",""  ,"VarChar",63));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName",""  ,"VarChar",64));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode",""  ,"VarChar",65));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName",""  ,"VarChar",66));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn("CurrOpCode",""  ,"VarChar",67));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn("NowCustOpCode",""  ,"VarChar",68));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new EvlaRa.DataLib.CTableColumn("TransOpCode",""  ,"VarChar",69));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn("CreateTime",""  ,"DateTime",70));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","是否存在附件");
			_list.Add("FileStatus",new EvlaRa.DataLib.CTableColumn("FileStatus",""  ,"Char",71));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status",""  ,"Char",72));
		}
		/// <summary>
		/// Returns a new object on every call, not a shared one, so each caller starts with freshly
		/// built column collections and its own call to CQueryParaCollection.Instance().
		/// </summary>
		public static CQueryPara_70096 Instance()
		{
			return new CQueryPara_70096();
		}
		/// <summary>
		/// Registers a where condition: the column, the value text and the comparison operator
		/// become a CQueryWherePara, which the Query builders later render as "column operator
		/// value".
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Same as the overload above, but takes the operator as an int and casts it to
		/// OperationMark. C# allows this cast for any int, so a number that matches no named enum
		/// member is not range-checked here and goes on to ConvertOperationMark.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark)v_operation));
		}
		/// <summary>
		/// Registers a display column with an alias; the Query builders emit it as "column as
		/// alias", so the alias text goes into the SQL exactly as given.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Registers a display column without an explicit alias; what ShowColumName then holds is
		/// decided inside CQueryShowPara.Instance.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname)
		{
			_propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Builds a SqlConnection from the current environment's connection string and delegates to
		/// the overload below. The using block disposes that connection once the call returns the
		/// DataTable.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,connection);
			}
		}
		/// <summary>
		/// Builds one complete SELECT statement and runs it. With no show keys it selects every
		/// column; otherwise it lists "Name as Alias" pairs. Where keys become conditions joined by
		/// "and", OtherWhere is added after them, and v_sort is appended last after a single space,
		/// exactly as given. The caller therefore supplies any ORDER BY keyword, or passes an empty
		/// string.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder strsql=new StringBuilder();
			StringBuilder strwhere=new StringBuilder();
			// ShowKeys and WhereKeys come from the parameters registered through the Add
			// overloads; the order of these arrays is the order in which columns and conditions
			// appear in the SQL.
			string[] vshowpara=ParaDescription.ShowKeys;
			string[] vwherepara=ParaDescription.WhereKeys;
			int i;
			if(vshowpara.Length>0)
			{
				strsql.Append("select ");
				for(i=0;i<vshowpara.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara hshowpara=ParaDescription.GetShowPara(vshowpara[i]);
					// Each show parameter adds "Name as Alias,". For example, CustNo and ShortName
					// with aliases A and B give "select CustNo as A,ShortName as B," before the
					// trailing comma is removed.
					strsql.Append(hshowpara.ColumName.Name+" as "+hshowpara.ShowColumName+",");
				}
				// Removes the single comma left by the last loop pass; this runs only inside the
				// branch where at least one column was appended.
				strsql.Remove(strsql.Length-1,1);
				// Both branches use the nolock table hint, so every non-paged query reads the view
				// with the same locking hint.
				strsql.Append(" from vs_CarryDetail with (nolock) ");
			}
			else
			{
				strsql.Append("select * from vs_CarryDetail with (nolock) ");
			}
			int j;
			// With no where keys, strwhere stays empty, and its length is checked below to decide
			// whether OtherWhere needs its own where keyword.
			if(vwherepara.Length>0)
			{
				strwhere.Append(" where ");
				for(j=0;j<vwherepara.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara hwherepara=ParaDescription.GetWherePara(vwherepara[j]);
					// The value is inserted exactly as stored in the where parameter, with no
					// quoting added, so string or date values must already be written as SQL
					// literals. For example, CustNo with an operator that ConvertOperationMark
					// renders as "=" and the value 'C01' gives "CustNo = 'C01' and ".
					strwhere.Append(hwherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(hwherepara.Operation)+" "+hwherepara.ColumValue +" and ");
				}
				// Removes the last four characters, "and ", from the final " and ". One condition
				// "CustNo = 'C01' and " becomes "CustNo = 'C01' " with a trailing space, which
				// keeps it apart from any text that follows.
				strwhere.Remove(strwhere.Length-4,4);

			}
			// OtherWhere is raw condition text from the base class. Trim is called on it, so it
			// must not be null; blank or whitespace-only text adds nothing.
			if(OtherWhere.Trim()!="")
			{
			    // If registered conditions already produced a where clause, OtherWhere is joined
			    // to it with " and "; otherwise it starts the clause itself with " where ".
			    if(strwhere.Length>0)
				    strwhere.Append(" and " + OtherWhere);
				else
                    strwhere.Append(" where " + OtherWhere);
			}
            
			// The final text is the select part, then the where part, then a space and v_sort. The
			// caller's connection is passed through and not disposed here, so the caller controls
			// its lifetime.
			DataTable datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(strsql.ToString()+strwhere.ToString()+" "+v_sort,v_connection);
			return datatable;
		}

		/// <summary>
		/// Paged counterpart of Query(string): it zeroes the count, builds a connection from the
		/// environment connection string, delegates to the overload below, and disposes the
		/// connection when that call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
		    // C# requires an out parameter to be assigned before return; the delegated overload
		    // sets it again.
		    o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}
        

		/// <summary>
		/// Builds the parts of a paged query rather than a full statement: the column list without
		/// "select", the conditions without "where", and the sort with its direction. These go to
		/// the paged Run along with the view name, page size, page index and connection. Run
		/// receives o_allrecord_cnt by ref so it can report the total row count.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{			
		    o_allrecord_cnt=0;
			// Direction none leaves v_sort unchanged; desc appends " desc", and any other value
			// appends " asc". For example, v_sort "CarryDate" with desc becomes "CarryDate desc".
			if(v_orderdirection!=EvlaRa.DataLib.OrderDirection.none)
			{
				if(v_orderdirection==EvlaRa.DataLib.OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			StringBuilder strsql=new StringBuilder();
			StringBuilder strwhere=new StringBuilder();
			string[] vshowpara=ParaDescription.ShowKeys;
			string[] vwherepara=ParaDescription.WhereKeys;
			int i;
			// Columns are rendered as in the non-paged builder, but without "select" and "from",
			// because Run receives the view name and the column list separately.
			if(vshowpara.Length>0)
			{
				for(i=0;i<vshowpara.Length;i++)
				{
					EvlaRa.DataLib.CQueryShowPara hshowpara=ParaDescription.GetShowPara(vshowpara[i]);
					strsql.Append(hshowpara.ColumName.Name+" as "+hshowpara.ShowColumName+",");
				}
				strsql.Remove(strsql.Length-1,1);
			}
			else
			{
				// With no show keys the column list is "*", so Run returns every column of the
				// view.
				strsql.Append("*");
			}
			int j;
			if(vwherepara.Length>0)
			{
				for(j=0;j<vwherepara.Length;j++)
				{
					EvlaRa.DataLib.CQueryWherePara hwherepara=ParaDescription.GetWherePara(vwherepara[j]);
					// Conditions are rendered exactly as in the non-paged builder, with values
					// inserted as written, and the final "and " is removed below.
					strwhere.Append(hwherepara.ColumName.Name+" "+EvlaRa.DataLib.ConvertClass.ConvertOperationMark(hwherepara.Operation)+" "+hwherepara.ColumValue +" and ");
				}
				strwhere.Remove(strwhere.Length-4,4);
			}
			// Unlike the non-paged builder, OtherWhere on its own is passed without a where
			// keyword, because this method never writes "where" and hands the condition text to
			// Run as a separate argument.
			if(OtherWhere.Trim()!="")
			{
			    if(strwhere.Length>0)
				    strwhere.Append(" and " + OtherWhere);
				else
                    strwhere.Append(OtherWhere);
			}
			// Run receives the view name, condition text, column list, sort, page size and page
			// index; how it combines them into paged SQL and fills o_allrecord_cnt is decided by
			// CSqlServerDataQueryAcess.
			DataTable datatable=DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_CarryDetail",strwhere.ToString(),strsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return datatable;
		}
	}
}
