/*
 * Describes the columns of the vs_BillDeclare view and turns caller-chosen display columns and
 * filter conditions into SQL Server queries against it. It can return either the full result or
 * one page plus a total count. The static properties and the private constructor hold the same 75
 * column definitions: a column name, a second text that is either empty or a name beginning with
 * Dict, a SQL type name, and an ordinal from 1 to 75. Callers get an object from Instance,
 * register show columns and conditions through the Add overloads into the inherited property
 * collection, and then call one of the Query overloads. The Query methods read those entries back
 * through ParaDescription, join in OtherWhere, and pass the built text to
 * CSqlServerDataQueryAcess. The overloads without a connection argument create one from the
 * current environment's connection string and dispose it once the work is done.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;
using System.Runtime.CompilerServices;

namespace PelteVio.Contract
{
	///<summary>
	/// CQueryPara_70095 的摘要说明
	///<summary>
	public class CQueryPara_70095:CQueryParaBase
	{
		/// <summary>
		/// Each static property builds a fresh CTableColumn on every get, so two reads of ID return
		/// two separate objects. The four arguments are the column name, the second text, the SQL
		/// type name and the ordinal. They must stay equal to the entry the constructor puts into
		/// _list under the same name.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
                    get
                    {
                        // ID is ordinal 1. The ordinals run without gaps in the same order in
                        // which the constructor registers the columns, so a column inserted in the
                        // middle shifts every later number in both places.
                        return new CTableColumn("ID", "", "Int", 1);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ParentID
		{
                    get
                    {
                        return new CTableColumn("ParentID", "", "Int", 2);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn DefaultScheme
		{
                    get
                    {
                        return new CTableColumn("DefaultScheme", "", "VarChar", 3);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
                    get
                    {
                        return new CTableColumn("InvoiceNo", "", "VarChar", 4);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn DeclareDate
		{
                    get
                    {
                        return new CTableColumn("DeclareDate", "", "DateTime", 5);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustBoxID
		{
                    get
                    {
                        return new CTableColumn("CustBoxID", "", "Int", 6);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustName
		{
                    get
                    {
                        return new CTableColumn("CustName", "", "VarChar", 7);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustNo
		{
                    get
                    {
                        return new CTableColumn("CustNo", "", "VarChar", 8);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ShortName
		{
                    get
                    {
                        return new CTableColumn("ShortName", "", "VarChar", 9);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustID
		{
                    get
                    {
                        return new CTableColumn("CustID", "", "Int", 10);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn Linker
		{
                    get
                    {
                        return new CTableColumn("Linker", "", "VarChar", 11);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
                    get
                    {
                        return new CTableColumn("ContractNo", "", "VarChar", 12);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn SettleMode
		{
                    get
                    {
                        // SettleMode is the first column with a non-empty second argument,
                        // DictPayMode. Columns without such a name pass an empty string instead of
                        // null.
                        return new CTableColumn("SettleMode", "DictPayMode", "VarChar", 13);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn PriceTerm
		{
                    get
                    {
                        return new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 14);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
                    get
                    {
                        // A Dict name is used with Int columns as well as VarChar ones: MoneyKind
                        // with DictCurrency, BankID with DictBankAcco and CompanyID with
                        // DictCompany.
                        return new CTableColumn("MoneyKind", "DictCurrency", "Int", 15);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn BankID
		{
                    get
                    {
                        return new CTableColumn("BankID", "DictBankAcco", "Int", 16);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CheckListNo
		{
                    get
                    {
                        return new CTableColumn("CheckListNo", "", "VarChar", 17);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EntryNo
		{
                    get
                    {
                        return new CTableColumn("EntryNo", "", "VarChar", 18);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn Customs
		{
                    get
                    {
                        return new CTableColumn("Customs", "", "VarChar", 19);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn GetDates
		{
                    get
                    {
                        return new CTableColumn("GetDates", "", "DateTime", 20);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
                    get
                    {
                        return new CTableColumn("ShippingDate", "", "DateTime", 21);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn DeliverDate
		{
                    get
                    {
                        // DeliverDate is declared with the VarChar type name, while the other date
                        // columns around it use DateTime. The constructor's entry at ordinal 22
                        // repeats VarChar, so the two places agree.
                        return new CTableColumn("DeliverDate", "", "VarChar", 22);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EntryDate
		{
                    get
                    {
                        return new CTableColumn("EntryDate", "", "DateTime", 23);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn GetNo
		{
                    get
                    {
                        return new CTableColumn("GetNo", "", "VarChar", 24);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TradeMode
		{
                    get
                    {
                        return new CTableColumn("TradeMode", "", "VarChar", 25);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TradeCountry
		{
                    get
                    {
                        // TradeCountry, ConsumeCountry and EndCountry all pass DictCountry, and
                        // StartPlace, EndPlace and TransferPlace below all pass DictStartPlace.
                        // One Dict name may therefore serve several columns.
                        return new CTableColumn("TradeCountry", "DictCountry", "VarChar", 26);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ConsumeCountry
		{
                    get
                    {
                        return new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 27);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EndCountry
		{
                    get
                    {
                        return new CTableColumn("EndCountry", "DictCountry", "VarChar", 28);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn SupplyPlace
		{
                    get
                    {
                        return new CTableColumn("SupplyPlace", "", "VarChar", 29);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn StartPlace
		{
                    get
                    {
                        return new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 30);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EndPlace
		{
                    get
                    {
                        return new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 31);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TransferPlace
		{
                    get
                    {
                        return new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 32);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn PassNo
		{
                    get
                    {
                        return new CTableColumn("PassNo", "", "VarChar", 33);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn AreaNo
		{
                    get
                    {
                        return new CTableColumn("AreaNo", "", "VarChar", 34);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn LicenceNo
		{
                    get
                    {
                        return new CTableColumn("LicenceNo", "", "VarChar", 35);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn BoatName
		{
                    get
                    {
                        return new CTableColumn("BoatName", "", "VarChar", 36);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn BoatNo
		{
                    get
                    {
                        return new CTableColumn("BoatNo", "", "VarChar", 37);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ETD
		{
                    get
                    {
                        return new CTableColumn("ETD", "", "DateTime", 38);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ETA
		{
                    get
                    {
                        return new CTableColumn("ETA", "", "DateTime", 39);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ContainerNum
		{
                    get
                    {
                        // ContainerNum and TrayNum are counts held as Int. Conditions on them are
                        // still built from the caller's value text like every other column.
                        return new CTableColumn("ContainerNum", "", "Int", 40);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TrayNum
		{
                    get
                    {
                        return new CTableColumn("TrayNum", "", "Int", 41);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn BatchMode
		{
                    get
                    {
                        return new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 42);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TransferMode
		{
                    get
                    {
                        return new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 43);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
                    get
                    {
                        return new CTableColumn("CompanyID", "DictCompany", "Int", 44);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ShipPropertyID
		{
                    get
                    {
                        return new CTableColumn("ShipPropertyID", "", "VarChar", 45);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn InvoiceDate
		{
                    get
                    {
                        return new CTableColumn("InvoiceDate", "", "DateTime", 46);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn InvoiceMoney
		{
                    get
                    {
                        // The money and rate columns use the Decimal type name: InvoiceMoney,
                        // ExchangeRate, CarryFee, Premium and IncidentalExpenses.
                        return new CTableColumn("InvoiceMoney", "", "Decimal", 47);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ExchangeRate
		{
                    get
                    {
                        return new CTableColumn("ExchangeRate", "", "Decimal", 48);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
                    get
                    {
                        return new CTableColumn("SupplyerID", "", "Int", 49);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
                    get
                    {
                        return new CTableColumn("SupplyerName", "", "VarChar", 50);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn MainCarryID
		{
                    get
                    {
                        return new CTableColumn("MainCarryID", "", "Int", 51);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EDesc
		{
                    get
                    {
                        return new CTableColumn("EDesc", "", "VarChar", 52);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn PackageType
		{
                    get
                    {
                        return new CTableColumn("PackageType", "Dict_PackageType", "VarChar", 53);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CarryFee
		{
                    get
                    {
                        return new CTableColumn("CarryFee", "", "Decimal", 54);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn Premium
		{
                    get
                    {
                        return new CTableColumn("Premium", "", "Decimal", 55);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn IncidentalExpenses
		{
                    get
                    {
                        return new CTableColumn("IncidentalExpenses", "", "Decimal", 56);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn WTID
		{
                    get
                    {
                        return new CTableColumn("WTID", "", "Int", 57);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn WTCustName
		{
                    get
                    {
                        return new CTableColumn("WTCustName", "", "VarChar", 58);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ApproveFlowID
		{
                    get
                    {
                        return new CTableColumn("ApproveFlowID", "", "Int", 59);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ApproveLevel
		{
                    get
                    {
                        return new CTableColumn("ApproveLevel", "", "Int", 60);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ApproveOpCode
		{
                    get
                    {
                        // ApproveOpCode, OpCode, CustOpCode and CurrOpCode pass DictUser.
                        // TransOpCode and NowCustOpCode pass an empty string even though they are
                        // operator code columns too.
                        return new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 61);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
                    get
                    {
                        // The Char type name is used for ApproveStatus, ExecStatus, FileStatus and
                        // Status. Only ApproveStatus and ExecStatus also carry a Dict name.
                        return new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 62);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
                    get
                    {
                        return new CTableColumn("ExecStatus", "DictExecStatus", "Char", 63);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn OpCode
		{
                    get
                    {
                        return new CTableColumn("OpCode", "DictUser", "VarChar", 64);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn OpName
		{
                    get
                    {
                        return new CTableColumn("OpName", "", "VarChar", 65);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
                    get
                    {
                        return new CTableColumn("CustOpCode", "DictUser", "VarChar", 66);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
                    get
                    {
                        return new CTableColumn("CustOpName", "", "VarChar", 67);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
                    get
                    {
                        return new CTableColumn("CurrOpCode", "DictUser", "VarChar", 68);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn TransOpCode
		{
                    get
                    {
                        return new CTableColumn("TransOpCode", "", "VarChar", 69);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
                    get
                    {
                        return new CTableColumn("NowCustOpCode", "", "VarChar", 70);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn EditTime
		{
                    get
                    {
                        return new CTableColumn("EditTime", "", "DateTime", 71);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
                    get
                    {
                        return new CTableColumn("CreateTime", "", "DateTime", 72);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn FileStatus
		{
                    get
                    {
                        return new CTableColumn("FileStatus", "", "Char", 73);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn Status
		{
                    get
                    {
                        return new CTableColumn("Status", "", "Char", 74);
                    }
		}

		public static EvlaRa.DataLib.CTableColumn LineColor
		{
                    get
                    {
                        // LineColor is the last column, and its ordinal 75 equals the number of
                        // columns. A new column would take 76, both here and in the constructor.
                        return new CTableColumn("LineColor", "", "Int", 75);
                    }
		}


		/// <summary>
		/// The constructor is private, so objects come only from Instance. It fills four fields
		/// that are not declared in this class: the collection that the Add overloads write to, two
		/// Hashtables keyed by column name, and an ArrayList that keeps the names in registration
		/// order, which is ordinal order 1 to 75.
		/// </summary>
		private  CQueryPara_70095() 
		{
                    // All four Add overloads write into this collection, so it must be set before
                    // any of them runs. It is taken from CQueryParaCollection.Instance, not
                    // constructed here.
                    this._propertycollection=CQueryParaCollection.Instance();
                    this._list=new Hashtable();
                    this._column_list=new Hashtable();
                    this._arraylist=new ArrayList();
                    // The view name is stored in _viewname, but every Query method below writes
                    // vs_BillDeclare literally. Pointing this class at another view means changing
                    // this line and each of those literals.
                    this._viewname="vs_BillDeclare";
                    // Each column is registered with three calls in a fixed pattern: its name into
                    // _arraylist, its caption into _column_list, and its CTableColumn into _list,
                    // all under the same name. Hashtable.Add throws ArgumentException on a
                    // repeated key, so each name may appear only once, while captions may repeat.
                    _arraylist.Add("ID");
                    _column_list.Add("ID","单证报关ID");
                    // These arguments copy the ID property exactly. Editing a column's type, Dict
                    // name or ordinal means changing both this line and the matching static
                    // property.
                    _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
                    _arraylist.Add("ParentID");
                    _column_list.Add("ParentID","树结构ID");
                    _list.Add("ParentID", new CTableColumn("ParentID", "", "Int", 2));
                    _arraylist.Add("DefaultScheme");
                    _column_list.Add("DefaultScheme","默认方案");
                    _list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 3));
                    _arraylist.Add("InvoiceNo");
                    _column_list.Add("InvoiceNo","报关发票号码");
                    _list.Add("InvoiceNo", new CTableColumn("InvoiceNo", "", "VarChar", 4));
                    _arraylist.Add("DeclareDate");
                    _column_list.Add("DeclareDate","报关日期");
                    _list.Add("DeclareDate", new CTableColumn("DeclareDate", "", "DateTime", 5));
                    _arraylist.Add("CustBoxID");
                    _column_list.Add("CustBoxID","客户箱ID");
                    _list.Add("CustBoxID", new CTableColumn("CustBoxID", "", "Int", 6));
                    _arraylist.Add("CustName");
                    _column_list.Add("CustName","客户名称");
                    _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 7));
                    _arraylist.Add("CustNo");
                    _column_list.Add("CustNo","客户编号");
                    _list.Add("CustNo", new CTableColumn("CustNo", "", "VarChar", 8));
                    _arraylist.Add("ShortName");
                    _column_list.Add("ShortName","客户简称");
                    _list.Add("ShortName", new CTableColumn("ShortName", "", "VarChar", 9));
                    _arraylist.Add("CustID");
                    _column_list.Add("CustID","客户ID");
                    _list.Add("CustID", new CTableColumn("CustID", "", "Int", 10));
                    _arraylist.Add("Linker");
                    _column_list.Add("Linker","联系人");
                    _list.Add("Linker", new CTableColumn("Linker", "", "VarChar", 11));
                    _arraylist.Add("ContractNo");
                    _column_list.Add("ContractNo","合同编号");
                    _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 12));
                    _arraylist.Add("SettleMode");
                    _column_list.Add("SettleMode","结汇方式");
                    _list.Add("SettleMode", new CTableColumn("SettleMode", "DictPayMode", "VarChar", 13));
                    _arraylist.Add("PriceTerm");
                    _column_list.Add("PriceTerm","价格术语");
                    _list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 14));
                    _arraylist.Add("MoneyKind");
                    _column_list.Add("MoneyKind","币种");
                    _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 15));
                    _arraylist.Add("BankID");
                    _column_list.Add("BankID","银行");
                    _list.Add("BankID", new CTableColumn("BankID", "DictBankAcco", "Int", 16));
                    _arraylist.Add("CheckListNo");
                    _column_list.Add("CheckListNo","核销单号");
                    _list.Add("CheckListNo", new CTableColumn("CheckListNo", "", "VarChar", 17));
                    _arraylist.Add("EntryNo");
                    _column_list.Add("EntryNo","报关单号");
                    _list.Add("EntryNo", new CTableColumn("EntryNo", "", "VarChar", 18));
                    _arraylist.Add("Customs");
                    _column_list.Add("Customs","关区");
                    _list.Add("Customs", new CTableColumn("Customs", "", "VarChar", 19));
                    _arraylist.Add("GetDates");
                    _column_list.Add("GetDates","提单日期");
                    _list.Add("GetDates", new CTableColumn("GetDates", "", "DateTime", 20));
                    _arraylist.Add("ShippingDate");
                    _column_list.Add("ShippingDate","信用证装期");
                    _list.Add("ShippingDate", new CTableColumn("ShippingDate", "", "DateTime", 21));
                    _arraylist.Add("DeliverDate");
                    _column_list.Add("DeliverDate","交单期限");
                    _list.Add("DeliverDate", new CTableColumn("DeliverDate", "", "VarChar", 22));
                    _arraylist.Add("EntryDate");
                    _column_list.Add("EntryDate","报关日期");
                    // EntryDate gets the same caption text as DeclareDate. This does not throw,
                    // because captions are Hashtable values, not keys, so both entries are stored
                    // under their own names.
                    _list.Add("EntryDate", new CTableColumn("EntryDate", "", "DateTime", 23));
                    _arraylist.Add("GetNo");
                    _column_list.Add("GetNo","提单号");
                    _list.Add("GetNo", new CTableColumn("GetNo", "", "VarChar", 24));
                    _arraylist.Add("TradeMode");
                    _column_list.Add("TradeMode","贸易方式");
                    _list.Add("TradeMode", new CTableColumn("TradeMode", "", "VarChar", 25));
                    _arraylist.Add("TradeCountry");
                    _column_list.Add("TradeCountry","贸易国");
                    _list.Add("TradeCountry", new CTableColumn("TradeCountry", "DictCountry", "VarChar", 26));
                    _arraylist.Add("ConsumeCountry");
                    _column_list.Add("ConsumeCountry","消费国");
                    _list.Add("ConsumeCountry", new CTableColumn("ConsumeCountry", "DictCountry", "VarChar", 27));
                    _arraylist.Add("EndCountry");
                    _column_list.Add("EndCountry","运抵国");
                    _list.Add("EndCountry", new CTableColumn("EndCountry", "DictCountry", "VarChar", 28));
                    _arraylist.Add("SupplyPlace");
                    _column_list.Add("SupplyPlace","货源地");
                    _list.Add("SupplyPlace", new CTableColumn("SupplyPlace", "", "VarChar", 29));
                    _arraylist.Add("StartPlace");
                    _column_list.Add("StartPlace","起运地");
                    _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 30));
                    _arraylist.Add("EndPlace");
                    _column_list.Add("EndPlace","目的地");
                    _list.Add("EndPlace", new CTableColumn("EndPlace", "DictStartPlace", "VarChar", 31));
                    _arraylist.Add("TransferPlace");
                    _column_list.Add("TransferPlace","转运地");
                    _list.Add("TransferPlace", new CTableColumn("TransferPlace", "DictStartPlace", "VarChar", 32));
                    _arraylist.Add("PassNo");
                    _column_list.Add("PassNo","批准文号");
                    _list.Add("PassNo", new CTableColumn("PassNo", "", "VarChar", 33));
                    _arraylist.Add("AreaNo");
                    _column_list.Add("AreaNo","产地证号");
                    _list.Add("AreaNo", new CTableColumn("AreaNo", "", "VarChar", 34));
                    _arraylist.Add("LicenceNo");
                    _column_list.Add("LicenceNo","许可证号");
                    _list.Add("LicenceNo", new CTableColumn("LicenceNo", "", "VarChar", 35));
                    _arraylist.Add("BoatName");
                    _column_list.Add("BoatName","船名");
                    _list.Add("BoatName", new CTableColumn("BoatName", "", "VarChar", 36));
                    _arraylist.Add("BoatNo");
                    _column_list.Add("BoatNo","船次");
                    _list.Add("BoatNo", new CTableColumn("BoatNo", "", "VarChar", 37));
                    _arraylist.Add("ETD");
                    _column_list.Add("ETD","开船日期");
                    _list.Add("ETD", new CTableColumn("ETD", "", "DateTime", 38));
                    _arraylist.Add("ETA");
                    _column_list.Add("ETA","到达日期");
                    _list.Add("ETA", new CTableColumn("ETA", "", "DateTime", 39));
                    _arraylist.Add("ContainerNum");
                    _column_list.Add("ContainerNum","集装箱数量");
                    _list.Add("ContainerNum", new CTableColumn("ContainerNum", "", "Int", 40));
                    _arraylist.Add("TrayNum");
                    _column_list.Add("TrayNum","托盘数量");
                    _list.Add("TrayNum", new CTableColumn("TrayNum", "", "Int", 41));
                    _arraylist.Add("BatchMode");
                    _column_list.Add("BatchMode","分批装运");
                    _list.Add("BatchMode", new CTableColumn("BatchMode", "DictBatchMode", "VarChar", 42));
                    _arraylist.Add("TransferMode");
                    _column_list.Add("TransferMode","转船运输");
                    _list.Add("TransferMode", new CTableColumn("TransferMode", "DictTransshipment", "VarChar", 43));
                    _arraylist.Add("CompanyID");
                    _column_list.Add("CompanyID","制单公司");
                    _list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "Int", 44));
                    _arraylist.Add("ShipPropertyID");
                    _column_list.Add("ShipPropertyID","报关产品属性列表");
                    _list.Add("ShipPropertyID", new CTableColumn("ShipPropertyID", "", "VarChar", 45));
                    _arraylist.Add("InvoiceDate");
                    _column_list.Add("InvoiceDate","发票日期");
                    _list.Add("InvoiceDate", new CTableColumn("InvoiceDate", "", "DateTime", 46));
                    _arraylist.Add("InvoiceMoney");
                    _column_list.Add("InvoiceMoney","发票金额");
                    _list.Add("InvoiceMoney", new CTableColumn("InvoiceMoney", "", "Decimal", 47));
                    _arraylist.Add("ExchangeRate");
                    _column_list.Add("ExchangeRate","汇率");
                    _list.Add("ExchangeRate", new CTableColumn("ExchangeRate", "", "Decimal", 48));
                    _arraylist.Add("SupplyerID");
                    _column_list.Add("SupplyerID","工厂ID");
                    _list.Add("SupplyerID", new CTableColumn("SupplyerID", "", "Int", 49));
                    _arraylist.Add("SupplyerName");
                    _column_list.Add("SupplyerName","工厂名称");
                    _list.Add("SupplyerName", new CTableColumn("SupplyerName", "", "VarChar", 50));
                    _arraylist.Add("MainCarryID");
                    _column_list.Add("MainCarryID","出运明细ID");
                    _list.Add("MainCarryID", new CTableColumn("MainCarryID", "", "Int", 51));
                    _arraylist.Add("EDesc");
                    _column_list.Add("EDesc","英文总货名");
                    _list.Add("EDesc", new CTableColumn("EDesc", "", "VarChar", 52));
                    _arraylist.Add("PackageType");
                    _column_list.Add("PackageType","包装种类");
                    _list.Add("PackageType", new CTableColumn("PackageType", "Dict_PackageType", "VarChar", 53));
                    _arraylist.Add("CarryFee");
                    _column_list.Add("CarryFee","运费");
                    _list.Add("CarryFee", new CTableColumn("CarryFee", "", "Decimal", 54));
                    _arraylist.Add("Premium");
                    _column_list.Add("Premium","保费");
                    _list.Add("Premium", new CTableColumn("Premium", "", "Decimal", 55));
                    _arraylist.Add("IncidentalExpenses");
                    _column_list.Add("IncidentalExpenses","杂费");
                    _list.Add("IncidentalExpenses", new CTableColumn("IncidentalExpenses", "", "Decimal", 56));
                    _arraylist.Add("WTID");
                    _column_list.Add("WTID","委托客户");
                    // WTID and WTCustName receive one shared caption, as do OpCode and OpName, and
                    // CustOpCode and CustOpName further down. Anything that maps a caption back to
                    // a column would find two matches for these pairs.
                    _list.Add("WTID", new CTableColumn("WTID", "", "Int", 57));
                    _arraylist.Add("WTCustName");
                    _column_list.Add("WTCustName","委托客户");
                    _list.Add("WTCustName", new CTableColumn("WTCustName", "", "VarChar", 58));
                    _arraylist.Add("ApproveFlowID");
                    _column_list.Add("ApproveFlowID","审批流程ID");
                    _list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 59));
                    _arraylist.Add("ApproveLevel");
                    _column_list.Add("ApproveLevel","审批级别");
                    _list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 60));
                    _arraylist.Add("ApproveOpCode");
                    _column_list.Add("ApproveOpCode","审批人");
                    _list.Add("ApproveOpCode", new CTableColumn("ApproveOpCode", "DictUser", "VarChar", 61));
                    _arraylist.Add("ApproveStatus");
                    _column_list.Add("ApproveStatus","审批状态");
                    _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 62));
                    _arraylist.Add("ExecStatus");
                    _column_list.Add("ExecStatus","执行状态");
                    _list.Add("ExecStatus", new CTableColumn("ExecStatus", "DictExecStatus", "Char", 63));
                    _arraylist.Add("OpCode");
                    _column_list.Add("OpCode","操作员");
                    _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 64));
                    _arraylist.Add("OpName");
                    _column_list.Add("OpName","操作员");
                    _list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 65));
                    _arraylist.Add("CustOpCode");
                    _column_list.Add("CustOpCode","业务员");
                    _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 66));
                    _arraylist.Add("CustOpName");
                    _column_list.Add("CustOpName","业务员");
                    _list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 67));
                    _arraylist.Add("CurrOpCode");
                    _column_list.Add("CurrOpCode","客户业务员");
                    _list.Add("CurrOpCode", new CTableColumn("CurrOpCode", "DictUser", "VarChar", 68));
                    _arraylist.Add("TransOpCode");
                    _column_list.Add("TransOpCode","转移业务员");
                    _list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 69));
                    _arraylist.Add("NowCustOpCode");
                    _column_list.Add("NowCustOpCode","当前业务员");
                    _list.Add("NowCustOpCode", new CTableColumn("NowCustOpCode", "", "VarChar", 70));
                    _arraylist.Add("EditTime");
                    _column_list.Add("EditTime","编辑时间");
                    _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 71));
                    _arraylist.Add("CreateTime");
                    _column_list.Add("CreateTime","制单时间");
                    _list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 72));
                    _arraylist.Add("FileStatus");
                    _column_list.Add("FileStatus","是否存在附件");
                    _list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 73));
                    _arraylist.Add("Status");
                    _column_list.Add("Status","状态");
                    _list.Add("Status", new CTableColumn("Status", "", "Char", 74));
                    _arraylist.Add("LineColor");
                    _column_list.Add("LineColor","记录颜色");
                    // After this final entry, _arraylist, _column_list and _list each hold 75
                    // items, matching ordinals 1 through 75.
                    _list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 75));
		}

		///<summary>
		/// 创建实例
		///<summary>
		public static CQueryPara_70095 Instance()
		{
                    // Each call returns a new object with its own _list, _column_list and
                    // _arraylist. The _propertycollection it receives comes from
                    // CQueryParaCollection.Instance, so whether conditions added on one object are
                    // visible to another depends on what that method returns.
                    return new CQueryPara_70095();
		}

		///<summary>
		/// 将数据条件添加到数据集中
		///<summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
                    // This wraps the column, the value text and the operator in a CQueryWherePara
                    // and stores it. Query later writes the value into the where text exactly as
                    // given.
                    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		///<summary>
		/// 将数据条件添加到数据集中
		///<summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
                    // Same as the overload above, but the operator arrives as an int and is cast
                    // to OperationMark. A C# enum cast does no range check, so an int outside the
                    // defined members still becomes an OperationMark value.
                    _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		///<summary>
		/// 将显示列添加到数据集中
		///<summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
                    // This registers a display column with an alias. Query writes it as name, then
                    // "as", then alias: for example, column CustName with alias Cust becomes
                    // "CustName as Cust" in the select list.
                    _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		///<summary>
		/// 将显示列添加到数据集中
		///<summary>
		public override void Add(CTableColumn v_columnname)
		{
                    // This registers a display column without an explicit alias. Query still
                    // writes ShowColumName after "as", so the alias is whatever
                    // CQueryShowPara.Instance puts there for this overload.
                    _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}


		///<summary>
		/// 查询
                /// param th_v_sort: 排序条件
		///<summary>
		public override System.Data.DataTable Query(string v_sort)
		{
                    // The connection is built from CEnvironment's current connection string and is
                    // not opened in this method. The using block disposes it when the inner Query
                    // returns, including when that call throws.
                    using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        return this.Query(v_sort,conn);
                    }
		}

		///<summary>
		/// 查询
                /// param th_v_sort: 排序条件
		///<summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection v_connection)
		{
                    // The full statement is built as select list, then from, then where, then
                    // sort. It is sent to Run as one string, and Run's DataTable is returned
                    // unchanged.
                    StringBuilder _SelectSql=new StringBuilder();
                    StringBuilder _WhereSql=new StringBuilder();
                    DataTable _dt;

                    // The show keys and where keys come from ParaDescription, which is where the
                    // Add overloads' entries are read back. Both arrays are read through Length,
                    // so they must not be null; an empty array selects the defaults below.
                    string[] t_showkeys=ParaDescription.ShowKeys;
                    string[] t_wherekeys=ParaDescription.WhereKeys;
                    if(t_showkeys.Length>0)
                    {
                        // With show keys on CustName and InvoiceNo aliased Name and Inv, the loop
                        // yields "select CustName as Name,InvoiceNo as Inv," and the line after
                        // the loop removes the final comma.
                        _SelectSql.Append("select ");
                        for(int i=0;i<t_showkeys.Length;i++)
                        {
                            CQueryShowPara t_para=ParaDescription.GetShowPara(t_showkeys[i]);
                            _SelectSql.Append(t_para.ColumName.Name + " as " +t_para.ShowColumName +",");
                        }
                        // This removes the comma left by the last loop pass. It runs only when at
                        // least one column was appended, so the removed character is always that
                        // comma.
                        _SelectSql.Remove(_SelectSql.Length - 1,1);
                        // with (nolock) is a SQL Server table hint that reads the view without
                        // taking shared locks. Rows changed by transactions that have not yet
                        // committed can therefore appear in the result.
                        _SelectSql.Append(" from vs_BillDeclare with (nolock) ");
                    }
                    else
                    {
                        // With no show column registered, every column of the view is returned
                        // under its own name.
                        _SelectSql.Append("select * from vs_BillDeclare with (nolock) ");
                    }

                    if(t_wherekeys.Length > 0)
                    {
                        // Each condition is written as name, operator text from
                        // ConvertOperationMark, and value, separated by spaces. Conditions are
                        // always joined with "and"; this code never produces "or" between them.
                        _WhereSql.Append(" where ");
                        for(int i=0;i<t_wherekeys.Length;i++)
                        {
                            CQueryWherePara t_para=ParaDescription.GetWherePara(t_wherekeys[i]);
                            // ColumValue goes into the SQL as written, so any quotes that a
                            // VarChar or DateTime comparison needs must already be part of the
                            // value text.
                            _WhereSql.Append(t_para.ColumName.Name +" "+ConvertClass.ConvertOperationMark(t_para.Operation)+" "+t_para.ColumValue + " and ");
                        }
                        // This drops the trailing "and " (four characters) but keeps the space
                        // before it. For one condition on ID with operator text = and value 5, "
                        // where ID = 5 and " becomes " where ID = 5 ".
                        _WhereSql.Remove(_WhereSql.Length-4,4);
                    }

                    // OtherWhere is extra condition text added after the built conditions. Trim is
                    // called on it, so it must not be null, and a value of only whitespace is
                    // ignored.
                    if(OtherWhere.Trim()!="")
                    {
                        // If built conditions exist, OtherWhere is joined to them with "and".
                        // Otherwise it opens the where clause by itself, so its text must not
                        // start with "where" or "and".
                        if(_WhereSql.Length>0)
                        {
                            _WhereSql.Append(" and " + OtherWhere);
                        }
                        else
                        {
                            _WhereSql.Append(" where " + OtherWhere);
                        }
                    }
                    // v_sort is added after a single space with nothing in front of it. It must
                    // therefore include its own "order by" keyword when ordering is wanted, and an
                    // empty string leaves the statement unordered, e.g. "select * from
                    // vs_BillDeclare with (nolock)  where ID = 5  order by ID".
                    _dt=CSqlServerDataQueryAcess.Instance().Run(_SelectSql.ToString() + _WhereSql.ToString() + " " + v_sort,v_connection);
                    return _dt;
		}

		///<summary>
		/// 查询
                /// param th_v_pagesize: 每页记录数
                /// param th_v_pageindex: 当前查询页数
                /// param th_v_sort: 排序条件(默认不建执行计划)
                /// param th_v_orderdirection: 排序方向
                /// param th_o_allrecord_cnt: 返回记录总数
		///<summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
                    // o_allrecord_cnt gets a value before the connection is created. The inner
                    // call assigns it again through its own out parameter.
                    o_allrecord_cnt=0;
                    // This uses the same connection handling as the unpaged overload: created from
                    // the current connection string, not opened here, and disposed by using once
                    // the inner call returns or throws.
                    using(SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                    {
                        return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
                    }
		}

		///<summary>
		/// 查询
                /// param th_v_pagesize: 每页记录数
                /// param th_v_pageindex: 当前查询页数
                /// param th_v_sort: 排序条件(默认不建执行计划)
                /// param th_v_orderdirection: 排序方向
                /// param th_o_allrecord_cnt: 返回记录总数
		///<summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection v_connection)
		{
	            // This must be assigned here because it is passed by ref to Run below, and C#
	            // requires a ref argument to be definitely assigned first. Run then writes the
	            // total record count into it.
	            o_allrecord_cnt=0;
	            // The sort direction is appended to v_sort itself. For example, CreateTime with
	            // desc becomes "CreateTime desc" and with asc "CreateTime asc". With none, v_sort
	            // is passed on unchanged, so v_sort should not already end in a direction when one
	            // is requested.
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
                    // Unlike the unpaged overload, these builders get no select, from or where
                    // keywords. Run receives the view name, the where text, the column list and
                    // the sort as separate arguments.
                    StringBuilder _SelectSql=new StringBuilder();
                    StringBuilder _WhereSql=new StringBuilder();
                    DataTable _dt;

                    string[] t_showkeys=ParaDescription.ShowKeys;
                    string[] t_wherekeys=ParaDescription.WhereKeys;

                    // With show columns the list becomes, for example, "CustName as Name,InvoiceNo
                    // as Inv" after the last comma is removed. Without them the list is "*".
                    if(t_showkeys.Length>0)
                    {
                        for(int i=0;i<t_showkeys.Length;i++)
                        {
                            CQueryShowPara t_para=ParaDescription.GetShowPara(t_showkeys[i]);
                            _SelectSql.Append(t_para.ColumName.Name+ " as "+t_para.ShowColumName+",");
                        }
                        _SelectSql.Remove(_SelectSql.Length-1,1);
                    }
                    else
                    {
                        // "*" asks Run for all columns of the view when no display column was
                        // registered.
                        _SelectSql.Append("*");
                    }

                    // Conditions are built exactly as in the unpaged query, but with no leading "
                    // where ".
                    if(t_wherekeys.Length > 0)
                    {
                        for(int i=0;i<t_wherekeys.Length;i++)
                        {
                            CQueryWherePara t_para=ParaDescription.GetWherePara(t_wherekeys[i]);
                            _WhereSql.Append(t_para.ColumName.Name +" "+ConvertClass.ConvertOperationMark(t_para.Operation)+" "+t_para.ColumValue + " and ");
                        }
                        // This removes the last "and " as before, leaving for example "ID = 5 "
                        // with no where prefix.
                        _WhereSql.Remove(_WhereSql.Length-4,4);
                    }
	    
                    // OtherWhere follows the same rules as in the unpaged query: it must not be
                    // null and is skipped when blank. When no built conditions exist it is
                    // appended bare, because this overload writes no where keyword.
                    if(OtherWhere.Trim()!="")
                    {
                        if(_WhereSql.Length>0)
                        {
                            _WhereSql.Append(" and " + OtherWhere);
                        }
                        else
                        {
                            _WhereSql.Append(OtherWhere);
                        }
                    }
                    // Run receives the view name literally, the where text (which may be empty),
                    // the column list, the sort with its direction, the page size, the page index
                    // and the connection. o_allrecord_cnt is passed by ref so Run can write the
                    // total back, and how the page is cut from the rows is left to Run.
                    _dt=CSqlServerDataQueryAcess.Instance().Run("vs_BillDeclare",
                                                            _WhereSql.ToString(),
                                                            _SelectSql.ToString(),
                                                            v_sort,
                                                            v_pagesize,
                                                            v_pageindex,
                                                            v_connection,
                                                            ref o_allrecord_cnt);

                    return _dt;

		}
	}
}
