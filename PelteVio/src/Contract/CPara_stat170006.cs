/*
 * Holds the filter values and the column layout for one parameterised query: 15 input filters
 * (OpCode, CustID, PayModel, places, GoodsCode, MoneyKindID, two status ranges and three date
 * ranges) and 7 returned columns. Callers set filter values through the properties. The private
 * constructor registers every parameter, in a fixed order, into five collections held as CParaBase
 * fields. Each parameter gets a ParaProperty with its direction and SqlDbType, a place in an
 * ordered name list, a display label, and a CTableColumn carrying its position. Parameters tied to
 * a dictionary are also registered as query display entries. Objects come only from Instance,
 * which builds a new, fully populated object on each call.
 */
using System;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{
	/// <summary>
	/// Adds nothing to CParaBase beyond the filter values and the constructor that fills the
	/// inherited collections.
	/// </summary>
	public class CPara_stat170006:CParaBase
	{
		/// <summary>
		/// There is one backing field per public property. String filters start empty, and date
		/// filters start as the text "1999-1-1", so an unset string value is never null.
		/// </summary>
		private string _OpCode="";	/// 操作员
		/// <summary>
		/// Defaults to 0 when never set. The constructor declares it as an Int input parameter with
		/// no dictionary.
		/// </summary>
		private int _CustID;	/// 客户
		private string _PayModel="";	/// 付款方式
		private string _StartPlace="";	/// 起运地
		private string _EndPlace="";	/// 目的地
		private string _GoodsCode="";	/// 产品编码
		/// <summary>
		/// Dates are kept as text even though the constructor declares these parameters as
		/// SqlDbType.DateTime. SignDateB/E, ReadyDateB/E and dtfFinish/dttFinish form start/end
		/// pairs, and the end member's label is 至.
		/// </summary>
		private string _SignDateB="1999-1-1";	/// 签约日期
		private string _SignDateE="1999-1-1";	/// 至
		/// <summary>
		/// Int, default 0. The same name is registered again at the end of the constructor as a
		/// returned column.
		/// </summary>
		private int _MoneyKindID;	/// 币种
		private string _ReadyDateB="1999-1-1";	/// 备货期限
		private string _ReadyDateE="1999-1-1";	/// 至
		/// <summary>
		/// StatRange and ExecRange are VarChar inputs. They are also tied to DictApproveStatus and
		/// DictExecStatus in the query collection.
		/// </summary>
		private string _StatRange="";	/// 审批范围
		private string _ExecRange="";	/// 执行范围
		/// <summary>
		/// The constructor repeats these names as literal strings. Nothing in this class ties those
		/// strings to the property names, so renaming a property does not update them.
		/// </summary>
		private string _dtfFinish="1999-1-1";	/// 完成日期
		private string _dttFinish="1999-1-1";	/// 至

		/// <summary>
		/// 操作员
		/// </summary>
		public string OpCode
		{
		    // Every property is a plain pass-through with no validation. Any value, including a
		    // null string, is stored as given.
		    get { return _OpCode; }
		    set { _OpCode = value; }
		}
		/// <summary>
		/// 客户
		/// </summary>
		public int CustID
		{
		    get { return _CustID; }
		    set { _CustID = value; }
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public string PayModel
		{
		    get { return _PayModel; }
		    set { _PayModel = value; }
		}
		/// <summary>
		/// 起运地
		/// </summary>
		public string StartPlace
		{
		    get { return _StartPlace; }
		    set { _StartPlace = value; }
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public string EndPlace
		{
		    get { return _EndPlace; }
		    set { _EndPlace = value; }
		}
		/// <summary>
		/// 产品编码
		/// </summary>
		public string GoodsCode
		{
		    get { return _GoodsCode; }
		    set { _GoodsCode = value; }
		}
		/// <summary>
		/// 签约日期
		/// </summary>
		public string SignDateB
		{
		    get { return _SignDateB; }
		    set { _SignDateB = value; }
		}
		/// <summary>
		/// 至
		/// </summary>
		public string SignDateE
		{
		    get { return _SignDateE; }
		    set { _SignDateE = value; }
		}
		/// <summary>
		/// 币种
		/// </summary>
		public int MoneyKindID
		{
		    get { return _MoneyKindID; }
		    set { _MoneyKindID = value; }
		}
		/// <summary>
		/// 备货期限
		/// </summary>
		public string ReadyDateB
		{
		    get { return _ReadyDateB; }
		    set { _ReadyDateB = value; }
		}
		/// <summary>
		/// 至
		/// </summary>
		public string ReadyDateE
		{
		    get { return _ReadyDateE; }
		    set { _ReadyDateE = value; }
		}
		/// <summary>
		/// 审批范围
		/// </summary>
		public string StatRange
		{
		    get { return _StatRange; }
		    set { _StatRange = value; }
		}
		/// <summary>
		/// 执行范围
		/// </summary>
		public string ExecRange
		{
		    get { return _ExecRange; }
		    set { _ExecRange = value; }
		}
		/// <summary>
		/// 完成日期
		/// </summary>
		public string dtfFinish
		{
		    get { return _dtfFinish; }
		    set { _dtfFinish = value; }
		}
		/// <summary>
		/// 至
		/// </summary>
		public string dttFinish
		{
		    get { return _dttFinish; }
		    set { _dttFinish = value; }
		}

		/// <summary>
		/// Private, so objects can only be created through Instance. It creates the three local
		/// lookups and then runs 22 registration blocks, each following the same pattern.
		/// </summary>
		private CPara_stat170006()
		{
			// The parameter and query collections come from their own factory methods. The three
			// lookups below are constructed new for each object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
            // _list maps a parameter name to its CTableColumn, _column_list maps a name to its
            // display label, and _arraylist keeps names in registration order.
            _list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
            _arraylist= new System.Collections.ArrayList();

            // Each block first adds a ParaProperty with no duplicate check, then adds the name to
            // the three lookups only if it is absent. Hashtable.Add throws ArgumentException on a
            // duplicate key, so the guards keep the constructor from throwing when a name repeats.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				// The last CTableColumn argument is the block's position: 0 for OpCode, rising by
				// one per block to 21 for the last block. The second argument is empty because
				// this parameter has no dictionary.
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 0));
			}

            _propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 1));
			}

            _propertycollection.Add(new ParaProperty("PayModel", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // Dictionary-backed parameters are also wrapped in a CQueryShowPara and added to the
            // query collection. The same CTableColumn arguments are repeated in the _list entry
            // below, so both places must be edited together.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel", "DictPayMode", "VarChar", 2)));
			if(!_arraylist.Contains("PayModel"))
			{
				_arraylist.Add("PayModel");
			}
			if(!_column_list.ContainsKey("PayModel"))
			{
				_column_list.Add("PayModel", "付款方式");
			}
			if(!_list.ContainsKey("PayModel"))
			{
				_list.Add("PayModel", new CTableColumn("PayModel", "DictPayMode", "VarChar", 2));
			}

            _propertycollection.Add(new ParaProperty("StartPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3)));
			if(!_arraylist.Contains("StartPlace"))
			{
				_arraylist.Add("StartPlace");
			}
			if(!_column_list.ContainsKey("StartPlace"))
			{
				_column_list.Add("StartPlace", "起运地");
			}
			if(!_list.ContainsKey("StartPlace"))
			{
				_list.Add("StartPlace", new CTableColumn("StartPlace", "DictStartPlace", "VarChar", 3));
			}

            _propertycollection.Add(new ParaProperty("EndPlace", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4)));
			if(!_arraylist.Contains("EndPlace"))
			{
				_arraylist.Add("EndPlace");
			}
			if(!_column_list.ContainsKey("EndPlace"))
			{
				_column_list.Add("EndPlace", "目的地");
			}
			if(!_list.ContainsKey("EndPlace"))
			{
				_list.Add("EndPlace", new CTableColumn("EndPlace", "DictEndPlace", "VarChar", 4));
			}

            _propertycollection.Add(new ParaProperty("GoodsCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode", "产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				_list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 5));
			}

            // The first date filter: declared as a DateTime parameter, while the property holds a
            // string.
            _propertycollection.Add(new ParaProperty("SignDateB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateB"))
			{
				_arraylist.Add("SignDateB");
			}
			if(!_column_list.ContainsKey("SignDateB"))
			{
				_column_list.Add("SignDateB", "签约日期");
			}
			if(!_list.ContainsKey("SignDateB"))
			{
				_list.Add("SignDateB", new CTableColumn("SignDateB", "", "DateTime", 6));
			}

            _propertycollection.Add(new ParaProperty("SignDateE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("SignDateE"))
			{
				_arraylist.Add("SignDateE");
			}
			if(!_column_list.ContainsKey("SignDateE"))
			{
				_column_list.Add("SignDateE", "至");
			}
			if(!_list.ContainsKey("SignDateE"))
			{
				_list.Add("SignDateE", new CTableColumn("SignDateE", "", "DateTime", 7));
			}

            // First MoneyKindID registration: an Int input at position 8, backed by DictCurrency
            // in both the query collection and _list.
            _propertycollection.Add(new ParaProperty("MoneyKindID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int", 8)));
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID", "币种");
			}
			if(!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 8));
			}

            _propertycollection.Add(new ParaProperty("ReadyDateB", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateB"))
			{
				_arraylist.Add("ReadyDateB");
			}
			if(!_column_list.ContainsKey("ReadyDateB"))
			{
				_column_list.Add("ReadyDateB", "备货期限");
			}
			if(!_list.ContainsKey("ReadyDateB"))
			{
				_list.Add("ReadyDateB", new CTableColumn("ReadyDateB", "", "DateTime", 9));
			}

            _propertycollection.Add(new ParaProperty("ReadyDateE", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("ReadyDateE"))
			{
				_arraylist.Add("ReadyDateE");
			}
			if(!_column_list.ContainsKey("ReadyDateE"))
			{
				_column_list.Add("ReadyDateE", "至");
			}
			if(!_list.ContainsKey("ReadyDateE"))
			{
				_list.Add("ReadyDateE", new CTableColumn("ReadyDateE", "", "DateTime", 10));
			}

            _propertycollection.Add(new ParaProperty("StatRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            // Position 11 links the approval range to DictApproveStatus. Position 12 below does
            // the same for ExecRange with DictExecStatus.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11)));
			if(!_arraylist.Contains("StatRange"))
			{
				_arraylist.Add("StatRange");
			}
			if(!_column_list.ContainsKey("StatRange"))
			{
				_column_list.Add("StatRange", "审批范围");
			}
			if(!_list.ContainsKey("StatRange"))
			{
				_list.Add("StatRange", new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 11));
			}

            _propertycollection.Add(new ParaProperty("ExecRange", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 12)));
			if(!_arraylist.Contains("ExecRange"))
			{
				_arraylist.Add("ExecRange");
			}
			if(!_column_list.ContainsKey("ExecRange"))
			{
				_column_list.Add("ExecRange", "执行范围");
			}
			if(!_list.ContainsKey("ExecRange"))
			{
				_list.Add("ExecRange", new CTableColumn("ExecRange", "DictExecStatus", "VarChar", 12));
			}

            // The finish-date pair takes positions 13 and 14, the last of the input filters.
            _propertycollection.Add(new ParaProperty("dtfFinish", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfFinish"))
			{
				_arraylist.Add("dtfFinish");
			}
			if(!_column_list.ContainsKey("dtfFinish"))
			{
				_column_list.Add("dtfFinish", "完成日期");
			}
			if(!_list.ContainsKey("dtfFinish"))
			{
				_list.Add("dtfFinish", new CTableColumn("dtfFinish", "", "DateTime", 13));
			}

            _propertycollection.Add(new ParaProperty("dttFinish", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttFinish"))
			{
				_arraylist.Add("dttFinish");
			}
			if(!_column_list.ContainsKey("dttFinish"))
			{
				_column_list.Add("dttFinish", "至");
			}
			if(!_list.ContainsKey("dttFinish"))
			{
				_list.Add("dttFinish", new CTableColumn("dttFinish", "", "DateTime", 14));
			}

            // From here on the parameters use ParameterDirection.ReturnValue and describe result
            // columns rather than filters. None of them has a backing field or property in this
            // class.
            _propertycollection.Add(new ParaProperty("SignDateView", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SignDateView"))
			{
				_arraylist.Add("SignDateView");
			}
			if(!_column_list.ContainsKey("SignDateView"))
			{
				_column_list.Add("SignDateView", "签约月份");
			}
			if(!_list.ContainsKey("SignDateView"))
			{
				_list.Add("SignDateView", new CTableColumn("SignDateView", "", "VarChar", 15));
			}

            // A count column, declared Int at position 16.
            _propertycollection.Add(new ParaProperty("ContractNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ContractNum"))
			{
				_arraylist.Add("ContractNum");
			}
			if(!_column_list.ContainsKey("ContractNum"))
			{
				_column_list.Add("ContractNum", "合同数量");
			}
			if(!_list.ContainsKey("ContractNum"))
			{
				_list.Add("ContractNum", new CTableColumn("ContractNum", "", "Int", 16));
			}

            // Three Decimal amount columns follow at positions 17, 18 and 19, each with its own
            // label. GoodsNum at position 20 is also Decimal.
            _propertycollection.Add(new ParaProperty("FCTotalPrice", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalPrice"))
			{
				_arraylist.Add("FCTotalPrice");
			}
			if(!_column_list.ContainsKey("FCTotalPrice"))
			{
				_column_list.Add("FCTotalPrice", "合同金额");
			}
			if(!_list.ContainsKey("FCTotalPrice"))
			{
				_list.Add("FCTotalPrice", new CTableColumn("FCTotalPrice", "", "Decimal", 17));
			}

            _propertycollection.Add(new ParaProperty("TotalPrice", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalPrice"))
			{
				_arraylist.Add("TotalPrice");
			}
			if(!_column_list.ContainsKey("TotalPrice"))
			{
				_column_list.Add("TotalPrice", "人民币金额");
			}
			if(!_list.ContainsKey("TotalPrice"))
			{
				_list.Add("TotalPrice", new CTableColumn("TotalPrice", "", "Decimal", 18));
			}

            _propertycollection.Add(new ParaProperty("FTotalPrice", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalPrice"))
			{
				_arraylist.Add("FTotalPrice");
			}
			if(!_column_list.ContainsKey("FTotalPrice"))
			{
				_column_list.Add("FTotalPrice", "美元金额");
			}
			if(!_list.ContainsKey("FTotalPrice"))
			{
				_list.Add("FTotalPrice", new CTableColumn("FTotalPrice", "", "Decimal", 19));
			}

            _propertycollection.Add(new ParaProperty("GoodsNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum", "产品数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				_list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 20));
			}

            // MoneyKindID is registered a second time, as a returned Int at position 21. The
            // ParaProperty and query entries are added again unconditionally.
            _propertycollection.Add(new ParaProperty("MoneyKindID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindID", "DictCurrency", "Int", 21)));
			// This key already exists from position 8, so this guard and the two below skip. The
			// three lookups keep the input-side entry: position 8 and the label 币种.
			if(!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}
			if(!_column_list.ContainsKey("MoneyKindID"))
			{
				_column_list.Add("MoneyKindID", "币种");
			}
			if(!_list.ContainsKey("MoneyKindID"))
			{
				_list.Add("MoneyKindID", new CTableColumn("MoneyKindID", "DictCurrency", "Int", 21));
			}
		}


		/// <summary>
		/// Each call runs the private constructor. Every caller therefore gets a separate object
		/// with freshly built lookups and default filter values.
		/// </summary>
		public static CPara_stat170006 Instance()
		{
		    CPara_stat170006 para= new CPara_stat170006();
            return para;
		}
	}
}
