/*
 * Describes a report query to the inherited CParaBase collections: five input filters (an
 * operator-code list and two date ranges) and ten result columns (operator, currency, quantity and
 * money totals). The constructor fills every collection, and the five public properties hold the
 * filter values under the same names as the input parameters. Each name is registered the same
 * way, in the same order: a ParaProperty with direction and SQL type, the name in _arraylist, a
 * caption in _column_list, and a CTableColumn in _list. Two result columns are also added to
 * _qurycollection.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
  /// <summary>
  /// Only the five input parameters have backing properties; the result columns exist only as
  /// registrations made in the constructor.
  /// </summary>
  public class CPara_stat310113 : EvlaRa.DataLib.CParaBase
  {
	  #region 成员属性

    /// <summary>
    /// Holds the operator filter as one string, registered as VarChar; how several codes are joined
    /// inside it is not set by this class.
    /// </summary>
    public string OpCodes
    {
		get
			{ 
				return _OpCodes;
			}
		set
		{
			_OpCodes = value;
		}
    }
    /// <summary>
    /// ShippingDateF and ShippingDateT bound the shipping date range; they are held as text
    /// although their parameters are registered as SqlDbType.DateTime.
    /// </summary>
    public string ShippingDateF
    {
		get
			{ 
				return _ShippingDateF;
			}
		set
		{
			_ShippingDateF = value;
		}
    }
    public string ShippingDateT
    {
		get
			{ 
				return _ShippingDateT;
			}
		set
		{
			_ShippingDateT = value;
		}
    }
    /// <summary>
    /// ETDFrom and ETDTo bound the sailing date range, held as text in the same way as the shipping
    /// dates.
    /// </summary>
    public string ETDFrom
    {
		get
			{ 
				return _ETDFrom;
			}
		set
		{
			_ETDFrom = value;
		}
    }
    public string ETDTo
    {
		get
			{ 
				return _ETDTo;
			}
		set
		{
			_ETDTo = value;
		}
    }

	#endregion


	#region 定义参数列表

	/// <summary>
	/// Each backing field serves a property whose name equals a parameter registered in the
	/// constructor, such as OpCodes.
	/// </summary>
	private string _OpCodes = "";
	/// <summary>
	/// All four dates default to the text 1999-1-1, so a caller that sets none of them still holds
	/// a year-month-day value rather than null or empty.
	/// </summary>
	private string _ShippingDateF = "1999-1-1";
	private string _ShippingDateT = "1999-1-1";
	private string _ETDFrom = "1999-1-1";
	private string _ETDTo = "1999-1-1";

	#endregion

	/// <summary>
	/// Private, so objects are built only through Instance. New Hashtables and a new ArrayList are
	/// assigned first, then each name is registered in the order its index shows.
	/// </summary>
	private CPara_stat310113()
    {
		_propertycollection = ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		
		// The ParaProperty add has no check, while the next three adds are guarded so a repeated
		// name cannot make Hashtable.Add throw ArgumentException.
		_propertycollection.Add(new ParaProperty("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("OpCodes"))
		{
			_arraylist.Add("OpCodes");
		}
		if (!_column_list.ContainsKey("OpCodes"))
		{
			// The input OpCodes and the result column OpCode share this caption, but they stay
			// separate because their keys differ.
			_column_list.Add("OpCodes","操作员");
		}
		if (!_list.ContainsKey("OpCodes"))
		{
			// CTableColumn takes the name, a second argument left empty here, the type name as
			// text, and an index equal to the name's position in _arraylist (OpCodes 0 through
			// FOBUSD 14).
			_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));
		}

		_propertycollection.Add(new ParaProperty("ShippingDateF",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
		if (!_arraylist.Contains("ShippingDateF"))
		{
			_arraylist.Add("ShippingDateF");
		}
		if (!_column_list.ContainsKey("ShippingDateF"))
		{
			_column_list.Add("ShippingDateF","信用证装期");
		}
		if (!_list.ContainsKey("ShippingDateF"))
		{
			_list.Add("ShippingDateF",new CTableColumn("ShippingDateF","","DateTime",1));
		}

		_propertycollection.Add(new ParaProperty("ShippingDateT",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
		if (!_arraylist.Contains("ShippingDateT"))
		{
			_arraylist.Add("ShippingDateT");
		}
		if (!_column_list.ContainsKey("ShippingDateT"))
		{
			// ShippingDateT and ETDTo both use the caption 至, so only the key tells which range an
			// entry ends.
			_column_list.Add("ShippingDateT","至");
		}
		if (!_list.ContainsKey("ShippingDateT"))
		{
			_list.Add("ShippingDateT",new CTableColumn("ShippingDateT","","DateTime",2));
		}

		_propertycollection.Add(new ParaProperty("ETDFrom",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
		if (!_arraylist.Contains("ETDFrom"))
		{
			_arraylist.Add("ETDFrom");
		}
		if (!_column_list.ContainsKey("ETDFrom"))
		{
			_column_list.Add("ETDFrom","开船日期");
		}
		if (!_list.ContainsKey("ETDFrom"))
		{
			_list.Add("ETDFrom",new CTableColumn("ETDFrom","","DateTime",3));
		}

		_propertycollection.Add(new ParaProperty("ETDTo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
		if (!_arraylist.Contains("ETDTo"))
		{
			_arraylist.Add("ETDTo");
		}
		if (!_column_list.ContainsKey("ETDTo"))
		{
			_column_list.Add("ETDTo","至");
		}
		if (!_list.ContainsKey("ETDTo"))
		{
			_list.Add("ETDTo",new CTableColumn("ETDTo","","DateTime",4));
		}

		// From here on, entries use ParameterDirection.ReturnValue and describe result columns,
		// with the index continuing at 5.
		_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		// OpCode and MoneyKind are the only entries added to _qurycollection. Each is wrapped by
		// CQueryShowPara.Instance around a CTableColumn equal to the one stored in _list, with
		// DictUser or DictCurrency as the second argument.
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",5)));
		if (!_arraylist.Contains("OpCode"))
		{
			_arraylist.Add("OpCode");
		}
		if (!_column_list.ContainsKey("OpCode"))
		{
			_column_list.Add("OpCode","操作员");
		}
		if (!_list.ContainsKey("OpCode"))
		{
			_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",5));
		}

		_propertycollection.Add(new ParaProperty("MoneyKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
		_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",6)));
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
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",6));
		}

		// TQty through FOBUSD are all Decimal and leave the second CTableColumn argument empty.
		_propertycollection.Add(new ParaProperty("TQty",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("TQty"))
		{
			_arraylist.Add("TQty");
		}
		if (!_column_list.ContainsKey("TQty"))
		{
			_column_list.Add("TQty","总数量");
		}
		if (!_list.ContainsKey("TQty"))
		{
			_list.Add("TQty",new CTableColumn("TQty","","Decimal",7));
		}

		_propertycollection.Add(new ParaProperty("SumMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("SumMoney"))
		{
			_arraylist.Add("SumMoney");
		}
		if (!_column_list.ContainsKey("SumMoney"))
		{
			_column_list.Add("SumMoney","报关金额");
		}
		if (!_list.ContainsKey("SumMoney"))
		{
			_list.Add("SumMoney",new CTableColumn("SumMoney","","Decimal",8));
		}

		_propertycollection.Add(new ParaProperty("SumMoneyRMB",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("SumMoneyRMB"))
		{
			_arraylist.Add("SumMoneyRMB");
		}
		if (!_column_list.ContainsKey("SumMoneyRMB"))
		{
			_column_list.Add("SumMoneyRMB","人民币金额");
		}
		if (!_list.ContainsKey("SumMoneyRMB"))
		{
			_list.Add("SumMoneyRMB",new CTableColumn("SumMoneyRMB","","Decimal",9));
		}

		_propertycollection.Add(new ParaProperty("SumMoneyUSD",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("SumMoneyUSD"))
		{
			_arraylist.Add("SumMoneyUSD");
		}
		if (!_column_list.ContainsKey("SumMoneyUSD"))
		{
			_column_list.Add("SumMoneyUSD","美元金额");
		}
		if (!_list.ContainsKey("SumMoneyUSD"))
		{
			_list.Add("SumMoneyUSD",new CTableColumn("SumMoneyUSD","","Decimal",10));
		}

		_propertycollection.Add(new ParaProperty("MoneyRate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("MoneyRate"))
		{
			_arraylist.Add("MoneyRate");
		}
		if (!_column_list.ContainsKey("MoneyRate"))
		{
			// The caption marks MoneyRate as a percentage; nothing here scales the value.
			_column_list.Add("MoneyRate","金额比率(%)");
		}
		if (!_list.ContainsKey("MoneyRate"))
		{
			_list.Add("MoneyRate",new CTableColumn("MoneyRate","","Decimal",11));
		}

		_propertycollection.Add(new ParaProperty("FOBMoney",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("FOBMoney"))
		{
			_arraylist.Add("FOBMoney");
		}
		if (!_column_list.ContainsKey("FOBMoney"))
		{
			_column_list.Add("FOBMoney","FOB金额");
		}
		if (!_list.ContainsKey("FOBMoney"))
		{
			_list.Add("FOBMoney",new CTableColumn("FOBMoney","","Decimal",12));
		}

		_propertycollection.Add(new ParaProperty("FOBRMB",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("FOBRMB"))
		{
			_arraylist.Add("FOBRMB");
		}
		if (!_column_list.ContainsKey("FOBRMB"))
		{
			_column_list.Add("FOBRMB","人民币FOB金额");
		}
		if (!_list.ContainsKey("FOBRMB"))
		{
			_list.Add("FOBRMB",new CTableColumn("FOBRMB","","Decimal",13));
		}

		// FOBUSD is last at index 14, so a new column would take 15 to keep the index in step with
		// _arraylist.
		_propertycollection.Add(new ParaProperty("FOBUSD",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("FOBUSD"))
		{
			_arraylist.Add("FOBUSD");
		}
		if (!_column_list.ContainsKey("FOBUSD"))
		{
			_column_list.Add("FOBUSD","美元FOB金额");
		}
		if (!_list.ContainsKey("FOBUSD"))
		{
			_list.Add("FOBUSD",new CTableColumn("FOBUSD","","Decimal",14));
		}
	}


	/// <summary>
	/// Returns a new, fully registered object on each call, so property values set on one object do
	/// not reach another.
	/// </summary>
	public static CPara_stat310113 Instance()
	{
		return new CPara_stat310113();
	}
}
}
