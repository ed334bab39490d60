/*
 * Describes the inputs and result columns of another statistics query in the same four-table form:
 * six inputs and fourteen ReturnValue names, all registered in the private constructor. Each name
 * gets a ParaProperty in _propertycollection, an entry in _arraylist, a caption in _column_list
 * and a CTableColumn in _list. StatRange, ExecRange and MoneyKindID are also added to
 * _qurycollection as CQueryShowPara entries. Callers get an object only through Instance() and set
 * the inputs through the properties. CustName is registered twice, first as an Int input and later
 * as a VarChar result, and the guards decide which entry each table keeps.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;

namespace PelteVio.Contract
{
public class CPara_stat170019 : CParaBase
{
	#region 本类的结构性描述
	private string _CustOpCodes="";
	/// <summary>
	/// An int with default 0, matching the Int input registered for CustName, even though a result
	/// column with the same name is VarChar.
	/// </summary>
	private int _CustName;
	/// <summary>
	/// StatRange and ExecRange start empty; their setters store any string without checks.
	/// </summary>
	private string _StatRange="";
	private string _ExecRange="";
	/// <summary>
	/// Finish-date bounds are text defaulting to "1999-1-1", though they are registered as DateTime
	/// inputs.
	/// </summary>
	private string _dtfFinish="1999-1-1";
	private string _dttFinish="1999-1-1";

	#endregion

	#region 本类的实例及构造函数
	/// <summary>
	/// Private; every name passes through the same guarded steps, and the guards matter here
	/// because CustName is registered twice.
	/// </summary>
	private CPara_stat170019()
	{
		_propertycollection=ParaPropertyCollection.Instance();

		_qurycollection=CQueryParaCollection.Instance();

		_list = new Hashtable();

		_column_list  = new Hashtable();

		//调整参数输入顺序，填充ArrayList 用于解决：参数赋值时，公式中存在字段未赋值的问题。
		_arraylist    = new ArrayList();

		_propertycollection.Add(new ParaProperty("CustOpCodes",
			ParameterDirection.Input,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustOpCodes")){_arraylist.Add("CustOpCodes"); }

		if (!_column_list.ContainsKey("CustOpCodes")){_column_list.Add("CustOpCodes", "业务员");}

		if(!_list.ContainsKey("CustOpCodes"))
		{_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));}
		// CustName takes position 1 as an Int input; this is the entry that _arraylist,
		// _column_list and _list keep.
		_propertycollection.Add(new ParaProperty("CustName",
			ParameterDirection.Input,
			System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("CustName")){_arraylist.Add("CustName"); }

		if (!_column_list.ContainsKey("CustName")){_column_list.Add("CustName", "客户");}

		if(!_list.ContainsKey("CustName"))
		{_list.Add("CustName",new CTableColumn("CustName","","Int",1));}
		_propertycollection.Add(new ParaProperty("StatRange",
			ParameterDirection.Input,
			System.Data.SqlDbType.VarChar));
		// StatRange is the first name also added to _qurycollection. The CTableColumn passed there
		// repeats the name, the "DictApproveStatus" argument, the type and the position 2 used for
		// its _list entry, but it is a separate object.
		_qurycollection.Add(CQueryShowPara.Instance
			(new CTableColumn("StatRange","DictApproveStatus","VarChar",2)));
		if(!_arraylist.Contains("StatRange")){_arraylist.Add("StatRange"); }

		if (!_column_list.ContainsKey("StatRange")){_column_list.Add("StatRange", "审批范围 ");}

		if(!_list.ContainsKey("StatRange"))
		{_list.Add("StatRange",new CTableColumn("StatRange","DictApproveStatus","VarChar",2));}
		_propertycollection.Add(new ParaProperty("ExecRange",
			ParameterDirection.Input,
			System.Data.SqlDbType.VarChar));
		// ExecRange is added to _qurycollection the same way, with "DictExecStatus" at position 3.
		_qurycollection.Add(CQueryShowPara.Instance
			(new CTableColumn("ExecRange","DictExecStatus","VarChar",3)));
		if(!_arraylist.Contains("ExecRange")){_arraylist.Add("ExecRange"); }

		if (!_column_list.ContainsKey("ExecRange")){_column_list.Add("ExecRange", "执行范围");}

		if(!_list.ContainsKey("ExecRange"))
		{_list.Add("ExecRange",new CTableColumn("ExecRange","DictExecStatus","VarChar",3));}
		_propertycollection.Add(new ParaProperty("dtfFinish",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dtfFinish")){_arraylist.Add("dtfFinish"); }

		if (!_column_list.ContainsKey("dtfFinish")){_column_list.Add("dtfFinish", "完成日期");}

		if(!_list.ContainsKey("dtfFinish"))
		{_list.Add("dtfFinish",new CTableColumn("dtfFinish","","DateTime",4));}
		_propertycollection.Add(new ParaProperty("dttFinish",
			ParameterDirection.Input,
			System.Data.SqlDbType.DateTime));
		if(!_arraylist.Contains("dttFinish")){_arraylist.Add("dttFinish"); }

		if (!_column_list.ContainsKey("dttFinish")){_column_list.Add("dttFinish", "至");}

		if(!_list.ContainsKey("dttFinish"))
		{_list.Add("dttFinish",new CTableColumn("dttFinish","","DateTime",5));}
		//有不确定输出项

		_propertycollection.Add(new ParaProperty("CustOpCode",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		// CustOpCode and CustOpName both get the caption 业务员, the same as the CustOpCodes input,
		// so three names share one caption and a caption cannot be mapped back to a single name.
		if(!_arraylist.Contains("CustOpCode")){_arraylist.Add("CustOpCode"); }

		if (!_column_list.ContainsKey("CustOpCode")){_column_list.Add("CustOpCode", "业务员");}

		if(!_list.ContainsKey("CustOpCode"))
		{_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",6));}
		_propertycollection.Add(new ParaProperty("CustID",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Int));
		if(!_arraylist.Contains("CustID")){_arraylist.Add("CustID"); }

		if (!_column_list.ContainsKey("CustID")){_column_list.Add("CustID", "客户ID");}

		if(!_list.ContainsKey("CustID"))
		{_list.Add("CustID",new CTableColumn("CustID","","Int",7));}
		_propertycollection.Add(new ParaProperty("CustOpName",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustOpName")){_arraylist.Add("CustOpName"); }

		if (!_column_list.ContainsKey("CustOpName")){_column_list.Add("CustOpName", "业务员");}

		if(!_list.ContainsKey("CustOpName"))
		{_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",8));}
		// Second registration of CustName, now ReturnValue and VarChar. _propertycollection gets
		// another ParaProperty with this name, but the three guards below find the name already
		// present. The Int input entry at position 1 stays, and position 9 is never stored, so
		// _list jumps from 8 to 10.
		_propertycollection.Add(new ParaProperty("CustName",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.VarChar));
		if(!_arraylist.Contains("CustName")){_arraylist.Add("CustName"); }

		if (!_column_list.ContainsKey("CustName")){_column_list.Add("CustName", "客户");}

		if(!_list.ContainsKey("CustName"))
		{_list.Add("CustName",new CTableColumn("CustName","","VarChar",9));}
		_propertycollection.Add(new ParaProperty("MoneyKindID",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Int));
		// MoneyKindID is the only result name also added to _qurycollection; its CTableColumn uses
		// "DictCurrency" and position 10, both there and in _list.
		_qurycollection.Add(CQueryShowPara.Instance
			(new CTableColumn("MoneyKindID","DictCurrency","Int",10)));
		if(!_arraylist.Contains("MoneyKindID")){_arraylist.Add("MoneyKindID"); }

		if (!_column_list.ContainsKey("MoneyKindID")){_column_list.Add("MoneyKindID", "币种");}

		if(!_list.ContainsKey("MoneyKindID"))
		{_list.Add("MoneyKindID",new CTableColumn("MoneyKindID","DictCurrency","Int",10));}
		// The money columns are Decimal and come in groups of three: a total, then its RMB and USD
		// forms. The groups fill positions 11 to 19 (advance total 11–13, received 14–16, not
		// received 17–19).
		_propertycollection.Add(new ParaProperty("sumAdvanceRev",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceRev")){_arraylist.Add("sumAdvanceRev"); }

		if (!_column_list.ContainsKey("sumAdvanceRev")){_column_list.Add("sumAdvanceRev", "预收款总额");}

		if(!_list.ContainsKey("sumAdvanceRev"))
		{_list.Add("sumAdvanceRev",new CTableColumn("sumAdvanceRev","","Decimal",11));}
		_propertycollection.Add(new ParaProperty("sumAdvanceRevRMB",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceRevRMB")){_arraylist.Add("sumAdvanceRevRMB"); }

		if (!_column_list.ContainsKey("sumAdvanceRevRMB")){_column_list.Add("sumAdvanceRevRMB", "预收款总额(RMB)");}

		if(!_list.ContainsKey("sumAdvanceRevRMB"))
		{_list.Add("sumAdvanceRevRMB",new CTableColumn("sumAdvanceRevRMB","","Decimal",12));}
		_propertycollection.Add(new ParaProperty("sumAdvanceRevUSD",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceRevUSD")){_arraylist.Add("sumAdvanceRevUSD"); }

		if (!_column_list.ContainsKey("sumAdvanceRevUSD")){_column_list.Add("sumAdvanceRevUSD", "预收款总额(USD)");}

		if(!_list.ContainsKey("sumAdvanceRevUSD"))
		{_list.Add("sumAdvanceRevUSD",new CTableColumn("sumAdvanceRevUSD","","Decimal",13));}
		_propertycollection.Add(new ParaProperty("sumAdvanceReved",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceReved")){_arraylist.Add("sumAdvanceReved"); }

		if (!_column_list.ContainsKey("sumAdvanceReved")){_column_list.Add("sumAdvanceReved", "已收预收款");}

		if(!_list.ContainsKey("sumAdvanceReved"))
		{_list.Add("sumAdvanceReved",new CTableColumn("sumAdvanceReved","","Decimal",14));}
		_propertycollection.Add(new ParaProperty("sumAdvanceRevedRMB",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceRevedRMB")){_arraylist.Add("sumAdvanceRevedRMB"); }

		if (!_column_list.ContainsKey("sumAdvanceRevedRMB")){_column_list.Add("sumAdvanceRevedRMB", "已收预收额(RMB)");}

		if(!_list.ContainsKey("sumAdvanceRevedRMB"))
		{_list.Add("sumAdvanceRevedRMB",new CTableColumn("sumAdvanceRevedRMB","","Decimal",15));}
		_propertycollection.Add(new ParaProperty("sumAdvanceRevedUSD",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("sumAdvanceRevedUSD")){_arraylist.Add("sumAdvanceRevedUSD"); }

		if (!_column_list.ContainsKey("sumAdvanceRevedUSD")){_column_list.Add("sumAdvanceRevedUSD", "已收预收款(USD)");}

		if(!_list.ContainsKey("sumAdvanceRevedUSD"))
		{_list.Add("sumAdvanceRevedUSD",new CTableColumn("sumAdvanceRevedUSD","","Decimal",16));}
		// HJNoReceive starts the last group, at positions 17 to 19; its captions describe the
		// advance still not received.
		_propertycollection.Add(new ParaProperty("HJNoReceive",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("HJNoReceive")){_arraylist.Add("HJNoReceive"); }

		if (!_column_list.ContainsKey("HJNoReceive")){_column_list.Add("HJNoReceive", "未收预收款");}

		if(!_list.ContainsKey("HJNoReceive"))
		{_list.Add("HJNoReceive",new CTableColumn("HJNoReceive","","Decimal",17));}
		_propertycollection.Add(new ParaProperty("HJNoReceiveRMB",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("HJNoReceiveRMB")){_arraylist.Add("HJNoReceiveRMB"); }

		if (!_column_list.ContainsKey("HJNoReceiveRMB")){_column_list.Add("HJNoReceiveRMB", "未收预收款(RMB)");}

		if(!_list.ContainsKey("HJNoReceiveRMB"))
		{_list.Add("HJNoReceiveRMB",new CTableColumn("HJNoReceiveRMB","","Decimal",18));}
		_propertycollection.Add(new ParaProperty("HJNoReceiveUSD",
			ParameterDirection.ReturnValue,
			System.Data.SqlDbType.Decimal));
		if(!_arraylist.Contains("HJNoReceiveUSD")){_arraylist.Add("HJNoReceiveUSD"); }

		if (!_column_list.ContainsKey("HJNoReceiveUSD")){_column_list.Add("HJNoReceiveUSD", "未收预收款(USD)");}

		if(!_list.ContainsKey("HJNoReceiveUSD"))
		{_list.Add("HJNoReceiveUSD",new CTableColumn("HJNoReceiveUSD","","Decimal",19));}

	}

	/// <summary>
	/// Builds a new object on each call, so each caller gets its own tables and input values.
	/// </summary>
	public static CPara_stat170019 Instance()
	{
		return new CPara_stat170019();
	}
	#endregion

	#region 成员属性
		public string CustOpCodes
		{
			get {return _CustOpCodes;}
			set {_CustOpCodes=value;}
		}
		/// <summary>
		/// Typed int because the kept CustName entry is the Int input, so a caller cannot store the
		/// VarChar customer name from the result column here.
		/// </summary>
		public int CustName
		{
			get {return _CustName;}
			set {_CustName=value;}
		}
		public string StatRange
		{
			get {return _StatRange;}
			set {_StatRange=value;}
		}
		public string ExecRange
		{
			get {return _ExecRange;}
			set {_ExecRange=value;}
		}
		/// <summary>
		/// The finish-date properties return and store raw text; no conversion to DateTime happens
		/// in this class.
		/// </summary>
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
