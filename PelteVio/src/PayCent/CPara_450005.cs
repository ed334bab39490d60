/*
 * Describes one detail record as a parameter object: it holds the record's values in typed
 * properties and, while constructing, registers the same set of names into several lookup
 * structures inherited from CParaBase. For each name the constructor adds a ParaProperty carrying
 * an ADO.NET direction and SqlDbType, appends the name to an ordered list, maps it to a display
 * caption, and maps it to a CTableColumn built from a type string and a number. MoneyKindID is
 * also added to a query collection. Callers get an object through Instance() and then set its
 * properties. The only link between a property's value and its registered metadata is that both
 * use the same spelling of the name.
 */
using System;
using System.Collections;
using System.Data;


using EvlaRa.DataLib;

namespace PelteVio.PayCent
{
	/// <summary>
	/// Each instance builds its own _list, _column_list and _arraylist in the constructor, so two
	/// instances never share those three tables.
	/// </summary>
	public class CPara_450005:CParaBase
	{		
		/// <summary>
		/// Starts at 0. The setter accepts any int, so values other than the two listed in the
		/// property summary are stored unchanged.
		/// </summary>
		private int _EditMode=0;		
		/// <summary>
		/// Backs the only parameter registered as ParameterDirection.InputOutput, so this is the
		/// one value whose parameter definition lets data flow back from a command.
		/// </summary>
		private int _DtlId=0;		
		private int _JsdId=0;		
		private int _CarryDetailProId=0;		
		private int _ProductId=0;		
		private int _SpecId=0;		
		private int _SchemeId=0;		
		/// <summary>
		/// String fields start as empty strings rather than null, so an instance that is built and
		/// never filled still has a non-null value for every string property.
		/// </summary>
		private string _BarCode="";		
		private string _GoodsCode="";		
		private string _CustGoodsCode="";		
		private string _GoodsCName="";		
		private string _SpecNo="";		
		private string _Color="";		
		private string _GoodsUnit="";		
		/// <summary>
		/// Quantity and money fields are decimal to match the SqlDbType.Decimal parameters
		/// registered for them, and all of them start at 0.
		/// </summary>
		private decimal _GoodsNum=0;		
		private string _CarryInvoiceNo="";		
		private decimal _FCUnitPrice=0;		
		private decimal _FCTotalPrice=0;		
		/// <summary>
		/// Backs the one entry that is also registered as a query parameter. It is also the only
		/// CTableColumn given the DictCurrency argument.
		/// </summary>
		private int _MoneyKindID=0;		
		private decimal _ExchangeRate=0;		
		private decimal _StockUnitPrice=0;		
		private decimal _StockTotalPrice=0;		
		private decimal _UnitPrice=0;		
		private decimal _TotalPrice=0;		
		/// <summary>
		/// Registered as SqlDbType.Char, which is fixed-length, but held here as an unbounded
		/// string. Nothing in this class checks its length.
		/// </summary>
		private string _RecGuid="";
		private string _SpecGuid="";
		private int _SortId=0;		

