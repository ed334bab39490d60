/*
 * Describes a per-customer shipment statistics query as parameter metadata, and holds the input
 * values a caller sets. The private constructor registers twenty-one names, thirteen Input and
 * then eight ReturnValue. Each name gets a typed ParaProperty plus parallel entries in the
 * CParaBase fields _arraylist (order), _column_list (caption) and _list (CTableColumn with
 * position). Six names also get a dictionary-backed query entry, one of them the result column
 * MoneyKind. Callers obtain an object through Instance() and assign the thirteen input properties.
 * The result names carry only metadata.
 */
namespace PelteVio.Carry
{
	#region CPara_stat300102
	///////////////////////////////////////////////////////////////////////
	//
	//	生成代码：CPara_stat300102
	//	数据表：*
	//
	///////////////////////////////////////////////////////////////////////
	public class CPara_stat300102:EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Backing fields for the thirteen Input parameters. Strings start empty and CustID starts
		/// at 0. Both date ranges, dtfShipping/dttShipping and CreateTimeB/CreateTimeE, are held as
		/// text defaulting to "1999-1-1" while registered as SqlDbType.DateTime.
		/// </summary>
		private string _OpCode = "";
		private string _dtfShipping = "1999-1-1";
		private string _dttShipping = "1999-1-1";
		private int _CustID;
		private string _PayMode = "";
		private string _TransMode = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		private string _GoodsCode = "";
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		private string _GoodsCName = "";
		/// <summary>
		/// Registration order fixes each name's position, from OpCode at 0 to TotalMoney at 20.
		/// This order, not the order of field declarations, is what callers see through _arraylist
		/// and the CTableColumn positions.
		/// </summary>
		private CPara_stat300102()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			
			// The guards stop Hashtable.Add from throwing on a repeated name, keeping the first
			// caption and column instead, and keep _arraylist free of duplicate entries.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));
			}

			// The shipping date range takes positions 1 and 2, right after OpCode. Every later
			// name therefore sits two places further on than in the stat300006 class, for example
			// CustID at 3 instead of 1.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfShipping"))
			{
				_arraylist.Add("dtfShipping");
			}
			if (!_column_list.ContainsKey("dtfShipping"))
			{
				_column_list.Add("dtfShipping","信用证装期");
			}
			if (!_list.ContainsKey("dtfShipping"))
			{
				_list.Add("dtfShipping",new EvlaRa.DataLib.CTableColumn("dtfShipping","","DateTime",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttShipping"))
			{
				_arraylist.Add("dttShipping");
			}
			if (!_column_list.ContainsKey("dttShipping"))
			{
				_column_list.Add("dttShipping","至");
			}
			if (!_list.ContainsKey("dttShipping"))
			{
				_list.Add("dttShipping",new EvlaRa.DataLib.CTableColumn("dttShipping","","DateTime",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// This query entry repeats the _list column below, with dictionary "DictPayMode", type
			// VarChar and position 4. The two must be changed together, and so must the pairs for
			// TransMode, StartPlace, EndPlace and PriceTerm at positions 5–8.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
			if (!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode"))
			{
				_column_list.Add("PayMode","付款方式");
			}
			if (!_list.ContainsKey("PayMode"))
			{
				_list.Add("PayMode",new EvlaRa.DataLib.CTableColumn("PayMode","DictPayMode","VarChar",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 5)));
			if (!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if (!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
			if (!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6)));
			if (!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if (!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
			if (!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if (!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerm",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 8)));
			if (!_arraylist.Contains("PriceTerm"))
			{
				_arraylist.Add("PriceTerm");
			}
			if (!_column_list.ContainsKey("PriceTerm"))
			{
				_column_list.Add("PriceTerm","价格术语");
			}
			if (!_list.ContainsKey("PriceTerm"))
			{
				_list.Add("PriceTerm",new EvlaRa.DataLib.CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if (!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","商品编码");
			}
			if (!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if (!_column_list.ContainsKey("CreateTimeB"))
			{
				_column_list.Add("CreateTimeB","制单日期");
			}
			if (!_list.ContainsKey("CreateTimeB"))
			{
				_list.Add("CreateTimeB",new EvlaRa.DataLib.CTableColumn("CreateTimeB","","DateTime",10));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if (!_column_list.ContainsKey("CreateTimeE"))
			{
				_column_list.Add("CreateTimeE","至");
			}
			if (!_list.ContainsKey("CreateTimeE"))
			{
				_list.Add("CreateTimeE",new EvlaRa.DataLib.CTableColumn("CreateTimeE","","DateTime",11));
			}

			// GoodsCName is registered after the CreateTime range, at position 12, although its
			// field and property come last in the class. Moving this block would renumber every
			// result column after it.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if (!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName","中文名称");
			}
			if (!_list.ContainsKey("GoodsCName"))
			{
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",12));
			}

			// From here every name uses ReturnValue: CustNo at 13 through TotalMoney at 20. The
			// class declares no property for these, so they describe result columns only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if (!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户编号");
			}
			if (!_list.ContainsKey("CustNo"))
			{
				_list.Add("CustNo",new EvlaRa.DataLib.CTableColumn("CustNo","","VarChar",13));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if (!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户名称");
			}
			if (!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",14));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if (!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运次数");
			}
			if (!_list.ContainsKey("CarryNum"))
			{
				_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Int",15));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if (!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","出运数量");
			}
			if (!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Decimal",16));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPercent",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("CarryPercent"))
			{
				_arraylist.Add("CarryPercent");
			}
			if (!_column_list.ContainsKey("CarryPercent"))
			{
				_column_list.Add("CarryPercent","百分比(%)");
			}
			if (!_list.ContainsKey("CarryPercent"))
			{
				_list.Add("CarryPercent",new EvlaRa.DataLib.CTableColumn("CarryPercent","","Decimal",17));
			}

			// MoneyKind is the only ReturnValue name that also gets a query entry. It uses
			// dictionary "DictCurrency", type Int and position 18, identical in both places.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 18)));
			if (!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if (!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if (!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",18));
			}

			// FCTotalMoney and TotalMoney close the list at positions 19 and 20, both Decimal. A
			// column appended after them would take position 21 and the next _arraylist slot.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("FCTotalMoney"))
			{
				_arraylist.Add("FCTotalMoney");
			}
			if (!_column_list.ContainsKey("FCTotalMoney"))
			{
				_column_list.Add("FCTotalMoney","总金额");
			}
			if (!_list.ContainsKey("FCTotalMoney"))
			{
				_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",19));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");
			}
			if (!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","人民币总额");
			}
			if (!_list.ContainsKey("TotalMoney"))
			{
				_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",20));
			}

		}
		/// <summary>
		/// Each call returns a new object with its own Hashtables and ArrayList built by the
		/// constructor. No instance is shared or cached.
		/// </summary>
		public static CPara_stat300102 Instance()
		{
			return new CPara_stat300102();
		}
		/// <summary>
		/// The input properties are plain get/set pairs with no checking, so empty strings and null
		/// are stored unchanged. Only Input names have a property.
		/// </summary>
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		/// <summary>
		/// The shipping range bounds are plain strings. No date format or from-before-to order is
		/// checked here.
		/// </summary>
		public string dtfShipping
		{
			get
			{
				return _dtfShipping;
			}
			set
			{
				_dtfShipping = value;
			}
		}
		public string dttShipping
		{
			get
			{
				return _dttShipping;
			}
			set
			{
				_dttShipping = value;
			}
		}
		//客户
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		//付款方式
		public string PayMode
		{
			get
			{
				return _PayMode;
			}
			set
			{
				_PayMode = value;
			}
		}
		//运输方式
		public string TransMode
		{
			get
			{
				return _TransMode;
			}
			set
			{
				_TransMode = value;
			}
		}
		//起运地
		public string StartPlace
		{
			get
			{
				return _StartPlace;
			}
			set
			{
				_StartPlace = value;
			}
		}
		//目的地
		public string EndPlace
		{
			get
			{
				return _EndPlace;
			}
			set
			{
				_EndPlace = value;
			}
		}
		//价格术语
		public string PriceTerm
		{
			get
			{
				return _PriceTerm;
			}
			set
			{
				_PriceTerm = value;
			}
		}
		//商品编码
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;
			}
			set
			{
				_GoodsCode = value;
			}
		}
		/// <summary>
		/// Accepts any text for the creation-date lower bound, just like the shipping range above.
		/// </summary>
		public string CreateTimeB
		{
			get
			{
				return _CreateTimeB;
			}
			set
			{
				_CreateTimeB = value;
			}
		}
		public string CreateTimeE
		{
			get
			{
				return _CreateTimeE;
			}
			set
			{
				_CreateTimeE = value;
			}
		}
		//中文名称
		public string GoodsCName
		{
			get
			{
				return _GoodsCName;
			}
			set
			{
				_GoodsCName = value;
			}
		}
	}
	#endregion
}
