/*
 * Describes the inputs and result fields of a quotation statistics query and holds the input
 * values as properties. The private constructor registers every field in five collections
 * inherited from CParaBase: a ParaProperty with its direction and SQL type, an ordered name list,
 * a caption table, a CTableColumn table and, for dictionary-backed fields, a query display entry.
 * Input fields have get/set properties with defaults below, while the ReturnValue fields from
 * District to TotalNum exist only in the collections. Callers obtain an instance through Instance
 * and then assign the inputs.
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
	public class CPara_stat160005:CParaBase
	{
		/// <summary>
		/// Private, so the static Instance method is the only way to create the object, and every
		/// instance goes through the same registration sequence.
		/// </summary>
		private CPara_stat160005()
		{
			// These assignments must run before the registrations below, since every one of them
			// writes into these collections.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();


			// Each field follows the same pattern: the ParaProperty (and the query entry, where
			// there is one) is added without a check, while the name list and both hashtables are
			// guarded. Because the collections were just created and each name occurs once, the
			// guards never fire here; they only stop a repeated name from being listed twice or
			// from making Hashtable.Add throw ArgumentException on a duplicate key. The second
			// value put into _column_list is the caption text for the field.
			_propertycollection.Add(new ParaProperty("OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 // _arraylist keeps the names in registration order, which the hashtables do not
			 // preserve.
			 if( ! _arraylist.Contains("OpCodes" ) ) _arraylist.Add("OpCodes" );
			 if( ! _column_list.ContainsKey("OpCodes" ) ) _column_list.Add("OpCodes", "操作员" );
			 if( ! _list.ContainsKey("OpCodes" ) ) _list.Add("OpCodes", new CTableColumn("OpCodes", "" ,"VarChar" ,0 ) );

			_propertycollection.Add(new ParaProperty("CustTypes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			 // A field whose CTableColumn names a dictionary, here DictCustType, also gets a
			 // CQueryShowPara entry built from an identical CTableColumn; fields with an empty
			 // dictionary argument, such as OpCodes, get no query entry.
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType" ,"VarChar" ,1 ) )
											);
			 if( ! _arraylist.Contains("CustTypes" ) ) _arraylist.Add("CustTypes" );
			 if( ! _column_list.ContainsKey("CustTypes" ) ) _column_list.Add("CustTypes", "客户类型" );
			 if( ! _list.ContainsKey("CustTypes" ) ) _list.Add("CustTypes", new CTableColumn("CustTypes", "DictCustType" ,"VarChar" ,1 ) );

			// The date bounds are registered as SqlDbType.DateTime, but their properties below
			// hold strings and this class does no parsing, so whatever text is assigned is kept as
			// is.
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

			// CustID is the only Int input, and its property is an int that defaults to 0.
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

			// From here on every field uses ParameterDirection.ReturnValue and has no matching
			// property in this class, so its values are never set or read through this object; it
			// is described only by the collections.
			_propertycollection.Add(new ParaProperty("District", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			 if( ! _arraylist.Contains("District" ) ) _arraylist.Add("District" );
			 if( ! _column_list.ContainsKey("District" ) ) _column_list.Add("District", "区域名称" );
			 if( ! _list.ContainsKey("District" ) ) _list.Add("District", new CTableColumn("District", "" ,"VarChar" ,13 ) );

			_propertycollection.Add(new ParaProperty("QuotedTimes", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			 if( ! _arraylist.Contains("QuotedTimes" ) ) _arraylist.Add("QuotedTimes" );
			 if( ! _column_list.ContainsKey("QuotedTimes" ) ) _column_list.Add("QuotedTimes", "报价次数" );
			 if( ! _list.ContainsKey("QuotedTimes" ) ) _list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "" ,"Int" ,14 ) );

			// MoneyKindID is the only ReturnValue field registered with a dictionary
			// (DictCurrency), so it is also the only one added to _qurycollection.
			_propertycollection.Add(new ParaProperty("MoneyKindID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			 _qurycollection.Add(
											CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency" ,"VarChar" ,15 ) )
											);
			 if( ! _arraylist.Contains("MoneyKindID" ) ) _arraylist.Add("MoneyKindID" );
			 if( ! _column_list.ContainsKey("MoneyKindID" ) ) _column_list.Add("MoneyKindID", "币种" );
			 if( ! _list.ContainsKey("MoneyKindID" ) ) _list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency" ,"VarChar" ,15 ) );

			// FTotalMoney and RMBTotalMoney are the two Decimal fields, each registered with the
			// same pattern as the others.
			_propertycollection.Add(new ParaProperty("FTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			 if( ! _arraylist.Contains("FTotalMoney" ) ) _arraylist.Add("FTotalMoney" );
			 if( ! _column_list.ContainsKey("FTotalMoney" ) ) _column_list.Add("FTotalMoney", "金额" );
			 if( ! _list.ContainsKey("FTotalMoney" ) ) _list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "" ,"Decimal" ,16 ) );

			_propertycollection.Add(new ParaProperty("RMBTotalMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			 if( ! _arraylist.Contains("RMBTotalMoney" ) ) _arraylist.Add("RMBTotalMoney" );
			 if( ! _column_list.ContainsKey("RMBTotalMoney" ) ) _column_list.Add("RMBTotalMoney", "人民币金额" );
			 if( ! _list.ContainsKey("RMBTotalMoney" ) ) _list.Add("RMBTotalMoney", new CTableColumn("RMBTotalMoney", "" ,"Decimal" ,16 ) );

			_propertycollection.Add(new ParaProperty("TotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			 if( ! _arraylist.Contains("TotalNum" ) ) _arraylist.Add("TotalNum" );
			 if( ! _column_list.ContainsKey("TotalNum" ) ) _column_list.Add("TotalNum", "产品数量" );
			 if( ! _list.ContainsKey("TotalNum" ) ) _list.Add("TotalNum", new CTableColumn("TotalNum", "" ,"Int" ,18 ) );

		}

		/// <summary>
		/// Returns a new object on every call rather than a shared one, so each caller gets its own
		/// property values and its own name list and hashtables.
		/// </summary>
		public static CPara_stat160005 Instance()
		{
			return new CPara_stat160005();
		}
		#region properties
		/// <summary>
		/// String inputs start as empty strings rather than null, so reading a property that was
		/// never set gives ""; the setters do no checks, so null can still be assigned.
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
		/// Both date bounds default to the same text, so an instance whose dates are never assigned
		/// has equal from and to values.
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
		/// StatRange is the last input property; the fields registered after it have none.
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
