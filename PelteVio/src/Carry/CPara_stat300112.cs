/*
 * Holds the parameter set for a shipment statistic grouped by port of departure. Twelve filter
 * properties hold the values a caller sets. The constructor registers twenty named entries, each
 * with a direction and SQL type, in the base class's property collection. Each name is also
 * recorded in an ordered name list, a name-to-caption table and a name-to-column table. The first
 * thirteen entries are Input filters, and the remaining seven are ReturnValue result columns such
 * as quantities, counts and money totals. Six entries that carry a dictionary name also go into
 * the query collection. Callers get an instance through Instance, because the constructor is
 * private.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Runtime.CompilerServices;

namespace PelteVio.Carry
{
	/// <summary>
	///CPara_stat300112
	///
	///创建原因:按起运口岸统计
	///</summary>
	public class CPara_stat300112:EvlaRa.DataLib.CParaBase
	{
		#region 属性

		/// <summary>
		///数据库编号
		///在存储过程中查询条件内部参数名为:
		/// "@OpCode"
		///</summary>
		private string _OpCode="";
		/// <summary>
		/// Holds the value registered as "OpCode" with SqlDbType.VarChar. It starts as an empty
		/// string, and the setter stores any value, null included, without checks.
		/// </summary>
		public string OpCode
		{
			get { return _OpCode;}
			set
			{
				_OpCode=value;
			}
		}

		/// <summary>
		///统计时间起始
		///在存储过程中查询条件内部参数名为:
		/// "dtfShipping"
		///</summary>
		private string _dtfShipping="1999-1-1";
		/// <summary>
		/// Start of the shipping-date range. It is kept as a string even though its registered
		/// parameter type is DateTime, so any conversion happens outside this class. It holds
		/// "1999-1-1" until a caller sets it.
		/// </summary>
		public string dtfShipping
		{
			get { return _dtfShipping;}
			set
			{
				_dtfShipping=value;
			}
		}

		/// <summary>
		///统计时间截止
		///在存储过程中查询条件内部参数名为:
		/// "dttShipping"
		///</summary>
		private string _dttShipping="1999-1-1";
		/// <summary>
		/// End of the shipping-date range, paired with dtfShipping. Both default to the same
		/// string, so leaving both unset gives equal bounds.
		/// </summary>
		public string dttShipping
		{
			get { return _dttShipping;}
			set
			{
				_dttShipping=value;
			}
		}

		/// <summary>
		///客户编号
		///在存储过程中查询条件内部参数名为:
		/// "CustID"
		///</summary>
		private int _CustID;
		/// <summary>
		/// Int filter with no initializer, so it is 0 until set. Its registered type is
		/// SqlDbType.Int.
		/// </summary>
		public int CustID
		{
			get { return _CustID;}
			set
			{
				_CustID=value;
			}
		}

		/// <summary>
		///贸易方式
		///在存储过程中查询条件内部参数名为:
		/// "TradeMode"
		///</summary>
		private string _TradeMode="";
		/// <summary>
		/// Filter whose Input entry is linked to the DictTradeMode dictionary and is also added to
		/// the query collection.
		/// </summary>
		public string TradeMode
		{
			get { return _TradeMode;}
			set
			{
				_TradeMode=value;
			}
		}

		/// <summary>
		///运输方式
		///在存储过程中查询条件内部参数名为:
		/// "TransMode"
		///</summary>
		private string _TransMode="";
		/// <summary>
		/// Linked to DictTransMode in the same way as TradeMode.
		/// </summary>
		public string TransMode
		{
			get { return _TransMode;}
			set
			{
				_TransMode=value;
			}
		}

		/// <summary>
		///起运口岸
		///在存储过程中查询条件内部参数名为:
		/// "StartPlace"
		///</summary>
		private string _StartPlace="";
		/// <summary>
		/// Linked to DictStartPlace. Its entry is built the same way as EndPlace's, which uses
		/// DictEndPlace.
		/// </summary>
		public string StartPlace
		{
			get { return _StartPlace;}
			set
			{
				_StartPlace=value;
			}
		}

		/// <summary>
		///目的地
		///在存储过程中查询条件内部参数名为:
		/// "EndPlace"
		///</summary>
		private string _EndPlace="";
		public string EndPlace
		{
			get { return _EndPlace;}
			set
			{
				_EndPlace=value;
			}
		}

		/// <summary>
		///价格术语
		///在存储过程中查询条件内部参数名为:
		/// "PriceTerms"
		///</summary>
		private int _PriceTerms;
		/// <summary>
		/// Like CustID, an int that is 0 until set. Its Input entry is linked to DictPriceTerm.
		/// </summary>
		public int PriceTerms
		{
			get { return _PriceTerms;}
			set
			{
				_PriceTerms=value;
			}
		}

		/// <summary>
		///商品编码
		///在存储过程中查询条件内部参数名为:
		/// "GoodsCode"
		///</summary>
		private string _GoodsCode="";
		public string GoodsCode
		{
			get { return _GoodsCode;}
			set
			{
				_GoodsCode=value;
			}
		}

		/// <summary>
		///制单时间
		///在存储过程中查询条件内部参数名为:
		/// "CreateTimeB"
		///</summary>
		private string _CreateTimeB="1999-1-1";
		/// <summary>
		/// Start of the creation-date range, paired with CreateTimeE. Both are strings defaulting
		/// to "1999-1-1" while registered as DateTime.
		/// </summary>
		public string CreateTimeB
		{
			get { return _CreateTimeB;}
			set
			{
				_CreateTimeB=value;
			}
		}

		/// <summary>
		///制单时间
		///在存储过程中查询条件内部参数名为:
		/// "CreateTimeE"
		///</summary>
		private string _CreateTimeE="1999-1-1";
		public string CreateTimeE
		{
			get { return _CreateTimeE;}
			set
			{
				_CreateTimeE=value;
			}
		}

		/// <summary>
		///中文名称
		///在存储过程中查询条件内部参数名为:
		/// "GoodsCName"
		///</summary>
		private string _GoodsCName="";
		/// <summary>
		/// Last of the Input entries: a string that defaults to empty and is registered as VarChar.
		/// </summary>
		public string GoodsCName
		{
			get { return _GoodsCName;}
			set
			{
				_GoodsCName=value;
			}
		}

		#endregion 属性

		#region 构造函数
		/// <summary>
		/// Private, so instances come only from Instance. All registrations are built in one pass.
		/// The order of the blocks sets the order of names in _arraylist, which is the only ordered
		/// collection here, since Hashtable keeps no order.
		/// </summary>
		private CPara_stat300112()
		{
			// These five members are assigned but not declared in this class, so they come from
			// CParaBase. The property and query collections come from their own Instance methods.
			// The two Hashtables and the ArrayList are created fresh for each object.
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			#region 添加参数列 Add(string p_strColumnName,ParameterDirection p_inoutposition,SqlDbType p_paraSqlType)

			#region 参数列名:'OpCode',中文显示名为业务员
			//在存储过程中的参数名为:
			// "@OpCode"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar)); 
			// Each block follows the same pattern. It adds to the property collection
			// unconditionally, then adds to the three local collections only when the name is not
			// there yet. A repeated name therefore keeps its first entry in those three. The
			// guards also avoid the ArgumentException that Hashtable.Add throws on a duplicate
			// key.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","业务员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				// The second argument of CTableColumn is empty for plain fields and a dictionary
				// name for lookup fields, as with DictTradeMode below. The last argument runs from
				// 0 to 19 in block order.
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",0));
			}

			#endregion 列项:'OpCode'

			#region 参数列名:'dtfShipping',中文显示名为信用证装期
			//在存储过程中的参数名为:
			// "dtfShipping"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfShipping",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("dtfShipping"))
			{
				_arraylist.Add("dtfShipping");
			}
			if(!_column_list.ContainsKey("dtfShipping"))
			{
				_column_list.Add("dtfShipping","信用证装期");
			}
			if(!_list.ContainsKey("dtfShipping"))
			{
				// DateTime entries pass "DateTime" as the type text, matching the SqlDbType given
				// to ParaProperty in the same block.
				_list.Add("dtfShipping",new EvlaRa.DataLib.CTableColumn("dtfShipping","","DateTime",1));
			}

			#endregion 列项:'dtfShipping'

			#region 参数列名:'dttShipping',中文显示名为至
			//在存储过程中的参数名为:
			// "dttShipping"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttShipping",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("dttShipping"))
			{
				_arraylist.Add("dttShipping");
			}
			if(!_column_list.ContainsKey("dttShipping"))
			{
				_column_list.Add("dttShipping","至");
			}
			if(!_list.ContainsKey("dttShipping"))
			{
				_list.Add("dttShipping",new EvlaRa.DataLib.CTableColumn("dttShipping","","DateTime",2));
			}

			#endregion 列项:'dttShipping'

			#region 参数列名:'CustID',中文显示名为客户
			//在存储过程中的参数名为:
			// "CustID"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int)); 
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",3));
			}

			#endregion 列项:'CustID'

			#region 参数列名:'TradeMode',中文显示名为贸易方式
			//在存储过程中的参数名为:
			// "TradeMode"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar)); 
			// The query collection gets a separate CTableColumn built with the same four arguments
			// as the one stored in _list a few lines later. Only entries with a dictionary name
			// are added there, six in all.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TradeMode", "DictTradeMode", "VarChar", 4))); 
			if(!_arraylist.Contains("TradeMode"))
			{
				_arraylist.Add("TradeMode");
			}
			if(!_column_list.ContainsKey("TradeMode"))
			{
				_column_list.Add("TradeMode","贸易方式");
			}
			if(!_list.ContainsKey("TradeMode"))
			{
				_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode","DictTradeMode","VarChar",4));
			}

			#endregion 列项:'TradeMode'

			#region 参数列名:'TransMode',中文显示名为运输方式
			//在存储过程中的参数名为:
			// "TransMode"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar)); 
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("TransMode", "DictTransMode", "VarChar", 5))); 
			if(!_arraylist.Contains("TransMode"))
			{
				_arraylist.Add("TransMode");
			}
			if(!_column_list.ContainsKey("TransMode"))
			{
				_column_list.Add("TransMode","运输方式");
			}
			if(!_list.ContainsKey("TransMode"))
			{
				_list.Add("TransMode",new EvlaRa.DataLib.CTableColumn("TransMode","DictTransMode","VarChar",5));
			}

			#endregion 列项:'TransMode'

			#region 参数列名:'StartPlace',中文显示名为起运地
			//在存储过程中的参数名为:
			// "StartPlace"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar)); 
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6))); 
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace","起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace",new EvlaRa.DataLib.CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			}

			#endregion 列项:'StartPlace'

			#region 参数列名:'EndPlace',中文显示名为目的地
			//在存储过程中的参数名为:
			// "EndPlace"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar)); 
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7))); 
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace","目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace",new EvlaRa.DataLib.CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			}

			#endregion 列项:'EndPlace'

			#region 参数列名:'PriceTerms',中文显示名为价格术语
			//在存储过程中的参数名为:
			// "PriceTerms"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PriceTerms",ParameterDirection.Input,SqlDbType.Int)); 
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("PriceTerms", "DictPriceTerm", "Int", 8))); 
			if(!_arraylist.Contains("PriceTerms"))
			{
				_arraylist.Add("PriceTerms");
			}
			if(!_column_list.ContainsKey("PriceTerms"))
			{
				_column_list.Add("PriceTerms","价格术语");
			}
			if(!_list.ContainsKey("PriceTerms"))
			{
				_list.Add("PriceTerms",new EvlaRa.DataLib.CTableColumn("PriceTerms","DictPriceTerm","Int",8));
			}

			#endregion 列项:'PriceTerms'

			#region 参数列名:'GoodsCode',中文显示名为商品编码
			//在存储过程中的参数名为:
			// "GoodsCode"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar)); 
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode","商品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",9));
			}

			#endregion 列项:'GoodsCode'

			#region 参数列名:'CreateTimeB',中文显示名为制单日期
			//在存储过程中的参数名为:
			// "CreateTimeB"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("CreateTimeB"))
			{
				_arraylist.Add("CreateTimeB");
			}
			if(!_column_list.ContainsKey("CreateTimeB"))
			{
				_column_list.Add("CreateTimeB","制单日期");
			}
			if(!_list.ContainsKey("CreateTimeB"))
			{
				_list.Add("CreateTimeB",new EvlaRa.DataLib.CTableColumn("CreateTimeB","","DateTime",10));
			}

			#endregion 列项:'CreateTimeB'

			#region 参数列名:'CreateTimeE',中文显示名为至
			//在存储过程中的参数名为:
			// "CreateTimeE"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime)); 
			if(!_arraylist.Contains("CreateTimeE"))
			{
				_arraylist.Add("CreateTimeE");
			}
			if(!_column_list.ContainsKey("CreateTimeE"))
			{
				_column_list.Add("CreateTimeE","至");
			}
			if(!_list.ContainsKey("CreateTimeE"))
			{
				_list.Add("CreateTimeE",new EvlaRa.DataLib.CTableColumn("CreateTimeE","","DateTime",11));
			}

			#endregion 列项:'CreateTimeE'

			#region 参数列名:'GoodsCName',中文显示名为中文名称
			//在存储过程中的参数名为:
			// "GoodsCName"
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
				_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",12));
			}

			#endregion 列项:'GoodsCName'

			#region 参数列名:'TradeMode',中文显示名为贸易方式
			//在存储过程中的参数名为:
			// "TradeMode"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TradeMode",ParameterDirection.ReturnValue,SqlDbType.VarChar)); 
			// TradeMode is registered a second time, now as a ReturnValue, so the property
			// collection receives two entries with this name. "TradeMode" is already in
			// _arraylist, _column_list and _list from the Input block, so the three guarded adds
			// below are skipped. Those tables keep the Input entry, with DictTradeMode and 4.
			if(!_arraylist.Contains("TradeMode"))
			{
				_arraylist.Add("TradeMode");
			}
			if(!_column_list.ContainsKey("TradeMode"))
			{
				_column_list.Add("TradeMode","贸易方式");
			}
			if(!_list.ContainsKey("TradeMode"))
			{
				_list.Add("TradeMode",new EvlaRa.DataLib.CTableColumn("TradeMode","","VarChar",13));
			}

			#endregion 列项:'TradeMode'

			#region 参数列名:'GoodsNum',中文显示名为出运数量
			//在存储过程中的参数名为:
			// "GoodsNum"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Int)); 
			// From here on the entries use ParameterDirection.ReturnValue, and none has a matching
			// property on this class. GoodsNum and CarryNum are registered as Int.
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum","出运数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum",new EvlaRa.DataLib.CTableColumn("GoodsNum","","Int",14));
			}

			#endregion 列项:'GoodsNum'

			#region 参数列名:'CarryNum',中文显示名为出运次数
			//在存储过程中的参数名为:
			// "CarryNum"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",ParameterDirection.ReturnValue,SqlDbType.Int)); 
			if(!_arraylist.Contains("CarryNum"))
			{
				_arraylist.Add("CarryNum");
			}
			if(!_column_list.ContainsKey("CarryNum"))
			{
				_column_list.Add("CarryNum","出运次数");
			}
			if(!_list.ContainsKey("CarryNum"))
			{
				_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Int",15));
			}

			#endregion 列项:'CarryNum'

			#region 参数列名:'CarryPercent',中文显示名为百分比(%)
			//在存储过程中的参数名为:
			// "CarryPercent"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryPercent",ParameterDirection.ReturnValue,SqlDbType.Decimal)); 
			// Registered as Decimal; its caption marks the value as a percentage.
			if(!_arraylist.Contains("CarryPercent"))
			{
				_arraylist.Add("CarryPercent");
			}
			if(!_column_list.ContainsKey("CarryPercent"))
			{
				_column_list.Add("CarryPercent","百分比(%)");
			}
			if(!_list.ContainsKey("CarryPercent"))
			{
				_list.Add("CarryPercent",new EvlaRa.DataLib.CTableColumn("CarryPercent","","Decimal",16));
			}

			#endregion 列项:'CarryPercent'

			#region 参数列名:'MoneyKind',中文显示名为币种
			//在存储过程中的参数名为:
			// "MoneyKind"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int)); 
			// The only ReturnValue entry with a dictionary name, so it is the only output added to
			// the query collection. It uses DictCurrency with Int type.
			_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 17))); 
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new EvlaRa.DataLib.CTableColumn("MoneyKind","DictCurrency","Int",17));
			}

			#endregion 列项:'MoneyKind'

			#region 参数列名:'TotalMoney',中文显示名为人民币总额
			//在存储过程中的参数名为:
			// "TotalMoney"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal)); 
			// TotalMoney and FCTotalMoney are both Decimal. By caption, the first is a total in
			// RMB and the second is the total amount.
			if(!_arraylist.Contains("TotalMoney"))
			{
				_arraylist.Add("TotalMoney");
			}
			if(!_column_list.ContainsKey("TotalMoney"))
			{
				_column_list.Add("TotalMoney","人民币总额");
			}
			if(!_list.ContainsKey("TotalMoney"))
			{
				_list.Add("TotalMoney",new EvlaRa.DataLib.CTableColumn("TotalMoney","","Decimal",18));
			}

			#endregion 列项:'TotalMoney'

			#region 参数列名:'FCTotalMoney',中文显示名为总金额
			//在存储过程中的参数名为:
			// "FCTotalMoney"
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal)); 
			if(!_arraylist.Contains("FCTotalMoney"))
			{
				_arraylist.Add("FCTotalMoney");
			}
			if(!_column_list.ContainsKey("FCTotalMoney"))
			{
				_column_list.Add("FCTotalMoney","总金额");
			}
			if(!_list.ContainsKey("FCTotalMoney"))
			{
				_list.Add("FCTotalMoney",new EvlaRa.DataLib.CTableColumn("FCTotalMoney","","Decimal",19));
			}

			#endregion 列项:'FCTotalMoney'
			
			#endregion 添加参数列 Add(string p_strColumnName,ParameterDirection p_inoutposition,SqlDbType p_paraSqlType)

		}
		#endregion

		/// <summary>
		/// Returns a new object on every call, so each caller gets its own Hashtables and
		/// ArrayList. Whether the property and query collections are shared depends on their own
		/// Instance methods.
		/// </summary>
		public static CPara_stat300112 Instance()
		{
			return new CPara_stat300112();
		}
	}
}
