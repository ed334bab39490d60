/*
 * Holds the parameter and result-column metadata for one statistics query in collections inherited
 * from CParaBase, and exposes its seven input values as plain properties. The private constructor,
 * reached only through Instance, registers each name in a fixed order in four places: a
 * ParaProperty with direction and SqlDbType, an ordered name list, a caption table and a
 * CTableColumn table. Names tied to a dictionary also get a CQueryShowPara. Positions 0 to 6 are
 * Input entries backed by the fields below. Positions 7 to 21 use ParameterDirection.ReturnValue
 * and have no field or property here.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
	/// <summary>
	/// Summary description for CPara_stat310214.
	/// </summary>
	public class CPara_stat310214:CParaBase
	{
		#region 私有变量

		/// <summary>
		/// Inputs start as an empty string, zero for the customer id, or the text 1999-1-1 for each
		/// date. The dates stay strings even though their ParaProperty entries declare
		/// SqlDbType.DateTime.
		/// </summary>
		private string _OpCode="";
		private string _dtfInvoice="1999-1-1";
		private string _dttInvoice="1999-1-1";
		/// <summary>
		/// Never assigned in this class, so a fresh instance reports customer id 0 until CustIDIN
		/// is set.
		/// </summary>
		private int _CustIDIN;
		private string _CreateTimeB="1999-1-1";
		private string _CreateTimeE="1999-1-1";
		private string _MoneyKindIN="";

		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_stat310214()
		{
			// All five inherited collections must be assigned before the first Add below, because
			// every registration block writes to them. The two hashtables and the list are created
			// new for each instance.
			_propertycollection = ParaPropertyCollection.Instance(); //静态调用
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			//业务员
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// Each block writes its name into the ordered list, the caption table and the column
			// table, each behind a guard. Hashtable.Add throws on a key that is already present,
			// and ArrayList would otherwise keep a duplicate, so a repeated name keeps its first
			// registration. The caption string matches the comment above the block.
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode", "业务员");	}
			// CTableColumn takes the name, a dictionary name (empty when there is none), the type
			// as text and a position. Positions run from 0 here to 21 at the last block, in
			// registration order.
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new CTableColumn("OpCode","", "VarChar",0));}

			//发票日期
			_propertycollection.Add(new ParaProperty("dtfInvoice", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfInvoice")){_arraylist.Add("dtfInvoice");}
			if(!_column_list.ContainsKey("dtfInvoice")){_column_list.Add("dtfInvoice", "发票日期");	}
			if(!_list.ContainsKey("dtfInvoice")){_list.Add("dtfInvoice", new CTableColumn("dtfInvoice","", "DateTime",1));}

			//至
			_propertycollection.Add(new ParaProperty("dttInvoice", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("dttInvoice")){_arraylist.Add("dttInvoice");}
			if(!_column_list.ContainsKey("dttInvoice")){_column_list.Add("dttInvoice", "至");	}
			if(!_list.ContainsKey("dttInvoice")){_list.Add("dttInvoice", new CTableColumn("dttInvoice","", "DateTime",2));}

			//客户
			_propertycollection.Add(new ParaProperty("CustIDIN", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("CustIDIN")){_arraylist.Add("CustIDIN");}
			if(!_column_list.ContainsKey("CustIDIN")){_column_list.Add("CustIDIN", "客户");	}
			if(!_list.ContainsKey("CustIDIN")){_list.Add("CustIDIN", new CTableColumn("CustIDIN","", "Int",3));}

			//制单日期
			_propertycollection.Add(new ParaProperty("CreateTimeB", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB")){_arraylist.Add("CreateTimeB");}
			if(!_column_list.ContainsKey("CreateTimeB")){_column_list.Add("CreateTimeB", "制单日期");	}
			if(!_list.ContainsKey("CreateTimeB")){_list.Add("CreateTimeB", new CTableColumn("CreateTimeB","", "DateTime",4));}

			//至
			_propertycollection.Add(new ParaProperty("CreateTimeE", ParameterDirection.Input, SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE")){_arraylist.Add("CreateTimeE");}
			if(!_column_list.ContainsKey("CreateTimeE")){_column_list.Add("CreateTimeE", "至");	}
			if(!_list.ContainsKey("CreateTimeE")){_list.Add("CreateTimeE", new CTableColumn("CreateTimeE","", "DateTime",5));}

			//币种
			_propertycollection.Add(new ParaProperty("MoneyKindIN", ParameterDirection.Input, SqlDbType.VarChar));
			// Only the three blocks whose column names a dictionary also add a CQueryShowPara,
			// built from a CTableColumn equal to the one stored in _list. Here that is
			// DictCurrency at position 6. This Add has no guard.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKindIN","DictCurrency", "VarChar",6)));
			if(!_arraylist.Contains("MoneyKindIN")){_arraylist.Add("MoneyKindIN");}
			if(!_column_list.ContainsKey("MoneyKindIN")){_column_list.Add("MoneyKindIN", "币种");	}
			if(!_list.ContainsKey("MoneyKindIN")){_list.Add("MoneyKindIN", new CTableColumn("MoneyKindIN","DictCurrency", "VarChar",6));}

			//业务员
			_propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			// From here on every ParaProperty uses ParameterDirection.ReturnValue, and no field or
			// property backs these entries. CustOpCode shares its caption with OpCode but is a
			// separate key, so no guard skips it.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser", "VarChar",7)));
			if(!_arraylist.Contains("CustOpCode")){_arraylist.Add("CustOpCode");}
			if(!_column_list.ContainsKey("CustOpCode")){_column_list.Add("CustOpCode", "业务员");	}
			if(!_list.ContainsKey("CustOpCode")){_list.Add("CustOpCode", new CTableColumn("CustOpCode","DictUser", "VarChar",7));}

			//客户ID
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if(!_arraylist.Contains("CustID")){_arraylist.Add("CustID");}
			if(!_column_list.ContainsKey("CustID")){_column_list.Add("CustID", "客户ID");	}
			if(!_list.ContainsKey("CustID")){_list.Add("CustID", new CTableColumn("CustID","", "Int",8));}

			//客户编号
			_propertycollection.Add(new ParaProperty("CustNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo")){_arraylist.Add("CustNo");}
			if(!_column_list.ContainsKey("CustNo")){_column_list.Add("CustNo", "客户编号");	}
			if(!_list.ContainsKey("CustNo")){_list.Add("CustNo", new CTableColumn("CustNo","", "VarChar",9));}

			//客户名称
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")){_arraylist.Add("CustName");}
			if(!_column_list.ContainsKey("CustName")){_column_list.Add("CustName", "客户名称");	}
			if(!_list.ContainsKey("CustName")){_list.Add("CustName", new CTableColumn("CustName","", "VarChar",10));}

			//发票号
			_propertycollection.Add(new ParaProperty("InvoiceNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if(!_arraylist.Contains("InvoiceNo")){_arraylist.Add("InvoiceNo");}
			if(!_column_list.ContainsKey("InvoiceNo")){_column_list.Add("InvoiceNo", "发票号");	}
			if(!_list.ContainsKey("InvoiceNo")){_list.Add("InvoiceNo", new CTableColumn("InvoiceNo","", "VarChar",11));}

			//币种
			_propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
			// MoneyKind is a different key from the input MoneyKindIN and is typed Int rather than
			// VarChar. Both forms therefore get their own CQueryShowPara and table entries, at
			// positions 6 and 12.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency", "Int",12)));
			if(!_arraylist.Contains("MoneyKind")){_arraylist.Add("MoneyKind");}
			if(!_column_list.ContainsKey("MoneyKind")){_column_list.Add("MoneyKind", "币种");	}
			if(!_list.ContainsKey("MoneyKind")){_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency", "Int",12));}

			//人民币总额
			_propertycollection.Add(new ParaProperty("TotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			// Every money column from here to the end is declared Decimal in both its ParaProperty
			// and its CTableColumn.
			if(!_arraylist.Contains("TotalMoney")){_arraylist.Add("TotalMoney");}
			if(!_column_list.ContainsKey("TotalMoney")){_column_list.Add("TotalMoney", "人民币总额");	}
			if(!_list.ContainsKey("TotalMoney")){_list.Add("TotalMoney", new CTableColumn("TotalMoney","", "Decimal",13));}

			//总金额
			_propertycollection.Add(new ParaProperty("FCTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney")){_arraylist.Add("FCTotalMoney");}
			if(!_column_list.ContainsKey("FCTotalMoney")){_column_list.Add("FCTotalMoney", "总金额");	}
			if(!_list.ContainsKey("FCTotalMoney")){_list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney","", "Decimal",14));}

			//美元总额
			_propertycollection.Add(new ParaProperty("FTotalMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalMoney")){_arraylist.Add("FTotalMoney");}
			if(!_column_list.ContainsKey("FTotalMoney")){_column_list.Add("FTotalMoney", "美元总额");	}
			if(!_list.ContainsKey("FTotalMoney")){_list.Add("FTotalMoney", new CTableColumn("FTotalMoney","", "Decimal",15));}

			//收款金额
			_propertycollection.Add(new ParaProperty("RevMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("RevMoney")){_arraylist.Add("RevMoney");}
			if(!_column_list.ContainsKey("RevMoney")){_column_list.Add("RevMoney", "收款金额");	}
			if(!_list.ContainsKey("RevMoney")){_list.Add("RevMoney", new CTableColumn("RevMoney","", "Decimal",16));}

			//人民币收款金额
			_propertycollection.Add(new ParaProperty("RevMoneyRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("RevMoneyRMB")){_arraylist.Add("RevMoneyRMB");}
			if(!_column_list.ContainsKey("RevMoneyRMB")){_column_list.Add("RevMoneyRMB", "人民币收款金额");	}
			if(!_list.ContainsKey("RevMoneyRMB")){_list.Add("RevMoneyRMB", new CTableColumn("RevMoneyRMB","", "Decimal",17));}

			//美元收款金额
			_propertycollection.Add(new ParaProperty("RevMoneyUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("RevMoneyUSD")){_arraylist.Add("RevMoneyUSD");}
			if(!_column_list.ContainsKey("RevMoneyUSD")){_column_list.Add("RevMoneyUSD", "美元收款金额");	}
			if(!_list.ContainsKey("RevMoneyUSD")){_list.Add("RevMoneyUSD", new CTableColumn("RevMoneyUSD","", "Decimal",18));}

			//人民币未收金额
			_propertycollection.Add(new ParaProperty("NoRevMoneyRMB", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("NoRevMoneyRMB")){_arraylist.Add("NoRevMoneyRMB");}
			if(!_column_list.ContainsKey("NoRevMoneyRMB")){_column_list.Add("NoRevMoneyRMB", "人民币未收金额");	}
			if(!_list.ContainsKey("NoRevMoneyRMB")){_list.Add("NoRevMoneyRMB", new CTableColumn("NoRevMoneyRMB","", "Decimal",19));}

			//未收金额
			_propertycollection.Add(new ParaProperty("NoRevMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("NoRevMoney")){_arraylist.Add("NoRevMoney");}
			if(!_column_list.ContainsKey("NoRevMoney")){_column_list.Add("NoRevMoney", "未收金额");	}
			if(!_list.ContainsKey("NoRevMoney")){_list.Add("NoRevMoney", new CTableColumn("NoRevMoney","", "Decimal",20));}

			//美元未收金额
			_propertycollection.Add(new ParaProperty("NoRevMoneyUSD", ParameterDirection.ReturnValue, SqlDbType.Decimal));
			if(!_arraylist.Contains("NoRevMoneyUSD")){_arraylist.Add("NoRevMoneyUSD");}
			if(!_column_list.ContainsKey("NoRevMoneyUSD")){_column_list.Add("NoRevMoneyUSD", "美元未收金额");	}
			// The last block is position 21. All 22 names in this constructor are distinct, so
			// none of the guards ever skips, and each guarded collection ends with 22 entries.
			if(!_list.ContainsKey("NoRevMoneyUSD")){_list.Add("NoRevMoneyUSD", new CTableColumn("NoRevMoneyUSD","", "Decimal",21));}

		}

		#endregion

		#region 属性
		/// <summary>
		/// Like every property below, this accessor neither validates nor converts, so any value
		/// set, including null for the strings, is stored as given.
		/// </summary>
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode=value;
			}
		}

		/// <summary>
		/// Start of the invoice date range as text. dttInvoice, registered with the caption for
		/// "to", holds the other end.
		/// </summary>
		public string dtfInvoice
		{
			get
			{
				return _dtfInvoice;
			}
			set
			{
				_dtfInvoice=value;
			}
		}

		public string dttInvoice
		{
			get
			{
				return _dttInvoice;
			}
			set
			{
				_dttInvoice=value;
			}
		}

		/// <summary>
		/// The only integer input in this class, matching the SqlDbType.Int registered for
		/// CustIDIN.
		/// </summary>
		public int CustIDIN
		{
			get
			{
				return _CustIDIN;
			}
			set
			{
				_CustIDIN=value;
			}
		}

		/// <summary>
		/// Start of the creation date range as text, paired with CreateTimeE in the same way
		/// dtfInvoice is paired with dttInvoice.
		/// </summary>
		public string CreateTimeB
		{
			get
			{
				return _CreateTimeB;
			}
			set
			{
				_CreateTimeB=value;
			}
		}

		public string CreateTimeE
		{
			get
			{
				return _CreateTimeE;
			}
			set
			{
				_CreateTimeE=value;
			}
		}

		/// <summary>
		/// Input currency filter, separate from the Int MoneyKind result column registered at
		/// position 12.
		/// </summary>
		public string MoneyKindIN
		{
			get
			{
				return _MoneyKindIN;
			}
			set
			{
				_MoneyKindIN=value;
			}
		}

		#endregion

		/// <summary>
		/// The constructor is private, so this is the only way to obtain an instance. Each call
		/// builds a new object and reruns every registration above.
		/// </summary>
		public static CPara_stat310214 Instance()
		{
			return new CPara_stat310214();
		}
	}
}
