/*
 * Describes one statistics query: fourteen input filters held as properties, plus eight result
 * columns that are registered but not stored. The private constructor, reached only through
 * Instance(), fills collections inherited from CParaBase with one entry per name in a fixed order.
 * Each entry gets a typed ParaProperty, the name in _arraylist, a display caption in _column_list,
 * and a CTableColumn in _list holding its dictionary name, type name and position. Entries with a
 * dictionary name are also added to _qurycollection. Callers then set the properties on the
 * returned object; the setters never touch those collections.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Bill
{
	/// <summary>
	/// 参数类 。
	/// </summary>
	public class CPara_stat310206 : CParaBase
	{
		#region 字段==================================================
		/// <summary>
		/// String filters start as empty strings rather than null, so reading one that was never
		/// set yields "".
		/// </summary>
		private string _OpCode = "";
		/// <summary>
		/// Registered below as SqlDbType.Int; it stays 0 when never set.
		/// </summary>
		private int _CustID;
		private string _SettleMode = "";
		private string _TransMode = "";
		/// <summary>
		/// Date bounds are kept as strings, not DateTime, although their ParaProperty is declared
		/// SqlDbType.DateTime. Nothing in this class parses or checks them, so any string set is
		/// kept exactly as given. Each starts as "1999-1-1".
		/// </summary>
		private string _dtfInvoice = "1999-1-1";
		private string _dttInvoice = "1999-1-1";
		private string _Country = "";
		private string _StartPlace = "";
		private string _EndPlace = "";
		private string _PriceTerm = "";
		/// <summary>
		/// Begin and end of the creation-date range, paired the same way as the invoice-date fields
		/// above.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
		private string _CreateTimeE = "1999-1-1";
		private string _GoodsCode = "";
		private string _GoodsCName = "";

		#endregion 字段结束=============================================

		#region 属性====================================================
		/// <summary>
		/// Each property reads and writes its backing field directly, with no validation, trimming
		/// or change notification. Each property name is spelled the same as a name registered in
		/// the constructor.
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
		public string SettleMode
		{
			get
			{
				return _SettleMode;
			}
			set
			{
				_SettleMode = value;
			}
		}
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
		public string dtfInvoice
		{
			get
			{
				return _dtfInvoice;
			}
			set
			{
				_dtfInvoice = value;
			}
		}
		public string dttInvoice
		{
			get
			{
				return _dttInvoice;
			}
			set
			{
				_dttInvoice = value;
			}
		}
		public string Country
		{
			get
			{
				return _Country;
			}
			set
			{
				_Country = value;
			}
		}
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
		/// <summary>
		/// Like the invoice dates, these two strings become the DateTime pair at positions 10 and
		/// 11.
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

		#endregion 属性结束=============================================

		#region 构造区==================================================
		/// <summary>
		/// Each of the 22 names goes through the same steps in order: ParaProperty with direction
		/// and SQL type, then _arraylist, _column_list and _list. Six of them also add a
		/// CQueryShowPara right after the ParaProperty.
		/// </summary>
		private CPara_stat310206()
		{
			// Both collections come from their types' Instance() factories, while the three lookup
			// tables below are always new, empty objects for this instance.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Maps each name to its CTableColumn.
			_list = new Hashtable();
			// Maps each name to the caption shown for it.
			_column_list = new Hashtable();
			// Keeps names in registration order, which matches the positions 0 to 21 given to
			// CTableColumn. The Hashtables alone do not preserve insertion order.
			_arraylist = new ArrayList();
			// Input parameters come first. SqlDbType gives the database type, and the CTableColumn
			// below repeats it as the text "VarChar".
			_propertycollection.Add( new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				// These guards make each registration idempotent. ArrayList.Contains prevents a
				// second copy of the name, and Hashtable.Add throws ArgumentException on a
				// repeated key, so the ContainsKey checks keep the first entry instead.
				if ( !_arraylist.Contains( "OpCode" ) )
				{
					_arraylist.Add( "OpCode" );
				}
				if ( !_column_list.ContainsKey( "OpCode" ) )
				{
					_column_list.Add( "OpCode" , "业务员" );
				}
				if ( !_list.ContainsKey( "OpCode" ) )
				{
					// CTableColumn arguments are name, dictionary name (empty when the column has
					// none), type name and position; here the position is 0.
					_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
				}
			_propertycollection.Add( new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
				if ( !_arraylist.Contains( "CustID" ) )
				{
					_arraylist.Add( "CustID" );
				}
				if ( !_column_list.ContainsKey( "CustID" ) )
				{
					_column_list.Add( "CustID" , "客户" );
				}
				if ( !_list.ContainsKey( "CustID" ) )
				{
					// Position 1. The numbers rise by one per registration up to 21, so inserting
					// a new entry means renumbering every later one to keep positions matching the
					// _arraylist order.
					_list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
				}
			_propertycollection.Add( new ParaProperty("SettleMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			    // Entries with a dictionary name are also registered in _qurycollection, through a
			    // CQueryShowPara built from a CTableColumn equal in every argument to the one put
			    // in _list. The two calls must be kept in step by hand.
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)));
				if ( !_arraylist.Contains( "SettleMode" ) )
				{
					_arraylist.Add( "SettleMode" );
				}
				if ( !_column_list.ContainsKey( "SettleMode" ) )
				{
					_column_list.Add( "SettleMode" , "结汇方式" );
				}
				if ( !_list.ContainsKey( "SettleMode" ) )
				{
					_list.Add("SettleMode", new CTableColumn("SettleMode", "DictPayMode", "VarChar", 2));
				}
			_propertycollection.Add( new ParaProperty("TransMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
				if ( !_arraylist.Contains( "TransMode" ) )
				{
					_arraylist.Add( "TransMode" );
				}
				if ( !_column_list.ContainsKey( "TransMode" ) )
				{
					_column_list.Add( "TransMode" , "运输方式" );
				}
				if ( !_list.ContainsKey( "TransMode" ) )
				{
					_list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 3));
				}
			// dtfInvoice and dttInvoice, at positions 4 and 5, form the invoice-date range. Both
			// are SqlDbType.DateTime even though the properties hold strings.
			_propertycollection.Add( new ParaProperty("dtfInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if ( !_arraylist.Contains( "dtfInvoice" ) )
				{
					_arraylist.Add( "dtfInvoice" );
				}
				if ( !_column_list.ContainsKey( "dtfInvoice" ) )
				{
					_column_list.Add( "dtfInvoice" , "发票日期" );
				}
				if ( !_list.ContainsKey( "dtfInvoice" ) )
				{
					_list.Add("dtfInvoice", new CTableColumn("dtfInvoice", "", "DateTime", 4));
				}
			_propertycollection.Add( new ParaProperty("dttInvoice", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if ( !_arraylist.Contains( "dttInvoice" ) )
				{
					_arraylist.Add( "dttInvoice" );
				}
				if ( !_column_list.ContainsKey( "dttInvoice" ) )
				{
					// The end bound's caption is only "至" (to), so it reads as a continuation of
					// the preceding 发票日期 caption. CreateTimeE follows the same pattern.
					_column_list.Add( "dttInvoice" , "至" );
				}
				if ( !_list.ContainsKey( "dttInvoice" ) )
				{
					_list.Add("dttInvoice", new CTableColumn("dttInvoice", "", "DateTime", 5));
				}
			_propertycollection.Add( new ParaProperty("Country", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if ( !_arraylist.Contains( "Country" ) )
				{
					_arraylist.Add( "Country" );
				}
				if ( !_column_list.ContainsKey( "Country" ) )
				{
					_column_list.Add( "Country" , "国家" );
				}
				if ( !_list.ContainsKey( "Country" ) )
				{
					_list.Add("Country", new CTableColumn("Country", "", "VarChar", 6));
				}
			_propertycollection.Add( new ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",7)));
				if ( !_arraylist.Contains( "StartPlace" ) )
				{
					_arraylist.Add( "StartPlace" );
				}
				if ( !_column_list.ContainsKey( "StartPlace" ) )
				{
					_column_list.Add( "StartPlace" , "起运地" );
				}
				if ( !_list.ContainsKey( "StartPlace" ) )
				{
					_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 7));
				}
			_propertycollection.Add( new ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",8)));
				if ( !_arraylist.Contains( "EndPlace" ) )
				{
					_arraylist.Add( "EndPlace" );
				}
				if ( !_column_list.ContainsKey( "EndPlace" ) )
				{
					_column_list.Add( "EndPlace" , "目的地" );
				}
				if ( !_list.ContainsKey( "EndPlace" ) )
				{
					_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 8));
				}
			_propertycollection.Add( new ParaProperty("PriceTerm", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",9)));
				if ( !_arraylist.Contains( "PriceTerm" ) )
				{
					_arraylist.Add( "PriceTerm" );
				}
				if ( !_column_list.ContainsKey( "PriceTerm" ) )
				{
					_column_list.Add( "PriceTerm" , "价格术语" );
				}
				if ( !_list.ContainsKey( "PriceTerm" ) )
				{
					_list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar", 9));
				}
			_propertycollection.Add( new ParaProperty("CreateTimeB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if ( !_arraylist.Contains( "CreateTimeB" ) )
				{
					_arraylist.Add( "CreateTimeB" );
				}
				if ( !_column_list.ContainsKey( "CreateTimeB" ) )
				{
					_column_list.Add( "CreateTimeB" , "制单日期" );
				}
				if ( !_list.ContainsKey( "CreateTimeB" ) )
				{
					_list.Add("CreateTimeB", new CTableColumn("CreateTimeB", "", "DateTime", 10));
				}
			_propertycollection.Add( new ParaProperty("CreateTimeE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
				if ( !_arraylist.Contains( "CreateTimeE" ) )
				{
					_arraylist.Add( "CreateTimeE" );
				}
				if ( !_column_list.ContainsKey( "CreateTimeE" ) )
				{
					_column_list.Add( "CreateTimeE" , "至" );
				}
				if ( !_list.ContainsKey( "CreateTimeE" ) )
				{
					_list.Add("CreateTimeE", new CTableColumn("CreateTimeE", "", "DateTime", 11));
				}
			_propertycollection.Add( new ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if ( !_arraylist.Contains( "GoodsCode" ) )
				{
					_arraylist.Add( "GoodsCode" );
				}
				if ( !_column_list.ContainsKey( "GoodsCode" ) )
				{
					_column_list.Add( "GoodsCode" , "产品编码" );
				}
				if ( !_list.ContainsKey( "GoodsCode" ) )
				{
					_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 12));
				}
			_propertycollection.Add( new ParaProperty("GoodsCName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
				if ( !_arraylist.Contains( "GoodsCName" ) )
				{
					_arraylist.Add( "GoodsCName" );
				}
				if ( !_column_list.ContainsKey( "GoodsCName" ) )
				{
					_column_list.Add( "GoodsCName" , "中文名称" );
				}
				if ( !_list.ContainsKey( "GoodsCName" ) )
				{
					_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));
				}
			 // From here on, entries use ParameterDirection.ReturnValue and have no field or
			 // property in this class, yet they are listed and captioned like the inputs.
			 // EndCountry shares the caption 国家 with the Country input, which works because
			 // _column_list is keyed by name, not by caption.
			 _propertycollection.Add( new ParaProperty("EndCountry", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
				if ( !_arraylist.Contains( "EndCountry" ) )
				{
					_arraylist.Add( "EndCountry" );
				}
				if ( !_column_list.ContainsKey( "EndCountry" ) )
				{
					_column_list.Add( "EndCountry" , "国家" );
				}
				if ( !_list.ContainsKey( "EndCountry" ) )
				{
					_list.Add("EndCountry", new CTableColumn("EndCountry", "", "VarChar", 14));
				}
			 // The CTableColumn type text "Decimal" mirrors SqlDbType.Decimal, as every entry's
			 // type text mirrors its SqlDbType.
			 _propertycollection.Add( new ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
				if ( !_arraylist.Contains( "GoodsNum" ) )
				{
					_arraylist.Add( "GoodsNum" );
				}
				if ( !_column_list.ContainsKey( "GoodsNum" ) )
				{
					_column_list.Add( "GoodsNum" , "结汇数量" );
				}
				if ( !_list.ContainsKey( "GoodsNum" ) )
				{
					_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 15));
				}
			 // SettleNum is an Int count, while GoodsNum and SettlePercent on either side of it
			 // are Decimal.
			 _propertycollection.Add( new ParaProperty("SettleNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
				if ( !_arraylist.Contains( "SettleNum" ) )
				{
					_arraylist.Add( "SettleNum" );
				}
				if ( !_column_list.ContainsKey( "SettleNum" ) )
				{
					_column_list.Add( "SettleNum" , "结汇次数" );
				}
				if ( !_list.ContainsKey( "SettleNum" ) )
				{
					_list.Add("SettleNum", new CTableColumn("SettleNum", "", "Int", 16));
				}
			 _propertycollection.Add( new ParaProperty("SettlePercent", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
				if ( !_arraylist.Contains( "SettlePercent" ) )
				{
					_arraylist.Add( "SettlePercent" );
				}
				if ( !_column_list.ContainsKey( "SettlePercent" ) )
				{
					_column_list.Add( "SettlePercent" , "金额比例(%)" );
				}
				if ( !_list.ContainsKey( "SettlePercent" ) )
				{
					_list.Add("SettlePercent", new CTableColumn("SettlePercent", "", "Decimal", 17));
				}
			 _propertycollection.Add( new ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			    // MoneyKind is the only ReturnValue entry also added to _qurycollection, with
			    // dictionary DictCurrency at position 18.
			    _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",18)));
				if ( !_arraylist.Contains( "MoneyKind" ) )
				{
					_arraylist.Add( "MoneyKind" );
				}
				if ( !_column_list.ContainsKey( "MoneyKind" ) )
				{
					_column_list.Add( "MoneyKind" , "币种" );
				}
				if ( !_list.ContainsKey( "MoneyKind" ) )
				{
					_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 18));
				}
			 // Three Decimal money totals follow at positions 19 to 21: TotalMoney is captioned as
			 // the RMB total, FCTotalMoney as the total amount, and FTotalMoney as the US dollar
			 // total.
			 _propertycollection.Add( new ParaProperty("TotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
				if ( !_arraylist.Contains( "TotalMoney" ) )
				{
					_arraylist.Add( "TotalMoney" );
				}
				if ( !_column_list.ContainsKey( "TotalMoney" ) )
				{
					_column_list.Add( "TotalMoney" , "人民币总额" );
				}
				if ( !_list.ContainsKey( "TotalMoney" ) )
				{
					_list.Add("TotalMoney", new CTableColumn("TotalMoney", "", "Decimal", 19));
				}
			 _propertycollection.Add( new ParaProperty("FCTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
				if ( !_arraylist.Contains( "FCTotalMoney" ) )
				{
					_arraylist.Add( "FCTotalMoney" );
				}
				if ( !_column_list.ContainsKey( "FCTotalMoney" ) )
				{
					_column_list.Add( "FCTotalMoney" , "总金额" );
				}
				if ( !_list.ContainsKey( "FCTotalMoney" ) )
				{
					_list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 20));
				}
			 _propertycollection.Add( new ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
				if ( !_arraylist.Contains( "FTotalMoney" ) )
				{
					_arraylist.Add( "FTotalMoney" );
				}
				if ( !_column_list.ContainsKey( "FTotalMoney" ) )
				{
					_column_list.Add( "FTotalMoney" , "美元总额" );
				}
				if ( !_list.ContainsKey( "FTotalMoney" ) )
				{
					_list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "", "Decimal", 21));
				}
		}

		# endregion 构造区结束===============================================

		#region 实例生成器



		/// <summary>
		/// Each call runs the private constructor anew, so every returned object has its own
		/// property values and its own _list, _column_list and _arraylist.
		/// </summary>
		public static CPara_stat310206 Instance()
		{
			return new CPara_stat310206();
		}

		#endregion 实例生成器


	} // 参数类结束
} // namespace结束
