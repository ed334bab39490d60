/*
 * Holds the values for one invoice detail row, such as settlement, notice, invoice, producer,
 * contract and goods fields. It also describes each value for the EvlaRa.DataLib parameter classes
 * that CParaBase builds on. The private constructor, reached only through Instance, registers all
 * 32 properties in a fixed order. Each one gets a ParaProperty with its direction and SqlDbType,
 * an entry in the ordered name list, a name-to-caption entry in _column_list and a CTableColumn
 * with a type string and ordinal in _list. The code here links a property's value to its
 * registrations only through the shared name string, so adding or renaming a property means
 * changing the field, the accessor and all four registrations together.
 */
using System;
using System.Data;
using System.Collections;

namespace PelteVio.PayCent
{
	/// <summary>
	/// CPara_450009 发票明细表单参数类
	/// 1、读写所有属性
	/// 2、根据准备好内部的参数集合
	/// </summary>
	public class CPara_450009 : EvlaRa.DataLib.CParaBase
	{
		#region class fields
		/// <summary>
		/// Backing field for EditMode, the first parameter registered (ordinal 1). It is the only
		/// one whose column caption is its own name rather than a descriptive label; as an int it
		/// starts at 0 until a caller sets it.
		/// </summary>
		private int _EditMode;
		/// <summary>
		/// Backing field for DtlId, the only parameter registered with
		/// ParameterDirection.InputOutput; every other parameter is Input only.
		/// </summary>
		private int _DtlId;
		private int _JSDId;
		private int _NoticeID;
		/// <summary>
		/// String fields start as "" rather than null, so an instance that is never filled in still
		/// carries empty text for every string parameter unless a caller assigns null explicitly.
		/// </summary>
		private string _NoticeNo = "";
		private int _BillID;
		private string _InvoiceNo = "";
		private int _ProducerID;
		private string _ProducerName = "";
		/// <summary>
		/// The notice date is kept as text with a default of "1999-1-1", although its ParaProperty
		/// is declared as SqlDbType.DateTime and its CTableColumn type string is "DateTime".
		/// </summary>
		private string _NoticeDate = "1999-1-1";
		private int _MoneyKind;
		/// <summary>
		/// Money and quantity fields are decimal and start at 0; their parameters are registered as
		/// SqlDbType.Decimal.
		/// </summary>
		private decimal _NoticeMoney;
		private string _OpCode = "";
		private string _OpName = "";
		private string _CustOpCode = "";
		private string _CustOpName = "";
		private string _Linker = "";
		private int _NoticeProductID;
		private int _CompanyID;
		private string _StockID = "";
		private string _ContractID = "";
		private string _SpecNo = "";
		private decimal _GoodsAmount;
		private decimal _GoodsUnitPrice;
		/// <summary>
		/// TotalPrice is stored independently; nothing in this class computes it from GoodsAmount
		/// and GoodsUnitPrice. For example, with an amount of 3 and a unit price of 2.5 it stays 0
		/// unless a caller sets it to 7.5.
		/// </summary>
		private decimal _TotalPrice;
		private string _GoodsCode = "";
		private string _CustGoodsCode = "";
		private string _GoodsCName = "";
		private string _GoodsEName = "";
		private string _GoodsSpec = "";
		private string _GoodsUnits = "";
		/// <summary>
		/// Backing field for SortId, the last parameter registered (ordinal 32).
		/// </summary>
		private int _SortId;
		#endregion

