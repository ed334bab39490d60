/*
 * Describes the same quotation statistics inputs as CPara_stat160005, but with Country as the
 * first result field in place of District. The private constructor registers each field in the
 * inherited collections: a ParaProperty carrying direction and SQL type, an ordered name list, a
 * caption table, a CTableColumn table and, where a dictionary is named, a query display entry.
 * Only the Input fields get get/set properties below; the ReturnValue fields are known only
 * through the collections. Instance creates a fresh object, after which the caller assigns the
 * inputs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
namespace PelteVio.Quoted
{
	/// <summary>
	///
	/// 报价统计1_参数
	///
	/// </summary>
	public class CPara_stat160006:CParaBase
	{
		/// <summary>
		/// Private, so every object comes from Instance and is built by this same registration
		/// sequence.
		/// </summary>
		private CPara_stat160006()
		{
			// The collections are assigned first because every registration that follows adds to
			// them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();


			// For each field, ParaProperty and query entries are added without a check, while the
			// name list and the two hashtables are guarded. With fresh collections and unique
			// names the guards never trigger; they exist so a repeated name is skipped instead of
			// duplicated in the list or rejected by Hashtable.Add with ArgumentException. The
			// value stored in _column_list is the caption shown for the field.
			_propertycollection.Add(new ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 // _arraylist records names in the order they are registered, which neither hashtable
			 // keeps.
			 if( ! _arraylist.Contains("OpCodes" ) ) _arraylist.Add("OpCodes" );
			 if( ! _column_list.ContainsKey("OpCodes" ) ) _column_list.Add("OpCodes", "操作员" );
			 if( ! _list.ContainsKey("OpCodes" ) ) _list.Add("OpCodes", new CTableColumn("OpCodes", "" ,"VarChar" ,0 ) );

			_propertycollection.Add(new ParaProperty("CustTypes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 // Only fields whose CTableColumn names a dictionary, like DictCustType here, are
			 // added to _qurycollection, each with its own CTableColumn identical to the one put
			 // in _list.
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType" ,"VarChar" ,1 ) )
											);
			 if( ! _arraylist.Contains("CustTypes" ) ) _arraylist.Add("CustTypes" );
			 if( ! _column_list.ContainsKey("CustTypes" ) ) _column_list.Add("CustTypes", "客户类型" );
			 if( ! _list.ContainsKey("CustTypes" ) ) _list.Add("CustTypes", new CTableColumn("CustTypes", "DictCustType" ,"VarChar" ,1 ) );

			// Declared as SqlDbType.DateTime, yet the matching properties are strings and nothing
			// here parses them, so any assigned text is stored unchanged.
			_propertycollection.Add(new ParaProperty("QuotedDatFrom", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));
			 if( ! _arraylist.Contains("QuotedDatFrom" ) ) _arraylist.Add("QuotedDatFrom" );
			 if( ! _column_list.ContainsKey("QuotedDatFrom" ) ) _column_list.Add("QuotedDatFrom", "报价日期" );
			 if( ! _list.ContainsKey("QuotedDatFrom" ) ) _list.Add("QuotedDatFrom", new CTableColumn("QuotedDatFrom", "" ,"DateTime" ,2 ) );

			_propertycollection.Add(new ParaProperty("QuotedDatTo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));
			 if( ! _arraylist.Contains("QuotedDatTo" ) ) _arraylist.Add("QuotedDatTo" );
			 if( ! _column_list.ContainsKey("QuotedDatTo" ) ) _column_list.Add("QuotedDatTo", "至" );
			 if( ! _list.ContainsKey("QuotedDatTo" ) ) _list.Add("QuotedDatTo", new CTableColumn("QuotedDatTo", "" ,"DateTime" ,3 ) );

			_propertycollection.Add(new ParaProperty("PayMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode" ,"VarChar" ,4 ) )
											);
			 if( ! _arraylist.Contains("PayMode" ) ) _arraylist.Add("PayMode" );
			 if( ! _column_list.ContainsKey("PayMode" ) ) _column_list.Add("PayMode", "付款方式" );
			 if( ! _list.ContainsKey("PayMode" ) ) _list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode" ,"VarChar" ,4 ) );

			_propertycollection.Add(new ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace" ,"VarChar" ,5 ) )
											);
			 if( ! _arraylist.Contains("StartPlace" ) ) _arraylist.Add("StartPlace" );
			 if( ! _column_list.ContainsKey("StartPlace" ) ) _column_list.Add("StartPlace", "起运地" );
			 if( ! _list.ContainsKey("StartPlace" ) ) _list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace" ,"VarChar" ,5 ) );

			_propertycollection.Add(new ParaProperty("PriceTermID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("PriceTermID", "DictPriceTerm" ,"VarChar" ,6 ) )
											);
			 if( ! _arraylist.Contains("PriceTermID" ) ) _arraylist.Add("PriceTermID" );
			 if( ! _column_list.ContainsKey("PriceTermID" ) ) _column_list.Add("PriceTermID", "价格术语" );
			 if( ! _list.ContainsKey("PriceTermID" ) ) _list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm" ,"VarChar" ,6 ) );

			_propertycollection.Add(new ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace" ,"VarChar" ,7 ) )
											);
			 if( ! _arraylist.Contains("EndPlace" ) ) _arraylist.Add("EndPlace" );
			 if( ! _column_list.ContainsKey("EndPlace" ) ) _column_list.Add("EndPlace", "目的地" );
			 if( ! _list.ContainsKey("EndPlace" ) ) _list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace" ,"VarChar" ,7 ) );

			// The one Int input; its int property defaults to 0.
			_propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));
			 if( ! _arraylist.Contains("CustID" ) ) _arraylist.Add("CustID" );
			 if( ! _column_list.ContainsKey("CustID" ) ) _column_list.Add("CustID", "客户名称" );
			 if( ! _list.ContainsKey("CustID" ) ) _list.Add("CustID", new CTableColumn("CustID", "" ,"Int" ,10 ) );

			_propertycollection.Add(new ParaProperty("GoodsCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 if( ! _arraylist.Contains("GoodsCodes" ) ) _arraylist.Add("GoodsCodes" );
			 if( ! _column_list.ContainsKey("GoodsCodes" ) ) _column_list.Add("GoodsCodes", "产品编码" );
			 if( ! _list.ContainsKey("GoodsCodes" ) ) _list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "" ,"VarChar" ,11 ) );

			_propertycollection.Add(new ParaProperty("StatRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus" ,"VarChar" ,12 ) )
											);
			 if( ! _arraylist.Contains("StatRange" ) ) _arraylist.Add("StatRange" );
			 if( ! _column_list.ContainsKey("StatRange" ) ) _column_list.Add("StatRange", "统计范围" );
			 if( ! _list.ContainsKey("StatRange" ) ) _list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus" ,"VarChar" ,12 ) );

			// Every field from Country on is registered with ParameterDirection.ReturnValue and
			// has no property in this class, so this object never holds a value for it; the
			// collections alone describe it.
			_propertycollection.Add(new ParaProperty("Country", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			 if( ! _arraylist.Contains("Country" ) ) _arraylist.Add("Country" );
			 if( ! _column_list.ContainsKey("Country" ) ) _column_list.Add("Country", "国家地区" );
			 if( ! _list.ContainsKey("Country" ) ) _list.Add("Country", new CTableColumn("Country", "" ,"VarChar" ,13 ) );

			_propertycollection.Add(new ParaProperty("QuotedTimes", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			 if( ! _arraylist.Contains("QuotedTimes" ) ) _arraylist.Add("QuotedTimes" );
			 if( ! _column_list.ContainsKey("QuotedTimes" ) ) _column_list.Add("QuotedTimes", "报价次数" );
			 if( ! _list.ContainsKey("QuotedTimes" ) ) _list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "" ,"Int" ,14 ) );

			// MoneyKindID is the only ReturnValue field tied to a dictionary (DictCurrency) and so
			// the only one that also enters _qurycollection.
			_propertycollection.Add(new ParaProperty("MoneyKindID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency" ,"VarChar" ,15 ) )
											);
			 if( ! _arraylist.Contains("MoneyKindID" ) ) _arraylist.Add("MoneyKindID" );
			 if( ! _column_list.ContainsKey("MoneyKindID" ) ) _column_list.Add("MoneyKindID", "币种" );
			 if( ! _list.ContainsKey("MoneyKindID" ) ) _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency" ,"VarChar" ,15 ) );

			_propertycollection.Add(new ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			 if( ! _arraylist.Contains("FTotalMoney" ) ) _arraylist.Add("FTotalMoney" );
			 if( ! _column_list.ContainsKey("FTotalMoney" ) ) _column_list.Add("FTotalMoney", "金额" );
			 if( ! _list.ContainsKey("FTotalMoney" ) ) _list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "" ,"Decimal" ,16 ) );

			// RMBTotalMoney carries index 17, following FTotalMoney.
			_propertycollection.Add(new ParaProperty("RMBTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			 if( ! _arraylist.Contains("RMBTotalMoney" ) ) _arraylist.Add("RMBTotalMoney" );
			 if( ! _column_list.ContainsKey("RMBTotalMoney" ) ) _column_list.Add("RMBTotalMoney", "人民币金额" );
			 if( ! _list.ContainsKey("RMBTotalMoney" ) ) _list.Add("RMBTotalMoney", new CTableColumn("RMBTotalMoney", "" ,"Decimal" ,17 ) );

			_propertycollection.Add(new ParaProperty("TotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			 if( ! _arraylist.Contains("TotalNum" ) ) _arraylist.Add("TotalNum" );
			 if( ! _column_list.ContainsKey("TotalNum" ) ) _column_list.Add("TotalNum", "产品数量" );
			 if( ! _list.ContainsKey("TotalNum" ) ) _list.Add("TotalNum", new CTableColumn("TotalNum", "" ,"Int" ,18 ) );

		}

		/// <summary>
		/// Creates a new object on each call instead of returning a shared one, so callers never
		/// see each other's input values, name list or hashtables.
		/// </summary>
		public static CPara_stat160006 Instance()
		{
			return new CPara_stat160006();
		}
		#region properties
		/// <summary>
		/// Inputs default to empty strings, so an unset property reads as ""; the setters accept
		/// any value, null included.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes
		{
			get{ return _OpCodes; }
			set { _OpCodes = value; }
		}
		private string _CustTypes = "";
		public string CustTypes
		{
			get{ return _CustTypes; }
			set { _CustTypes = value; }
		}
		/// <summary>
		/// Both date bounds start with the same text, so unless they are assigned the from and to
		/// values are equal.
		/// </summary>
		private string _QuotedDatFrom = "1999-1-1";
		public string QuotedDatFrom
		{
			get{ return _QuotedDatFrom; }
			set { _QuotedDatFrom = value; }
		}
		private string _QuotedDatTo = "1999-1-1";
		public string QuotedDatTo
		{
			get{ return _QuotedDatTo; }
			set { _QuotedDatTo = value; }
		}
		private string _PayMode = "";
		public string PayMode
		{
			get{ return _PayMode; }
			set { _PayMode = value; }
		}
		private string _StartPlace = "";
		public string StartPlace
		{
			get{ return _StartPlace; }
			set { _StartPlace = value; }
		}
		private string _PriceTermID = "";
		public string PriceTermID
		{
			get{ return _PriceTermID; }
			set { _PriceTermID = value; }
		}
		private string _EndPlace = "";
		public string EndPlace
		{
			get{ return _EndPlace; }
			set { _EndPlace = value; }
		}
		/// <summary>
		/// Unlike the string inputs, CustID cannot be null and reads 0 when never set.
		/// </summary>
		private int _CustID = 0;
		public int CustID
		{
			get{ return _CustID; }
			set { _CustID = value; }
		}
		private string _GoodsCodes = "";
		public string GoodsCodes
		{
			get{ return _GoodsCodes; }
			set { _GoodsCodes = value; }
		}
		/// <summary>
		/// StatRange is the last property; none of the ReturnValue fields registered after it has
		/// one.
		/// </summary>
		private string _StatRange = "";
		public string StatRange
		{
			get{ return _StatRange; }
			set { _StatRange = value; }
		}
		#endregion
	}
}
