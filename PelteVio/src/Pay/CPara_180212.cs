/*
 * Declares a fixed set of seventeen named Input parameters and carries their values as typed
 * properties. The private constructor is reached only through Instance. It registers each name in
 * four stores inherited from CParaBase: a ParaProperty with its direction and SqlDbType, an
 * ordered name list, a name-to-caption map and a name-to-CTableColumn map. The two columns whose
 * CTableColumn has a non-empty second argument also get a CQueryShowPara in the query collection.
 * Each registered name is spelled exactly like one public property, and the CTableColumn ordinals
 * run 1 to 17 in registration order. The properties only store and return values, starting from
 * their declared defaults.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// FExpectWriteOff参数信息类
	/// </summary>
	public class CPara_180212:CParaBase
	{
		#region 构造函数
		
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		private CPara_180212()
		{
			//构建参数属性集
			this._propertycollection=ParaPropertyCollection.Instance();

			// The Hashtable and ArrayList stores are created new for each object, so the Contains
			// and ContainsKey guards below always start from empty stores.
			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// Each parameter follows the same four steps: add the ParaProperty, append the name to
			// _arraylist so registration order is kept, map the name to its caption in
			// _column_list, and map it to a CTableColumn in _list. A new parameter needs all four
			// steps with the next ordinal, plus a public property of the same spelling.
			this._propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input , SqlDbType.Int));
			// ArrayList accepts duplicates, so this check is what keeps a name from being listed
			// twice in the ordered list.
			if (!this._arraylist.Contains("EditMode"))
			{
			this._arraylist.Add("EditMode");
			}
			// Hashtable.Add throws ArgumentException when the key already exists, and this guard
			// turns a repeated name into a no-op instead.
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			
				// The CTableColumn arguments are the name, a second string that is empty for plain
				// columns, the type as text and the ordinal, which is 1 for EditMode.
				if (!this._list.ContainsKey("EditMode"))
				{
					this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
				
			// From here on, each caption in _column_list is a separate string rather than the name
			// repeated, as it was for EditMode.
			this._propertycollection.Add(new ParaProperty("WTID" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("WTID"))
			{
			this._arraylist.Add("WTID");
			}
			if (!this._column_list.ContainsKey("WTID"))
			{
				this._column_list.Add("WTID","委托方ID");
			}
			
				if (!this._list.ContainsKey("WTID"))
				{
					this._list.Add("WTID",new CTableColumn("WTID","","Int",2));
				}
				
			this._propertycollection.Add(new ParaProperty("CustID" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("CustID"))
			{
			this._arraylist.Add("CustID");
			}
			if (!this._column_list.ContainsKey("CustID"))
			{
				this._column_list.Add("CustID","客户ID");
			}
			
				if (!this._list.ContainsKey("CustID"))
				{
					this._list.Add("CustID",new CTableColumn("CustID","","Int",3));
				}
				
			// CustOpCode is one of two parameters also added to _qurycollection. The CTableColumn
			// passed to CQueryShowPara has the same arguments as the one stored in _list below
			// ("DictUser", "VarChar", ordinal 4), so a change to one should be made to the other
			// as well.
			this._propertycollection.Add(new ParaProperty("CustOpCode" , ParameterDirection.Input , SqlDbType.VarChar));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",4)));
			if (!this._arraylist.Contains("CustOpCode"))
			{
			this._arraylist.Add("CustOpCode");
			}
			if (!this._column_list.ContainsKey("CustOpCode"))
			{
				this._column_list.Add("CustOpCode","业务员");
			}
			
				if (!this._list.ContainsKey("CustOpCode"))
				{
					this._list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",4));
				}
				
			this._propertycollection.Add(new ParaProperty("SourceType" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("SourceType"))
			{
			this._arraylist.Add("SourceType");
			}
			if (!this._column_list.ContainsKey("SourceType"))
			{
				this._column_list.Add("SourceType","单据类型");
			}
			
				if (!this._list.ContainsKey("SourceType"))
				{
					this._list.Add("SourceType",new CTableColumn("SourceType","","Int",5));
				}
				
			this._propertycollection.Add(new ParaProperty("SourceID" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("SourceID"))
			{
			this._arraylist.Add("SourceID");
			}
			if (!this._column_list.ContainsKey("SourceID"))
			{
				this._column_list.Add("SourceID","单据ID");
			}
			
				if (!this._list.ContainsKey("SourceID"))
				{
					this._list.Add("SourceID",new CTableColumn("SourceID","","Int",6));
				}
				
			this._propertycollection.Add(new ParaProperty("SourceNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("SourceNo"))
			{
			this._arraylist.Add("SourceNo");
			}
			if (!this._column_list.ContainsKey("SourceNo"))
			{
				this._column_list.Add("SourceNo","单据号");
			}
			
				if (!this._list.ContainsKey("SourceNo"))
				{
					this._list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",7));
				}
				
			// SourceDate is registered as SqlDbType.DateTime and typed "DateTime" in its
			// CTableColumn, but its property holds a string, so the value carried is text such as
			// the default "1999-1-1".
			this._propertycollection.Add(new ParaProperty("SourceDate" , ParameterDirection.Input , SqlDbType.DateTime));
			if (!this._arraylist.Contains("SourceDate"))
			{
			this._arraylist.Add("SourceDate");
			}
			if (!this._column_list.ContainsKey("SourceDate"))
			{
				this._column_list.Add("SourceDate","单据日期");
			}
			
				if (!this._list.ContainsKey("SourceDate"))
				{
					this._list.Add("SourceDate",new CTableColumn("SourceDate","","DateTime",8));
				}
				
			this._propertycollection.Add(new ParaProperty("SourceDtlID" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("SourceDtlID"))
			{
			this._arraylist.Add("SourceDtlID");
			}
			if (!this._column_list.ContainsKey("SourceDtlID"))
			{
				this._column_list.Add("SourceDtlID","单据明细ID");
			}
			
				if (!this._list.ContainsKey("SourceDtlID"))
				{
					this._list.Add("SourceDtlID",new CTableColumn("SourceDtlID","","Int",9));
				}
				
			this._propertycollection.Add(new ParaProperty("SourceDtlCfID" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("SourceDtlCfID"))
			{
			this._arraylist.Add("SourceDtlCfID");
			}
			if (!this._column_list.ContainsKey("SourceDtlCfID"))
			{
				this._column_list.Add("SourceDtlCfID","明细拆分ID");
			}
			
				if (!this._list.ContainsKey("SourceDtlCfID"))
				{
					this._list.Add("SourceDtlCfID",new CTableColumn("SourceDtlCfID","","Int",10));
				}
				
			this._propertycollection.Add(new ParaProperty("InvNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("InvNo"))
			{
			this._arraylist.Add("InvNo");
			}
			if (!this._column_list.ContainsKey("InvNo"))
			{
				this._column_list.Add("InvNo","发票号");
			}
			
				if (!this._list.ContainsKey("InvNo"))
				{
					this._list.Add("InvNo",new CTableColumn("InvNo","","VarChar",11));
				}
				
			this._propertycollection.Add(new ParaProperty("ContractNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("ContractNo"))
			{
			this._arraylist.Add("ContractNo");
			}
			if (!this._column_list.ContainsKey("ContractNo"))
			{
				this._column_list.Add("ContractNo","外销合同号");
			}
			
				if (!this._list.ContainsKey("ContractNo"))
				{
					this._list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",12));
				}
				
			this._propertycollection.Add(new ParaProperty("StockNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("StockNo"))
			{
			this._arraylist.Add("StockNo");
			}
			if (!this._column_list.ContainsKey("StockNo"))
			{
				this._column_list.Add("StockNo","采购合同号");
			}
			
				if (!this._list.ContainsKey("StockNo"))
				{
					this._list.Add("StockNo",new CTableColumn("StockNo","","VarChar",13));
				}
				
			this._propertycollection.Add(new ParaProperty("Summary" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("Summary"))
			{
			this._arraylist.Add("Summary");
			}
			if (!this._column_list.ContainsKey("Summary"))
			{
				this._column_list.Add("Summary","摘要");
			}
			
				if (!this._list.ContainsKey("Summary"))
				{
					this._list.Add("Summary",new CTableColumn("Summary","","VarChar",14));
				}
				
			this._propertycollection.Add(new ParaProperty("MoneyKindID" , ParameterDirection.Input , SqlDbType.Int));
			// This is the second query-collection entry, following the CustOpCode pattern: the
			// column passed here and the one added to _list carry identical arguments, with
			// ordinal 15.
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID","DictCurrency","Int",15)));
			if (!this._arraylist.Contains("MoneyKindID"))
			{
			this._arraylist.Add("MoneyKindID");
			}
			if (!this._column_list.ContainsKey("MoneyKindID"))
			{
				this._column_list.Add("MoneyKindID","币种");
			}
			
				if (!this._list.ContainsKey("MoneyKindID"))
				{
					this._list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",15));
				}
				
			// ExchangeRate and foreignAmt are the only Decimal parameters in this class, and both
			// properties default to 0m.
			this._propertycollection.Add(new ParaProperty("ExchangeRate" , ParameterDirection.Input , SqlDbType.Decimal));
			if (!this._arraylist.Contains("ExchangeRate"))
			{
			this._arraylist.Add("ExchangeRate");
			}
			if (!this._column_list.ContainsKey("ExchangeRate"))
			{
				this._column_list.Add("ExchangeRate","汇率");
			}
			
				if (!this._list.ContainsKey("ExchangeRate"))
				{
					this._list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",16));
				}
				
			// The name keeps its lowercase first letter, matching the property foreignAmt exactly,
			// so both should be renamed together if either changes.
			this._propertycollection.Add(new ParaProperty("foreignAmt" , ParameterDirection.Input , SqlDbType.Decimal));
			if (!this._arraylist.Contains("foreignAmt"))
			{
			this._arraylist.Add("foreignAmt");
			}
			if (!this._column_list.ContainsKey("foreignAmt"))
			{
				this._column_list.Add("foreignAmt","原币金额");
			}
			
				if (!this._list.ContainsKey("foreignAmt"))
				{
					this._list.Add("foreignAmt",new CTableColumn("foreignAmt","","Decimal",17));
				}
			}
		#endregion
	
		#region  公共函数
		
		/// <summary>
		/// 参数实例化
		/// </summary>
		/// <returns>CPara_180212</returns>
		public static CPara_180212 Instance()
		{
			// This is the only way to get an instance because the constructor is private. Each
			// call builds a new object and reruns every registration above.
			return new CPara_180212();
		}
		
		#endregion
	
		#region 属性定义
		/// <summary>
		/// EditMode
		/// </summary>
		private int _EditMode = 0;
		/// <summary>
		/// EditMode
		/// </summary>
		public int EditMode
		{
			// This is a plain storage property; like the others below, it does no validation, so
			// any int, including zero or a negative, is kept as given.
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode=value;
			}
		}

		/// <summary>
		/// WTID
		/// </summary>
		private int _WTID = 0;
		/// <summary>
		/// WTID
		/// </summary>
		public int WTID
		{
			get
			{
				return this._WTID;
			}
			set
			{
				this._WTID=value;
			}
		}

		/// <summary>
		/// CustID
		/// </summary>
		private int _CustID = 0;
		/// <summary>
		/// CustID
		/// </summary>
		public int CustID
		{
			get
			{
				return this._CustID;
			}
			set
			{
				this._CustID=value;
			}
		}

		/// <summary>
		/// CustOpCode
		/// </summary>
		private string _CustOpCode = "";
		/// <summary>
		/// CustOpCode
		/// </summary>
		public string CustOpCode
		{
			// This starts as an empty string rather than null, and the setter stores null
			// unchanged if it is assigned.
			get
			{
				return this._CustOpCode;
			}
			set
			{
				this._CustOpCode=value;
			}
		}

		/// <summary>
		/// SourceType
		/// </summary>
		private int _SourceType = 0;
		/// <summary>
		/// SourceType
		/// </summary>
		public int SourceType
		{
			get
			{
				return this._SourceType;
			}
			set
			{
				this._SourceType=value;
			}
		}

		/// <summary>
		/// SourceID
		/// </summary>
		private int _SourceID = 0;
		/// <summary>
		/// SourceID
		/// </summary>
		public int SourceID
		{
			get
			{
				return this._SourceID;
			}
			set
			{
				this._SourceID=value;
			}
		}

		/// <summary>
		/// SourceNo
		/// </summary>
		private string _SourceNo = "";
		/// <summary>
		/// SourceNo
		/// </summary>
		public string SourceNo
		{
			get
			{
				return this._SourceNo;
			}
			set
			{
				this._SourceNo=value;
			}
		}

		/// <summary>
		/// SourceDate
		/// </summary>
		private string _SourceDate = "1999-1-1";
		/// <summary>
		/// SourceDate
		/// </summary>
		public string SourceDate
		{
			// The getter returns the text as stored, with no date parsing or format check, so a
			// string that is not a date is held and returned unchanged.
			get
			{
				return this._SourceDate;
			}
			set
			{
				this._SourceDate=value;
			}
		}

		/// <summary>
		/// SourceDtlID
		/// </summary>
		private int _SourceDtlID = 0;
		/// <summary>
		/// SourceDtlID
		/// </summary>
		public int SourceDtlID
		{
			get
			{
				return this._SourceDtlID;
			}
			set
			{
				this._SourceDtlID=value;
			}
		}

		/// <summary>
		/// SourceDtlCfID
		/// </summary>
		private int _SourceDtlCfID = 0;
		/// <summary>
		/// SourceDtlCfID
		/// </summary>
		public int SourceDtlCfID
		{
			get
			{
				return this._SourceDtlCfID;
			}
			set
			{
				this._SourceDtlCfID=value;
			}
		}

		/// <summary>
		/// InvNo
		/// </summary>
		private string _InvNo = "";
		/// <summary>
		/// InvNo
		/// </summary>
		public string InvNo
		{
			get
			{
				return this._InvNo;
			}
			set
			{
				this._InvNo=value;
			}
		}

		/// <summary>
		/// ContractNo
		/// </summary>
		private string _ContractNo = "";
		/// <summary>
		/// ContractNo
		/// </summary>
		public string ContractNo
		{
			get
			{
				return this._ContractNo;
			}
			set
			{
				this._ContractNo=value;
			}
		}

		/// <summary>
		/// StockNo
		/// </summary>
		private string _StockNo = "";
		/// <summary>
		/// StockNo
		/// </summary>
		public string StockNo
		{
			get
			{
				return this._StockNo;
			}
			set
			{
				this._StockNo=value;
			}
		}

		/// <summary>
		/// Summary
		/// </summary>
		private string _Summary = "";
		/// <summary>
		/// Summary
		/// </summary>
		public string Summary
		{
			get
			{
				return this._Summary;
			}
			set
			{
				this._Summary=value;
			}
		}

		/// <summary>
		/// MoneyKindID
		/// </summary>
		private int _MoneyKindID = 0;
		/// <summary>
		/// MoneyKindID
		/// </summary>
		public int MoneyKindID
		{
			get
			{
				return this._MoneyKindID;
			}
			set
			{
				this._MoneyKindID=value;
			}
		}

		/// <summary>
		/// ExchangeRate
		/// </summary>
		private decimal _ExchangeRate = 0m;
		/// <summary>
		/// ExchangeRate
		/// </summary>
		public decimal ExchangeRate
		{
			// The getter returns 0m until the value is set. Nothing here ties it to foreignAmt or
			// rejects zero or negative rates.
			get
			{
				return this._ExchangeRate;
			}
			set
			{
				this._ExchangeRate=value;
			}
		}

		/// <summary>
		/// foreignAmt
		/// </summary>
		private decimal _foreignAmt = 0m;
		/// <summary>
		/// foreignAmt
		/// </summary>
		public decimal foreignAmt
		{
			get
			{
				return this._foreignAmt;
			}
			set
			{
				this._foreignAmt=value;
			}
		}

		#endregion

	}
}