		/// <summary>
		/// Private, so instances come only from Instance(). Each construction registers the whole
		/// metadata set in a fixed order, with EditMode first and SortId last.
		/// </summary>
		private CPara_450005()
		{
			// These two collections come from factory methods instead of new, unlike the three
			// tables below, so whether they are shared across instances depends on those
			// factories.
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a name to its CTableColumn, _column_list maps a name to a display
			// caption, and _arraylist keeps names in registration order. All three must exist
			// before the registrations below run.
			_list=new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();			
			//编辑类型 0-增加 1-编辑
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// The Contains and ContainsKey guards skip names that are already present. Without
			// them Hashtable.Add would throw ArgumentException on a duplicate key, and
			// ArrayList.Add would store the name twice. The ParaProperty add above has no such
			// guard.
			if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode","EditMode");
			if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));            
			//明细ID
			_propertycollection.Add(new ParaProperty("DtlId",ParameterDirection.InputOutput,SqlDbType.Int));
			if (!_arraylist.Contains("DtlId")) _arraylist.Add("DtlId");
			// Captions are free text and are not checked for uniqueness. This caption is the same
			// string as the one given to CarryDetailProId.
			if (!_column_list.ContainsKey("DtlId")) _column_list.Add("DtlId","ID");
			if (!_list.ContainsKey("DtlId")) _list.Add("DtlId",new CTableColumn("DtlId","","Int",2));            
			//结算单主表Id
			_propertycollection.Add(new ParaProperty("JsdId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("JsdId")) _arraylist.Add("JsdId");
			if (!_column_list.ContainsKey("JsdId")) _column_list.Add("JsdId","结算单主表Id");
			if (!_list.ContainsKey("JsdId")) _list.Add("JsdId",new CTableColumn("JsdId","","Int",3));            
			//来货通知明细ID
			_propertycollection.Add(new ParaProperty("CarryDetailProId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CarryDetailProId")) _arraylist.Add("CarryDetailProId");
			if (!_column_list.ContainsKey("CarryDetailProId")) _column_list.Add("CarryDetailProId","ID");
			if (!_list.ContainsKey("CarryDetailProId")) _list.Add("CarryDetailProId",new CTableColumn("CarryDetailProId","","Int",4));            
			//来货产品
			_propertycollection.Add(new ParaProperty("ProductId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ProductId")) _arraylist.Add("ProductId");
			if (!_column_list.ContainsKey("ProductId")) _column_list.Add("ProductId","产品ID");
			if (!_list.ContainsKey("ProductId")) _list.Add("ProductId",new CTableColumn("ProductId","","Int",5));            
			//来货颜色尺寸
			_propertycollection.Add(new ParaProperty("SpecId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SpecId")) _arraylist.Add("SpecId");
			if (!_column_list.ContainsKey("SpecId")) _column_list.Add("SpecId","规格ID");
			if (!_list.ContainsKey("SpecId")) _list.Add("SpecId",new CTableColumn("SpecId","","Int",6));            
			//属性方案
			_propertycollection.Add(new ParaProperty("SchemeId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SchemeId")) _arraylist.Add("SchemeId");
			if (!_column_list.ContainsKey("SchemeId")) _column_list.Add("SchemeId","属性方案");
			if (!_list.ContainsKey("SchemeId")) _list.Add("SchemeId",new CTableColumn("SchemeId","","Int",7));            
			//条码
			_propertycollection.Add(new ParaProperty("BarCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("BarCode")) _arraylist.Add("BarCode");
			if (!_column_list.ContainsKey("BarCode")) _column_list.Add("BarCode","产品条码");
			if (!_list.ContainsKey("BarCode")) _list.Add("BarCode",new CTableColumn("BarCode","","VarChar",8));            
			//商品编码
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")) _arraylist.Add("GoodsCode");
			if (!_column_list.ContainsKey("GoodsCode")) _column_list.Add("GoodsCode","产品编码");
			if (!_list.ContainsKey("GoodsCode")) _list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));            
			//客户货号
			_propertycollection.Add(new ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustGoodsCode")) _arraylist.Add("CustGoodsCode");
			if (!_column_list.ContainsKey("CustGoodsCode")) _column_list.Add("CustGoodsCode","客户货号");
			if (!_list.ContainsKey("CustGoodsCode")) _list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));            
			//中文名称
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName")) _arraylist.Add("GoodsCName");
			if (!_column_list.ContainsKey("GoodsCName")) _column_list.Add("GoodsCName","中文名称");
			if (!_list.ContainsKey("GoodsCName")) _list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",11));            
			//规格型号
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo")) _arraylist.Add("SpecNo");
			if (!_column_list.ContainsKey("SpecNo")) _column_list.Add("SpecNo","规格编号");
			if (!_list.ContainsKey("SpecNo")) _list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",13));            
			//颜色
			_propertycollection.Add(new ParaProperty("Color",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Color")) _arraylist.Add("Color");
			if (!_column_list.ContainsKey("Color")) _column_list.Add("Color","颜色");
			if (!_list.ContainsKey("Color")) _list.Add("Color",new CTableColumn("Color","","VarChar",14));            
			//单位
			_propertycollection.Add(new ParaProperty("GoodsUnit",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsUnit")) _arraylist.Add("GoodsUnit");
			if (!_column_list.ContainsKey("GoodsUnit")) _column_list.Add("GoodsUnit","单位");
			if (!_list.ContainsKey("GoodsUnit")) _list.Add("GoodsUnit",new CTableColumn("GoodsUnit","","VarChar",15));            
			//商品数量
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum")) _arraylist.Add("GoodsNum");
			if (!_column_list.ContainsKey("GoodsNum")) _column_list.Add("GoodsNum","商品数量");
			if (!_list.ContainsKey("GoodsNum")) _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));            
			//发票号码
			_propertycollection.Add(new ParaProperty("CarryInvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("CarryInvoiceNo")) _arraylist.Add("CarryInvoiceNo");
			if (!_column_list.ContainsKey("CarryInvoiceNo")) _column_list.Add("CarryInvoiceNo","发票号码");
			if (!_list.ContainsKey("CarryInvoiceNo")) _list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",17));            
			//外币单价
			_propertycollection.Add(new ParaProperty("FCUnitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("FCUnitPrice")) _arraylist.Add("FCUnitPrice");
			if (!_column_list.ContainsKey("FCUnitPrice")) _column_list.Add("FCUnitPrice","外币单价");
			if (!_list.ContainsKey("FCUnitPrice")) _list.Add("FCUnitPrice",new CTableColumn("FCUnitPrice","","Decimal",17));            
			//外币小计
			_propertycollection.Add(new ParaProperty("FCTotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("FCTotalPrice")) _arraylist.Add("FCTotalPrice");
			if (!_column_list.ContainsKey("FCTotalPrice")) _column_list.Add("FCTotalPrice","外币小计");
			if (!_list.ContainsKey("FCTotalPrice")) _list.Add("FCTotalPrice",new CTableColumn("FCTotalPrice","","Decimal",18));            
			//采购币种
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			// MoneyKindID is the only name also placed in the query collection. CQueryShowPara
			// wraps a CTableColumn built with the same arguments as the _list entry below, so the
			// two calls must be kept in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",19)));
			if (!_arraylist.Contains("MoneyKindID")) _arraylist.Add("MoneyKindID");
			if (!_column_list.ContainsKey("MoneyKindID")) _column_list.Add("MoneyKindID","采购币种");
			// DictCurrency is passed here as the CTableColumn's second argument, while every other
			// entry passes an empty string.
			if (!_list.ContainsKey("MoneyKindID")) _list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",19));            
			//汇率
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("ExchangeRate")) _arraylist.Add("ExchangeRate");
			if (!_column_list.ContainsKey("ExchangeRate")) _column_list.Add("ExchangeRate","汇率");
			if (!_list.ContainsKey("ExchangeRate")) _list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",20));            
			//采购单价
			_propertycollection.Add(new ParaProperty("StockUnitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("StockUnitPrice")) _arraylist.Add("StockUnitPrice");
			if (!_column_list.ContainsKey("StockUnitPrice")) _column_list.Add("StockUnitPrice","采购单价");
			if (!_list.ContainsKey("StockUnitPrice")) _list.Add("StockUnitPrice",new CTableColumn("StockUnitPrice","","Decimal",21));            
			//采购小计
			_propertycollection.Add(new ParaProperty("StockTotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("StockTotalPrice")) _arraylist.Add("StockTotalPrice");
			if (!_column_list.ContainsKey("StockTotalPrice")) _column_list.Add("StockTotalPrice","采购金额小计");
			if (!_list.ContainsKey("StockTotalPrice")) _list.Add("StockTotalPrice",new CTableColumn("StockTotalPrice","","Decimal",22));            
			//本币单价
			_propertycollection.Add(new ParaProperty("UnitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("UnitPrice")) _arraylist.Add("UnitPrice");
			if (!_column_list.ContainsKey("UnitPrice")) _column_list.Add("UnitPrice","本币单价");
			if (!_list.ContainsKey("UnitPrice")) _list.Add("UnitPrice",new CTableColumn("UnitPrice","","Decimal",23));            
			//本币小计
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalPrice")) _arraylist.Add("TotalPrice");
			if (!_column_list.ContainsKey("TotalPrice")) _column_list.Add("TotalPrice","本币小计");
			if (!_list.ContainsKey("TotalPrice")) _list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",24));
			//Guid
			_propertycollection.Add(new ParaProperty("RecGuid",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("RecGuid")) _arraylist.Add("RecGuid");
			if (!_column_list.ContainsKey("RecGuid")) _column_list.Add("RecGuid","产品Guid");
			if (!_list.ContainsKey("RecGuid")) _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",25));
			//规格Guid
			_propertycollection.Add(new ParaProperty("SpecGuid",ParameterDirection.Input,SqlDbType.Char));
			if (!_arraylist.Contains("SpecGuid")) _arraylist.Add("SpecGuid");
			if (!_column_list.ContainsKey("SpecGuid")) _column_list.Add("SpecGuid","规格Guid");
			if (!_list.ContainsKey("SpecGuid")) _list.Add("SpecGuid",new CTableColumn("SpecGuid","","Char",26));
			//顺序
			_propertycollection.Add(new ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("SortId")) _arraylist.Add("SortId");
			if (!_column_list.ContainsKey("SortId")) _column_list.Add("SortId","顺序");
			if (!_list.ContainsKey("SortId")) _list.Add("SortId",new CTableColumn("SortId","","Int",27));
        }

		/// <summary>
		/// Returns a new object on every call, so callers never share property values or the _list,
		/// _column_list and _arraylist tables between instances.
		/// </summary>
		public static CPara_450005 Instance()
		{
			return new CPara_450005();
		}

		#region 属性
		
		/// <summary>
		///编辑类型 0-增加 1-编辑
		/// </summary>
		public int EditMode 
		{
			get{ return _EditMode; }
			set{ _EditMode = value;}
		}
		
		/// <summary>
		///明细ID
		/// </summary>
		public int DtlId 
		{
			get{ return _DtlId; }
			// The setter stores the value directly. Nothing in this class copies a value from the
			// InputOutput parameter into this field.
			set{ _DtlId = value;}
		}
		
		/// <summary>
		///结算单主表ID
		/// </summary>
		public int JsdId 
		{
			get{ return _JsdId; }
			set{ _JsdId = value;}
		}
		
		/// <summary>
		///来货通知明细ID
		/// </summary>
		public int CarryDetailProId 
		{
			get{ return _CarryDetailProId; }
			set{ _CarryDetailProId = value;}
		}
		
		/// <summary>
		///产品ID
		/// </summary>
		public int ProductId 
		{
			get{ return _ProductId; }
			set{ _ProductId = value;}
		}
		
		/// <summary>
		///规格ID
		/// </summary>
		public int SpecId 
		{
			get{ return _SpecId; }
			set{ _SpecId = value;}
		}
		/// <summary>
		///属性方案
		/// </summary>
		public int SchemeId 
		{
			get{ return _SchemeId; }
			set{ _SchemeId = value;}
		}
		
		/// <summary>
		///产品条码
		/// </summary>
		public string BarCode 
		{
			get{ return _BarCode; }
			set{ _BarCode = value;}
		}
		
		/// <summary>
		///产品编码
		/// </summary>
		public string GoodsCode 
		{
			get{ return _GoodsCode; }
			set{ _GoodsCode = value;}
		}
		
		/// <summary>
		///客户货号
		/// </summary>
		public string CustGoodsCode 
		{
			get{ return _CustGoodsCode; }
			set{ _CustGoodsCode = value;}
		}
		
		/// <summary>
		///中文名称
		/// </summary>
		public string GoodsCName 
		{
			get{ return _GoodsCName; }
			set{ _GoodsCName = value;}
		}
		
		/// <summary>
		///规格编号
		/// </summary>
		public string SpecNo 
		{
			get{ return _SpecNo; }
			set{ _SpecNo = value;}
		}
		
		/// <summary>
		///颜色
		/// </summary>
		public string Color 
		{
			get{ return _Color; }
			set{ _Color = value;}
		}
		
		/// <summary>
		///单位
		/// </summary>
		public string GoodsUnit 
		{
			get{ return _GoodsUnit; }
			set{ _GoodsUnit = value;}
		}
		
		/// <summary>
		///商品数量
		/// </summary>
		public decimal GoodsNum 
		{
			get{ return _GoodsNum; }
			// Any decimal, including zero or a negative number, is stored without checks.
			set{ _GoodsNum = value;}
		}
		
		/// <summary>
		///发票号码
		/// </summary>
		public string CarryInvoiceNo 
		{
			get{ return _CarryInvoiceNo; }
			set{ _CarryInvoiceNo = value;}
		}
		
		/// <summary>
		///外币单价
		/// </summary>
		public decimal FCUnitPrice 
		{
			get{ return _FCUnitPrice; }
			set{ _FCUnitPrice = value;}
		}
		
		/// <summary>
		///外币小计
		/// </summary>
		public decimal FCTotalPrice 
		{
			get{ return _FCTotalPrice; }
			// Setting FCUnitPrice or GoodsNum does not update this subtotal. For example, with
			// GoodsNum 3 and FCUnitPrice 2.5, FCTotalPrice stays at its default 0 until it is set
			// itself.
			set{ _FCTotalPrice = value;}
		}
		
		/// <summary>
		///采购币种
		/// </summary>
		public int MoneyKindID 
		{
			get{ return _MoneyKindID; }
			set{ _MoneyKindID = value;}
		}
		
		/// <summary>
		///汇率
		/// </summary>
		public decimal ExchangeRate 
		{
			get{ return _ExchangeRate; }
			// The rate is stored on its own. UnitPrice and TotalPrice are not recomputed from the
			// foreign-currency values when it changes.
			set{ _ExchangeRate = value;}
		}
		
		/// <summary>
		///采购单价
		/// </summary>
		public decimal StockUnitPrice 
		{
			get{ return _StockUnitPrice; }
			set{ _StockUnitPrice = value;}
		}
		
		/// <summary>
		///采购金额小计
		/// </summary>
		public decimal StockTotalPrice 
		{
			get{ return _StockTotalPrice; }
			// Like the other subtotals, this is a plain stored value that does not depend on
			// StockUnitPrice or GoodsNum.
			set{ _StockTotalPrice = value;}
		}
		
		/// <summary>
		///本币单价
		/// </summary>
		public decimal UnitPrice 
		{
			get{ return _UnitPrice; }
			set{ _UnitPrice = value;}
		}
		
		/// <summary>
		///本币小计
		/// </summary>
		public decimal TotalPrice 
		{
			get{ return _TotalPrice; }
			set{ _TotalPrice = value;}
		}
		
		/// <summary>
		///产品Guid
		/// </summary>
		public string RecGuid 
		{
			get{ return _RecGuid; }
			// The setter does no length or format check, so the object holds whatever string is
			// set, even though the parameter is fixed-length Char.
			set{ _RecGuid = value;}
		}
		
		/// <summary>
		///规格Guid
		/// </summary>
		public string SpecGuid 
		{
			get{ return _SpecGuid; }
			set{ _SpecGuid = value;}
		}
		
		/// <summary>
		///顺序
		/// </summary>
		public int SortId 
		{
			get{ return _SortId; }
			// Stored as given. Duplicate or missing order values across records are not detected
			// here.
			set{ _SortId = value;}
		}
		#endregion
	}	
}
