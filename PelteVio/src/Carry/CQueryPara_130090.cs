/*
 * Describes the 51 columns of the vo_CarryDetail_ToInquireTask view as CTableColumn descriptors
 * and turns collected show and filter parameters into SQL against that view. The constructor fills
 * three inherited collections keyed by column name: key order, a display caption per key and a
 * descriptor per key. Callers record show columns or where conditions through the Add overloads,
 * which store them in _propertycollection. One of the Query overloads then builds SQL from the
 * show and where keys that ParaDescription exposes. The plain Query builds a whole statement
 * itself. The paged Query passes bare fragments to the data access Run method, which returns the
 * page and the total row count.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
namespace  PelteVio.Carry
{
	/// <summary>
	/// The static properties give callers ready-made column descriptors to pass to the Add
	/// overloads, so column names need not be typed as strings.
	/// </summary>
	public class CQueryPara_130090 :CQueryParaBase
	{
		#region 列属性定义
		#region ID
		/// <summary>
		/// Each static property builds a new descriptor on every read from four values: the column
		/// name, a lookup name such as DictCompany or an empty string, the SQL type name, and the
		/// column's 1-based position. ID has position 1.
		/// </summary>
		public  static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID","","Int",1);
			}
		}
		#endregion
		#region CarryInvoiceNo
		public  static CTableColumn CarryInvoiceNo
		{
			get
			{
				return new CTableColumn("CarryInvoiceNo","","VarChar",2);
			}
		}
		#endregion
		#region CarryDate
		public  static CTableColumn CarryDate
		{
			get
			{
				return new CTableColumn("CarryDate","","DateTime",3);
			}
		}
		#endregion
		#region CustId
		public  static CTableColumn CustId
		{
			get
			{
				return new CTableColumn("CustId","","Int",4);
			}
		}
		#endregion
		#region CustName
		public  static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",5);
			}
		}
		#endregion
		#region CompanyId
		public  static CTableColumn CompanyId
		{
			get
			{
				return new CTableColumn("CompanyId","DictCompany","Int",6);
			}
		}
		#endregion
		#region SaleContractId
		public  static CTableColumn SaleContractId
		{
			get
			{
				return new CTableColumn("SaleContractId","","Int",7);
			}
		}
		#endregion
		#region SaleContractNo
		public  static CTableColumn SaleContractNo
		{
			get
			{
				return new CTableColumn("SaleContractNo","","VarChar",8);
			}
		}
		#endregion
		#region CustContractNo
		public  static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo","","VarChar",9);
			}
		}
		#endregion
		#region TransMode
		public  static CTableColumn TransMode
		{
			get
			{
				return new CTableColumn("TransMode","DictTransMode","VarChar",10);
			}
		}
		#endregion
		#region TargetCountry
		public  static CTableColumn TargetCountry
		{
			get
			{
				return new CTableColumn("TargetCountry","DictCountry","VarChar",11);
			}
		}
		#endregion
		#region StartPlace
		public  static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",12);
			}
		}
		#endregion
		#region EndPlace
		public  static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",13);
			}
		}
		#endregion
		#region TransferPlace
		public  static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace uses DictEndPlace, the same lookup name as EndPlace, rather than a
				// name of its own.
				return new CTableColumn("TransferPlace","DictEndPlace","VarChar",14);
			}
		}
		#endregion
		#region PayMode
		public  static CTableColumn PayMode
		{
			get
			{
				return new CTableColumn("PayMode","DictPayMode","VarChar",15);
			}
		}
		#endregion
		#region BankId
		public  static CTableColumn BankId
		{
			get
			{
				return new CTableColumn("BankId","DictBankAcco","Int",16);
			}
		}
		#endregion
		#region MoneyKind
		public  static CTableColumn MoneyKind
		{
			get
			{
				return new CTableColumn("MoneyKind","DictCurrency","Char",17);
			}
		}
		#endregion
		#region ExchangeRate
		public  static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate","","Decimal",18);
			}
		}
		#endregion
		#region PriceTerm
		public  static CTableColumn PriceTerm
		{
			get
			{
				return new CTableColumn("PriceTerm","DictPriceTerm","Char",19);
			}
		}
		#endregion
		#region ShippingDate
		public  static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate","","DateTime",20);
			}
		}
		#endregion
		#region RakeOffMoney
		public  static CTableColumn RakeOffMoney
		{
			get
			{
				return new CTableColumn("RakeOffMoney","","Decimal",21);
			}
		}
		#endregion
		#region FCTotalMoney
		public  static CTableColumn FCTotalMoney
		{
			get
			{
				return new CTableColumn("FCTotalMoney","","Decimal",22);
			}
		}
		#endregion
		#region EDesc
		public  static CTableColumn EDesc
		{
			get
			{
				return new CTableColumn("EDesc","","VarChar",23);
			}
		}
		#endregion
		#region CreditID
		public  static CTableColumn CreditID
		{
			get
			{
				return new CTableColumn("CreditID","","Int",24);
			}
		}
		#endregion
		#region CreditNo
		public  static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo","","VarChar",25);
			}
		}
		#endregion
		#region ValidDate
		public  static CTableColumn ValidDate
		{
			get
			{
				return new CTableColumn("ValidDate","","DateTime",26);
			}
		}
		#endregion
		#region CustOpCode
		public  static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",27);
			}
		}
		#endregion
		#region CustOpName
		public  static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",28);
			}
		}
		#endregion
		#region NowCustOpCode
		public  static CTableColumn NowCustOpCode
		{
			get
			{
				return new CTableColumn("NowCustOpCode","","VarChar",29);
			}
		}
		#endregion
		#region TransferMode
		public  static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode","DictTransshipment","VarChar",30);
			}
		}
		#endregion
		#region OpName
		public  static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",31);
			}
		}
		#endregion
		#region OpCode
		public  static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",32);
			}
		}
		#endregion
		#region CurrOpCode
		public  static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode","","VarChar",33);
			}
		}
		#endregion
		#region ApproveStatus
		public  static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus","","Char",34);
			}
		}
		#endregion
		#region BatchMode
		public  static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",35);
			}
		}
		#endregion
		#region Status
		public  static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",36);
			}
		}
		#endregion
		#region CreateTime
		public  static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",37);
			}
		}
		#endregion
		#region Memo
		public  static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",38);
			}
		}
		#endregion
		#region TQty
		public  static CTableColumn TQty
		{
			get
			{
				return new CTableColumn("TQty","","Decimal",39);
			}
		}
		#endregion
		#region TQtyMemo
		public  static CTableColumn TQtyMemo
		{
			get
			{
				return new CTableColumn("TQtyMemo","","VarChar",40);
			}
		}
		#endregion
		#region TNum
		public  static CTableColumn TNum
		{
			get
			{
				return new CTableColumn("TNum","","Decimal",41);
			}
		}
		#endregion
		#region HJPackUnitUsed
		public  static CTableColumn HJPackUnitUsed
		{
			get
			{
				return new CTableColumn("HJPackUnitUsed","","VarChar",42);
			}
		}
		#endregion
		#region TGw
		public  static CTableColumn TGw
		{
			get
			{
				return new CTableColumn("TGw","","Decimal",43);
			}
		}
		#endregion
		#region TNw
		public  static CTableColumn TNw
		{
			get
			{
				return new CTableColumn("TNw","","Decimal",44);
			}
		}
		#endregion
		#region TMeas
		public  static CTableColumn TMeas
		{
			get
			{
				return new CTableColumn("TMeas","","Decimal",45);
			}
		}
		#endregion
		#region Con20
		public  static CTableColumn Con20
		{
			get
			{
				return new CTableColumn("Con20","","Int",46);
			}
		}
		#endregion
		#region Con40
		public  static CTableColumn Con40
		{
			get
			{
				return new CTableColumn("Con40","","Int",47);
			}
		}
		#endregion
		#region Con40HC
		public  static CTableColumn Con40HC
		{
			get
			{
				return new CTableColumn("Con40HC","","Int",48);
			}
		}
		#endregion
		#region Con45HC
		public  static CTableColumn Con45HC
		{
			get
			{
				return new CTableColumn("Con45HC","","Int",49);
			}
		}
		#endregion
		#region SumKind
		public  static CTableColumn SumKind
		{
			get
			{
				return new CTableColumn("SumKind","","Char",50);
			}
		}
		#endregion
		#region ViewImported
		public  static CTableColumn ViewImported
		{
			get
			{
				// ViewImported has position 51, the last. The properties and the constructor build
				// their descriptors separately, so a new column needs a property here and a
				// matching constructor entry with the same name, type and next position.
				return new CTableColumn("ViewImported","","Char",51);
			}
		}
		#endregion
		#endregion
		/// <summary>
		/// Private, so objects come only from Instance. It assigns the inherited fields:
		/// _propertycollection from CQueryParaCollection.Instance(), three fresh collections and
		/// the view name.
		/// </summary>
		private CQueryPara_130090()
		{
			_propertycollection=CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist=new ArrayList();
			// The Query methods hard-code this same view name rather than reading _viewname, so
			// renaming the view means changing every occurrence.
			_viewname="vo_CarryDetail_ToInquireTask";
			#region 键值与对应的属性类
			// Each column adds three entries in the same sequence. Its key goes into _arraylist,
			// which keeps position order, its display caption into _column_list, and its
			// descriptor into _list. Hashtable.Add throws ArgumentException on a repeated key, so
			// each key may appear only once.
			_arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID","","Int",1));
			_arraylist.Add("CarryInvoiceNo");
			_column_list.Add("CarryInvoiceNo","发票号");
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",2));
			_arraylist.Add("CarryDate");
			_column_list.Add("CarryDate","制单日期");
			_list.Add("CarryDate",new CTableColumn("CarryDate","","DateTime",3));
			_arraylist.Add("CustId");
			_column_list.Add("CustId","客户");
			_list.Add("CustId",new CTableColumn("CustId","","Int",4));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",5));
			_arraylist.Add("CompanyId");
			_column_list.Add("CompanyId","签约公司");
			_list.Add("CompanyId",new CTableColumn("CompanyId","DictCompany","Int",6));
			_arraylist.Add("SaleContractId");
			_column_list.Add("SaleContractId","销售合同");
			_list.Add("SaleContractId",new CTableColumn("SaleContractId","","Int",7));
			_arraylist.Add("SaleContractNo");
			_column_list.Add("SaleContractNo","销售合同号");
			_list.Add("SaleContractNo",new CTableColumn("SaleContractNo","","VarChar",8));
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",9));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",10));
			_arraylist.Add("TargetCountry");
			_column_list.Add("TargetCountry","抵运国");
			_list.Add("TargetCountry",new CTableColumn("TargetCountry","DictCountry","VarChar",11));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",12));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",13));
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace","DictEndPlace","VarChar",14));
			_arraylist.Add("PayMode");
			_column_list.Add("PayMode","付款方式");
			_list.Add("PayMode",new CTableColumn("PayMode","DictPayMode","VarChar",15));
			_arraylist.Add("BankId");
			_column_list.Add("BankId","银行");
			_list.Add("BankId",new CTableColumn("BankId","DictBankAcco","Int",16));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Char",17));
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",18));
			_arraylist.Add("PriceTerm");
			_column_list.Add("PriceTerm","价格术语");
			_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","Char",19));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","信用证装期");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",20));
			_arraylist.Add("RakeOffMoney");
			_column_list.Add("RakeOffMoney","佣金金额");
			_list.Add("RakeOffMoney",new CTableColumn("RakeOffMoney","","Decimal",21));
			_arraylist.Add("FCTotalMoney");
			_column_list.Add("FCTotalMoney","总金额");
			_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",22));
			_arraylist.Add("EDesc");
			_column_list.Add("EDesc","英文货名");
			_list.Add("EDesc",new CTableColumn("EDesc","","VarChar",23));
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","信用证ID");
			_list.Add("CreditID",new CTableColumn("CreditID","","Int",24));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证编号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",25));
			_arraylist.Add("ValidDate");
			_column_list.Add("ValidDate","信用证效期");
			_list.Add("ValidDate",new CTableColumn("ValidDate","","DateTime",26));
			_arraylist.Add("CustOpCode");
			// CustOpCode and CustOpName share one caption, as do OpName and OpCode below; only
			// keys must be unique, so captions may repeat.
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",27));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",28));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",29));
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode","DictTransshipment","VarChar",30));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",31));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",32));
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode","","VarChar",33));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",34));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",35));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",36));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",37));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",38));
			_arraylist.Add("TQty");
			_column_list.Add("TQty","总数量");
			_list.Add("TQty",new CTableColumn("TQty","","Decimal",39));
			_arraylist.Add("TQtyMemo");
			_column_list.Add("TQtyMemo","分单位数量合计");
			_list.Add("TQtyMemo",new CTableColumn("TQtyMemo","","VarChar",40));
			_arraylist.Add("TNum");
			_column_list.Add("TNum","总件数");
			_list.Add("TNum",new CTableColumn("TNum","","Decimal",41));
			_arraylist.Add("HJPackUnitUsed");
			_column_list.Add("HJPackUnitUsed","外包装单位");
			_list.Add("HJPackUnitUsed",new CTableColumn("HJPackUnitUsed","","VarChar",42));
			_arraylist.Add("TGw");
			_column_list.Add("TGw","总毛重");
			_list.Add("TGw",new CTableColumn("TGw","","Decimal",43));
			_arraylist.Add("TNw");
			_column_list.Add("TNw","总净重");
			_list.Add("TNw",new CTableColumn("TNw","","Decimal",44));
			_arraylist.Add("TMeas");
			_column_list.Add("TMeas","总体积");
			_list.Add("TMeas",new CTableColumn("TMeas","","Decimal",45));
			_arraylist.Add("Con20");
			_column_list.Add("Con20","20尺柜数量");
			_list.Add("Con20",new CTableColumn("Con20","","Int",46));
			_arraylist.Add("Con40");
			_column_list.Add("Con40","40尺柜数量");
			_list.Add("Con40",new CTableColumn("Con40","","Int",47));
			_arraylist.Add("Con40HC");
			_column_list.Add("Con40HC","40尺高柜数量");
			_list.Add("Con40HC",new CTableColumn("Con40HC","","Int",48));
			_arraylist.Add("Con45HC");
			_column_list.Add("Con45HC","45尺高柜数量");
			_list.Add("Con45HC",new CTableColumn("Con45HC","","Int",49));
			_arraylist.Add("SumKind");
			_column_list.Add("SumKind","明细自动合计");
			_list.Add("SumKind",new CTableColumn("SumKind","","Char",50));
			_arraylist.Add("ViewImported");
			_column_list.Add("ViewImported","显示已导");
			_list.Add("ViewImported",new CTableColumn("ViewImported","","Char",51));
			#endregion
		}
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own freshly filled column
		/// collections rather than a shared instance.
		/// </summary>
		public static CQueryPara_130090 Instance()
		{
			return new CQueryPara_130090();
		}
		/// <summary>
		/// Doubles each single quote so that a value can sit inside the quoted literal built by
		/// both Query methods; for example, O'Neil becomes O''Neil. A null value stays null, which
		/// concatenates as nothing and yields the empty literal ''.
		/// </summary>
		private static string EscapeLiteral(string v_value)
		{
			return v_value==null ? null : v_value.Replace("'","''");
		}
		/// <summary>
		/// Records a where condition by wrapping the column, the value text and the comparison mark
		/// in a CQueryWherePara and adding it to _propertycollection.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// Works like the overload above but takes the mark as an int and casts it to
		/// OperationMark; an enum cast does not check that the number matches a defined member.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));			
		}
		/// <summary>
		/// Records a column to show under the alias v_showcolumname; both Query methods emit it as
		/// name as alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// Records a column to show through the one-argument CQueryShowPara.Instance, with no alias
		/// passed by the caller.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		/// <summary>
		/// Creates a connection from the current environment's connection string, hands it to the
		/// overload below and disposes it when that call returns the filled DataTable.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort )
		{
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);	
			}
			
		}
		/// <summary>
		/// Builds one complete statement in this order: the select list, a fixed from clause on the
		/// view, the where clause, then v_sort added as is after a space. v_sort must therefore be
		/// text that is valid at the end of a select, such as an order by clause, or empty.
		/// </summary>
		public override System.Data.DataTable Query(string v_sort, SqlConnection v_connection )
		{

			StringBuilder v_showsql=new StringBuilder();
			StringBuilder v_wheresql=new StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;
			int v_i;
			CQueryShowPara v_showpara;
			// With show keys, each becomes name as alias followed by a comma, and the final comma
			// is removed. For example, keys CustId/Cust and TQty/Qty give select CustId as
			// Cust,TQty as Qty from the view. With no show keys, every view column is selected.
			if(v_show_keys.Length>0)
			{
				v_showsql.Append("select ");
				for(v_i=0;v_i<v_show_keys.Length;v_i++)
				{
					v_showpara=ParaDescription.GetShowPara( v_show_keys[v_i]);
					v_showsql.Append(v_showpara.ColumName.Name +" as " + v_showpara.ShowColumName + ",");	
				}
				v_showsql.Remove(v_showsql.Length-1,1);
				v_showsql.Append(" from vo_CarryDetail_ToInquireTask with (nolock) ");
			}
			else
			{
				v_showsql.Append("select * from vo_CarryDetail_ToInquireTask with (nolock) ");
			}
			int v_w;
			CQueryWherePara v_wherepara;
			// Each condition is written as the column, the operator text from ConvertOperationMark
			// and the escaped value in single quotes, with and between conditions. Removing the
			// last 4 characters drops the trailing "and " but keeps the space before it. A single
			// CustId condition rendered as = with value 12 ends up as where CustId = '12' followed
			// by a space. Values are quoted even for Int and DateTime columns, so SQL Server does
			// the conversion.
			if(v_where_keys.Length>0)
			{
				v_wheresql.Append(" where " );
				for(v_w=0;v_w<v_where_keys.Length;v_w++)
				{
					v_wherepara=ParaDescription.GetWherePara( v_where_keys[v_w]);
					v_wheresql.Append(v_wherepara.ColumName.Name+ " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " '" + EscapeLiteral(v_wherepara.ColumValue) + "' and ");
				}
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// OtherWhere is raw condition text and is added without escaping. It is joined with
			// and when conditions already exist; otherwise it opens the where clause itself.
			if(this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
					v_wheresql.Append(" and " + OtherWhere);
				else
					v_wheresql.Append(" where " + OtherWhere);
			}
			// The three parts are joined into one SQL string and run on the given connection.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run(v_showsql.ToString() +  v_wheresql.ToString()+" " + v_sort,v_connection);
			return v_result;
		}
		/// <summary>
		/// Same wrapper pattern as the unpaged Query: it opens a scoped connection from the
		/// environment's connection string and delegates to the overload that takes a connection.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt=0;
			using(SqlConnection connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
			
		}
		/// <summary>
		/// Paged variant. It builds a bare column list, a bare condition string and a sort
		/// expression, and passes them with the view name, page size and page index to Run, which
		/// sets o_allrecord_cnt through ref.
		/// </summary>
		public override System.Data.DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Needed before the ref pass below: an out parameter is unassigned on entry, and ref
			// requires a definitely assigned variable. The count also stays 0 if Run leaves it
			// unchanged.
			o_allrecord_cnt=0;
			// Here the direction is appended to v_sort, so v_sort is a sort expression rather than
			// a full clause; for example, CreateTime with desc becomes CreateTime desc. With none,
			// v_sort stays as given.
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
			StringBuilder v_showsql=new StringBuilder();
			StringBuilder v_wheresql=new StringBuilder();
			string[] v_show_keys=ParaDescription.ShowKeys;
			string[] v_where_keys=ParaDescription.WhereKeys;
			int v_i;
			CQueryShowPara v_showpara;
			// Builds the same alias list as the unpaged overload but without select or from. With
			// no show keys, the list is just *.
			if(v_show_keys.Length>0)
			{
				for(v_i=0;v_i<v_show_keys.Length;v_i++)
				{
					v_showpara=ParaDescription.GetShowPara( v_show_keys[v_i]);
					v_showsql.Append(v_showpara.ColumName.Name +" as " + v_showpara.ShowColumName + ",");	
				}
				v_showsql.Remove(v_showsql.Length-1,1);

			}
			else
			{
				v_showsql.Append("*");	
			}
			int v_w;
			CQueryWherePara v_wherepara;
			// Conditions are joined and trimmed exactly as in the unpaged overload, but no where
			// keyword is added.
			if(v_where_keys.Length>0)
			{
				for(v_w=0;v_w<v_where_keys.Length;v_w++)
				{
					v_wherepara=ParaDescription.GetWherePara( v_where_keys[v_w]);
					v_wheresql.Append(v_wherepara.ColumName.Name+ " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " '" + EscapeLiteral(v_wherepara.ColumValue) + "' and ");
				}
				v_wheresql.Remove(v_wheresql.Length-4,4);
			}
			// With no other conditions, OtherWhere becomes the whole condition string, again
			// without a where keyword.
			if( this.OtherWhere.Trim()!="")
			{
				if(v_wheresql.Length>0)
					v_wheresql.Append(" and " + OtherWhere);
				else
					v_wheresql.Append(OtherWhere);
			}
			// The view name is passed as text here and not taken from _viewname. Run receives the
			// view, condition string, column list, sort, page size, page index and connection,
			// then fills the total record count.
			DataTable v_result=CSqlServerDataQueryAcess.Instance().Run("vo_CarryDetail_ToInquireTask",v_wheresql.ToString(),v_showsql.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_result;
		}
	}
}
