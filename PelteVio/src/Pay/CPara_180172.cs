/*
 * Defines a record of 25 values as a parameter object built on CParaBase, where each public
 * property holds one value starting from a fixed default. The private constructor registers every
 * property name, in the same fixed order, into four inherited structures. Each name gets a
 * ParaProperty with its ParameterDirection and SqlDbType, a slot in an ordered name list, a label
 * in a name-to-label table, and a CTableColumn with a type name and a 1-based position. CustOpCode
 * and MoneyKindID also get a query entry. Callers get instances only through the static Instance
 * factory.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// The base class owns _propertycollection, _qurycollection, _list, _column_list and
	/// _arraylist, because this class assigns them without declaring them. Property names must
	/// match the strings registered in the constructor, since the registrations refer to properties
	/// only by name.
	/// </summary>
	public class CPara_180172 : EvlaRa.DataLib.CParaBase
	{
        #region PropertyList

		/// <summary>
		/// Registered first, as an Input Int parameter at position 1. Its label is the name itself,
		/// not descriptive text.
		/// </summary>
		private int _EditMode = 0; 
		public int EditMode{
			get{
				return _EditMode;
			}
			set{
				_EditMode = value;
			}
		} 

		/// <summary>
		/// The only property registered with ParameterDirection.InputOutput, so a value can also be
		/// returned through this parameter. It starts at 0 until it is set.
		/// </summary>
		private int _ID = 0; 
		public int ID{
			get{
				return _ID;
			}
			set{
				_ID = value;
			}
		} 

		private int _PayType = 0; 
		/// <summary>
		///  类型
		/// </summary>
		public int PayType{
			get{
				return _PayType;
			}
			set{
				_PayType = value;
			}
		} 
		
		/// <summary>
		///  客户ID
		/// </summary>
		private int _CustID = 0;
		public int CustID{
			get{
				return _CustID;
			}
			set{
				_CustID = value;
			}
		} 

		private string _CustName = ""; 
		/// <summary>
		///  客户名称
		/// </summary>
		public string CustName{
			get{
				return _CustName;
			}
			set{
				_CustName = value;
			}
		} 
		
		/// <summary>
		///  业务员
		/// </summary>
		private string _CustOpCode = "";
		public string CustOpCode{
			get{
				return _CustOpCode;
			}
			set{
				_CustOpCode = value;
			}
		} 

		/// <summary>
		///  单据类型
		/// </summary>
		private int _SourceType = 0;
		public int SourceType{
			get{
				return _SourceType;
			}
			set{
				_SourceType = value;
			}
		} 
		
		/// <summary>
		///  单据ID
		/// </summary>
		private int _SourceID = 0;
		public int SourceID{
			get{
				return _SourceID;
			}
			set{
				_SourceID = value;
			}
		} 
		
		/// <summary>
		///  单据号
		/// </summary>
		private string _SourceNo = "";
		public string SourceNo{
			get{
				return _SourceNo;
			}
			set{
				_SourceNo = value;
			}
		} 
		
		/// <summary>
		///  单据日期
		/// </summary>
		private string _SourceDate = "1999-1-1";
		/// <summary>
		/// Held as a string with default "1999-1-1", yet registered as SqlDbType.DateTime. Any
		/// value assigned must therefore be text that converts to a date when the parameter is
		/// used.
		/// </summary>
		public string SourceDate{
			get{
				return _SourceDate;
			}
			set{
				_SourceDate = value;
			}
		} 
		
		/// <summary>
		///  单据明细ID
		/// </summary>
		private int _SourceDtlID = 0;
		public int SourceDtlID{
			get{
				return _SourceDtlID;
			}
			set{
				_SourceDtlID = value;
			}
		} 
		
		/// <summary>
		///  明细拆分ID
		/// </summary>
		private int _SourceDtlCfID = 0;
		public int SourceDtlCfID{
			get{
				return _SourceDtlCfID;
			}
			set{
				_SourceDtlCfID = value;
			}
		} 
		
		/// <summary>
		///  发票号
		/// </summary>
		private string _InvNo = "";
		public string InvNo{
			get{
				return _InvNo;
			}
			set{
				_InvNo = value;
			}
		} 
		
		/// <summary>
		///  外销合同号
		/// </summary>
		private string _ContractNo = "";
		public string ContractNo{
			get{
				return _ContractNo;
			}
			set{
				_ContractNo = value;
			}
		} 
		
		/// <summary>
		///  采购合同号
		/// </summary>
		private string _StockNo = "";
		public string StockNo{
			get{
				return _StockNo;
			}
			set{
				_StockNo = value;
			}
		} 
		
		/// <summary>
		///  摘要
		/// </summary>
		private string _Summary = "";
		public string Summary{
			get{
				return _Summary;
			}
			set{
				_Summary = value;
			}
		} 
		
		/// <summary>
		///  数量
		/// </summary>
		private decimal _GoodsNum = 0;
		/// <summary>
		/// Quantity, registered as SqlDbType.Decimal. The default is 0.
		/// </summary>
		public decimal GoodsNum{
			get{
				return _GoodsNum;
			}
			set{
				_GoodsNum = value;
			}
		} 
		
		/// <summary>
		///  币种
		/// </summary>
		private int _MoneyKindID = 0;
		public int MoneyKindID{
			get{
				return _MoneyKindID;
			}
			set{
				_MoneyKindID = value;
			}
		} 
		
		/// <summary>
		///  汇率
		/// </summary>
		private decimal _ExchangeRate = 0;
		/// <summary>
		/// Registered as a Decimal parameter, like Price, TotalPrice and TotalRMBPrice. No value
		/// here is computed from the others: each of the four is set on its own.
		/// </summary>
		public decimal ExchangeRate{
			get{
				return _ExchangeRate;
			}
			set{
				_ExchangeRate = value;
			}
		} 
		
		/// <summary>
		///  单价
		/// </summary>
		private decimal _Price = 0;
		public decimal Price{
			get{
				return _Price;
			}
			set{
				_Price = value;
			}
		} 
		
		/// <summary>
		///  原币金额
		/// </summary>
		private decimal _TotalPrice = 0;
		public decimal TotalPrice{
			get{
				return _TotalPrice;
			}
			set{
				_TotalPrice = value;
			}
		} 
		
		/// <summary>
		///  本币金额
		/// </summary>
		private decimal _TotalRMBPrice = 0;
		public decimal TotalRMBPrice{
			get{
				return _TotalRMBPrice;
			}
			set{
				_TotalRMBPrice = value;
			}
		} 
		
		/// <summary>
		///  正负标志
		/// </summary>
		private int _CalcFlag = 0;
		/// <summary>
		/// An Int flag starting at 0. This class never reads it or checks its range.
		/// </summary>
		public int CalcFlag{
			get{
				return _CalcFlag;
			}
			set{
				_CalcFlag = value;
			}
		} 
		
		/// <summary>
		///  发生日期
		/// </summary>
		private string _OccurDate = "1999-1-1";
		/// <summary>
		/// Like SourceDate, a string defaulting to "1999-1-1" that is registered as
		/// SqlDbType.DateTime.
		/// </summary>
		public string OccurDate{
			get{
				return _OccurDate;
			}
			set{
				_OccurDate = value;
			}
		} 
		
		/// <summary>
		///  备注
		/// </summary>
		private string _Memo = "";
		public string Memo{
			get{
				return _Memo;
			}
			set{
				_Memo = value;
			}
		} 

		#endregion 


		#region REMOTE FUNCTIONS LIST

		/// <summary>
		/// Private, so instances come only from Instance(). Each block below registers one property
		/// in four places: the ParaProperty collection, the ordered name list, the name-to-label
		/// table and the name-to-CTableColumn table. The CTableColumn positions run 1 to 25 in
		/// registration order.
		/// </summary>
		private CPara_180172(): base ()
		{
			// Both collections come from static Instance() calls instead of constructors. The
			// query collection receives entries only for CustOpCode and MoneyKindID.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are created fresh here. The guards below
			// therefore only protect against a name being registered twice within this same
			// constructor.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
		
			// Every ParaProperty is added without a duplicate check. Direction is Input for every
			// name except ID, and the SqlDbType chosen here must agree with the type string given
			// to the matching CTableColumn.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			// Contains is checked before the ArrayList Add so the ordered name list holds each
			// name at most once. The list keeps the order of registration.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException on a key that already exists, so every table
			// insert is guarded by ContainsKey.
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn takes the name, an empty second argument, the type name "Int" and
				// position 1. Later blocks increase the position by one each.
				_list.Add("EditMode",new CTableColumn("EditMode" ,"", "Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID" ,"", "Int",2));
			}
			_propertycollection.Add(new ParaProperty("PayType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}
			if(!_column_list.ContainsKey("PayType"))
			{
				// From PayType on, the label is the same text as the property's summary comment,
				// not the property name.
				_column_list.Add("PayType","类型");
			}
			if(!_list.ContainsKey("PayType"))
			{
				_list.Add("PayType",new CTableColumn("PayType" ,"", "Int",3));
			}
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID" ,"", "Int",4));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName" ,"", "VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// A query entry is registered for CustOpCode with "DictUser" as the second
			// CTableColumn argument. Every other column passes an empty string there.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser", "VarChar",6)));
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
				// The table entry repeats the query entry's arguments exactly, including position
				// 6. A change to one should be made to both.
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser", "VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("SourceType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceType"))
			{
				_arraylist.Add("SourceType");
			}
			if(!_column_list.ContainsKey("SourceType"))
			{
				_column_list.Add("SourceType","单据类型");
			}
			if(!_list.ContainsKey("SourceType"))
			{
				_list.Add("SourceType",new CTableColumn("SourceType" ,"", "Int",7));
			}
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","单据ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID" ,"", "Int",8));
			}
			_propertycollection.Add(new ParaProperty("SourceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("SourceNo"))
			{
				_arraylist.Add("SourceNo");
			}
			if(!_column_list.ContainsKey("SourceNo"))
			{
				_column_list.Add("SourceNo","单据号");
			}
			if(!_list.ContainsKey("SourceNo"))
			{
				_list.Add("SourceNo",new CTableColumn("SourceNo" ,"", "VarChar",9));
			}
			// The type string "DateTime" matches SqlDbType.DateTime even though the backing
			// property is a string.
			_propertycollection.Add(new ParaProperty("SourceDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("SourceDate"))
			{
				_arraylist.Add("SourceDate");
			}
			if(!_column_list.ContainsKey("SourceDate"))
			{
				_column_list.Add("SourceDate","单据日期");
			}
			if(!_list.ContainsKey("SourceDate"))
			{
				_list.Add("SourceDate",new CTableColumn("SourceDate" ,"", "DateTime",10));
			}
			_propertycollection.Add(new ParaProperty("SourceDtlID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceDtlID"))
			{
				_arraylist.Add("SourceDtlID");
			}
			if(!_column_list.ContainsKey("SourceDtlID"))
			{
				_column_list.Add("SourceDtlID","单据明细ID");
			}
			if(!_list.ContainsKey("SourceDtlID"))
			{
				_list.Add("SourceDtlID",new CTableColumn("SourceDtlID" ,"", "Int",11));
			}
			_propertycollection.Add(new ParaProperty("SourceDtlCfID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SourceDtlCfID"))
			{
				_arraylist.Add("SourceDtlCfID");
			}
			if(!_column_list.ContainsKey("SourceDtlCfID"))
			{
				_column_list.Add("SourceDtlCfID","明细拆分ID");
			}
			if(!_list.ContainsKey("SourceDtlCfID"))
			{
				_list.Add("SourceDtlCfID",new CTableColumn("SourceDtlCfID" ,"", "Int",12));
			}
			_propertycollection.Add(new ParaProperty("InvNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("InvNo"))
			{
				_arraylist.Add("InvNo");
			}
			if(!_column_list.ContainsKey("InvNo"))
			{
				_column_list.Add("InvNo","发票号");
			}
			if(!_list.ContainsKey("InvNo"))
			{
				_list.Add("InvNo",new CTableColumn("InvNo" ,"", "VarChar",13));
			}
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","外销合同号");
			}
			if(!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new CTableColumn("ContractNo" ,"", "VarChar",14));
			}
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("StockNo"))
			{
				_arraylist.Add("StockNo");
			}
			if(!_column_list.ContainsKey("StockNo"))
			{
				_column_list.Add("StockNo","采购合同号");
			}
			if(!_list.ContainsKey("StockNo"))
			{
				_list.Add("StockNo",new CTableColumn("StockNo" ,"", "VarChar",15));
			}
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Summary"))
			{
				_arraylist.Add("Summary");
			}
			if(!_column_list.ContainsKey("Summary"))
			{
				_column_list.Add("Summary","摘要");
			}
			if(!_list.ContainsKey("Summary"))
			{
				_list.Add("Summary",new CTableColumn("Summary" ,"", "VarChar",16));
			}
			// GoodsNum uses SqlDbType.Decimal with the type string "Decimal" at position 17.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum" ,"", "Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("MoneyKindID",ParameterDirection.Input,SqlDbType.Int));
			// Second and last query entry, for MoneyKindID, with "DictCurrency" as its second
			// argument and position 18. It is registered before the name list and table entries,
			// as CustOpCode's is.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency", "Int",18)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID","币种");
			}
			if(!_list.ContainsKey("MoneyKindID"))
			{
				// Same arguments as the query entry above, position 18 included. This keeps the
				// two registrations for MoneyKindID consistent.
				_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency", "Int",18));
			}
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ExchangeRate"))
			{
				_arraylist.Add("ExchangeRate");
			}
			if(!_column_list.ContainsKey("ExchangeRate"))
			{
				_column_list.Add("ExchangeRate","汇率");
			}
			if(!_list.ContainsKey("ExchangeRate"))
			{
				_list.Add("ExchangeRate",new CTableColumn("ExchangeRate" ,"", "Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("Price",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("Price"))
			{
				_arraylist.Add("Price");
			}
			if(!_column_list.ContainsKey("Price"))
			{
				_column_list.Add("Price","单价");
			}
			if(!_list.ContainsKey("Price"))
			{
				_list.Add("Price",new CTableColumn("Price" ,"", "Decimal",20));
			}
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice","原币金额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice",new CTableColumn("TotalPrice" ,"", "Decimal",21));
			}
			// TotalRMBPrice is registered at position 22 independently of TotalPrice at 21. No
			// relation between the two amounts or ExchangeRate is enforced here.
			_propertycollection.Add(new ParaProperty("TotalRMBPrice",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalRMBPrice"))
			{
				_arraylist.Add("TotalRMBPrice");
			}
			if(!_column_list.ContainsKey("TotalRMBPrice"))
			{
				_column_list.Add("TotalRMBPrice","本币金额");
			}
			if(!_list.ContainsKey("TotalRMBPrice"))
			{
				_list.Add("TotalRMBPrice",new CTableColumn("TotalRMBPrice" ,"", "Decimal",22));
			}
			_propertycollection.Add(new ParaProperty("CalcFlag",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CalcFlag"))
			{
				_arraylist.Add("CalcFlag");
			}
			if(!_column_list.ContainsKey("CalcFlag"))
			{
				_column_list.Add("CalcFlag","正负标志");
			}
			if(!_list.ContainsKey("CalcFlag"))
			{
				_list.Add("CalcFlag",new CTableColumn("CalcFlag" ,"", "Int",23));
			}
			// OccurDate takes position 24, the last DateTime column.
			_propertycollection.Add(new ParaProperty("OccurDate",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("OccurDate"))
			{
				_arraylist.Add("OccurDate");
			}
			if(!_column_list.ContainsKey("OccurDate"))
			{
				_column_list.Add("OccurDate","发生日期");
			}
			if(!_list.ContainsKey("OccurDate"))
			{
				_list.Add("OccurDate",new CTableColumn("OccurDate" ,"", "DateTime",24));
			}
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				// Memo is the final registration at position 25. A new property appended after it
				// would take position 26 and needs its own entries in all four structures.
				_list.Add("Memo",new CTableColumn("Memo" ,"", "VarChar",25));
			}

		}
		
		/// <summary>
		/// The keyword new hides any Instance member inherited from CParaBase. Each call builds a
		/// separate object through the private constructor, which runs every registration again.
		/// </summary>
		new public static CPara_180172 Instance()
		{
			return new CPara_180172();
		}

        #endregion

    }
}
