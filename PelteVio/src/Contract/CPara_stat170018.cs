/*
 * Describes the inputs and result columns of one statistics query for CParaBase: seven inputs and
 * six result columns. The inputs are a VarChar CustOpCodes and six DateTime bounds that form three
 * from/to ranges. The private constructor fills four structures side by side, all keyed by the
 * same name: a ParaProperty in _propertycollection, the name in _arraylist, a display caption in
 * _column_list and a CTableColumn in _list. Callers get an object only through Instance() and then
 * set the inputs through the string properties. Result columns get this metadata but no property
 * or backing field.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Contract
{
public class CPara_stat170018 : CParaBase
{
	#region 本类的结构性描述
	/// <summary>
	/// Empty by default; the setter stores any value, including null, without checks.
	/// </summary>
	private string _CustOpCodes="";
	/// <summary>
	/// Date bounds are kept as text although they are registered with SqlDbType.DateTime. Each
	/// starts as "1999-1-1", so a bound that is never set still carries that date rather than an
	/// empty string.
	/// </summary>
	private string _dtSignFrom="1999-1-1";
	private string _dtSignTo="1999-1-1";
	private string _dtReadyFrom="1999-1-1";
	private string _dtReadyTo="1999-1-1";
	private string _dtfFinish="1999-1-1";
	private string _dttFinish="1999-1-1";

	#endregion

	#region 本类的实例及构造函数
	/// <summary>
	/// Private, so objects come only from Instance(). Each name goes through the same four steps.
	/// The Contains/ContainsKey guards make a repeated name keep its first entry in the three local
	/// tables, while _propertycollection.Add has no guard.
	/// </summary>
	private CPara_stat170018()
	{
		_propertycollection=ParaPropertyCollection.Instance();

		_qurycollection=CQueryParaCollection.Instance();

		// _list maps a name to its CTableColumn and _column_list maps it to its caption; both are
		// new, empty Hashtables for each object.
		_list = new Hashtable();

		_column_list  = new Hashtable();

		//调整参数输入顺序，填充ArrayList 用于解决：参数赋值时，公式中存在字段未赋值的问题。
		_arraylist    = new ArrayList();

		// Inputs are registered first, so they take CTableColumn positions 0 to 6 in order; the
		// result columns continue at 7 to 12.
		_propertycollection.Add(new ParaProperty("CustOpCodes",
			ParameterDirection.Input,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustOpCodes")){_arraylist.Add("CustOpCodes"); }

		if (!_column_list.ContainsKey("CustOpCodes")){_column_list.Add("CustOpCodes", "业务员");}

		if(!_list.ContainsKey("CustOpCodes"))
		{_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));}
		_propertycollection.Add(new ParaProperty("dtSignFrom",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtSignFrom")){_arraylist.Add("dtSignFrom"); }

		if (!_column_list.ContainsKey("dtSignFrom")){_column_list.Add("dtSignFrom", "签约日期");}

		if(!_list.ContainsKey("dtSignFrom"))
		{_list.Add("dtSignFrom",new CTableColumn("dtSignFrom","","DateTime",1));}
		_propertycollection.Add(new ParaProperty("dtSignTo",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtSignTo")){_arraylist.Add("dtSignTo"); }

		// Each "To" bound gets the caption 至 ("to"), so it reads as the second half of the range
		// captioned just before it; captions are therefore not unique keys.
		if (!_column_list.ContainsKey("dtSignTo")){_column_list.Add("dtSignTo", "至");}

		if(!_list.ContainsKey("dtSignTo"))
		{_list.Add("dtSignTo",new CTableColumn("dtSignTo","","DateTime",2));}
		_propertycollection.Add(new ParaProperty("dtReadyFrom",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtReadyFrom")){_arraylist.Add("dtReadyFrom"); }

		if (!_column_list.ContainsKey("dtReadyFrom")){_column_list.Add("dtReadyFrom", "备货期限");}

		if(!_list.ContainsKey("dtReadyFrom"))
		{_list.Add("dtReadyFrom",new CTableColumn("dtReadyFrom","","DateTime",3));}
		_propertycollection.Add(new ParaProperty("dtReadyTo",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtReadyTo")){_arraylist.Add("dtReadyTo"); }

		if (!_column_list.ContainsKey("dtReadyTo")){_column_list.Add("dtReadyTo", "至");}

		if(!_list.ContainsKey("dtReadyTo"))
		{_list.Add("dtReadyTo",new CTableColumn("dtReadyTo","","DateTime",4));}
		_propertycollection.Add(new ParaProperty("dtfFinish",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtfFinish")){_arraylist.Add("dtfFinish"); }

		if (!_column_list.ContainsKey("dtfFinish")){_column_list.Add("dtfFinish", "完成日期");}

		if(!_list.ContainsKey("dtfFinish"))
		{_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",5));}
		_propertycollection.Add(new ParaProperty("dttFinish",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dttFinish")){_arraylist.Add("dttFinish"); }

		if (!_column_list.ContainsKey("dttFinish")){_column_list.Add("dttFinish", "至");}

		if(!_list.ContainsKey("dttFinish"))
		{_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",6));}
		//有不确定输出项

		_propertycollection.Add(new ParaProperty("GoodsCode",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		// From GoodsCode on, each name is registered with ParameterDirection.ReturnValue, yet it
		// still goes into _arraylist, so that ordered list holds inputs and result columns alike.
		if(!_arraylist.Contains("GoodsCode")){_arraylist.Add("GoodsCode"); }

		if (!_column_list.ContainsKey("GoodsCode")){_column_list.Add("GoodsCode", "产品编号");}

		if(!_list.ContainsKey("GoodsCode"))
		{_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",7));}
		_propertycollection.Add(new ParaProperty("SpecNo",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("SpecNo")){_arraylist.Add("SpecNo"); }

		if (!_column_list.ContainsKey("SpecNo")){_column_list.Add("SpecNo", "规格编号");}

		if(!_list.ContainsKey("SpecNo"))
		{_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",8));}
		_propertycollection.Add(new ParaProperty("GoodsCName",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("GoodsCName")){_arraylist.Add("GoodsCName"); }

		if (!_column_list.ContainsKey("GoodsCName")){_column_list.Add("GoodsCName", "中文名称");}

		if(!_list.ContainsKey("GoodsCName"))
		{_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",9));}
		// The three quantity columns use SqlDbType.Int, matching the "Int" type name given to
		// their CTableColumn.
		_propertycollection.Add(new ParaProperty("ContractNum",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("ContractNum")){_arraylist.Add("ContractNum"); }

		if (!_column_list.ContainsKey("ContractNum")){_column_list.Add("ContractNum", "合同数量");}

		if(!_list.ContainsKey("ContractNum"))
		{_list.Add("ContractNum",new CTableColumn("ContractNum","","Int",10));}
		_propertycollection.Add(new ParaProperty("SettledNum",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("SettledNum")){_arraylist.Add("SettledNum"); }

		if (!_column_list.ContainsKey("SettledNum")){_column_list.Add("SettledNum", "结汇数量");}

		if(!_list.ContainsKey("SettledNum"))
		{_list.Add("SettledNum",new CTableColumn("SettledNum","","Int",11));}
		_propertycollection.Add(new ParaProperty("LeftNum",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("LeftNum")){_arraylist.Add("LeftNum"); }

		if (!_column_list.ContainsKey("LeftNum")){_column_list.Add("LeftNum", "剩余数量");}

		if(!_list.ContainsKey("LeftNum"))
		{_list.Add("LeftNum",new CTableColumn("LeftNum","","Int",12));}

	}

	/// <summary>
	/// Builds a new object on each call, so the local tables are rebuilt and input values set on
	/// one object do not show on another.
	/// </summary>
	public static CPara_stat170018 Instance()
	{
		return new CPara_stat170018();
	}
	#endregion

	#region 成员属性
		/// <summary>
		/// Only the seven inputs have properties; each is a plain field read or write, with no
		/// parsing, so a date string that is not a valid date is accepted here.
		/// </summary>
		public string CustOpCodes
		{
			get {return _CustOpCodes;}
			set {_CustOpCodes=value;}
		}
		public string dtSignFrom
		{
			get {return _dtSignFrom;}
			set {_dtSignFrom=value;}
		}
		public string dtSignTo
		{
			get {return _dtSignTo;}
			set {_dtSignTo=value;}
		}
		public string dtReadyFrom
		{
			get {return _dtReadyFrom;}
			set {_dtReadyFrom=value;}
		}
		public string dtReadyTo
		{
			get {return _dtReadyTo;}
			set {_dtReadyTo=value;}
		}
		public string dtfFinish
		{
			get {return _dtfFinish;}
			set {_dtfFinish=value;}
		}
		public string dttFinish
		{
			get {return _dttFinish;}
			set {_dttFinish=value;}
		}

	#endregion

}
}
