/*
 * Describes one statistics query as parameter metadata for CParaBase: the filters it accepts and
 * the result columns it returns. Each filter value is held in a property whose backing field
 * supplies a default. The private constructor registers every filter as an Input ParaProperty and
 * every result column as a ReturnValue ParaProperty. It also records each name in an ordered
 * ArrayList, a name-to-caption Hashtable and a name-to-CTableColumn Hashtable. Columns bound to a
 * dictionary name are also added to the query collection. Objects come only from Instance, so each
 * one has run the whole registration sequence.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
    /// <summary>
    /// 采购合同产品统计
    ///</summary>
    public class CPara_stat210106 : CParaBase
    {	
		#region 参数定义
		/// <summary>
		/// 签约日期
		///</summary>
	    private string _SignDateBegin = "1999-1-1";
		/// <summary>
		/// Kept as text with the default "1999-1-1", though the constructor registers it as
		/// SqlDbType.DateTime. Any value assigned should therefore be a date string, not an
		/// arbitrary label.
		/// </summary>
		public string SignDateBegin
		{
			get { return _SignDateBegin; }
			set { _SignDateBegin = value; }		
		}
		
		/// <summary>
		/// 至
		///</summary>
	    private string _SignDateEnd = "1999-1-1";
		/// <summary>
		/// Upper bound paired with SignDateBegin; same text default and DateTime registration.
		/// </summary>
		public string SignDateEnd
		{
			get { return _SignDateEnd; }
			set { _SignDateEnd = value; }		
		}
		
		/// <summary>
		/// 操作员
		///</summary>
	    private string _OpCodes = "";
		/// <summary>
		/// Free text, empty by default, registered as VarChar. Nothing here splits or checks the
		/// value.
		/// </summary>
		public string OpCodes
		{
			get { return _OpCodes; }
			set { _OpCodes = value; }		
		}
		
		/// <summary>
		/// 交货日期
		///</summary>
	    private string _DeliverDateBegin = "1999-1-1";
		/// <summary>
		/// Lower bound of the second date range; text default "1999-1-1", registered as DateTime.
		/// </summary>
		public string DeliverDateBegin
		{
			get { return _DeliverDateBegin; }
			set { _DeliverDateBegin = value; }		
		}
		
		/// <summary>
		/// 至
		///</summary>
	    private string _DeliverDateEnd = "1999-1-1";
		/// <summary>
		/// Upper bound paired with DeliverDateBegin.
		/// </summary>
		public string DeliverDateEnd
		{
			get { return _DeliverDateEnd; }
			set { _DeliverDateEnd = value; }		
		}
		
		/// <summary>
		/// 业务员
		///</summary>
	    private string _CustOpCodes = "";
		public string CustOpCodes
		{
			get { return _CustOpCodes; }
			set { _CustOpCodes = value; }		
		}
		
		/// <summary>
		/// 币种
		///</summary>
	    private string _MoneyKind = "";
		/// <summary>
		/// Registered both as an input filter and, further down, as a result column under the same
		/// name.
		/// </summary>
		public string MoneyKind
		{
			get { return _MoneyKind; }
			set { _MoneyKind = value; }		
		}
		
		/// <summary>
		/// 签约单位
		///</summary>
	    private string _CompanyID = "";
		/// <summary>
		/// Its column carries the dictionary name "DictCompany", so the constructor also adds it to
		/// the query collection.
		/// </summary>
		public string CompanyID
		{
			get { return _CompanyID; }
			set { _CompanyID = value; }		
		}
		
		/// <summary>
		/// 厂商名称
		///</summary>
	    private int _CustID;
		/// <summary>
		/// The only int filter here, so it defaults to 0 rather than an empty string, and it is
		/// registered as SqlDbType.Int.
		/// </summary>
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }		
		}
		
		/// <summary>
		/// 产品编码
		///</summary>
	    private string _GoodsCodes = "";
		public string GoodsCodes
		{
			get { return _GoodsCodes; }
			set { _GoodsCodes = value; }		
		}
		
		/// <summary>
		/// 审批范围
		///</summary>
	    private string _StatRange = "";
		public string StatRange
		{
			get { return _StatRange; }
			set { _StatRange = value; }		
		}
		
		/// <summary>
		/// 执行范围
		///</summary>
	    private string _ExecRange = "";
		public string ExecRange
		{
			get { return _ExecRange; }
			set { _ExecRange = value; }		
		}
		/// <summary>
		/// Private, so Instance is the only way to build one. The collections it fills are fields
		/// this class does not declare, so they come from CParaBase. The two collection objects
		/// come from the Instance factories of their classes, while the Hashtables and the
		/// ArrayList are created new here. Every parameter then goes through the same steps in a
		/// fixed order, and the CTableColumn ordinals run 0 to 20 in that order.
		/// </summary>
		private CPara_stat210106()
		{
			_propertycollection = ParaPropertyCollection.Instance ();
			_qurycollection = CQueryParaCollection.Instance ();
			_list = new System.Collections.Hashtable ();
			_column_list = new System.Collections.Hashtable ();
			_arraylist = new System.Collections.ArrayList ();
			// The ParaProperty add is unguarded, while the three adds after it check for an
			// existing name first.
			_propertycollection.Add (new ParaProperty ("SignDateBegin", ParameterDirection.Input, SqlDbType.DateTime));
			// ArrayList.Contains is a linear scan. It keeps each name once while preserving
			// first-registration order.
			if (!_arraylist.Contains("SignDateBegin")){
				_arraylist.Add ("SignDateBegin");
                }
				// Hashtable.Add throws ArgumentException on an existing key, so this check is what
				// lets a repeated name pass without failing.
				if (!_column_list.ContainsKey ("SignDateBegin"))
			   { 
			         _column_list.Add ("SignDateBegin","签约日期");
			   }
					if (!_list.ContainsKey("SignDateBegin"))
					{
						// The arguments are the column name, a dictionary name (empty when none),
						// a type name matching the SqlDbType above, and an ordinal.
						_list.Add ("SignDateBegin",new CTableColumn ("SignDateBegin","","DateTime",0));
					}
			_propertycollection.Add (new ParaProperty ("SignDateEnd", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("SignDateEnd")){
				_arraylist.Add ("SignDateEnd");
                }
				if (!_column_list.ContainsKey ("SignDateEnd"))
			   { 
			         _column_list.Add ("SignDateEnd","至");
			   }
					if (!_list.ContainsKey("SignDateEnd"))
					{
						_list.Add ("SignDateEnd",new CTableColumn ("SignDateEnd","","DateTime",1));
					}
			_propertycollection.Add (new ParaProperty ("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes")){
				_arraylist.Add ("OpCodes");
                }
				if (!_column_list.ContainsKey ("OpCodes"))
			   { 
			         _column_list.Add ("OpCodes","操作员");
			   }
					if (!_list.ContainsKey("OpCodes"))
					{
						_list.Add ("OpCodes",new CTableColumn ("OpCodes","","VarChar",2));
					}
			_propertycollection.Add (new ParaProperty ("DeliverDateBegin", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateBegin")){
				_arraylist.Add ("DeliverDateBegin");
                }
				if (!_column_list.ContainsKey ("DeliverDateBegin"))
			   { 
			         _column_list.Add ("DeliverDateBegin","交货日期");
			   }
					if (!_list.ContainsKey("DeliverDateBegin"))
					{
						_list.Add ("DeliverDateBegin",new CTableColumn ("DeliverDateBegin","","DateTime",3));
					}
			_propertycollection.Add (new ParaProperty ("DeliverDateEnd", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("DeliverDateEnd")){
				_arraylist.Add ("DeliverDateEnd");
                }
				if (!_column_list.ContainsKey ("DeliverDateEnd"))
			   { 
			         _column_list.Add ("DeliverDateEnd","至");
			   }
					if (!_list.ContainsKey("DeliverDateEnd"))
					{
						_list.Add ("DeliverDateEnd",new CTableColumn ("DeliverDateEnd","","DateTime",4));
					}
			_propertycollection.Add (new ParaProperty ("CustOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("CustOpCodes")){
				_arraylist.Add ("CustOpCodes");
                }
				if (!_column_list.ContainsKey ("CustOpCodes"))
			   { 
			         _column_list.Add ("CustOpCodes","业务员");
			   }
					if (!_list.ContainsKey("CustOpCodes"))
					{
						_list.Add ("CustOpCodes",new CTableColumn ("CustOpCodes","","VarChar",5));
					}
			_propertycollection.Add (new ParaProperty ("MoneyKind", ParameterDirection.Input, SqlDbType.VarChar));
			// Only columns with a non-empty dictionary name get a CQueryShowPara entry. The same
			// CTableColumn values are then repeated for _list.
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("MoneyKind","DictCurrency","VarChar",6)));
			if (!_arraylist.Contains("MoneyKind")){
				_arraylist.Add ("MoneyKind");
                }
				if (!_column_list.ContainsKey ("MoneyKind"))
			   { 
			         _column_list.Add ("MoneyKind","币种");
			   }
					if (!_list.ContainsKey("MoneyKind"))
					{
						_list.Add ("MoneyKind",new CTableColumn ("MoneyKind","DictCurrency","VarChar",6));
					}
			_propertycollection.Add (new ParaProperty ("CompanyID", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("CompanyID","DictCompany","VarChar",7)));
			if (!_arraylist.Contains("CompanyID")){
				_arraylist.Add ("CompanyID");
                }
				if (!_column_list.ContainsKey ("CompanyID"))
			   { 
			         _column_list.Add ("CompanyID","签约单位");
			   }
					if (!_list.ContainsKey("CompanyID"))
					{
						_list.Add ("CompanyID",new CTableColumn ("CompanyID","DictCompany","VarChar",7));
					}
			_propertycollection.Add (new ParaProperty ("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")){
				_arraylist.Add ("CustID");
                }
				if (!_column_list.ContainsKey ("CustID"))
			   { 
			         _column_list.Add ("CustID","厂商名称");
			   }
					if (!_list.ContainsKey("CustID"))
					{
						_list.Add ("CustID",new CTableColumn ("CustID","","Int",8));
					}
			_propertycollection.Add (new ParaProperty ("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCodes")){
				_arraylist.Add ("GoodsCodes");
                }
				if (!_column_list.ContainsKey ("GoodsCodes"))
			   { 
			         _column_list.Add ("GoodsCodes","产品编码");
			   }
					if (!_list.ContainsKey("GoodsCodes"))
					{
						_list.Add ("GoodsCodes",new CTableColumn ("GoodsCodes","","VarChar",9));
					}
			_propertycollection.Add (new ParaProperty ("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("StatRange","DictApproveStatus","VarChar",10)));
			if (!_arraylist.Contains("StatRange")){
				_arraylist.Add ("StatRange");
                }
				if (!_column_list.ContainsKey ("StatRange"))
			   { 
			         _column_list.Add ("StatRange","审批范围");
			   }
					if (!_list.ContainsKey("StatRange"))
					{
						_list.Add ("StatRange",new CTableColumn ("StatRange","DictApproveStatus","VarChar",10));
					}
			_propertycollection.Add (new ParaProperty ("ExecRange", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("ExecRange","DictExecStatus","VarChar",11)));
			if (!_arraylist.Contains("ExecRange")){
				_arraylist.Add ("ExecRange");
                }
				if (!_column_list.ContainsKey ("ExecRange"))
			   { 
			         _column_list.Add ("ExecRange","执行范围");
			   }
					if (!_list.ContainsKey("ExecRange"))
					{
						_list.Add ("ExecRange",new CTableColumn ("ExecRange","DictExecStatus","VarChar",11));
					}
			// Result columns start here. They are registered with ParameterDirection.ReturnValue
			// and have no matching property on this class.
			_propertycollection.Add (new ParaProperty ("GoodsCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCode")){
				_arraylist.Add ("GoodsCode");
                }
				if (!_column_list.ContainsKey ("GoodsCode"))
			   { 
			         _column_list.Add ("GoodsCode","商品编码");
			   }
					if (!_list.ContainsKey("GoodsCode"))
					{
						_list.Add ("GoodsCode",new CTableColumn ("GoodsCode","","VarChar",12));
					}
			_propertycollection.Add (new ParaProperty ("SpecNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SpecNo")){
				_arraylist.Add ("SpecNo");
                }
				if (!_column_list.ContainsKey ("SpecNo"))
			   { 
			         _column_list.Add ("SpecNo","规格编号");
			   }
					if (!_list.ContainsKey("SpecNo"))
					{
						_list.Add ("SpecNo",new CTableColumn ("SpecNo","","VarChar",13));
					}
			_propertycollection.Add (new ParaProperty ("GoodsName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsName")){
				_arraylist.Add ("GoodsName");
                }
				if (!_column_list.ContainsKey ("GoodsName"))
			   { 
			         _column_list.Add ("GoodsName","商品名称");
			   }
					if (!_list.ContainsKey("GoodsName"))
					{
						_list.Add ("GoodsName",new CTableColumn ("GoodsName","","VarChar",14));
					}
			_propertycollection.Add (new ParaProperty ("GoodsUnit", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// Bound to "DictNumUnt", so like the other dictionary columns it also goes into the
			// query collection.
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("GoodsUnit","DictNumUnt","VarChar",15)));
			if (!_arraylist.Contains("GoodsUnit")){
				_arraylist.Add ("GoodsUnit");
                }
				if (!_column_list.ContainsKey ("GoodsUnit"))
			   { 
			         _column_list.Add ("GoodsUnit","单位");
			   }
					if (!_list.ContainsKey("GoodsUnit"))
					{
						_list.Add ("GoodsUnit",new CTableColumn ("GoodsUnit","DictNumUnt","VarChar",15));
					}
			// MoneyKind is registered a second time, now as a ReturnValue. This ParaProperty add
			// is unguarded, so the property collection receives it.
			_propertycollection.Add (new ParaProperty ("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// This second query entry is also unguarded and carries ordinal 16.
			_qurycollection.Add (CQueryShowPara.Instance (new CTableColumn ("MoneyKind","DictCurrency","VarChar",16)));
			// MoneyKind is already in all three name structures from its input registration. This
			// and the next two guarded adds are therefore skipped, and _list keeps the ordinal-6
			// column.
			if (!_arraylist.Contains("MoneyKind")){
				_arraylist.Add ("MoneyKind");
                }
				if (!_column_list.ContainsKey ("MoneyKind"))
			   { 
			         _column_list.Add ("MoneyKind","币种");
			   }
					if (!_list.ContainsKey("MoneyKind"))
					{
						_list.Add ("MoneyKind",new CTableColumn ("MoneyKind","DictCurrency","VarChar",16));
					}
			_propertycollection.Add (new ParaProperty ("SumGoodsNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("SumGoodsNum")){
				_arraylist.Add ("SumGoodsNum");
                }
				if (!_column_list.ContainsKey ("SumGoodsNum"))
			   { 
			         _column_list.Add ("SumGoodsNum","商品总量");
			   }
					if (!_list.ContainsKey("SumGoodsNum"))
					{
						_list.Add ("SumGoodsNum",new CTableColumn ("SumGoodsNum","","Int",17));
					}
			// Registered as Decimal, unlike the Int counts around it.
			_propertycollection.Add (new ParaProperty ("TotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("TotalMoney")){
				_arraylist.Add ("TotalMoney");
                }
				if (!_column_list.ContainsKey ("TotalMoney"))
			   { 
			         _column_list.Add ("TotalMoney","采购金额");
			   }
					if (!_list.ContainsKey("TotalMoney"))
					{
						_list.Add ("TotalMoney",new CTableColumn ("TotalMoney","","Decimal",18));
					}
			_propertycollection.Add (new ParaProperty ("StockCnt", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("StockCnt")){
				_arraylist.Add ("StockCnt");
                }
				if (!_column_list.ContainsKey ("StockCnt"))
			   { 
			         _column_list.Add ("StockCnt","采购合同数量");
			   }
					if (!_list.ContainsKey("StockCnt"))
					{
						_list.Add ("StockCnt",new CTableColumn ("StockCnt","","Int",19));
					}
			// Last registration; ordinal 20 closes the sequence. A new column added after it would
			// take ordinal 21.
			_propertycollection.Add (new ParaProperty ("ProductRate", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("ProductRate")){
				_arraylist.Add ("ProductRate");
                }
				if (!_column_list.ContainsKey ("ProductRate"))
			   { 
			         _column_list.Add ("ProductRate","采购金额比例(%)");
			   }
					if (!_list.ContainsKey("ProductRate"))
					{
						_list.Add ("ProductRate",new CTableColumn ("ProductRate","","Decimal",20));
					}
		}
		#endregion
		/// <summary>
		/// Each call runs the full constructor and returns a new object.
		/// </summary>
		public static CPara_stat210106 Instance()
			{
				return new CPara_stat210106();
			}		
	}	
}
