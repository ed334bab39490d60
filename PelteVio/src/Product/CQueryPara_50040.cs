/*
 * Builds and runs SELECT statements against the vs_Quoted_History view, either as one plain
 * statement or as a paged request. The static properties hand out column descriptors that callers
 * pass to the Add overloads, which record "show" entries (selected columns with aliases) and
 * "where" entries (column, operator, value) in _propertycollection. The Query overloads read show
 * and where keys from ParaDescription and turn them into a column list and a condition string
 * joined with "and". They append OtherWhere and send the text to CSqlServerDataQueryAcess.
 * Conditions and columns must be added before Query is called, because the SQL is built only at
 * query time.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Product
{
    //CQueryPara_50040 继承CQueryParaBase实现不同Table的select查询
    public  class CQueryPara_50040 : CQueryParaBase
    {
        
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so two reads never give the same
        /// object. The arguments are the column name, a dictionary name (empty when the column has
        /// none), the SQL type name and an ordinal. The ordinals run 1 to 61 in the same order the
        /// constructor fills its lists.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ID","","Int",1);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn ProductID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn QuotedProductID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",3);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn QuotedNo 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotedNo","","VarChar",4);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustID","","Int",5);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustNo 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",6);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn MoneyKindID 
		{
			get
			{
				// MoneyKindID is the first column with a non-empty second argument; the other
				// Dict-bearing columns follow it down to ExecStatus, plus OuterPackageUnit further
				// on.
				return new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",8);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn PriceTermID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",9);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CompanyID 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",10);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn PayMode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",11);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn StartPlace 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",12);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn EndPlace 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn ApproveStatus 
		{
			get
			{
				// ApproveStatus and ExecStatus are the only columns typed Char apart from RecGuid,
				// and both also carry a dictionary name.
				return new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",14);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn ExecStatus 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",15);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",16);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SpecNo 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",17);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustGoodsCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",18);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsNum 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsUnit 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",20);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn QuotePrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotePrice","","Decimal",21);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn FCQuotePrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCQuotePrice","","Decimal",22);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn QuotedDate 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("QuotedDate","","DateTime",23);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CreateTime 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",24);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn OpCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",25);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn OpName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",26);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CurrOpCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",27);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustOpCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",28);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn CustOpName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",29);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn NowCustOpCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",30);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn BarCode 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",31);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsCName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",32);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsEName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",33);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsSpec 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",34);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsCDesc 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",35);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsEDesc 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",36);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn NumPerPiece 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",37);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn PieceNum 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",38);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GrossWeight 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",39);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SubtotalGross 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubtotalGross","","Decimal",40);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn NetWeight 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",41);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SubtotalNet 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubtotalNet","","Decimal",42);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn GoodsBulk 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",43);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SubtotalBulk 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SubtotalBulk","","Decimal",44);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn BoxNum 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",45);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn OuterPiece 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",46);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn OuterSize 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",47);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn OuterPackageUnit 
		{
			get
			{
				// The dictionary name here is passed exactly as written; the constructor entry for
				// OuterPackageUnit repeats the same text, and the two must stay identical.
				return new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn UnitPrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",49);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn InferPrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("InferPrice","","Decimal",50);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SupplyerName 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",51);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn HSNo 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("HSNo","","VarChar",52);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn AddRate 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",53);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn BackRate 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",54);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn FCTotalQuotePrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FCTotalQuotePrice","","Decimal",55);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn FOBPrice 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",56);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn ProfitMargin 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",57);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn Margin 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("Margin","","Decimal",58);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn ExchangeCost 
		{
			get
			{
				return new EvlaRa.DataLib.CTableColumn("ExchangeCost","","Decimal",59);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn RecGuid 
		{
			get
			{
				// RecGuid is typed Char rather than Int or VarChar, so conditions on it are
				// written into the SQL as character values.
				return new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",60);
			}
        }        
		public static EvlaRa.DataLib.CTableColumn SortID 
		{
			get
			{
				// SortID is the last column, with ordinal 61, matching the final entry the
				// constructor adds.
				return new EvlaRa.DataLib.CTableColumn("SortID","","Int",61);
			}
        }
        

        /// <summary>
        /// The constructor is private, so objects come only from Instance. It fills three parallel
        /// containers keyed by column name. _arraylist keeps the insertion order that the
        /// Hashtables do not keep, _column_list maps each name to a display caption, and _list maps
        /// each name to a descriptor. Hashtable.Add throws ArgumentException on a repeated key, so
        /// each column name may appear only once.
        /// </summary>
        private CQueryPara_50040()
        {
            // _propertycollection is the target of every Add overload below; it is set before
            // anything else so Add can be called as soon as Instance returns.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _viewname is assigned here, but the Query methods below write "vs_Quoted_History" as
            // literal text. Changing the view means editing this line and the three literals in
            // the Query methods.
            _viewname = "vs_Quoted_History";
		    _arraylist.Add("ID");
		    _column_list.Add("ID","报价单ID");
		    // The descriptor arguments repeat those of the matching static property, here the ID
		    // property. If a type or ordinal changes, both places need the same edit or the static
		    // property and the _list entry will disagree.
		    _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
		    _arraylist.Add("ProductID");
		    _column_list.Add("ProductID","产品ID");
		    _list.Add("ProductID", new EvlaRa.DataLib.CTableColumn("ProductID","","Int",2));
		    _arraylist.Add("QuotedProductID");
		    _column_list.Add("QuotedProductID","报价产品ID");
		    _list.Add("QuotedProductID", new EvlaRa.DataLib.CTableColumn("QuotedProductID","","Int",3));
		    _arraylist.Add("QuotedNo");
		    _column_list.Add("QuotedNo","报价单号");
		    _list.Add("QuotedNo", new EvlaRa.DataLib.CTableColumn("QuotedNo","","VarChar",4));
		    _arraylist.Add("CustID");
		    _column_list.Add("CustID","客户ID");
		    _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID","","Int",5));
		    _arraylist.Add("CustNo");
		    _column_list.Add("CustNo","客户编码");
		    _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",6));
		    _arraylist.Add("CustName");
		    _column_list.Add("CustName","客户名称");
		    _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",7));
		    _arraylist.Add("MoneyKindID");
		    _column_list.Add("MoneyKindID","币种");
		    // From here on, columns whose static property carries a dictionary name get the same
		    // name in their _list descriptor.
		    _list.Add("MoneyKindID", new EvlaRa.DataLib.CTableColumn("MoneyKindID","DictCurrency","Int",8));
		    _arraylist.Add("PriceTermID");
		    _column_list.Add("PriceTermID","价格术语");
		    _list.Add("PriceTermID", new EvlaRa.DataLib.CTableColumn("PriceTermID","DictPriceTerm","Int",9));
		    _arraylist.Add("CompanyID");
		    _column_list.Add("CompanyID","签约公司");
		    _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID","DictCompany","Int",10));
		    _arraylist.Add("PayMode");
		    _column_list.Add("PayMode","付款方式");
		    _list.Add("PayMode", new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",11));
		    _arraylist.Add("StartPlace");
		    _column_list.Add("StartPlace","起运地");
		    _list.Add("StartPlace", new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",12));
		    _arraylist.Add("EndPlace");
		    _column_list.Add("EndPlace","目的地");
		    _list.Add("EndPlace", new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",13));
		    _arraylist.Add("ApproveStatus");
		    _column_list.Add("ApproveStatus","审批");
		    _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus","DictApproveStatus","Char",14));
		    _arraylist.Add("ExecStatus");
		    _column_list.Add("ExecStatus","执行状态");
		    _list.Add("ExecStatus", new EvlaRa.DataLib.CTableColumn("ExecStatus","DictExecStatus","Char",15));
		    _arraylist.Add("GoodsCode");
		    _column_list.Add("GoodsCode","产品编码");
		    _list.Add("GoodsCode", new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",16));
		    _arraylist.Add("SpecNo");
		    _column_list.Add("SpecNo","规格编号");
		    _list.Add("SpecNo", new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",17));
		    _arraylist.Add("CustGoodsCode");
		    _column_list.Add("CustGoodsCode","客户货号");
		    _list.Add("CustGoodsCode", new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",18));
		    _arraylist.Add("GoodsNum");
		    _column_list.Add("GoodsNum","数量");
		    _list.Add("GoodsNum", new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",19));
		    _arraylist.Add("GoodsUnit");
		    _column_list.Add("GoodsUnit","单位");
		    _list.Add("GoodsUnit", new EvlaRa.DataLib.CTableColumn("GoodsUnit","","VarChar",20));
		    _arraylist.Add("QuotePrice");
		    _column_list.Add("QuotePrice","报价");
		    _list.Add("QuotePrice", new EvlaRa.DataLib.CTableColumn("QuotePrice","","Decimal",21));
		    _arraylist.Add("FCQuotePrice");
		    _column_list.Add("FCQuotePrice","外币报价");
		    _list.Add("FCQuotePrice", new EvlaRa.DataLib.CTableColumn("FCQuotePrice","","Decimal",22));
		    _arraylist.Add("QuotedDate");
		    _column_list.Add("QuotedDate","报价日期");
		    _list.Add("QuotedDate", new EvlaRa.DataLib.CTableColumn("QuotedDate","","DateTime",23));
		    _arraylist.Add("CreateTime");
		    _column_list.Add("CreateTime","制单日期");
		    _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime","","DateTime",24));
		    _arraylist.Add("OpCode");
		    // OpCode and OpName share one caption, as do the four columns CurrOpCode, CustOpCode,
		    // CustOpName and NowCustOpCode further down. Captions are values, not keys, so repeats
		    // cause no Add failure.
		    _column_list.Add("OpCode","操作员");
		    _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",25));
		    _arraylist.Add("OpName");
		    _column_list.Add("OpName","操作员");
		    _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",26));
		    _arraylist.Add("CurrOpCode");
		    _column_list.Add("CurrOpCode","业务员");
		    _list.Add("CurrOpCode", new EvlaRa.DataLib.CTableColumn("CurrOpCode","","VarChar",27));
		    _arraylist.Add("CustOpCode");
		    _column_list.Add("CustOpCode","业务员");
		    _list.Add("CustOpCode", new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",28));
		    _arraylist.Add("CustOpName");
		    _column_list.Add("CustOpName","业务员");
		    _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",29));
		    _arraylist.Add("NowCustOpCode");
		    _column_list.Add("NowCustOpCode","业务员");
		    _list.Add("NowCustOpCode", new EvlaRa.DataLib.CTableColumn("NowCustOpCode","","VarChar",30));
		    _arraylist.Add("BarCode");
		    _column_list.Add("BarCode","产品条码");
		    _list.Add("BarCode", new EvlaRa.DataLib.CTableColumn("BarCode","","VarChar",31));
		    _arraylist.Add("GoodsCName");
		    _column_list.Add("GoodsCName","中文名称");
		    _list.Add("GoodsCName", new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",32));
		    _arraylist.Add("GoodsEName");
		    _column_list.Add("GoodsEName","英文名称");
		    _list.Add("GoodsEName", new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",33));
		    _arraylist.Add("GoodsSpec");
		    _column_list.Add("GoodsSpec","规格说明");
		    _list.Add("GoodsSpec", new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",34));
		    _arraylist.Add("GoodsCDesc");
		    _column_list.Add("GoodsCDesc","中文描述");
		    _list.Add("GoodsCDesc", new EvlaRa.DataLib.CTableColumn("GoodsCDesc","","VarChar",35));
		    _arraylist.Add("GoodsEDesc");
		    _column_list.Add("GoodsEDesc","英文描述");
		    _list.Add("GoodsEDesc", new EvlaRa.DataLib.CTableColumn("GoodsEDesc","","VarChar",36));
		    _arraylist.Add("NumPerPiece");
		    _column_list.Add("NumPerPiece","每件数量");
		    _list.Add("NumPerPiece", new EvlaRa.DataLib.CTableColumn("NumPerPiece","","Decimal",37));
		    _arraylist.Add("PieceNum");
		    _column_list.Add("PieceNum","件数");
		    _list.Add("PieceNum", new EvlaRa.DataLib.CTableColumn("PieceNum","","Decimal",38));
		    _arraylist.Add("GrossWeight");
		    _column_list.Add("GrossWeight","毛重(KGS)");
		    _list.Add("GrossWeight", new EvlaRa.DataLib.CTableColumn("GrossWeight","","Decimal",39));
		    _arraylist.Add("SubtotalGross");
		    _column_list.Add("SubtotalGross","毛重小计(KGS)");
		    _list.Add("SubtotalGross", new EvlaRa.DataLib.CTableColumn("SubtotalGross","","Decimal",40));
		    _arraylist.Add("NetWeight");
		    _column_list.Add("NetWeight","净重(KGS)");
		    _list.Add("NetWeight", new EvlaRa.DataLib.CTableColumn("NetWeight","","Decimal",41));
		    _arraylist.Add("SubtotalNet");
		    _column_list.Add("SubtotalNet","净重小计(KGS)");
		    _list.Add("SubtotalNet", new EvlaRa.DataLib.CTableColumn("SubtotalNet","","Decimal",42));
		    _arraylist.Add("GoodsBulk");
		    _column_list.Add("GoodsBulk","体积(M3)");
		    _list.Add("GoodsBulk", new EvlaRa.DataLib.CTableColumn("GoodsBulk","","Decimal",43));
		    _arraylist.Add("SubtotalBulk");
		    _column_list.Add("SubtotalBulk","体积小计(M3)");
		    _list.Add("SubtotalBulk", new EvlaRa.DataLib.CTableColumn("SubtotalBulk","","Decimal",44));
		    _arraylist.Add("BoxNum");
		    _column_list.Add("BoxNum","柜数");
		    _list.Add("BoxNum", new EvlaRa.DataLib.CTableColumn("BoxNum","","Decimal",45));
		    _arraylist.Add("OuterPiece");
		    _column_list.Add("OuterPiece","外包装数量");
		    _list.Add("OuterPiece", new EvlaRa.DataLib.CTableColumn("OuterPiece","","Decimal",46));
		    _arraylist.Add("OuterSize");
		    _column_list.Add("OuterSize","外包装尺寸(CM)");
		    _list.Add("OuterSize", new EvlaRa.DataLib.CTableColumn("OuterSize","","VarChar",47));
		    _arraylist.Add("OuterPackageUnit");
		    _column_list.Add("OuterPackageUnit","外包装包装单位");
		    _list.Add("OuterPackageUnit", new EvlaRa.DataLib.CTableColumn("OuterPackageUnit","DictPackageUnt","VarChar",48));
		    _arraylist.Add("UnitPrice");
		    _column_list.Add("UnitPrice","成本价");
		    _list.Add("UnitPrice", new EvlaRa.DataLib.CTableColumn("UnitPrice","","Decimal",49));
		    _arraylist.Add("InferPrice");
		    _column_list.Add("InferPrice","测算价");
		    _list.Add("InferPrice", new EvlaRa.DataLib.CTableColumn("InferPrice","","Decimal",50));
		    _arraylist.Add("SupplyerName");
		    _column_list.Add("SupplyerName","供应商名称");
		    _list.Add("SupplyerName", new EvlaRa.DataLib.CTableColumn("SupplyerName","","VarChar",51));
		    _arraylist.Add("HSNo");
		    _column_list.Add("HSNo","海关编码");
		    _list.Add("HSNo", new EvlaRa.DataLib.CTableColumn("HSNo","","VarChar",52));
		    _arraylist.Add("AddRate");
		    _column_list.Add("AddRate","增值税率");
		    _list.Add("AddRate", new EvlaRa.DataLib.CTableColumn("AddRate","","Decimal",53));
		    _arraylist.Add("BackRate");
		    _column_list.Add("BackRate","退税率");
		    _list.Add("BackRate", new EvlaRa.DataLib.CTableColumn("BackRate","","Decimal",54));
		    _arraylist.Add("FCTotalQuotePrice");
		    _column_list.Add("FCTotalQuotePrice","外币小计");
		    _list.Add("FCTotalQuotePrice", new EvlaRa.DataLib.CTableColumn("FCTotalQuotePrice","","Decimal",55));
		    _arraylist.Add("FOBPrice");
		    _column_list.Add("FOBPrice","FOB价");
		    _list.Add("FOBPrice", new EvlaRa.DataLib.CTableColumn("FOBPrice","","Decimal",56));
		    _arraylist.Add("ProfitMargin");
		    _column_list.Add("ProfitMargin","利润率(%)");
		    _list.Add("ProfitMargin", new EvlaRa.DataLib.CTableColumn("ProfitMargin","","Decimal",57));
		    _arraylist.Add("Margin");
		    _column_list.Add("Margin","利润");
		    _list.Add("Margin", new EvlaRa.DataLib.CTableColumn("Margin","","Decimal",58));
		    _arraylist.Add("ExchangeCost");
		    _column_list.Add("ExchangeCost","换汇成本");
		    _list.Add("ExchangeCost", new EvlaRa.DataLib.CTableColumn("ExchangeCost","","Decimal",59));
		    _arraylist.Add("RecGuid");
		    _column_list.Add("RecGuid","产品Guid");
		    _list.Add("RecGuid", new EvlaRa.DataLib.CTableColumn("RecGuid","","Char",60));
		    _arraylist.Add("SortID");
		    _column_list.Add("SortID","排序序号");
		    // After this line every container holds 61 entries, in the order ID through SortID.
		    _list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID","","Int",61));

        }

        /// <summary>
        /// A new object is returned on each call, so the constructor reruns and all 61 entries are
        /// rebuilt every time. Conditions added to one instance are not seen by another unless the
        /// collection returned by CQueryParaCollection.Instance is itself shared.
        /// </summary>
        public static CQueryPara_50040 Instance()
        {
            return new CQueryPara_50040();
        }

        /// <summary>
        /// This records a where entry. The value string is later written into the SQL text
        /// unchanged, so a VarChar value must carry its own quotes, for example "'Q001'" for
        /// QuotedNo, while an Int value such as "5" needs none.
        /// </summary>
        public override void Add(CTableColumn v_columnname, string v_columnvalue, OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(CTableColumn v_columnname, string v_columnvalue, int v_operation)
        {
            // The int is cast straight to OperationMark without a range check; C# allows the cast
            // for any int, including values that match no named member.
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname, v_columnvalue, (OperationMark)v_operation));
        }


        public override void Add(CTableColumn v_columnname, string v_showcolumname)
        {
            // This records a show entry. The second argument is placed after "as" in the select
            // list exactly as given, so an alias containing spaces or reserved words needs its own
            // brackets.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }


        public override void Add(CTableColumn v_columnname)
        {
            // This records a show entry without an explicit alias; the alias then comes from
            // whatever CQueryShowPara.Instance(column) sets as ShowColumName.
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }




        //自动创建连接的方式
        public override DataTable Query(string v_sort)
        {
            // The connection is only created here and not opened; opening, if needed, is left to
            // the Run call. The using block disposes the connection when the inner Query returns
            // or throws.
            string tmp_sconnect = CEnvironment.Instance().CurrentConnectionStr;
            using (SqlConnection tmp_sqlconnection = new SqlConnection(tmp_sconnect))
            {
                return Query(v_sort, tmp_sqlconnection);
            }
        }


        //提供外部连接的方式
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            // The select part and the condition part are built in separate buffers, so the
            // condition can be joined after the column list is complete and OtherWhere can be
            // added to it.
            StringBuilder tmp_sql = new StringBuilder();
            StringBuilder tmp_where = new StringBuilder();

            //构造查询字段
            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;
            // For example, show entries ID aliased A and QuotedNo aliased B give "select ID as
            // A,QuotedNo as B," and removing the last character leaves "select ID as A,QuotedNo as
            // B" before the from clause is added.
            if (tmp_showkeys.Length > 0)
            {
                tmp_sql.Append("select ");
                for (int i = 0; i < tmp_showkeys.Length; i++)
                {
                    CQueryShowPara tmp_showpara = ParaDescription.GetShowPara(tmp_showkeys[i]);
                    tmp_sql.Append(tmp_showpara.ColumName.Name + " as " + tmp_showpara.ShowColumName + ",");
                }
                tmp_sql.Remove(tmp_sql.Length - 1, 1);
                // The with (nolock) hint is added in both branches, so this plain query always
                // reads the view without waiting on shared locks.
                tmp_sql.Append(" from vs_Quoted_History with (nolock) ");
            }
            else
            {
                // With no show entries the query returns every column of the view under its own
                // name.
                tmp_sql.Append("select * from vs_Quoted_History with (nolock) ");
            }

            //构造条件
            if (tmp_wherekeys.Length > 0)
            {

                tmp_where.Append(" where ");
                // Each condition is written as column, operator text from ConvertOperationMark,
                // raw value, then " and ". Key order comes from ParaDescription.WhereKeys, which
                // only changes the order of the conditions, not the result.
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_wherepara = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    tmp_where.Append(tmp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmp_wherepara.Operation) +
                        " " + tmp_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters deletes "and " and leaves the space before it.
                // For example, " where ID = 5 and " becomes " where ID = 5 ", if
                // ConvertOperationMark yields "=".
                tmp_where.Remove(tmp_where.Length - 4, 4);
            }

            //加特殊条件
            if (OtherWhere.Trim() != "")
            {
                // OtherWhere is raw SQL. It is joined with "and" when conditions exist, or it
                // starts the where clause itself when it is the only condition. A non-blank
                // OtherWhere with no where entries gives " where " followed by OtherWhere.
                if (tmp_where.Length > 0)
                {
                    tmp_where.Append(" and " + OtherWhere);
                }
                else
                {
                    tmp_where.Append(" where " + OtherWhere);
                }
            }

            // The final text is the select part, the where part, a space, and v_sort as given.
            // v_sort must therefore be a complete clause such as "order by QuotedDate desc", or
            // empty, which leaves only a trailing space.
            DataTable tmp_data = CSqlServerDataQueryAcess.Instance().Run(tmp_sql.ToString() + tmp_where.ToString() + " " + v_sort, v_connection);
            return tmp_data;
        }




        //查询 ,注意不需要用到表的编码
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            //初始化为0
            o_allrecord_cnt = 0;
            // The count starts at 0 and is passed on to the overload below, which resets it and
            // lets Run fill it.
            string tmp_sconnect = CEnvironment.Instance().CurrentConnectionStr;
            using (SqlConnection tmp_sqlconnection = new SqlConnection(tmp_sconnect))
            {
                // As in the plain overload, the connection is disposed when the paged Query
                // returns or throws.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, tmp_sqlconnection);
            }
        }



        //提供外部连接的方式
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, 
            SqlConnection v_connection)
        {

            //初始化为0
            o_allrecord_cnt = 0;
            // Here v_sort is a bare column list, not an order by clause, because the direction
            // word is appended to it. For example, "QuotedDate" with desc becomes "QuotedDate
            // desc", with asc it becomes "QuotedDate asc", and with none it stays "QuotedDate". If
            // v_sort already ends in a direction, a second one is added.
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

            // Unlike the plain query, neither buffer gets the select, from or where keywords. Run
            // receives the view name, the condition body and the column list as separate
            // arguments.
            StringBuilder tmp_sql = new StringBuilder();
            StringBuilder tmp_where = new StringBuilder();


            //构造查询字段
            string[] tmp_showkeys = ParaDescription.ShowKeys;
            string[] tmp_wherekeys = ParaDescription.WhereKeys;
            if (tmp_showkeys.Length > 0)
            {
                // This loop builds only the column list, for example "ID as A,QuotedNo as B" once
                // the trailing comma is removed.
                for (int i = 0; i < tmp_showkeys.Length; i++)
                {
                    CQueryShowPara tmp_showpara = ParaDescription.GetShowPara(tmp_showkeys[i]);
                    tmp_sql.Append(tmp_showpara.ColumName.Name + " as " + tmp_showpara.ShowColumName + ",");
                }
                //去除最后一个","
                tmp_sql.Remove(tmp_sql.Length - 1, 1);
            }
            else
            {
                // With no show entries the column list is "*", so every view column is returned.
                tmp_sql.Append("*");
            }

            //构造条件
            if (tmp_wherekeys.Length > 0)
            {
                // This loop builds the same "column operator value and" chain as the plain query,
                // but without the leading " where ".
                for (int i = 0; i < tmp_wherekeys.Length; i++)
                {
                    CQueryWherePara tmp_wherepara = ParaDescription.GetWherePara(tmp_wherekeys[i]);
                    tmp_where.Append(tmp_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(tmp_wherepara.Operation) + 
                        " " + tmp_wherepara.ColumValue + " and ");
                }
                // Removing the last four characters strips "and ", leaving a trailing space. For
                // example, "ID = 5 and " becomes "ID = 5 ".
                tmp_where.Remove(tmp_where.Length - 4, 4);
            }

            //加特殊条件
            if (OtherWhere.Trim() != "")
            {
                if (tmp_where.Length > 0)
                {
                    // When conditions already exist, OtherWhere is appended after " and ", just as
                    // in the plain query.
                    tmp_where.Append(" and " + OtherWhere);
                }
                else
                {
                    // Here OtherWhere is added bare, without " where ", because the condition
                    // string in this overload never carries the keyword. An empty condition string
                    // with a blank OtherWhere reaches Run as an empty string.
                    tmp_where.Append(OtherWhere);
                }
            }


            // The arguments are, in order: view name, condition body, column list, sort with
            // direction, page size, page index, connection and the total row count by ref. The
            // count is reported only through o_allrecord_cnt, which stays 0 unless Run changes it.
            DataTable tmp_data = CSqlServerDataQueryAcess.Instance().Run(
                "vs_Quoted_History", tmp_where.ToString(), tmp_sql.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);

            // The returned table holds only the requested page, while o_allrecord_cnt carries the
            // total count reported by Run.
            return tmp_data;
        }
    }
}
