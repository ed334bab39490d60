/*
 * Describes the vo_BillDeclare_ExportCtrl view to the EvlaRa.DataLib query layer and runs queries
 * against it. Static properties and the private constructor build the same set of CTableColumn
 * descriptors. The constructor also records each column's name in order, a caption per column and
 * a descriptor per column. Callers get an object from Instance(), register show columns and where
 * conditions through the Add overloads, and then call Query. Query turns ParaDescription's show
 * keys, its where keys and OtherWhere into SQL text: either one full select statement, or the
 * separate pieces handed to a paging Run.
 */
using System;
using System.Data;
using System.Collections ;
using System.Text ;
using EvlaRa.DataLib ;
namespace PelteVio.Bill
{
	/// <summary>
	/// Declares no fields of its own and works entirely through the _propertycollection, _list,
	/// _column_list, _arraylist and _viewname members it inherits.
	/// </summary>
	public class CQueryPara_200132 : EvlaRa.DataLib.CQueryParaBase
	{
		/// <summary>
		/// Each column property builds a fresh CTableColumn on every read rather than returning a
		/// stored one. Its four arguments match the entry the constructor puts in _list under the
		/// same name, so a property value and that _list entry describe the same column. These
		/// values are what callers pass to Add to say which column a condition or show parameter
		/// refers to.
		/// </summary>
		public static EvlaRa.DataLib.CTableColumn ID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ID","","Int",1);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ParentID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ParentID","","Int",2);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InvoiceNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("InvoiceNo","","VarChar",3);
			}
		}
		public static EvlaRa.DataLib.CTableColumn DeclareDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("DeclareDate","","DateTime",4);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CustName","","VarChar",5);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CustID","","Int",6);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ContractNo
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ContractNo","","VarChar",7);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SettleMode
		{
			get
			{
				// A few columns carry a non-empty second argument, such as the Dict-prefixed name
				// here, while most pass an empty string. The same value appears in the matching
				// _list entry built by the constructor.
				return new EvlaRa.DataLib.CTableColumn ("SettleMode","DictSettleMode","VarChar",8);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PriceTerm
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("PriceTerm","DictPriceTerm","VarChar",10);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MoneyKind
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("MoneyKind","DictCurrency","Int",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ShippingDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ShippingDate","","DateTime",12);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BankID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("BankID","DictBankAcco","Int",13);
			}
		}
		public static EvlaRa.DataLib.CTableColumn DeliverDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("DeliverDate","","VarChar",19);
			}
		}
		public static EvlaRa.DataLib.CTableColumn BatchMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("BatchMode","DictBatchMode","VarChar",20);
			}
		}
		public static EvlaRa.DataLib.CTableColumn TransferMode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("TransferMode","DictTransshipment","VarChar",21);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CustOpCode","DictUser","VarChar",24);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustOpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CustOpName","","VarChar",25);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("OpCode","DictUser","VarChar",26);
			}
		}
		public static EvlaRa.DataLib.CTableColumn OpName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("OpName","","VarChar",27);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CurrOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CurrOpCode","DictUser","VarChar",28);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CreateTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CreateTime","","DateTime",29);
			}
		}
		public static EvlaRa.DataLib.CTableColumn EditTime
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("EditTime","","DateTime",30);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CustBoxID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CustBoxID","","Int",31);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CompanyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CompanyID","DictCompany","Int",33);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ShipPropertyID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ShipPropertyID","","VarChar",34);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InvoiceDate
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("InvoiceDate","","DateTime",35);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Status
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("Status","","Char",36);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ApproveStatus","DictApproveStatus","Char",38);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ExecStatus
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ExecStatus","","Char",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn InvoiceMoney
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("InvoiceMoney","","Decimal",39);
			}
		}
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("NowCustOpCode","","VarChar",40);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveLevel
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ApproveLevel","","Int",41);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("SupplyerID","","Int",41);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveOpCode
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ApproveOpCode","DictUser","VarChar",42);
			}
		}
		public static EvlaRa.DataLib.CTableColumn SupplyerName
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("SupplyerName","","VarChar",42);
			}
		}
		public static EvlaRa.DataLib.CTableColumn MainCarryID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("MainCarryID","","Int",43);
			}
		}
		public static EvlaRa.DataLib.CTableColumn ApproveFlowID
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("ApproveFlowID","","Int",44);
			}
		}
		public static EvlaRa.DataLib.CTableColumn LineColor
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("LineColor","","Int",45);
			}
		}
		public static EvlaRa.DataLib.CTableColumn PackageType
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("PackageType","","VarChar",46);
			}
		}
		public static EvlaRa.DataLib.CTableColumn CarryFee
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("CarryFee","","Decimal",47);
			}
		}
		public static EvlaRa.DataLib.CTableColumn Premium
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("Premium","","Decimal",48);
			}
		}
		public static EvlaRa.DataLib.CTableColumn IncidentalExpenses
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("IncidentalExpenses","","Decimal",49);
			}
		}
		public static EvlaRa.DataLib.CTableColumn RecUnInform
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn ("RecUnInform","","Int",50);
			}
		}
		
		/// <summary>
		/// Private, so objects are created only through Instance(). Each column name is added to
		/// all three collections in one block of three lines, which keeps _arraylist, _column_list
		/// and _list in step. Hashtable.Add throws ArgumentException for a key already present, so
		/// a name repeated here would make construction fail.
		/// </summary>
		private CQueryPara_200132()
		{
			// Every Add overload below writes into this collection, which is fetched once per
			// object at construction.
			this._propertycollection =EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			this._list=new System.Collections.Hashtable (); //for where
			this._column_list=new System.Collections.Hashtable (); //for show
			this._arraylist=new ArrayList ();
			// The same view name is also written literally into the SQL text built by both Query
			// paths below, so renaming the view means changing all of those places together.
			this._viewname="vo_BillDeclare_ExportCtrl";
			
			// _arraylist is the only one of the three collections that keeps insertion order,
			// because Hashtable enumeration order is not tied to the order of Add calls. The
			// sequence here, from ID first to RecUnInform last, is the column order it records.
			this._arraylist.Add("ID");
			this._column_list.Add("ID","单证报关ID");
			this._list.Add("ID",new EvlaRa.DataLib.CTableColumn ("ID","","Int",1));
			this._arraylist.Add("ParentID");
			this._column_list.Add("ParentID","树结构ID");
			this._list.Add("ParentID",new EvlaRa.DataLib.CTableColumn ("ParentID","","Int",2));
			this._arraylist.Add("InvoiceNo");
			this._column_list.Add("InvoiceNo","发票号码");
			this._list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn ("InvoiceNo","","VarChar",3));
			this._arraylist.Add("DeclareDate");
			this._column_list.Add("DeclareDate","报关日期");
			this._list.Add("DeclareDate",new EvlaRa.DataLib.CTableColumn ("DeclareDate","","DateTime",4));
			this._arraylist.Add("CustName");
			this._column_list.Add("CustName","客户名称");
			this._list.Add("CustName",new EvlaRa.DataLib.CTableColumn ("CustName","","VarChar",5));
			this._arraylist.Add("CustID");
			this._column_list.Add("CustID","客户编号");
			this._list.Add("CustID",new EvlaRa.DataLib.CTableColumn ("CustID","","Int",6));
			this._arraylist.Add("ContractNo");
			this._column_list.Add("ContractNo","合同号码");
			this._list.Add("ContractNo",new EvlaRa.DataLib.CTableColumn ("ContractNo","","VarChar",7));
			this._arraylist.Add("SettleMode");
			this._column_list.Add("SettleMode","结汇方式");
			this._list.Add("SettleMode",new EvlaRa.DataLib.CTableColumn ("SettleMode","DictSettleMode","VarChar",8));
			this._arraylist.Add("PriceTerm");
			this._column_list.Add("PriceTerm","价格术语");
			this._list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn ("PriceTerm","DictPriceTerm","VarChar",10));
			this._arraylist.Add("MoneyKind");
			this._column_list.Add("MoneyKind","币种");
			this._list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn ("MoneyKind","DictCurrency","Int",12));
			this._arraylist.Add("ShippingDate");
			this._column_list.Add("ShippingDate","信用证装期");
			this._list.Add("ShippingDate",new EvlaRa.DataLib.CTableColumn ("ShippingDate","","DateTime",12));
			this._arraylist.Add("BankID");
			this._column_list.Add("BankID","银行");
			this._list.Add("BankID",new EvlaRa.DataLib.CTableColumn ("BankID","DictBankAcco","Int",13));
			this._arraylist.Add("DeliverDate");
			this._column_list.Add("DeliverDate","交单期限");
			this._list.Add("DeliverDate",new EvlaRa.DataLib.CTableColumn ("DeliverDate","","VarChar",19));
			this._arraylist.Add("BatchMode");
			this._column_list.Add("BatchMode","分批装运");
			this._list.Add("BatchMode",new EvlaRa.DataLib.CTableColumn ("BatchMode","DictBatchMode","VarChar",20));
			this._arraylist.Add("TransferMode");
			this._column_list.Add("TransferMode","转船运输");
			this._list.Add("TransferMode",new EvlaRa.DataLib.CTableColumn ("TransferMode","DictTransshipment","VarChar",21));
			this._arraylist.Add("CustOpCode");
			this._column_list.Add("CustOpCode","业务员");
			this._list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn ("CustOpCode","DictUser","VarChar",24));
			this._arraylist.Add("CustOpName");
			this._column_list.Add("CustOpName","业务员");
			this._list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn ("CustOpName","","VarChar",25));
			this._arraylist.Add("OpCode");
			this._column_list.Add("OpCode","操作员");
			this._list.Add("OpCode",new EvlaRa.DataLib.CTableColumn ("OpCode","DictUser","VarChar",26));
			this._arraylist.Add("OpName");
			this._column_list.Add("OpName","操作员");
			this._list.Add("OpName",new EvlaRa.DataLib.CTableColumn ("OpName","","VarChar",27));
			this._arraylist.Add("CurrOpCode");
			this._column_list.Add("CurrOpCode","客户业务员");
			this._list.Add("CurrOpCode",new EvlaRa.DataLib.CTableColumn ("CurrOpCode","DictUser","VarChar",28));
			this._arraylist.Add("CreateTime");
			this._column_list.Add("CreateTime","制单时间");
			this._list.Add("CreateTime",new EvlaRa.DataLib.CTableColumn ("CreateTime","","DateTime",29));
			this._arraylist.Add("EditTime");
			this._column_list.Add("EditTime","编辑时间");
			this._list.Add("EditTime",new EvlaRa.DataLib.CTableColumn ("EditTime","","DateTime",30));
			this._arraylist.Add("CustBoxID");
			this._column_list.Add("CustBoxID","客户箱ID");
			this._list.Add("CustBoxID",new EvlaRa.DataLib.CTableColumn ("CustBoxID","","Int",31));
			this._arraylist.Add("CompanyID");
			this._column_list.Add("CompanyID","制单公司");
			this._list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn ("CompanyID","DictCompany","Int",33));
			this._arraylist.Add("ShipPropertyID");
			this._column_list.Add("ShipPropertyID","报关产品属性列表");
			this._list.Add("ShipPropertyID",new EvlaRa.DataLib.CTableColumn ("ShipPropertyID","","VarChar",34));
			this._arraylist.Add("InvoiceDate");
			this._column_list.Add("InvoiceDate","发票日期");
			this._list.Add("InvoiceDate",new EvlaRa.DataLib.CTableColumn ("InvoiceDate","","DateTime",35));
			this._arraylist.Add("Status");
			this._column_list.Add("Status","状态");
			this._list.Add("Status",new EvlaRa.DataLib.CTableColumn ("Status","","Char",36));
			this._arraylist.Add("ApproveStatus");
			this._column_list.Add("ApproveStatus","审批状态");
			this._list.Add("ApproveStatus",new EvlaRa.DataLib.CTableColumn ("ApproveStatus","DictApproveStatus","Char",38));
			this._arraylist.Add("ExecStatus");
			this._column_list.Add("ExecStatus","执行状态");
			this._list.Add("ExecStatus",new EvlaRa.DataLib.CTableColumn ("ExecStatus","","Char",39));
			this._arraylist.Add("InvoiceMoney");
			this._column_list.Add("InvoiceMoney","发票金额");
			this._list.Add("InvoiceMoney",new EvlaRa.DataLib.CTableColumn ("InvoiceMoney","","Decimal",39));
			this._arraylist.Add("NowCustOpCode");
			this._column_list.Add("NowCustOpCode","当前业务员");
			this._list.Add("NowCustOpCode",new EvlaRa.DataLib.CTableColumn ("NowCustOpCode","","VarChar",40));
			this._arraylist.Add("ApproveLevel");
			this._column_list.Add("ApproveLevel","审批级别");
			this._list.Add("ApproveLevel",new EvlaRa.DataLib.CTableColumn ("ApproveLevel","","Int",41));
			this._arraylist.Add("SupplyerID");
			this._column_list.Add("SupplyerID","工厂ID");
			this._list.Add("SupplyerID",new EvlaRa.DataLib.CTableColumn ("SupplyerID","","Int",41));
			this._arraylist.Add("ApproveOpCode");
			this._column_list.Add("ApproveOpCode","审批人");
			this._list.Add("ApproveOpCode",new EvlaRa.DataLib.CTableColumn ("ApproveOpCode","DictUser","VarChar",42));
			this._arraylist.Add("SupplyerName");
			this._column_list.Add("SupplyerName","工厂名称");
			this._list.Add("SupplyerName",new EvlaRa.DataLib.CTableColumn ("SupplyerName","","VarChar",42));
			this._arraylist.Add("MainCarryID");
			this._column_list.Add("MainCarryID","出运明细ID");
			this._list.Add("MainCarryID",new EvlaRa.DataLib.CTableColumn ("MainCarryID","","Int",43));
			this._arraylist.Add("ApproveFlowID");
			this._column_list.Add("ApproveFlowID","审批流程ID");
			this._list.Add("ApproveFlowID",new EvlaRa.DataLib.CTableColumn ("ApproveFlowID","","Int",44));
			this._arraylist.Add("LineColor");
			this._column_list.Add("LineColor","记录颜色");
			this._list.Add("LineColor",new EvlaRa.DataLib.CTableColumn ("LineColor","","Int",45));
			this._arraylist.Add("PackageType");
			this._column_list.Add("PackageType","包装种类");
			this._list.Add("PackageType",new EvlaRa.DataLib.CTableColumn ("PackageType","","VarChar",46));
			this._arraylist.Add("CarryFee");
			this._column_list.Add("CarryFee","运费");
			this._list.Add("CarryFee",new EvlaRa.DataLib.CTableColumn ("CarryFee","","Decimal",47));
			this._arraylist.Add("Premium");
			this._column_list.Add("Premium","保费");
			this._list.Add("Premium",new EvlaRa.DataLib.CTableColumn ("Premium","","Decimal",48));
			this._arraylist.Add("IncidentalExpenses");
			this._column_list.Add("IncidentalExpenses","杂费");
			this._list.Add("IncidentalExpenses",new EvlaRa.DataLib.CTableColumn ("IncidentalExpenses","","Decimal",49));
			this._arraylist.Add("RecUnInform");
			this._column_list.Add("RecUnInform","未开票明细记录数量");
			this._list.Add("RecUnInform",new EvlaRa.DataLib.CTableColumn ("RecUnInform","","Int",50));
		}
		/// <summary>
		/// Creates a new object on every call, running the constructor's full column setup each
		/// time.
		/// </summary>
		public static CQueryPara_200132 Instance()
		{
			return new CQueryPara_200132 ();
		}
		/// <summary>
		/// Registers a where condition by wrapping the column, its value as text and the comparison
		/// operator through CQueryWherePara.Instance and storing the result in the parameter
		/// collection.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,EvlaRa.DataLib.OperationMark v_operation) 
		{	this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance (v_columnname,v_columnvalue,v_operation));
	}
		/// <summary>
		/// Works like the overload above but takes the operator as an int and casts it to
		/// OperationMark. The cast accepts any int, including values that OperationMark does not
		/// define.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_columnvalue,int v_operation) 
		{	this._propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance (v_columnname,v_columnvalue,(EvlaRa.DataLib.OperationMark) v_operation));
	}
		/// <summary>
		/// Registers a show column together with a caption argument. Query later writes each show
		/// parameter as its column name followed by "as" and its ShowColumName.
		/// </summary>
		public override void Add(EvlaRa.DataLib.CTableColumn v_columnname,string v_showcolumname) 
		{	this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance (v_columnname,v_showcolumname));}
	/// <summary>
	/// Registers a show column through the single-argument CQueryShowPara.Instance, without a
	/// caption argument.
	/// </summary>
	public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) 
	{	this._propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance (v_columnname));}
		/// <summary>
		/// Creates a SqlConnection from the current environment's connection string and hands it to
		/// the two-argument Query. The using block disposes the connection once that call returns.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort) 
		{	using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection ( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{		return this.Query(v_sort,v_connection);
			}
		}
		/// <summary>
		/// Builds one complete statement as text and runs it on the caller's connection, which this
		/// method does not dispose. Show parameters become the select list, and where parameters
		/// plus OtherWhere become the where clause. v_sort is appended after a single space exactly
		/// as given, so any ordering text must carry its own order by keyword, or v_sort must be
		/// empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort,System.Data.SqlClient.SqlConnection  v_connection) 
		{	System.Text.StringBuilder v_sb=new System.Text.StringBuilder ();
			System.Text.StringBuilder v_sb_where =new System.Text.StringBuilder ();
			string[] v_key=ParaDescription.ShowKeys;
			string[] v_key_where=ParaDescription.WhereKeys;
			// With no show keys, the statement falls back to select *, which returns every view
			// column under its own name.
			if (v_key.Length > 0 ) 
			{	int i;
				v_sb.Append("select ");for (i=0;i<v_key.Length;i++) 
				{ EvlaRa.DataLib.CQueryShowPara v_para=  ParaDescription.GetShowPara(v_key[i]);
				v_sb.Append(v_para.ColumName.Name +" as " + v_para.ShowColumName + ",");
				}
				// Drops the comma left after the last select item. For example, keys ID and
				// InvoiceNo with show names A and B give "ID as A,InvoiceNo as B,", which becomes
				// "ID as A,InvoiceNo as B".
				v_sb.Remove(v_sb.Length-1,1);
				// The with (nolock) hint makes SQL Server read without taking shared locks, so
				// results can include rows from transactions that have not committed.
				v_sb.Append(" from vo_BillDeclare_ExportCtrl with (nolock) ");
				}
			else 
			{ v_sb.Append("select * from vo_BillDeclare_ExportCtrl with (nolock) ");
				}
			// Registered conditions are joined only with and; any or logic has to come through
			// OtherWhere.
			if (v_key_where.Length > 0 ) 
			{ int i;
				v_sb_where.Append(" where ");
				for(i=0;i<v_key_where.Length;i++) 
				{ EvlaRa.DataLib.CQueryWherePara v_para=  ParaDescription.GetWherePara(v_key_where[i]);
				// The column name, the operator text from ConvertOperationMark and ColumValue are
				// joined with spaces. ColumValue goes in as-is, with no quoting or SQL parameter,
				// so a text value must arrive already quoted. For example, ID with an operator
				// that converts to = and value 5 gives "ID = 5 and ".
				v_sb_where.Append( v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue + " and ");
				}
				// Removing the last four characters strips "and " from the final condition but
				// keeps the space before it, so "ID = 5 and " becomes "ID = 5 ".
				v_sb_where.Remove(v_sb_where.Length-4,4);
				}
			// OtherWhere is raw condition text, and text that is only whitespace counts as empty.
			// It is joined with and when registered conditions exist; otherwise it starts the
			// where clause itself.
			if (OtherWhere.Trim()!="") 
			{ if (v_sb_where.Length > 0) 
				{ v_sb_where.Append(" and " + OtherWhere);
				}
			else 
			{ v_sb_where.Append(" where " + OtherWhere);
				}
				}
			// The select part, the where part, a space and v_sort are joined in that order and run
			// on the caller's connection. With no show keys, the condition ID = 5 and v_sort
			// "order by ID", the text is "select * from vo_BillDeclare_ExportCtrl with (nolock)
			// where ID = 5  order by ID".
			DataTable v_returntable;v_returntable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run (v_sb.ToString() + v_sb_where.ToString() + " " + v_sort,v_connection);
			return v_returntable;
		}
		/// <summary>
		/// This is the paged form of Query that supplies its own connection. The count starts at 0,
		/// a SqlConnection is built from the current environment's connection string, and the
		/// six-argument overload does the work. The using block disposes the connection when that
		/// overload returns.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt) 
		{	o_allrecord_cnt=0;
			using(System.Data.SqlClient.SqlConnection v_connection=new System.Data.SqlClient.SqlConnection ( EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) 
			{		return this.Query( v_pagesize, v_pageindex, v_sort, v_orderdirection, out  o_allrecord_cnt,v_connection);
			}
		}
		/// <summary>
		/// Instead of one statement, this builds separate pieces (column list, where text and sort)
		/// and hands them, with the view name, page size and page index, to the paging Run. It uses
		/// the caller's connection and does not dispose it. The count is set to 0 first because C#
		/// requires a variable passed by ref to be definitely assigned, and o_allrecord_cnt is
		/// later passed to Run by ref.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,EvlaRa.DataLib.OrderDirection v_orderdirection,out int o_allrecord_cnt,System.Data.SqlClient.SqlConnection  v_connection) 
		{	o_allrecord_cnt=0;
			// Unlike the unpaged Query, v_sort here gets a direction word appended: "CreateTime"
			// with desc becomes "CreateTime desc", and with none it passes through unchanged.
			if (v_orderdirection != EvlaRa.DataLib.OrderDirection.none) 
			{ if (v_orderdirection == EvlaRa.DataLib.OrderDirection.desc) 
				{ v_sort =v_sort +" desc";} 
				else 
				{v_sort =v_sort +" asc";}
				}
			System.Text.StringBuilder v_sb=new System.Text.StringBuilder ();
			System.Text.StringBuilder v_sb_where =new System.Text.StringBuilder ();
			string[] v_key=ParaDescription.ShowKeys;
			string[] v_key_where=ParaDescription.WhereKeys;
			// The column list holds only "name as caption" items, with no select or from, because
			// the view name is passed to Run separately. With no show keys, the list is just *.
			if (v_key.Length > 0 ) 
			{ int i;
				for (i=0;i<v_key.Length;i++) 
				{ EvlaRa.DataLib.CQueryShowPara v_para=  ParaDescription.GetShowPara(v_key[i]);
					v_sb.Append(  v_para.ColumName.Name +" as " + v_para.ShowColumName + ",");
					}
				// Drops the trailing comma after the last item, the same way the unpaged Query
				// does.
				v_sb.Remove(v_sb.Length-1,1);
				}
			else 
			{ v_sb.Append("*");}
			// Conditions are built exactly as in the unpaged Query but without a leading where
			// keyword, so the text Run receives is a bare condition such as "ID = 5 ".
			if (v_key_where.Length > 0 ) 
			{ int i;
				for(i=0;i<v_key_where.Length;i++) 
				{ EvlaRa.DataLib.CQueryWherePara v_para=  ParaDescription.GetWherePara(v_key_where[i]);
				v_sb_where.Append(  v_para.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(v_para.Operation) + " " + v_para.ColumValue  + " and ");
				}
				v_sb_where.Remove(v_sb_where.Length-4,4);
				}
			// For the same reason, OtherWhere on its own is passed without where, and it is joined
			// with and when registered conditions exist.
			if (OtherWhere.Trim()!="") 
			{ if (v_sb_where.Length > 0) 
				{ v_sb_where.Append(" and " + OtherWhere);
				}
			else 
			{ v_sb_where.Append( OtherWhere);
				}
				}
			// Run receives the view name, where text, column list, sort, page size, page index and
			// connection. It writes the total record count back through the ref argument, and the
			// DataTable it returns goes straight to the caller.
			DataTable v_returntable;;v_returntable= DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance ().Run ("vo_BillDeclare_ExportCtrl",v_sb_where.ToString(),v_sb.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_returntable;
		}		
	}
}
