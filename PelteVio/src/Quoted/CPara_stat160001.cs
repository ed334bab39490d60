/*
 * Describes the filters and result columns of one statistics query. The public properties hold the
 * caller's filter values, and the private constructor registers every name in five collections
 * inherited from CParaBase. For each name it adds a typed ParaProperty to _propertycollection,
 * appends the name to _arraylist, maps the name to a display label in _column_list, and maps it to
 * a CTableColumn in _list. Names whose CTableColumn carries a dictionary name are also added to
 * _qurycollection through CQueryShowPara. Callers get instances only through Instance(), which
 * runs this registration again on every call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Quoted
{
	public class CPara_stat160001: CParaBase
	{

		/// <summary>
		/// Each filter property below is a plain wrapper around its field with no validation. Text
		/// filters such as this one default to an empty string, so a reader gets null only if a
		/// caller assigns null.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes
		{
		
			set
			{
				_OpCodes = value;

			}
			get
			{
				return _OpCodes;

			}
			 
		}

		private string _CustTypes = "";
		public string CustTypes
		{
		
			set
			{
				_CustTypes = value;

			}
			get
			{
				return _CustTypes;

			}
			 
		}

		/// <summary>
		/// The date bounds are stored as text, although their ParaProperty entries are declared
		/// SqlDbType.DateTime. Any value assigned here must therefore be a string the consuming
		/// code can convert to a date. Both bounds start with the same default.
		/// </summary>
		private string _QuotedDatFrom = "1999-1-1";
		public string QuotedDatFrom
		{
		
			set
			{
				_QuotedDatFrom = value;

			}
			get
			{
				return _QuotedDatFrom;

			}
			 
		}

		private string _QuotedDatTo = "1999-1-1";
		public string QuotedDatTo
		{
		
			set
			{
				_QuotedDatTo = value;

			}
			get
			{
				return _QuotedDatTo;

			}
			 
		}

		private string _PayMode = "";
		public string PayMode
		{
		
			set
			{
				_PayMode = value;

			}
			get
			{
				return _PayMode;

			}
			 
		}

		private string _StartPlace = "";
		public string StartPlace
		{
		
			set
			{
				_StartPlace = value;

			}
			get
			{
				return _StartPlace;

			}
			 
		}

		private string _PriceTermID = "";
		public string PriceTermID
		{
		
			set
			{
				_PriceTermID = value;

			}
			get
			{
				return _PriceTermID;

			}
			 
		}

		private string _EndPlace = "";
		public string EndPlace
		{
		
			set
			{
				_EndPlace = value;

			}
			get
			{
				return _EndPlace;

			}
			 
		}

		private string _GoodsCodes = "";
		public string GoodsCodes
		{
		
			set
			{
				_GoodsCodes = value;

			}
			get
			{
				return _GoodsCodes;

			}
			 
		}

		/// <summary>
		/// The only numeric filter; it defaults to 0 and is registered below as SqlDbType.Int.
		/// </summary>
		private int _CustID = 0;
		public int CustID
		{
		
			set
			{
				_CustID = value;

			}
			get
			{
				return _CustID;

			}
			 
		}

		/// <summary>
		/// StatRange is paired with DictApproveStatus in the registration below.
		/// </summary>
		private string _StatRange = "";
		public string StatRange
		{
		
			set
			{
				_StatRange = value;

			}
			get
			{
				return _StatRange;

			}
			 
		}

		/// <summary>
		/// Private, so construction goes through Instance(). The order of the blocks in this
		/// constructor is the order in which names enter _arraylist.
		/// </summary>
		private CPara_stat160001()
		{
			// The three Hashtable and ArrayList containers are created fresh here, so every
			// instance starts with empty lists before the blocks run.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Each block repeats the same steps for one name. It declares the SQL parameter with
			// its direction and type, records the name in order, maps the name to its label, and
			// maps it to a CTableColumn built with the same name. The type text ("VarChar",
			// "DateTime", "Int", "Decimal") mirrors the SqlDbType given to ParaProperty, so both
			// must change together.
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}
			// Hashtable.Add throws ArgumentException on an existing key, so these ContainsKey
			// guards stop a repeated name from aborting construction, and the first registration
			// of a name wins. The ParaProperty and _qurycollection additions have no such guard.
			if (!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes", "操作员");
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar" ,0));
			}

			// A block with a dictionary name (DictCustType here) also adds a second CTableColumn
			// with identical arguments to _qurycollection. Blocks with an empty dictionary name,
			// such as OpCodes, skip that step.
			_propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType", "VarChar" ,1)));
			if (!_arraylist.Contains("CustTypes"))
			{
				_arraylist.Add("CustTypes");
			}
			if (!_column_list.ContainsKey("CustTypes"))
			{
				_column_list.Add("CustTypes", "客户类型");
			}
			if (!_list.ContainsKey("CustTypes"))
			{
				_list.Add("CustTypes", new CTableColumn("CustTypes", "DictCustType", "VarChar" ,1));
			}

			// The date range is two separate DateTime parameters, each with an empty dictionary
			// name, so neither goes into _qurycollection.
			_propertycollection.Add(new ParaProperty("QuotedDatFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("QuotedDatFrom"))
			{
				_arraylist.Add("QuotedDatFrom");
			}
			if (!_column_list.ContainsKey("QuotedDatFrom"))
			{
				_column_list.Add("QuotedDatFrom", "报价日期");
			}
			if (!_list.ContainsKey("QuotedDatFrom"))
			{
				_list.Add("QuotedDatFrom", new CTableColumn("QuotedDatFrom", "", "DateTime" ,2));
			}

			_propertycollection.Add(new ParaProperty("QuotedDatTo", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("QuotedDatTo"))
			{
				_arraylist.Add("QuotedDatTo");
			}
			if (!_column_list.ContainsKey("QuotedDatTo"))
			{
				_column_list.Add("QuotedDatTo", "至");
			}
			if (!_list.ContainsKey("QuotedDatTo"))
			{
				_list.Add("QuotedDatTo", new CTableColumn("QuotedDatTo", "", "DateTime" ,3));
			}

			_propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar" ,4)));
			if (!_arraylist.Contains("PayMode"))
			{
				_arraylist.Add("PayMode");
			}
			if (!_column_list.ContainsKey("PayMode"))
			{
				_column_list.Add("PayMode", "付款方式");
			}
			if (!_list.ContainsKey("PayMode"))
			{
				_list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar" ,4)); 
			}

			_propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar" ,5)));
			if (!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if (!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace", "起运地");
			}
			if (!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar" ,5)); 
			}

			_propertycollection.Add(new ParaProperty("PriceTermID", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar" ,6)));
			if (!_arraylist.Contains("PriceTermID"))
			{
				_arraylist.Add("PriceTermID");
			}
			if (!_column_list.ContainsKey("PriceTermID"))
			{
				_column_list.Add("PriceTermID", "价格术语");
			}
			if (!_list.ContainsKey("PriceTermID"))
			{
				_list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar" ,6)); 
			}

			_propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar" ,7)));
			if (!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if (!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace", "目的地");
			}
			if (!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar" ,7)); 
			}

			// GoodsCodes is a VarChar input with no dictionary, so it is registered only as a
			// plain column.
			_propertycollection.Add(new ParaProperty("GoodsCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("GoodsCodes"))
			{
				_arraylist.Add("GoodsCodes");
			}
			if (!_column_list.ContainsKey("GoodsCodes"))
			{
				_column_list.Add("GoodsCodes", "产品编码");
			}
			if (!_list.ContainsKey("GoodsCodes"))
			{
				_list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar" ,9));
			}

			// CustID is Int in both its ParaProperty and its CTableColumn, matching the int
			// property above.
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户名称");
			}
			if (!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID", "", "Int" ,10));
			}

			// StatRange is the last Input parameter; every block after it uses
			// ParameterDirection.ReturnValue.
			_propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar" ,12)));
			if (!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}
			if (!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange", "统计范围");
			}
			if (!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar" ,12));
			}

			// From here on the names are result columns: they are declared ReturnValue and have no
			// backing property on this class. They still receive a label and a CTableColumn, so
			// they appear in _arraylist and _list like the filters. CompanyID is bound to
			// DictCompany.
			_propertycollection.Add(new ParaProperty("CompanyID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID", "DictCompany", "VarChar" ,13)));
			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}
			if (!_column_list.ContainsKey("CompanyID"))
			{
				_column_list.Add("CompanyID", "公司名称");
			}
			if (!_list.ContainsKey("CompanyID"))
			{
				_list.Add("CompanyID", new CTableColumn("CompanyID", "DictCompany", "VarChar" ,13));
			}

			// QuotedTimes has an empty dictionary name, so it is registered only as a plain
			// column.
			_propertycollection.Add(new ParaProperty("QuotedTimes", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("QuotedTimes"))
			{
				_arraylist.Add("QuotedTimes");
			}
			if (!_column_list.ContainsKey("QuotedTimes"))
			{
				_column_list.Add("QuotedTimes", "报价次数");
			}
			if (!_list.ContainsKey("QuotedTimes"))
			{
				_list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int" ,14));
			}

			// MoneyKindID is the only Int name here that is bound to a dictionary (DictCurrency),
			// so it also goes into _qurycollection.
			_propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int" ,15)));
			if (!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if (!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID", "币种");
			}
			if (!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int" ,15));
			}

			// Both money columns are Decimal in their ParaProperty and their CTableColumn, and
			// neither has a dictionary.
			_propertycollection.Add(new ParaProperty("FTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("FTotalMoney"))
			{
				_arraylist.Add("FTotalMoney");
			}
			if (!_column_list.ContainsKey("FTotalMoney"))
			{
				_column_list.Add("FTotalMoney", "金额");
			}
			if (!_list.ContainsKey("FTotalMoney"))
			{
				_list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "", "Decimal" ,16));
			}

			_propertycollection.Add(new ParaProperty("RMBTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if (!_arraylist.Contains("RMBTotalMoney"))
			{
				_arraylist.Add("RMBTotalMoney");
			}
			if (!_column_list.ContainsKey("RMBTotalMoney"))
			{
				_column_list.Add("RMBTotalMoney", "人民币金额");
			}
			if (!_list.ContainsKey("RMBTotalMoney"))
			{
				_list.Add("RMBTotalMoney", new CTableColumn("RMBTotalMoney", "", "Decimal" ,16));
			}

			// TotalNum is registered last, so it is the final entry in _arraylist.
			_propertycollection.Add(new ParaProperty("TotalNum", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("TotalNum"))
			{
				_arraylist.Add("TotalNum");
			}
			if (!_column_list.ContainsKey("TotalNum"))
			{
				_column_list.Add("TotalNum", "产品数量");
			}
			if (!_list.ContainsKey("TotalNum"))
			{
				_list.Add("TotalNum", new CTableColumn("TotalNum", "", "Int" ,18));
			}
		}
		/// <summary>
		/// Returns a newly registered instance on every call rather than a shared one, so filter
		/// values set on one instance stay on that instance.
		/// </summary>
		public static CPara_stat160001 Instance()
		{
			return new CPara_stat160001();
		}
	}
}
