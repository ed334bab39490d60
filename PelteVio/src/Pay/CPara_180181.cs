/*
 * Describes a supplier ledger detail query as a set of 21 named input parameters, each with a
 * value and the metadata needed to bind and show it. The private constructor registers every
 * parameter in four places: the property collection with its direction and SqlDbType, an ordered
 * name list, a name-to-caption table, and a name-to-CTableColumn table with a 1-based ordinal. The
 * business-user code parameter is the only one that also gets an entry in the query collection,
 * linked to "DictUser". Callers get an instance only through Instance() and then read or set the
 * typed properties, whose backing fields carry the defaults.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// DataDic:180181
	/// 供应商明细账查询参数
	/// </summary>
	public class CPara_180181 : CParaBase
	{
		#region "构造函数"

		/// <summary>
		/// Private, so every instance comes from Instance(). It first sets up the five collections
		/// and then fills them in a fixed parameter order.
		/// </summary>
		private CPara_180181()
		{
			// Both collections come from their own Instance() factories, not from new, so how they
			// are created is up to those types.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Keeps the parameter names in registration order. The two Hashtables cannot do this,
			// because Hashtable enumeration order does not follow insertion order.
			_arraylist = new ArrayList();

			// Each parameter block follows the same pattern: add a ParaProperty, then add the name
			// to the list, caption table and column table only if it is missing. Hashtable.Add
			// throws ArgumentException on a duplicate key, so the guards stop a name that is
			// registered twice from aborting the constructor. The ParaProperty add has no such
			// guard.
			_propertycollection.Add(new ParaProperty("BeginPeriod",ParameterDirection.Input,SqlDbType.Int));
			if (! _arraylist.Contains("BeginPeriod")) 
			{
				_arraylist.Add("BeginPeriod"); 
			}
			if (!_column_list.ContainsKey("BeginPeriod")) 
			{
				_column_list.Add("BeginPeriod","起始期间");
			}
			if (!_list.ContainsKey("BeginPeriod")) 
			{
				// CTableColumn takes the name, a lookup source (empty here), the type name as text
				// matching the SqlDbType above, and the ordinal. Ordinals run 1 to 21 in the order
				// the blocks appear, so a new parameter added at the end would take 22.
				_list.Add("BeginPeriod",new CTableColumn("BeginPeriod","","Int",1));
			}

			_propertycollection.Add(new ParaProperty("EndPeriod",ParameterDirection.Input,SqlDbType.Int));
			if (! _arraylist.Contains("EndPeriod")) 
			{
				_arraylist.Add("EndPeriod"); 
			}
			if (!_column_list.ContainsKey("EndPeriod")) 
			{
				_column_list.Add("EndPeriod","结束期间");
			}
			if (!_list.ContainsKey("EndPeriod")) 
			{
				_list.Add("EndPeriod",new CTableColumn("EndPeriod","","Int",2));
			}

			// Declared as VarChar with no size given in ParaProperty; the field default is an
			// empty string, not null.
			_propertycollection.Add(new ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("WhereSql")) 
			{
				_arraylist.Add("WhereSql"); 
			}
			if (!_column_list.ContainsKey("WhereSql")) 
			{
				_column_list.Add("WhereSql","条件");
			}
			if (!_list.ContainsKey("WhereSql")) 
			{
				_list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",3));
			}

			// A single Char flag; the backing field starts at '0'.
			_propertycollection.Add(new ParaProperty("HASYF",ParameterDirection.Input,SqlDbType.Char));
			if (! _arraylist.Contains("HASYF")) 
			{
				_arraylist.Add("HASYF"); 
			}
			if (!_column_list.ContainsKey("HASYF")) 
			{
				_column_list.Add("HASYF","包含预付");
			}
			if (!_list.ContainsKey("HASYF")) 
			{
				_list.Add("HASYF",new CTableColumn("HASYF","","Char",4));
			}

			// ID, FSign and SourceID are Int parameters whose fields start at 0 until set.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
			if (! _arraylist.Contains("ID")) 
			{
				_arraylist.Add("ID"); 
			}
			if (!_column_list.ContainsKey("ID")) 
			{
				_column_list.Add("ID","ID");
			}
			if (!_list.ContainsKey("ID")) 
			{
				_list.Add("ID",new CTableColumn("ID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("FSign",ParameterDirection.Input,SqlDbType.Int));
			if (! _arraylist.Contains("FSign")) 
			{
				_arraylist.Add("FSign"); 
			}
			if (!_column_list.ContainsKey("FSign")) 
			{
				_column_list.Add("FSign","记录类型");
			}
			if (!_list.ContainsKey("FSign")) 
			{
				_list.Add("FSign",new CTableColumn("FSign","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.Int));
			if (! _arraylist.Contains("SourceID")) 
			{
				_arraylist.Add("SourceID"); 
			}
			if (!_column_list.ContainsKey("SourceID")) 
			{
				_column_list.Add("SourceID","单据ID");
			}
			if (!_list.ContainsKey("SourceID")) 
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",7));
			}

			_propertycollection.Add(new ParaProperty("SourceTypeName",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("SourceTypeName")) 
			{
				_arraylist.Add("SourceTypeName"); 
			}
			if (!_column_list.ContainsKey("SourceTypeName")) 
			{
				_column_list.Add("SourceTypeName","单据类型");
			}
			if (!_list.ContainsKey("SourceTypeName")) 
			{
				_list.Add("SourceTypeName",new CTableColumn("SourceTypeName","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("SourceNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("SourceNo")) 
			{
				_arraylist.Add("SourceNo"); 
			}
			if (!_column_list.ContainsKey("SourceNo")) 
			{
				_column_list.Add("SourceNo","单据号");
			}
			if (!_list.ContainsKey("SourceNo")) 
			{
				_list.Add("SourceNo",new CTableColumn("SourceNo","","VarChar",9));
			}

			// The parameter is typed DateTime, while the matching field and property hold the date
			// as a string that starts as "1999-1-1".
			_propertycollection.Add(new ParaProperty("SourceDate",ParameterDirection.Input,SqlDbType.DateTime));
			if (! _arraylist.Contains("SourceDate")) 
			{
				_arraylist.Add("SourceDate"); 
			}
			if (!_column_list.ContainsKey("SourceDate")) 
			{
				_column_list.Add("SourceDate","单据日期");
			}
			if (!_list.ContainsKey("SourceDate")) 
			{
				_list.Add("SourceDate",new CTableColumn("SourceDate","","DateTime",10));
			}

			_propertycollection.Add(new ParaProperty("InvNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("InvNo")) 
			{
				_arraylist.Add("InvNo"); 
			}
			if (!_column_list.ContainsKey("InvNo")) 
			{
				_column_list.Add("InvNo","发票号");
			}
			if (!_list.ContainsKey("InvNo")) 
			{
				_list.Add("InvNo",new CTableColumn("InvNo","","VarChar",11));
			}

			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("ContractNo")) 
			{
				_arraylist.Add("ContractNo"); 
			}
			if (!_column_list.ContainsKey("ContractNo")) 
			{
				_column_list.Add("ContractNo","外销合同号");
			}
			if (!_list.ContainsKey("ContractNo")) 
			{
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",12));
			}

			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("StockNo")) 
			{
				_arraylist.Add("StockNo"); 
			}
			if (!_column_list.ContainsKey("StockNo")) 
			{
				_column_list.Add("StockNo","采购合同号");
			}
			if (!_list.ContainsKey("StockNo")) 
			{
				_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",13));
			}

			// Only this parameter is also added to the query collection, as a CQueryShowPara built
			// from a CTableColumn. That column uses "DictUser" as its lookup source and ordinal
			// 14, the same values stored in the column table below.
			_propertycollection.Add(new ParaProperty("CUSTOPCODE",ParameterDirection.Input,SqlDbType.VarChar));
			// A separate CTableColumn is created here rather than reusing the one added to _list,
			// so the two entries are distinct objects with equal contents.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE","DictUser","VarChar",14)));
			if (! _arraylist.Contains("CUSTOPCODE")) 
			{
				_arraylist.Add("CUSTOPCODE"); 
			}
			if (!_column_list.ContainsKey("CUSTOPCODE")) 
			{
				_column_list.Add("CUSTOPCODE","业务员");
			}
			if (!_list.ContainsKey("CUSTOPCODE")) 
			{
				_list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",14));
			}

			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("Summary")) 
			{
				_arraylist.Add("Summary"); 
			}
			if (!_column_list.ContainsKey("Summary")) 
			{
				_column_list.Add("Summary","摘要");
			}
			if (!_list.ContainsKey("Summary")) 
			{
				_list.Add("Summary",new CTableColumn("Summary","","VarChar",15));
			}

			// GoodsNum, Price, Debitmoney, CreditMoney and EndRest are the Decimal parameters,
			// with ordinals 16 to 19 and 21. Their fields start at 0m.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.Input,SqlDbType.Decimal));
			if (! _arraylist.Contains("GoodsNum")) 
			{
				_arraylist.Add("GoodsNum"); 
			}
			if (!_column_list.ContainsKey("GoodsNum")) 
			{
				_column_list.Add("GoodsNum","数量");
			}
			if (!_list.ContainsKey("GoodsNum")) 
			{
				_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",16));
			}

			_propertycollection.Add(new ParaProperty("Price",ParameterDirection.Input,SqlDbType.Decimal));
			if (! _arraylist.Contains("Price")) 
			{
				_arraylist.Add("Price"); 
			}
			if (!_column_list.ContainsKey("Price")) 
			{
				_column_list.Add("Price","单价");
			}
			if (!_list.ContainsKey("Price")) 
			{
				_list.Add("Price",new CTableColumn("Price","","Decimal",17));
			}

			_propertycollection.Add(new ParaProperty("Debitmoney",ParameterDirection.Input,SqlDbType.Decimal));
			if (! _arraylist.Contains("Debitmoney")) 
			{
				_arraylist.Add("Debitmoney"); 
			}
			if (!_column_list.ContainsKey("Debitmoney")) 
			{
				_column_list.Add("Debitmoney","借方");
			}
			if (!_list.ContainsKey("Debitmoney")) 
			{
				_list.Add("Debitmoney",new CTableColumn("Debitmoney","","Decimal",18));
			}

			_propertycollection.Add(new ParaProperty("CreditMoney",ParameterDirection.Input,SqlDbType.Decimal));
			if (! _arraylist.Contains("CreditMoney")) 
			{
				_arraylist.Add("CreditMoney"); 
			}
			if (!_column_list.ContainsKey("CreditMoney")) 
			{
				_column_list.Add("CreditMoney","贷方");
			}
			if (!_list.ContainsKey("CreditMoney")) 
			{
				_list.Add("CreditMoney",new CTableColumn("CreditMoney","","Decimal",19));
			}

			// EndFx is the only VarChar placed among the trailing Decimal amounts. It sits at
			// ordinal 20, between CreditMoney and EndRest.
			_propertycollection.Add(new ParaProperty("EndFx",ParameterDirection.Input,SqlDbType.VarChar));
			if (! _arraylist.Contains("EndFx")) 
			{
				_arraylist.Add("EndFx"); 
			}
			if (!_column_list.ContainsKey("EndFx")) 
			{
				_column_list.Add("EndFx","方向");
			}
			if (!_list.ContainsKey("EndFx")) 
			{
				_list.Add("EndFx",new CTableColumn("EndFx","","VarChar",20));
			}

			_propertycollection.Add(new ParaProperty("EndRest",ParameterDirection.Input,SqlDbType.Decimal));
			if (! _arraylist.Contains("EndRest")) 
			{
				_arraylist.Add("EndRest"); 
			}
			if (!_column_list.ContainsKey("EndRest")) 
			{
				_column_list.Add("EndRest","余额");
			}
			if (!_list.ContainsKey("EndRest")) 
			{
				_list.Add("EndRest",new CTableColumn("EndRest","","Decimal",21));
			}
		}

		#endregion
	
		#region "成员变量/属性"
	
		/// <summary>
		/// The int and decimal fields rely on the C# default of 0. The string fields start at "" so
		/// the properties do not return null before they are set.
		/// </summary>
		private int _BeginPeriod;
		private int _EndPeriod;
		private string _WhereSql = "";
		/// <summary>
		/// Default for the single-character flag, matching the Char parameter registered for it.
		/// </summary>
		private char _HASYF = '0';
		private int _ID;
		private int _FSign;
		private int _SourceID;
		private string _SourceTypeName = "";
		private string _SourceNo = "";
		/// <summary>
		/// Text default for the date. Anything assigned must stay in a form the consumer can read
		/// as a date, because the registered parameter type is DateTime.
		/// </summary>
		private string _SourceDate = "1999-1-1";
		private string _InvNo = "";
		private string _ContractNo = "";
		private string _StockNo = "";
		/// <summary>
		/// Holds the business-user code for the one parameter that is tied to the "DictUser" lookup
		/// in both the column table and the query collection.
		/// </summary>
		private string _CUSTOPCODE = "";
		private string _Summary = "";
		private decimal _GoodsNum;
		private decimal _Price;
		private decimal _Debitmoney;
		private decimal _CreditMoney;
		private string _EndFx = "";
		private decimal _EndRest;
	
		/// <summary>
		/// Every property below is a plain get/set over its field, with no checks. Values such as
		/// EndPeriod less than BeginPeriod, or an empty WhereSql, pass through unchanged.
		/// </summary>
		public int BeginPeriod 
		{
			get { return _BeginPeriod; }
			set { _BeginPeriod = value; }
		}

		public int EndPeriod 
		{
			get { return _EndPeriod; }
			set { _EndPeriod = value; }
		}

		/// <summary>
		/// The text is stored as given and is not checked or escaped here.
		/// </summary>
		public string WhereSql 
		{
			get { return _WhereSql; }
			set { _WhereSql = value; }
		}

		public char HASYF 
		{
			get { return _HASYF; }
			set { _HASYF = value; }
		}

		public int ID 
		{
			get { return _ID; }
			set { _ID = value; }
		}

		public int FSign 
		{
			get { return _FSign; }
			set { _FSign = value; }
		}

		public int SourceID 
		{
			get { return _SourceID; }
			set { _SourceID = value; }
		}

		public string SourceTypeName 
		{
			get { return _SourceTypeName; }
			set { _SourceTypeName = value; }
		}

		public string SourceNo 
		{
			get { return _SourceNo; }
			set { _SourceNo = value; }
		}

		/// <summary>
		/// Typed as string even though the matching registered parameter is DateTime.
		/// </summary>
		public string SourceDate 
		{
			get { return _SourceDate; }
			set { _SourceDate = value; }
		}

		public string InvNo 
		{
			get { return _InvNo; }
			set { _InvNo = value; }
		}

		public string ContractNo 
		{
			get { return _ContractNo; }
			set { _ContractNo = value; }
		}

		public string StockNo 
		{
			get { return _StockNo; }
			set { _StockNo = value; }
		}

		public string CUSTOPCODE 
		{
			get { return _CUSTOPCODE; }
			set { _CUSTOPCODE = value; }
		}

		public string Summary 
		{
			get { return _Summary; }
			set { _Summary = value; }
		}

		public decimal GoodsNum 
		{
			get { return _GoodsNum; }
			set { _GoodsNum = value; }
		}

		public decimal Price 
		{
			get { return _Price; }
			set { _Price = value; }
		}

		public decimal Debitmoney 
		{
			get { return _Debitmoney; }
			set { _Debitmoney = value; }
		}

		public decimal CreditMoney 
		{
			get { return _CreditMoney; }
			set { _CreditMoney = value; }
		}

		public string EndFx 
		{
			get { return _EndFx; }
			set { _EndFx = value; }
		}

		public decimal EndRest 
		{
			get { return _EndRest; }
			set { _EndRest = value; }
		}

			
		#endregion

		/// <summary>
		/// Builds a new object on every call, so each caller gets its own field values and its own
		/// fully registered metadata, produced by re-running the constructor.
		/// </summary>
		public static CPara_180181 Instance() 
		{
			return new CPara_180181();
		}
	}
}
