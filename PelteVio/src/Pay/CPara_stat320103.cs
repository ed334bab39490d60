/*
 * Defines the query parameters and result columns of one payment statistics report for the shared
 * CParaBase machinery. The four public string properties hold the caller's filter values: a
 * customer value, a date range and operator codes. The private constructor fills four structures
 * inherited from the base class, and it fills them in the same order for every name. The property
 * collection gets a ParaProperty with its direction and SQL type. The array list gets the name, to
 * keep registration order. The column list maps the name to its display caption. The list maps the
 * name to a CTableColumn. Instance() is the only way to build an object, and it always builds a
 * new one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Pay
{	
	/// <summary>
	/// Only CustNo, dtBegin, dtEnd and CustOpCodes are registered with ParameterDirection.Input and
	/// have a backing property here. Every later name is a ReturnValue entry that only describes a
	/// result column.
	/// </summary>
	public class CPara_stat320103: CParaBase
	{
        /// <summary>
        /// Defaults to the empty string, not null, so reading CustNo before it is set still gives a
        /// usable string.
        /// </summary>
        private string _CustNo = "";
        public string CustNo
        {
            get
            {
                 return _CustNo;
            }
            set
            {
                _CustNo=value;
            }
        }
        /// <summary>
        /// The start date is kept as text, not as a DateTime, even though the constructor registers
        /// dtBegin as SqlDbType.DateTime.
        /// </summary>
        private string _dtBegin = "1999-1-1";
        public string dtBegin
        {
            get
            {
                 return _dtBegin;
            }
            set
            {
                _dtBegin=value;
            }
        }
        /// <summary>
        /// Same default text as dtBegin, so until the caller sets them, both ends of the range are
        /// the same day.
        /// </summary>
        private string _dtEnd = "1999-1-1";
        public string dtEnd
        {
            get
            {
                 return _dtEnd;
            }
            set
            {
                _dtEnd=value;
            }
        }
        /// <summary>
        /// A single VarChar value; nothing in this class splits or checks the codes it may contain.
        /// </summary>
        private string _CustOpCodes = "";
        public string CustOpCodes
        {
            get
            {
                 return _CustOpCodes;
            }
            set
            {
                _CustOpCodes=value;
            }
        }
			
		/// <summary>
		/// Private, so callers have to go through Instance(). The base-class fields are assigned
		/// here before anything is added to them, and every Add below depends on that order.
		/// </summary>
		private CPara_stat320103()
		{
			// Both collections come from factory calls, and they are assigned first because every
			// registration below adds to them.
			_propertycollection   =   ParaPropertyCollection.Instance();  
			_qurycollection       =   CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Each name is registered in four steps: a ParaProperty with its direction and
			// SqlDbType, the ordered name list, the caption table, and the CTableColumn table.
			// Keep all four steps together when adding or removing a parameter.
			_propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.Input,SqlDbType.VarChar));
			// The guards matter only for repeats inside this constructor, because the tables were
			// just created empty. Hashtable.Add throws ArgumentException on a duplicate key, so
			// ContainsKey keeps a repeated name from failing.
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo","客户名称");
			}
			if(!_list.ContainsKey("CustNo"))
			{
				// CTableColumn takes the name, a dictionary name (empty here), the type name as
				// text, which matches the SqlDbType used above, and a running integer. The integer
				// goes 0, 1, 2 and so on in registration order.
				_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",0));
			}
			// dtBegin and dtEnd form one range. The caption of dtEnd is only a connecting word, so
			// a display will make sense only if it shows dtEnd right after dtBegin.
			_propertycollection.Add(new ParaProperty("dtBegin",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtBegin"))
			{
				_arraylist.Add("dtBegin");
			}
			if(!_column_list.ContainsKey("dtBegin"))
			{
				_column_list.Add("dtBegin","合同签约日");
			}
			if(!_list.ContainsKey("dtBegin"))
			{
				_list.Add("dtBegin",new CTableColumn("dtBegin","","DateTime",1));
			}
			_propertycollection.Add(new ParaProperty("dtEnd",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtEnd"))
			{
				_arraylist.Add("dtEnd");
			}
			if(!_column_list.ContainsKey("dtEnd"))
			{
				_column_list.Add("dtEnd","至");
			}
			if(!_list.ContainsKey("dtEnd"))
			{
				_list.Add("dtEnd",new CTableColumn("dtEnd","","DateTime",2));
			}
			// This is the last Input parameter. Its caption text is reused by the CustOpName
			// result column below; the keys differ, so the Hashtable sees no clash.
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCodes"))
			{
				_arraylist.Add("CustOpCodes");
			}
			if(!_column_list.ContainsKey("CustOpCodes"))
			{
				_column_list.Add("CustOpCodes","业务员");
			}
			if(!_list.ContainsKey("CustOpCodes"))
			{
				_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",3));
			}
			// From here on, each entry uses ParameterDirection.Return Value and describes a column
			// of the result. The running integer continues from 4.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","合同Id");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if(!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","外销合同号");
			}
			if(!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("PayModel"))
			{
				_arraylist.Add("PayModel");
			}
			if(!_column_list.ContainsKey("PayModel"))
			{
				_column_list.Add("PayModel","付款方式");
			}
			if(!_list.ContainsKey("PayModel"))
			{
				_list.Add("PayModel",new CTableColumn("PayModel","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// MoneyKind is the only entry in this class that also goes into the query collection.
			// It does so through CQueryShowPara with the dictionary name DictCurrency. The
			// CTableColumn added to _list carries the same dictionary name and the same integer,
			// 7.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","VarChar",7)));
			if(!_arraylist.Contains("MoneyKind"))
			{
				_arraylist.Add("MoneyKind");
			}
			if(!_column_list.ContainsKey("MoneyKind"))
			{
				_column_list.Add("MoneyKind","币种");
			}
			if(!_list.ContainsKey("MoneyKind"))
			{
				_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","VarChar",7));
			}
			// CustOpCode and CustOpName are separate result columns, one holding the code and one
			// the display name, and their integers are 8 and 9.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}
			if(!_column_list.ContainsKey("CustOpCode"))
			{
				_column_list.Add("CustOpCode","业务员代码");
			}
			if(!_list.ContainsKey("CustOpCode"))
			{
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("CustOpName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}
			if(!_column_list.ContainsKey("CustOpName"))
			{
				_column_list.Add("CustOpName","业务员");
			}
			if(!_list.ContainsKey("CustOpName"))
			{
				_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",9));
			}
			// CustID is registered as Int, while CustName right after it is VarChar. The type
			// names passed to CTableColumn follow the SqlDbType each time.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","客户ID");
			}
			if(!_list.ContainsKey("CustID"))
			{
				_list.Add("CustID",new CTableColumn("CustID","","Int",10));
			}
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName","客户");
			}
			if(!_list.ContainsKey("CustName"))
			{
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",11));
			}
			// The remaining entries, 12 through 20, are all Decimal. Most of the amounts come in
			// pairs: a plain column, then an RMB column whose integer is one higher, for example
			// ContractMoney at 15 and ContractMoneyRMB at 16.
			_propertycollection.Add(new ParaProperty("PayInRate",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("PayInRate"))
			{
				_arraylist.Add("PayInRate");
			}
			if(!_column_list.ContainsKey("PayInRate"))
			{
				_column_list.Add("PayInRate","预收款比例");
			}
			if(!_list.ContainsKey("PayInRate"))
			{
				_list.Add("PayInRate",new CTableColumn("PayInRate","","Decimal",12));
			}
			// Order-side amount in the contract currency; its RMB counterpart OrderMoneyRMB
			// follows at 14.
			_propertycollection.Add(new ParaProperty("sOrderMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("sOrderMoney"))
			{
				_arraylist.Add("sOrderMoney");
			}
			if(!_column_list.ContainsKey("sOrderMoney"))
			{
				_column_list.Add("sOrderMoney","应收预收款金额");
			}
			if(!_list.ContainsKey("sOrderMoney"))
			{
				_list.Add("sOrderMoney",new CTableColumn("sOrderMoney","","Decimal",13));
			}
			_propertycollection.Add(new ParaProperty("OrderMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("OrderMoneyRMB"))
			{
				_arraylist.Add("OrderMoneyRMB");
			}
			if(!_column_list.ContainsKey("OrderMoneyRMB"))
			{
				_column_list.Add("OrderMoneyRMB","人民币应收预收");
			}
			if(!_list.ContainsKey("OrderMoneyRMB"))
			{
				_list.Add("OrderMoneyRMB",new CTableColumn("OrderMoneyRMB","","Decimal",14));
			}
			_propertycollection.Add(new ParaProperty("ContractMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractMoney"))
			{
				_arraylist.Add("ContractMoney");
			}
			if(!_column_list.ContainsKey("ContractMoney"))
			{
				_column_list.Add("ContractMoney","合同金额");
			}
			if(!_list.ContainsKey("ContractMoney"))
			{
				_list.Add("ContractMoney",new CTableColumn("ContractMoney","","Decimal",15));
			}
			_propertycollection.Add(new ParaProperty("ContractMoneyRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("ContractMoneyRMB"))
			{
				_arraylist.Add("ContractMoneyRMB");
			}
			if(!_column_list.ContainsKey("ContractMoneyRMB"))
			{
				_column_list.Add("ContractMoneyRMB","人民币合同金额");
			}
			if(!_list.ContainsKey("ContractMoneyRMB"))
			{
				_list.Add("ContractMoneyRMB",new CTableColumn("ContractMoneyRMB","","Decimal",16));
			}
			// Amount already received, followed by its RMB column at 18.
			_propertycollection.Add(new ParaProperty("YSDJAmt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("YSDJAmt"))
			{
				_arraylist.Add("YSDJAmt");
			}
			if(!_column_list.ContainsKey("YSDJAmt"))
			{
				_column_list.Add("YSDJAmt","已收预收款金额");
			}
			if(!_list.ContainsKey("YSDJAmt"))
			{
				_list.Add("YSDJAmt",new CTableColumn("YSDJAmt","","Decimal",17));
			}
			_propertycollection.Add(new ParaProperty("YSDJAmtRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("YSDJAmtRMB"))
			{
				_arraylist.Add("YSDJAmtRMB");
			}
			if(!_column_list.ContainsKey("YSDJAmtRMB"))
			{
				_column_list.Add("YSDJAmtRMB","人民币已收预收");
			}
			if(!_list.ContainsKey("YSDJAmtRMB"))
			{
				_list.Add("YSDJAmtRMB",new CTableColumn("YSDJAmtRMB","","Decimal",18));
			}
			// Outstanding amount and its RMB column close the list at 19 and 20. A new column
			// added after them would continue from 21.
			_propertycollection.Add(new ParaProperty("WFAmt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("WFAmt"))
			{
				_arraylist.Add("WFAmt");
			}
			if(!_column_list.ContainsKey("WFAmt"))
			{
				_column_list.Add("WFAmt","未收预收款金额");
			}
			if(!_list.ContainsKey("WFAmt"))
			{
				_list.Add("WFAmt",new CTableColumn("WFAmt","","Decimal",19));
			}
			_propertycollection.Add(new ParaProperty("WFAmtRMB",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("WFAmtRMB"))
			{
				_arraylist.Add("WFAmtRMB");
			}
			if(!_column_list.ContainsKey("WFAmtRMB"))
			{
				_column_list.Add("WFAmtRMB","人民币未收预收");
			}
			if(!_list.ContainsKey("WFAmtRMB"))
			{
				_list.Add("WFAmtRMB",new CTableColumn("WFAmtRMB","","Decimal",20));
			}
		}
		
		/// <summary>
		/// A new object is built and every table is filled again on each call, so changes a caller
		/// makes to one instance do not reach another.
		/// </summary>
		public static CPara_stat320103 Instance()
		{
			return new CPara_stat320103();
		}
	}  
}
