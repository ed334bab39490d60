/*
 * Defines the filters and result columns of a second statistics query, using the same registration
 * scheme as CPara_stat160001. Settable properties carry the filter values, and the private
 * constructor fills the inherited collections with one ParaProperty, one ordered name, one label
 * and one CTableColumn per name. Dictionary-bound names also get a CQueryShowPara entry. It takes
 * the same eleven Input filters but registers CustID before GoodsCodes. Its result columns begin
 * with CustOpCode, bound to DictUser, in place of CompanyID.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Quoted
{
	public class CPara_stat160002: CParaBase
	{

		/// <summary>
		/// Filter properties here are plain field wrappers with no checks. Text filters default to
		/// an empty string, never null, unless a caller assigns null.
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
		/// Both date bounds are strings with the same default, while their ParaProperty entries are
		/// SqlDbType.DateTime. Assigned values must be text that the consuming code can turn into a
		/// date.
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

		/// <summary>
		/// CustID is declared ahead of GoodsCodes, the same order used in the constructor's
		/// registration blocks. It defaults to 0.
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
		/// Private, so Instance() is the only way to build one. The block order below fixes the
		/// order of names in _arraylist.
		/// </summary>
		private CPara_stat160002()
		{
			// Fresh Hashtable and ArrayList containers mean each instance starts empty before the
			// blocks below fill them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// Per name, a block declares the SQL parameter (direction and SqlDbType), appends the
			// name to _arraylist, maps the name to its label in _column_list, and maps it to a
			// CTableColumn in _list. The CTableColumn type text repeats the SqlDbType name, so
			// both must be edited together.
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCodes"))
			{
				_arraylist.Add("OpCodes");
			}
			// Hashtable.Add throws on a duplicate key, so the ContainsKey guards keep a repeated
			// name from failing construction, and the first entry stays. _propertycollection.Add
			// is not guarded this way.
			if (!_column_list.ContainsKey("OpCodes"))
			{
				_column_list.Add("OpCodes", "操作员");
			}
			if (!_list.ContainsKey("OpCodes"))
			{
				_list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar" ,0));
			}

			_propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
			// Dictionary-bound names (DictCustType here) are also pushed into _qurycollection with
			// an identical CTableColumn. Names with an empty dictionary name, such as OpCodes, are
			// not.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType", "VarChar" ,2)));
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
				_list.Add("CustTypes", new CTableColumn("CustTypes", "DictCustType", "VarChar" ,2));
			}

			// The two date bounds are separate DateTime parameters without a dictionary, so
			// neither is added to _qurycollection.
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
				_list.Add("QuotedDatFrom", new CTableColumn("QuotedDatFrom", "", "DateTime" ,3));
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
				_list.Add("QuotedDatTo", new CTableColumn("QuotedDatTo", "", "DateTime" ,4));
			}

			_propertycollection.Add(new ParaProperty("PayMode", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar" ,5)));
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
				_list.Add("PayMode", new CTableColumn("PayMode", "DictPayMode", "VarChar" ,5)); 
			}

			_propertycollection.Add(new ParaProperty("StartPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar" ,6)));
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
				_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar" ,6)); 
			}

			_propertycollection.Add(new ParaProperty("PriceTermID", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar" ,7)));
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
				_list.Add("PriceTermID", new CTableColumn("PriceTermID", "DictPriceTerm", "VarChar" ,7)); 
			}

			_propertycollection.Add(new ParaProperty("EndPlace", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar" ,8)));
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
				_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar" ,8)); 
			}

			// Unlike CPara_stat160001, CustID is registered before GoodsCodes, so it precedes
			// GoodsCodes in _arraylist.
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

			// GoodsCodes has no dictionary name and is registered only as a plain VarChar column.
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
				_list.Add("GoodsCodes", new CTableColumn("GoodsCodes", "", "VarChar" ,11));
			}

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

			// The blocks from here on are result columns: they are declared ReturnValue and have
			// no property on this class, but still get a label and a CTableColumn. CustOpCode is
			// bound to DictUser and so also enters _qurycollection.
			_propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar" ,13)));
			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if (!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode", "业务员");
			}
			if (!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar" ,13));
			}

			// QuotedTimes is an Int column with no dictionary.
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
				_list.Add("QuotedTimes", new CTableColumn("QuotedTimes", "", "Int" ,15));
			}

			// MoneyKindID is VarChar in both its ParaProperty and its CTableColumn here, while
			// CPara_stat160001 declares it Int. Each class's type text has to match its own
			// ParaProperty.
			_propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "VarChar" ,15)));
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
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "VarChar" ,15));
			}

			// Both money columns are Decimal with no dictionary; RMBTotalMoney is registered
			// before FTotalMoney in this class.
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
				_list.Add("FTotalMoney", new CTableColumn("FTotalMoney", "", "Decimal" ,17));
			}

			// TotalNum is the last registration, so it ends _arraylist.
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
				_list.Add("TotalNum", new CTableColumn("TotalNum", "", "Int" ,19));
			}
		}
		/// <summary>
		/// Builds and returns a newly registered instance on each call, so filter values do not
		/// carry over between callers.
		/// </summary>
		public static CPara_stat160002 Instance()
		{
			return new CPara_stat160002();
		}
	}
}