		#region class properties
		/// <summary>
		/// 查询方式
		/// </summary>
		public int EditMode
		{
			// Every property in this region is a plain get/set on its backing field with no
			// validation or conversion. Setting a value does not touch the registration
			// collections built in the constructor.
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		/// <summary>
		/// DtlId has no summary of its own; it is the parameter registered as InputOutput, and its
		/// column caption is "ID".
		/// </summary>
		public int DtlId
		{
			get{return _DtlId;}
			set{_DtlId = value;}
		}
		/// <summary>
		/// 结算单Id
		/// </summary>
		public int JSDId
		{
			// JSDId is an int identifier whose caption in _column_list is the same text as its
			// summary.
			get{return _JSDId;}
			set{_JSDId = value;}
		}
		/// <summary>
		/// 通知单ID
		/// </summary>
		public int NoticeID
		{
			get{return _NoticeID;}
			set{_NoticeID = value;}
		}
		/// <summary>
		/// 通知单号
		/// </summary>
		public string NoticeNo
		{
			get{return _NoticeNo;}
			set{_NoticeNo = value;}
		}
		/// <summary>
		/// 单证ID
		/// </summary>
		public int BillID
		{
			get{return _BillID;}
			set{_BillID = value;}
		}
		/// <summary>
		/// 发票号码
		/// </summary>
		public string InvoiceNo
		{
			get{return _InvoiceNo;}
			set{_InvoiceNo = value;}
		}
		/// <summary>
		/// 厂商ID
		/// </summary>
		public int ProducerID
		{
			get{return _ProducerID;}
			set{_ProducerID = value;}
		}
		/// <summary>
		/// 厂商名称
		/// </summary>
		public string ProducerName
		{
			get{return _ProducerName;}
			set{_ProducerName = value;}
		}
		/// <summary>
		/// 开票日期
		/// </summary>
		public string NoticeDate
		{
			// Accepts any string; nothing here checks that the text is a valid date before it is
			// paired with the DateTime parameter type.
			get{return _NoticeDate;}
			set{_NoticeDate = value;}
		}
		/// <summary>
		/// 开票币种
		/// </summary>
		public int MoneyKind
		{
			get{return _MoneyKind;}
			set{_MoneyKind = value;}
		}
		/// <summary>
		/// 开票金额
		/// </summary>
		public decimal NoticeMoney
		{
			// NoticeMoney is a decimal amount with no range check, so negative or zero values pass
			// through unchanged.
			get{return _NoticeMoney;}
			set{_NoticeMoney = value;}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode = value;}
		}
		/// <summary>
		/// 操作员名称
		/// </summary>
		public string OpName
		{
			get{return _OpName;}
			set{_OpName = value;}
		}
		/// <summary>
		/// 业务员
		/// </summary>
		public string CustOpCode
		{
			get{return _CustOpCode;}
			set{_CustOpCode = value;}
		}
		/// <summary>
		/// 业务员名称
		/// </summary>
		public string CustOpName
		{
			get{return _CustOpName;}
			set{_CustOpName = value;}
		}
		/// <summary>
		/// 联系人
		/// </summary>
		public string Linker
		{
			get{return _Linker;}
			set{_Linker = value;}
		}
		/// <summary>
		/// 开票产品ID
		/// </summary>
		public int NoticeProductID
		{
			get{return _NoticeProductID;}
			set{_NoticeProductID = value;}
		}
		/// <summary>
		/// 签约单位
		/// </summary>
		public int CompanyID
		{
			get{return _CompanyID;}
			set{_CompanyID = value;}
		}
		/// <summary>
		/// 采购合同号ID
		/// </summary>
		public string StockID
		{
			// StockID and ContractID are declared as strings and registered as VarChar, not Int,
			// even though their names end in ID.
			get{return _StockID;}
			set{_StockID = value;}
		}
		/// <summary>
		/// 销售合同号ID
		/// </summary>
		public string ContractID
		{
			get{return _ContractID;}
			set{_ContractID = value;}
		}
		/// <summary>
		/// 规格编号
		/// </summary>
		public string SpecNo
		{
			get{return _SpecNo;}
			set{_SpecNo = value;}
		}
		/// <summary>
		/// 数量
		/// </summary>
		public decimal GoodsAmount
		{
			// GoodsAmount, GoodsUnitPrice and TotalPrice are independent decimals; changing one
			// does not update the others.
			get{return _GoodsAmount;}
			set{_GoodsAmount = value;}
		}
		/// <summary>
		/// 单价
		/// </summary>
		public decimal GoodsUnitPrice
		{
			get{return _GoodsUnitPrice;}
			set{_GoodsUnitPrice = value;}
		}
		/// <summary>
		/// 总额
		/// </summary>
		public decimal TotalPrice
		{
			get{return _TotalPrice;}
			set{_TotalPrice = value;}
		}
		/// <summary>
		/// 样品编码
		/// </summary>
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		/// <summary>
		/// 客户货号
		/// </summary>
		public string CustGoodsCode
		{
			get{return _CustGoodsCode;}
			set{_CustGoodsCode = value;}
		}
		/// <summary>
		/// 中文名称
		/// </summary>
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		/// <summary>
		/// 英文名称
		/// </summary>
		public string GoodsEName
		{
			get{return _GoodsEName;}
			set{_GoodsEName = value;}
		}
		/// <summary>
		/// 规格说明
		/// </summary>
		public string GoodsSpec
		{
			get{return _GoodsSpec;}
			set{_GoodsSpec = value;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string GoodsUnits
		{
			get{return _GoodsUnits;}
			set{_GoodsUnits = value;}
		}
		/// <summary>
		/// 顺序
		/// </summary>
		public int SortId
		{
			// SortId is a plain int; nothing here enforces uniqueness or a range for it.
			get{return _SortId;}
			set{_SortId = value;}
		}
		#endregion

		#region constructor

		/// <summary>
		/// Private so that instances come only from Instance. It builds the per-instance
		/// collections and then registers each of the 32 parameters with the same four-step
		/// pattern, in the same order as the fields.
		/// </summary>
		private CPara_450009()
		{
			// The two parameter collections come from their own Instance factories, while the two
			// Hashtables and the ArrayList below are created new for this object.
			_propertycollection	= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection		= EvlaRa.DataLib.CQueryParaCollection.Instance();
			// _list maps each property name to a CTableColumn describing its type string and
			// ordinal.
			_list				= new Hashtable();
			// _column_list maps each property name to a column caption. Keys are unique, but
			// captions may repeat: three different names all map to "ID".
			_column_list		= new Hashtable();
			// _arraylist keeps the property names in registration order, which matches the
			// ordinals given to the CTableColumn entries.
			_arraylist			= new ArrayList();
			//Param Info
			//EditMode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Each name is added only if absent. Because these three collections were created just
			// above and every name in the sequence is distinct, each of these checks succeeds
			// here.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Records the caption for EditMode, which is its own name rather than a descriptive
			// label.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// The CTableColumn takes the property name, an empty second argument, the type as
				// a string and the 1-based ordinal. The ordinals run 1 to 32 with no gaps, so a
				// new parameter appended at the end would take 33.
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			//DtlId
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DtlId",ParameterDirection.InputOutput,SqlDbType.Int));
			// This block follows the InputOutput registration of DtlId; its name, caption and
			// column entries use the same guarded pattern as the others.
			if(!_arraylist.Contains("DtlId"))
			{
				_arraylist.Add("DtlId");
			}
			if(!_column_list.ContainsKey("DtlId"))
			{
				// DtlId is given the caption "ID", as are NoticeID and NoticeProductID, so the
				// caption alone does not identify which property a column belongs to.
				_column_list.Add("DtlId","ID");
			}
			if(!_list.ContainsKey("DtlId"))
			{
				_list.Add("DtlId",new EvlaRa.DataLib.CTableColumn("DtlId","","Int",2));
			}
			//JSDId
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("JSDId",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("JSDId"))
			{
				_arraylist.Add("JSDId");
			}
			if(!_column_list.ContainsKey("JSDId"))
			{
				_column_list.Add("JSDId","结算单Id");
			}
			if(!_list.ContainsKey("JSDId"))
			{
				_list.Add("JSDId",new EvlaRa.DataLib.CTableColumn("JSDId","","Int",3));
			}
			//NoticeID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("NoticeID"))
			{
				_arraylist.Add("NoticeID");
			}
			if(!_column_list.ContainsKey("NoticeID"))
			{
				// NoticeID shares the caption "ID" with DtlId and NoticeProductID.
				_column_list.Add("NoticeID","ID");
			}
			if(!_list.ContainsKey("NoticeID"))
			{
				_list.Add("NoticeID",new EvlaRa.DataLib.CTableColumn("NoticeID","","Int",4));
			}
			//NoticeNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NoticeNo"))
			{
				_arraylist.Add("NoticeNo");
			}
			if(!_column_list.ContainsKey("NoticeNo"))
			{
				_column_list.Add("NoticeNo","通知单号");
			}
			if(!_list.ContainsKey("NoticeNo"))
			{
				_list.Add("NoticeNo",new EvlaRa.DataLib.CTableColumn("NoticeNo","","VarChar",5));
			}
			//BillID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单证ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",6));
			}
			//InvoiceNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo");
			}
			if(!_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号码");
			}
			if(!_list.ContainsKey("InvoiceNo"))
			{
				_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",7));
			}
			//ProducerID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProducerID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ProducerID"))
			{
				_arraylist.Add("ProducerID");
			}
			if(!_column_list.ContainsKey("ProducerID"))
			{
				_column_list.Add("ProducerID","厂商ID");
			}
			if(!_list.ContainsKey("ProducerID"))
			{
				_list.Add("ProducerID",new EvlaRa.DataLib.CTableColumn("ProducerID","","Int",8));
			}
			//ProducerName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProducerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ProducerName"))
			{
				_arraylist.Add("ProducerName");
			}
			if(!_column_list.ContainsKey("ProducerName"))
			{
				_column_list.Add("ProducerName","厂商名称");
			}
			if(!_list.ContainsKey("ProducerName"))
			{
				_list.Add("ProducerName",new EvlaRa.DataLib.CTableColumn("ProducerName","","VarChar",9));
			}
			//NoticeDate
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeDate",ParameterDirection.Input,SqlDbType.DateTime));
			// NoticeDate is registered with SqlDbType.DateTime above, while its property value is
			// a string.
			if(!_arraylist.Contains("NoticeDate"))
			{
				_arraylist.Add("NoticeDate");
			}
			if(!_column_list.ContainsKey("NoticeDate"))
			{
				_column_list.Add("NoticeDate","开票日期");
			}
			if(!_list.ContainsKey("NoticeDate"))
			{
				// The type string "DateTime" here matches the SqlDbType used in the ParaProperty
				// for the same name; every block keeps these two in step.
				_list.Add("NoticeDate",new EvlaRa.DataLib.CTableColumn("NoticeDate","","DateTime",10));
			}
			//MoneyKind
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","开票币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","","Int",11));
			}
			//NoticeMoney
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("NoticeMoney"))
			{
				_arraylist.Add("NoticeMoney");
			}
			if(!_column_list.ContainsKey("NoticeMoney"))
			{
				_column_list.Add("NoticeMoney","开票金额");
			}
			if(!_list.ContainsKey("NoticeMoney"))
			{
				_list.Add("NoticeMoney",new EvlaRa.DataLib.CTableColumn("NoticeMoney","","Decimal",12));
			}
			//OpCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",13));
			}
			//OpName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","操作员名称");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",14));
			}
			//CustOpCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","","VarChar",15));
			}
			//CustOpName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员名称");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new EvlaRa.DataLib.CTableColumn("CustOpName","","VarChar",16));
			}
			//Linker
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}
			if(!_column_list.ContainsKey("Linker"))
			{
				_column_list.Add("Linker","联系人");
			}
			if(!_list.ContainsKey("Linker"))
			{
				_list.Add("Linker",new EvlaRa.DataLib.CTableColumn("Linker","","VarChar",17));
			}
			//NoticeProductID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoticeProductID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("NoticeProductID"))
			{
				_arraylist.Add("NoticeProductID");
			}
			if(!_column_list.ContainsKey("NoticeProductID"))
			{
				// NoticeProductID is the third name given the caption "ID".
				_column_list.Add("NoticeProductID","ID");
			}
			if(!_list.ContainsKey("NoticeProductID"))
			{
				_list.Add("NoticeProductID",new EvlaRa.DataLib.CTableColumn("NoticeProductID","","Int",18));
			}
			//CompanyID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if(!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID","签约单位");
			}
			if(!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID",new EvlaRa.DataLib.CTableColumn("CompanyID","","Int",19));
			}
			//StockID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StockID",ParameterDirection.Input,SqlDbType.VarChar));
			// StockID and ContractID are registered as VarChar, matching their string properties.
			if(!_arraylist.Contains("StockID"))
			{
				_arraylist.Add("StockID");
			}
			if(!_column_list.ContainsKey("StockID"))
			{
				_column_list.Add("StockID","采购合同号ID");
			}
			if(!_list.ContainsKey("StockID"))
			{
				_list.Add("StockID",new EvlaRa.DataLib.CTableColumn("StockID","","VarChar",20));
			}
			//ContractID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID","销售合同号ID");
			}
			if(!_list.ContainsKey("ContractID"))
			{
				_list.Add("ContractID",new EvlaRa.DataLib.CTableColumn("ContractID","","VarChar",21));
			}
			//SpecNo
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo","规格编号");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",22));
			}
			//GoodsAmount
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsAmount",ParameterDirection.Input,SqlDbType.Decimal));
			// This block follows the Decimal registration of GoodsAmount; GoodsUnitPrice and
			// TotalPrice below use the same type, as does NoticeMoney earlier.
			if(!_arraylist.Contains("GoodsAmount"))
			{
				_arraylist.Add("GoodsAmount");
			}
			if(!_column_list.ContainsKey("GoodsAmount"))
			{
				_column_list.Add("GoodsAmount","数量");
			}
			if(!_list.ContainsKey("GoodsAmount"))
			{
				_list.Add("GoodsAmount",new EvlaRa.DataLib.CTableColumn("GoodsAmount","","Decimal",23));
			}
			//GoodsUnitPrice
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnitPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsUnitPrice"))
			{
				_arraylist.Add("GoodsUnitPrice");
			}
			if(!_column_list.ContainsKey("GoodsUnitPrice"))
			{
				_column_list.Add("GoodsUnitPrice","单价");
			}
			if(!_list.ContainsKey("GoodsUnitPrice"))
			{
				_list.Add("GoodsUnitPrice",new EvlaRa.DataLib.CTableColumn("GoodsUnitPrice","","Decimal",24));
			}
			//TotalPrice
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			// TotalPrice is registered as a plain Input value like the rest, so the caller's value
			// is what is passed on; it is not derived here.
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","总额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new EvlaRa.DataLib.CTableColumn("TotalPrice","","Decimal",25));
			}
			//GoodsCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","样品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",26));
			}
			//CustGoodsCode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode","客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				_list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode","","VarChar",27));
			}
			//GoodsCName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",28));
			}
			//GoodsEName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName","英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				_list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName","","VarChar",29));
			}
			//GoodsSpec
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsSpec",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec","规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				_list.Add("GoodsSpec",new EvlaRa.DataLib.CTableColumn("GoodsSpec","","VarChar",30));
			}
			//GoodsUnits
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsUnits",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsUnits"))
			{
				_arraylist.Add("GoodsUnits");
			}
			if(!_column_list.ContainsKey("GoodsUnits"))
			{
				_column_list.Add("GoodsUnits","单位");
			}
			if(!_list.ContainsKey("GoodsUnits"))
			{
				_list.Add("GoodsUnits",new EvlaRa.DataLib.CTableColumn("GoodsUnits","","VarChar",31));
			}
			//SortId
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortId",ParameterDirection.Input,SqlDbType.Int));
			// SortId closes the sequence as the 32nd registration.
			if(!_arraylist.Contains("SortId"))
			{
				_arraylist.Add("SortId");
			}
			if(!_column_list.ContainsKey("SortId"))
			{
				_column_list.Add("SortId","顺序");
			}
			if(!_list.ContainsKey("SortId"))
			{
				// Ordinal 32 is the highest, matching the count of names in _arraylist and keys in
				// _list and _column_list.
				_list.Add("SortId",new EvlaRa.DataLib.CTableColumn("SortId","","Int",32));
			}
		}
		#endregion

		#region New
		/// <summary>
		/// Despite its name, Instance returns a new object on every call, so each caller gets its
		/// own field values and its own Hashtables and ArrayList.
		/// </summary>
		public static CPara_450009 Instance()
		{
			// Calls the private constructor, so every returned object already has all 32
			// parameters registered before any property is set.
			return new CPara_450009();
		}
		#endregion
	}
}
