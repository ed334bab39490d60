/*
 * Describes one statistics query's parameters and result columns to the EvlaRa.DataLib parameter
 * framework, and holds the filter values a caller sets before the query runs. The private
 * constructor registers twenty names in a fixed order: thirteen input filters, then seven
 * return-value columns. Each name gets a SqlDbType, a display label and a CTableColumn whose last
 * argument is its position, from 0 to 19. Columns whose values come from a lookup dictionary are
 * also added to the query collection. Callers get an object through Instance and then set the
 * input properties. Only the thirteen inputs have backing fields here.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
	/// <summary>
	/// Derives from CParaBase, which supplies the five collections the constructor fills.
	/// </summary>
	public class CPara_stat300107 : EvlaRa.DataLib.CParaBase
	{
		/*Variable*/
		private string _OpCode="";
		/// <summary>
		/// The date filters are stored as strings initialised to "1999-1-1", even though their
		/// parameters are registered with SqlDbType.DateTime at indexes 1, 2, 10 and 11.
		/// </summary>
		private string _dtfShipping="1999-1-1";
		private string _dttShipping="1999-1-1";
		/// <summary>
		/// CustID and PriceTerms have no initialiser, so they start at 0, unlike the string
		/// filters, which start as "" or a date string.
		/// </summary>
		private int _CustID;
		private string _PayMode="";
		private string _TransMode="";
		private string _StartPlace="";
		private string _EndPlace="";
		private int _PriceTerms;
		private string _GoodsCode="";
		private string _CreateTimeB="1999-1-1";
		private string _CreateTimeE="1999-1-1";
		private string _GoodsCName="";

		/*构造函数*/
		private CPara_stat300107()
		{
			// The property and query collections come from Instance factories, while the three
			// name tables below are created fresh for each object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Every name is written to four places: a ParaProperty with its direction and
			// SqlDbType, the _arraylist that keeps registration order, _column_list mapping name
			// to display label, and _list mapping name to a CTableColumn carrying its type text
			// and index. The ContainsKey checks stop Hashtable.Add from throwing on a repeated
			// key. All twenty names are distinct, so every one is added.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode", "业务员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));}
			
			_propertycollection.Add(new ParaProperty("dtfShipping", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfShipping")){_arraylist.Add("dtfShipping");}
			if(!_column_list.ContainsKey("dtfShipping")){_column_list.Add("dtfShipping", "信用证装期");}
			if(!_list.ContainsKey("dtfShipping")){_list.Add("dtfShipping", new CTableColumn("dtfShipping", "", "DateTime", 1));}
			
			_propertycollection.Add(new ParaProperty("dttShipping", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dttShipping")){_arraylist.Add("dttShipping");}
			if(!_column_list.ContainsKey("dttShipping")){_column_list.Add("dttShipping", "至");}
			if(!_list.ContainsKey("dttShipping")){_list.Add("dttShipping", new CTableColumn("dttShipping", "", "DateTime", 2));}
			
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){_arraylist.Add("CustID");}
			if(!_column_list.ContainsKey("CustID")){_column_list.Add("CustID", "客户");}
			if(!_list.ContainsKey("CustID")){_list.Add("CustID", new CTableColumn("CustID", "", "Int", 3));}
			
			_propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
			// A non-empty second CTableColumn argument names a lookup dictionary, and such columns
			// are also registered with _qurycollection through CQueryShowPara. Seven names follow
			// this pattern: PayMode, TransMode, StartPlace, EndPlace, PriceTerms, PriceTerm and
			// MoneyKind. The CTableColumn passed here repeats the one stored in _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar", 4)));
			if(!_arraylist.Contains("PayMode")){_arraylist.Add("PayMode");}
			if(!_column_list.ContainsKey("PayMode")){_column_list.Add("PayMode", "付款方式");}
			if(!_list.ContainsKey("PayMode")){_list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar", 4));}

			_propertycollection.Add(new ParaProperty("TransMode", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode", "DictTransMode", "VarChar", 5)));
			if(!_arraylist.Contains("TransMode")){_arraylist.Add("TransMode");}
			if(!_column_list.ContainsKey("TransMode")){_column_list.Add("TransMode", "运输方式");}
			if(!_list.ContainsKey("TransMode")){_list.Add("TransMode", new CTableColumn("TransMode", "DictTransMode", "VarChar", 5));}

			_propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6)));
			if(!_arraylist.Contains("StartPlace")){_arraylist.Add("StartPlace");}
			if(!_column_list.ContainsKey("StartPlace")){_column_list.Add("StartPlace", "起运地");}
			if(!_list.ContainsKey("StartPlace")){_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 6));}

			_propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7)));
			if(!_arraylist.Contains("EndPlace")){_arraylist.Add("EndPlace");}
			if(!_column_list.ContainsKey("EndPlace")){_column_list.Add("EndPlace", "目的地");}
			if(!_list.ContainsKey("EndPlace")){_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 7));}

			// PriceTerms is the only dictionary-backed input typed Int. Its property is an int,
			// while the other dictionary-backed inputs are strings.
			_propertycollection.Add(new ParaProperty("PriceTerms", ParameterDirection.Input, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerms", "DictPriceTerm", "Int", 8)));
			if(!_arraylist.Contains("PriceTerms")){_arraylist.Add("PriceTerms");}
			if(!_column_list.ContainsKey("PriceTerms")){_column_list.Add("PriceTerms", "价格术语");}
			if(!_list.ContainsKey("PriceTerms")){_list.Add("PriceTerms", new CTableColumn("PriceTerms", "DictPriceTerm", "Int", 8));}
			
			_propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode");}
			if(!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode", "商品编码");}
			if(!_list.ContainsKey("GoodsCode")){_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 9));}
			
			// CreateTimeB and CreateTimeE form the second date range after
			// dtfShipping/dttShipping, and both ranges label their end field with the same text.
			_propertycollection.Add(new ParaProperty("CreateTimeB", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB")){_arraylist.Add("CreateTimeB");}
			if(!_column_list.ContainsKey("CreateTimeB")){_column_list.Add("CreateTimeB", "制单日期");}
			if(!_list.ContainsKey("CreateTimeB")){_list.Add("CreateTimeB", new CTableColumn("CreateTimeB", "", "DateTime", 10));}
			
			_propertycollection.Add(new ParaProperty("CreateTimeE", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE")){_arraylist.Add("CreateTimeE");}
			if(!_column_list.ContainsKey("CreateTimeE")){_column_list.Add("CreateTimeE", "至");}
			if(!_list.ContainsKey("CreateTimeE")){_list.Add("CreateTimeE", new CTableColumn("CreateTimeE", "", "DateTime", 11));}
			
			_propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName");}
			if(!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName", "中文名称");}
			if(!_list.ContainsKey("GoodsCName")){_list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 12));}

			// From here on, each property has direction ReturnValue and the indexes continue from
			// 13 after the inputs' 0 to 12. None of these seven has a field or accessor in this
			// class. PriceTerm shares the DictPriceTerm dictionary and the label of the input
			// PriceTerms, and differs only by the trailing s.
			_propertycollection.Add(new ParaProperty("PriceTerm", ParameterDirection.ReturnValue, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "Int", 13)));
			if(!_arraylist.Contains("PriceTerm")){_arraylist.Add("PriceTerm");}
			if(!_column_list.ContainsKey("PriceTerm")){_column_list.Add("PriceTerm", "价格术语");}
			if(!_list.ContainsKey("PriceTerm")){_list.Add("PriceTerm", new CTableColumn("PriceTerm", "DictPriceTerm", "Int", 13));}
			
			_propertycollection.Add(new ParaProperty("GoodsNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("GoodsNum")){_arraylist.Add("GoodsNum");}
			if(!_column_list.ContainsKey("GoodsNum")){_column_list.Add("GoodsNum", "出运数量");}
			if(!_list.ContainsKey("GoodsNum")){_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Int", 14));}
			
			// GoodsNum and CarryNum are plain Int result columns with no dictionary, so they get
			// no CQueryShowPara entry.
			_propertycollection.Add(new ParaProperty("CarryNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("CarryNum")){_arraylist.Add("CarryNum");}
			if(!_column_list.ContainsKey("CarryNum")){_column_list.Add("CarryNum", "出运次数");}
			if(!_list.ContainsKey("CarryNum")){_list.Add("CarryNum", new CTableColumn("CarryNum", "", "Int", 15));}
			
			// CarryPercent and the two money columns are the only Decimal entries, and
			// CarryPercent's label carries the percent sign itself.
			_propertycollection.Add(new ParaProperty("CarryPercent", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("CarryPercent")){_arraylist.Add("CarryPercent");}
			if(!_column_list.ContainsKey("CarryPercent")){_column_list.Add("CarryPercent", "百分比(%)");}
			if(!_list.ContainsKey("CarryPercent")){_list.Add("CarryPercent", new CTableColumn("CarryPercent", "", "Decimal", 16));}
			
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
			// MoneyKind is the one result column resolved through DictCurrency.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 17)));
			if(!_arraylist.Contains("MoneyKind")){_arraylist.Add("MoneyKind");}
			if(!_column_list.ContainsKey("MoneyKind")){_column_list.Add("MoneyKind", "币种");}
			if(!_list.ContainsKey("MoneyKind")){_list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 17));}
			
			_propertycollection.Add(new ParaProperty("TotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney")){_arraylist.Add("TotalMoney");}
			if(!_column_list.ContainsKey("TotalMoney")){_column_list.Add("TotalMoney", "人民币总额");}
			if(!_list.ContainsKey("TotalMoney")){_list.Add("TotalMoney", new CTableColumn("TotalMoney", "", "Decimal", 18));}
			
			// FCTotalMoney is the last entry, index 19, and no property is added after it.
			_propertycollection.Add(new ParaProperty("FCTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney")){_arraylist.Add("FCTotalMoney");}
			if(!_column_list.ContainsKey("FCTotalMoney")){_column_list.Add("FCTotalMoney", "总金额");}
			if(!_list.ContainsKey("FCTotalMoney")){_list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney", "", "Decimal", 19));}
			}
		
		/// <summary>
		/// The constructor is private, so this is the only way to create an object. Each call
		/// returns a new instance and runs the whole registration again.
		/// </summary>
		public static CPara_stat300107 Instance()
		{return new CPara_stat300107();}
		
		/*Property*/
		public string OpCode
		{
			// The accessors only read or write the backing field, with no validation or trimming.
			// Assigning null is accepted even though the field starts as "".
			get
			{return _OpCode;}
			set
			{_OpCode = value;}
		}
		public string dtfShipping
		{
			// Any text is accepted, and nothing here checks that it is a date or that dtfShipping
			// comes before dttShipping.
			get
			{return _dtfShipping;}
			set
			{_dtfShipping = value;}
		}
		public string dttShipping
		{
			get
			{return _dttShipping;}
			set
			{_dttShipping = value;}
		}
		public int CustID
		{
			// CustID is registered as SqlDbType.Int, and 0 is what an unset customer holds.
			get
			{return _CustID;}
			set
			{_CustID = value;}
		}
		public string PayMode
		{
			get
			{return _PayMode;}
			set
			{_PayMode = value;}
		}
		public string TransMode
		{
			get
			{return _TransMode;}
			set
			{_TransMode = value;}
		}
		public string StartPlace
		{
			get
			{return _StartPlace;}
			set
			{_StartPlace = value;}
		}
		public string EndPlace
		{
			get
			{return _EndPlace;}
			set
			{_EndPlace = value;}
		}
		public int PriceTerms
		{
			// The int value has the same type as the Int parameter and the DictPriceTerm lookup it
			// is registered with.
			get
			{return _PriceTerms;}
			set
			{_PriceTerms = value;}
		}
		public string GoodsCode
		{
			get
			{return _GoodsCode;}
			set
			{_GoodsCode = value;}
		}
		public string CreateTimeB
		{
			// CreateTimeB and CreateTimeE, like the shipping dates, are plain strings with no
			// parsing or range check.
			get
			{return _CreateTimeB;}
			set
			{_CreateTimeB = value;}
		}
		public string CreateTimeE
		{
			get
			{return _CreateTimeE;}
			set
			{_CreateTimeE = value;}
		}
		public string GoodsCName
		{
			// GoodsCName is the last input filter, index 12, and is stored as given.
			get
			{return _GoodsCName;}
			set
			{_GoodsCName = value;}
		}
	}
}
