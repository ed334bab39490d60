/*
 * Describes a report row or parameter set of 24 values and registers each one's metadata with
 * shared collections. The values are a period range, a filter string, an operator code, a flag,
 * three integer IDs, customer name and operator, opening direction and balances, period and
 * year-to-date debit and credit amounts, and ending direction and balances. The private
 * constructor adds every name, in a fixed order, to four places: the parameter collection as an
 * input parameter with its SqlDbType, an ordered name list, a name-to-caption table and a
 * name-to-CTableColumn table. It also adds one extra query entry for CUSTOPCODE. Instance() is the
 * only way to build an object, and each call repeats the whole registration.
 */
namespace PelteVio.Pay
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using EvlaRa;
	using EvlaRa.DataLib;

	/// <summary>
	/// 类CPara_180177 的摘要说明。
	/// </summary>
	public class CPara_180177:CParaBase
	{
		#region 定义的变量
		/// <summary>
		/// The period range is kept as plain ints. The constructor registers them as SqlDbType.Int
		/// with ordinals 1 and 2, so their position comes from the order of registration, not from
		/// the order of these field declarations.
		/// </summary>
		private int _BEGINPERIOD;
		private int _EndPeriod;
		/// <summary>
		/// String fields start as empty strings rather than null, so a string property read before
		/// any assignment returns "". The same holds for every string field here.
		/// </summary>
		private string _WhereSql = "";
		private string _OpCode = "";
		/// <summary>
		/// This is the only char member. It starts at the character '0' until set, and it is
		/// registered as SqlDbType.Char with the type name "Char", ordinal 5.
		/// </summary>
		private char _HASYF = '0';
		/// <summary>
		/// ID, SIGN and CUSTID are ints registered with ordinals 6, 7 and 8. Like every int and
		/// decimal field here, they read as 0 until assigned.
		/// </summary>
		private int _ID;
		private int _SIGN;
		private int _CUSTID;
		private string _CUSTNAME = "";
		private string _CUSTOPCODE = "";
		/// <summary>
		/// BEGINFX and ENDFX are the two text members that sit among the amounts. Each is
		/// registered as VarChar, with ordinals 11 and 22, directly before its foreign and
		/// base-currency balance pair.
		/// </summary>
		private string _BEGINFX = "";
		private decimal _BEGINFOREIGN;
		private decimal _BEGINAMT;
		private decimal _DebitForeign;
		private decimal _DEBITAMT;
		private decimal _CreditForeign;
		private decimal _CREDITAMT;
		/// <summary>
		/// The captions mark these four as year-to-date totals, separate from the period amounts
		/// above them. They take ordinals 18 to 21, after the period debit and credit ordinals 14
		/// to 17.
		/// </summary>
		private decimal _LJDebitForeign;
		private decimal _LJDEBITAMT;
		private decimal _LJCreditForeign;
		private decimal _LJCREDITAMT;
		private string _ENDFX = "";
		private decimal _EndForeign;
		private decimal _ENDAMT;
		#endregion
		#region 属性定义
		/// <summary>
		/// 变量的设置
		/// </summary>
		public int BEGINPERIOD
		{
			get
			{
				return _BEGINPERIOD;
			}
			set
			{
				_BEGINPERIOD = value;
			}
		}

		/// <summary>
		/// Each property below only reads and writes its backing field, with no validation or
		/// conversion. The constructor registers the same literal names, so renaming a property
		/// without changing those strings leaves the registration describing a name the class no
		/// longer has.
		/// </summary>
		public int EndPeriod
		{
			get
			{
				return _EndPeriod;
			}
			set
			{
				_EndPeriod = value;
			}
		}

		/// <summary>
		/// The setter stores the filter text exactly as given, with no checks. It is registered as
		/// a VarChar input parameter with ordinal 3.
		/// </summary>
		public string WhereSql
		{
			get
			{
				return _WhereSql;
			}
			set
			{
				_WhereSql = value;
			}
		}

		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}

		/// <summary>
		/// Any char value is accepted. The default of '0' applies only until a caller sets it.
		/// </summary>
		public char HASYF
		{
			get
			{
				return _HASYF;
			}
			set
			{
				_HASYF = value;
			}
		}

		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}

		public int SIGN
		{
			get
			{
				return _SIGN;
			}
			set
			{
				_SIGN = value;
			}
		}

		public int CUSTID
		{
			get
			{
				return _CUSTID;
			}
			set
			{
				_CUSTID = value;
			}
		}

		public string CUSTNAME
		{
			get
			{
				return _CUSTNAME;
			}
			set
			{
				_CUSTNAME = value;
			}
		}

		public string CUSTOPCODE
		{
			get
			{
				return _CUSTOPCODE;
			}
			set
			{
				_CUSTOPCODE = value;
			}
		}

		public string BEGINFX
		{
			get
			{
				return _BEGINFX;
			}
			set
			{
				_BEGINFX = value;
			}
		}

		/// <summary>
		/// The decimal members, this and the ones after it, hold 0 until assigned. Each maps to
		/// SqlDbType.Decimal with the type name "Decimal".
		/// </summary>
		public decimal BEGINFOREIGN
		{
			get
			{
				return _BEGINFOREIGN;
			}
			set
			{
				_BEGINFOREIGN = value;
			}
		}

		public decimal BEGINAMT
		{
			get
			{
				return _BEGINAMT;
			}
			set
			{
				_BEGINAMT = value;
			}
		}

		public decimal DebitForeign
		{
			get
			{
				return _DebitForeign;
			}
			set
			{
				_DebitForeign = value;
			}
		}

		public decimal DEBITAMT
		{
			get
			{
				return _DEBITAMT;
			}
			set
			{
				_DEBITAMT = value;
			}
		}

		public decimal CreditForeign
		{
			get
			{
				return _CreditForeign;
			}
			set
			{
				_CreditForeign = value;
			}
		}

		public decimal CREDITAMT
		{
			get
			{
				return _CREDITAMT;
			}
			set
			{
				_CREDITAMT = value;
			}
		}

		public decimal LJDebitForeign
		{
			get
			{
				return _LJDebitForeign;
			}
			set
			{
				_LJDebitForeign = value;
			}
		}

		public decimal LJDEBITAMT
		{
			get
			{
				return _LJDEBITAMT;
			}
			set
			{
				_LJDEBITAMT = value;
			}
		}

		public decimal LJCreditForeign
		{
			get
			{
				return _LJCreditForeign;
			}
			set
			{
				_LJCreditForeign = value;
			}
		}

		public decimal LJCREDITAMT
		{
			get
			{
				return _LJCREDITAMT;
			}
			set
			{
				_LJCREDITAMT = value;
			}
		}

		public string ENDFX
		{
			get
			{
				return _ENDFX;
			}
			set
			{
				_ENDFX = value;
			}
		}

		public decimal EndForeign
		{
			get
			{
				return _EndForeign;
			}
			set
			{
				_EndForeign = value;
			}
		}

		public decimal ENDAMT
		{
			get
			{
				return _ENDAMT;
			}
			set
			{
				_ENDAMT = value;
			}
		}

		#endregion
		#region 构造函数 
		/// <summary>
		/// Constructor
		/// </summary>
		private CPara_180177()
		{
			// The parameter and query collections come from the library's Instance() factories.
			// Everything registered below is added to them, alongside the three local collections
			// created next.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection  = EvlaRa.DataLib.CQueryParaCollection.Instance();
			
			// _list maps each name to a CTableColumn, _column_list maps each name to its display
			// caption, and _arraylist keeps the names in registration order. These three are
			// created fresh for each object, so every Contains or ContainsKey check below passes
			// the first time a name appears.
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();

			// Each member follows the same four steps: an input ParaProperty with its SqlDbType,
			// then guarded adds to the name list, the caption table and the column table. For
			// example, BEGINPERIOD becomes an Int input, gets the caption for the start period,
			// and becomes CTableColumn("BEGINPERIOD", "", "Int", 1). The guards only cover the
			// three local collections, not _propertycollection.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINPERIOD",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BEGINPERIOD"))
			{
				_arraylist.Add("BEGINPERIOD");
			}
			if (!_column_list.ContainsKey("BEGINPERIOD"))
			{
				_column_list.Add("BEGINPERIOD","开始期间");
			}
			if(!_list.ContainsKey("BEGINPERIOD"))
			{
				// The CTableColumn arguments are the name, a second string that is empty for every
				// member except CUSTOPCODE, the SqlDbType name as text, and the ordinal. The text
				// type always matches the SqlDbType used in the ParaProperty call just above it.
				_list.Add("BEGINPERIOD",new CTableColumn("BEGINPERIOD","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPeriod",ParameterDirection.Input,SqlDbType.Int));

			if (!_arraylist.Contains("EndPeriod"))
			{
				_arraylist.Add("EndPeriod");
			}
			if (!_column_list.ContainsKey("EndPeriod"))
			{
				_column_list.Add("EndPeriod","终止期间");
			}
			if(!_list.ContainsKey("EndPeriod"))
			{
				// EndPeriod gets ordinal 2, immediately after BEGINPERIOD, and each later block
				// increases the ordinal by one.
				_list.Add("EndPeriod",new CTableColumn("EndPeriod","","Int",2));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WhereSql",ParameterDirection.Input,SqlDbType.VarChar));

			if (!_arraylist.Contains("WhereSql"))
			{
				_arraylist.Add("WhereSql");
			}
			if (!_column_list.ContainsKey("WhereSql"))
			{
				_column_list.Add("WhereSql","条件");
			}
			if(!_list.ContainsKey("WhereSql"))
			{
				_list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));

			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","查询人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HASYF",ParameterDirection.Input,SqlDbType.Char));

			if (!_arraylist.Contains("HASYF"))
			{
				_arraylist.Add("HASYF");
			}
			if (!_column_list.ContainsKey("HASYF"))
			{
				_column_list.Add("HASYF","包含预付");
			}
			if(!_list.ContainsKey("HASYF"))
			{
				_list.Add("HASYF",new CTableColumn("HASYF","","Char",5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));

			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",6));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SIGN",ParameterDirection.Input,SqlDbType.Int));

			if (!_arraylist.Contains("SIGN"))
			{
				_arraylist.Add("SIGN");
			}
			if (!_column_list.ContainsKey("SIGN"))
			{
				_column_list.Add("SIGN","类型");
			}
			if(!_list.ContainsKey("SIGN"))
			{
				_list.Add("SIGN",new CTableColumn("SIGN","","Int",7));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CUSTID",ParameterDirection.Input,SqlDbType.Int));

			if (!_arraylist.Contains("CUSTID"))
			{
				_arraylist.Add("CUSTID");
			}
			if (!_column_list.ContainsKey("CUSTID"))
			{
				_column_list.Add("CUSTID","客户ID");
			}
			if(!_list.ContainsKey("CUSTID"))
			{
				_list.Add("CUSTID",new CTableColumn("CUSTID","","Int",8));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CUSTNAME",ParameterDirection.Input,SqlDbType.VarChar));

			if (!_arraylist.Contains("CUSTNAME"))
			{
				_arraylist.Add("CUSTNAME");
			}
			if (!_column_list.ContainsKey("CUSTNAME"))
			{
				_column_list.Add("CUSTNAME","客户名称");
			}
			if(!_list.ContainsKey("CUSTNAME"))
			{
				_list.Add("CUSTNAME",new CTableColumn("CUSTNAME","","VarChar",9));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CUSTOPCODE",ParameterDirection.Input,SqlDbType.VarChar));
			// CUSTOPCODE is the only member also added to _qurycollection. It is wrapped by
			// CQueryShowPara.Instance in a CTableColumn carrying "DictUser", and that argument
			// list is the same one used for its _list entry below, with ordinal 10.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE","DictUser","VarChar",10)));

			if (!_arraylist.Contains("CUSTOPCODE"))
			{
				_arraylist.Add("CUSTOPCODE");
			}
			if (!_column_list.ContainsKey("CUSTOPCODE"))
			{
				_column_list.Add("CUSTOPCODE","业务员");
			}
			if(!_list.ContainsKey("CUSTOPCODE"))
			{
				// A separate CTableColumn is built here with the same arguments as the query
				// entry, so _list and _qurycollection each get their own object.
				_list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",10));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINFX",ParameterDirection.Input,SqlDbType.VarChar));

			if (!_arraylist.Contains("BEGINFX"))
			{
				_arraylist.Add("BEGINFX");
			}
			if (!_column_list.ContainsKey("BEGINFX"))
			{
				_column_list.Add("BEGINFX","期初方向");
			}
			if(!_list.ContainsKey("BEGINFX"))
			{
				_list.Add("BEGINFX",new CTableColumn("BEGINFX","","VarChar",11));
			}
			
			// From here to the end, every member is Decimal except ENDFX. Opening balances take
			// ordinals 12 and 13, as a foreign-currency and base-currency pair per their captions.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINFOREIGN",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("BEGINFOREIGN"))
			{
				_arraylist.Add("BEGINFOREIGN");
			}
			if (!_column_list.ContainsKey("BEGINFOREIGN"))
			{
				_column_list.Add("BEGINFOREIGN","期初余额外币");
			}
			if(!_list.ContainsKey("BEGINFOREIGN"))
			{
				_list.Add("BEGINFOREIGN",new CTableColumn("BEGINFOREIGN","","Decimal",12));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("BEGINAMT"))
			{
				_arraylist.Add("BEGINAMT");
			}
			if (!_column_list.ContainsKey("BEGINAMT"))
			{
				_column_list.Add("BEGINAMT","期初余额本位币");
			}
			if(!_list.ContainsKey("BEGINAMT"))
			{
				_list.Add("BEGINAMT",new CTableColumn("BEGINAMT","","Decimal",13));
			}
			
			// The period debit and credit amounts come as foreign and base pairs, with ordinals 14
			// to 17.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DebitForeign",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("DebitForeign"))
			{
				_arraylist.Add("DebitForeign");
			}
			if (!_column_list.ContainsKey("DebitForeign"))
			{
				_column_list.Add("DebitForeign","本期借方外币");
			}
			if(!_list.ContainsKey("DebitForeign"))
			{
				_list.Add("DebitForeign",new CTableColumn("DebitForeign","","Decimal",14));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DEBITAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("DEBITAMT"))
			{
				_arraylist.Add("DEBITAMT");
			}
			if (!_column_list.ContainsKey("DEBITAMT"))
			{
				_column_list.Add("DEBITAMT","本期借方本位币");
			}
			if(!_list.ContainsKey("DEBITAMT"))
			{
				_list.Add("DEBITAMT",new CTableColumn("DEBITAMT","","Decimal",15));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditForeign",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("CreditForeign"))
			{
				_arraylist.Add("CreditForeign");
			}
			if (!_column_list.ContainsKey("CreditForeign"))
			{
				_column_list.Add("CreditForeign","本期贷方外币");
			}
			if(!_list.ContainsKey("CreditForeign"))
			{
				_list.Add("CreditForeign",new CTableColumn("CreditForeign","","Decimal",16));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CREDITAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("CREDITAMT"))
			{
				_arraylist.Add("CREDITAMT");
			}
			if (!_column_list.ContainsKey("CREDITAMT"))
			{
				_column_list.Add("CREDITAMT","本期贷方本位币");
			}
			if(!_list.ContainsKey("CREDITAMT"))
			{
				_list.Add("CREDITAMT",new CTableColumn("CREDITAMT","","Decimal",17));
			}
			
			// The year-to-date blocks mirror the period blocks, in the same foreign-then-base
			// order, with ordinals 18 to 21.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJDebitForeign",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("LJDebitForeign"))
			{
				_arraylist.Add("LJDebitForeign");
			}
			if (!_column_list.ContainsKey("LJDebitForeign"))
			{
				_column_list.Add("LJDebitForeign","本年借方外币累计");
			}
			if(!_list.ContainsKey("LJDebitForeign"))
			{
				_list.Add("LJDebitForeign",new CTableColumn("LJDebitForeign","","Decimal",18));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJDEBITAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("LJDEBITAMT"))
			{
				_arraylist.Add("LJDEBITAMT");
			}
			if (!_column_list.ContainsKey("LJDEBITAMT"))
			{
				_column_list.Add("LJDEBITAMT","本年借方本位币累计");
			}
			if(!_list.ContainsKey("LJDEBITAMT"))
			{
				_list.Add("LJDEBITAMT",new CTableColumn("LJDEBITAMT","","Decimal",19));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJCreditForeign",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("LJCreditForeign"))
			{
				_arraylist.Add("LJCreditForeign");
			}
			if (!_column_list.ContainsKey("LJCreditForeign"))
			{
				_column_list.Add("LJCreditForeign","本年贷方外币累计");
			}
			if(!_list.ContainsKey("LJCreditForeign"))
			{
				_list.Add("LJCreditForeign",new CTableColumn("LJCreditForeign","","Decimal",20));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJCREDITAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("LJCREDITAMT"))
			{
				_arraylist.Add("LJCREDITAMT");
			}
			if (!_column_list.ContainsKey("LJCREDITAMT"))
			{
				_column_list.Add("LJCREDITAMT","本年贷方本位币累计");
			}
			if(!_list.ContainsKey("LJCREDITAMT"))
			{
				_list.Add("LJCREDITAMT",new CTableColumn("LJCREDITAMT","","Decimal",21));
			}
			
			// ENDFX is the last VarChar, with ordinal 22. It is followed only by the ending
			// balance pair.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ENDFX",ParameterDirection.Input,SqlDbType.VarChar));

			if (!_arraylist.Contains("ENDFX"))
			{
				_arraylist.Add("ENDFX");
			}
			if (!_column_list.ContainsKey("ENDFX"))
			{
				_column_list.Add("ENDFX","期末方向");
			}
			if(!_list.ContainsKey("ENDFX"))
			{
				_list.Add("ENDFX",new CTableColumn("ENDFX","","VarChar",22));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndForeign",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("EndForeign"))
			{
				_arraylist.Add("EndForeign");
			}
			if (!_column_list.ContainsKey("EndForeign"))
			{
				_column_list.Add("EndForeign","期末余额外币");
			}
			if(!_list.ContainsKey("EndForeign"))
			{
				_list.Add("EndForeign",new CTableColumn("EndForeign","","Decimal",23));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ENDAMT",ParameterDirection.Input,SqlDbType.Decimal));

			if (!_arraylist.Contains("ENDAMT"))
			{
				_arraylist.Add("ENDAMT");
			}
			if (!_column_list.ContainsKey("ENDAMT"))
			{
				_column_list.Add("ENDAMT","期末余额本位币");
			}
			if(!_list.ContainsKey("ENDAMT"))
			{
				// ENDAMT takes the last ordinal, 24. The ordinals therefore run from 1 to 24
				// without gaps, in the same order as _arraylist.
				_list.Add("ENDAMT",new CTableColumn("ENDAMT","","Decimal",24));
			}
		}
		#endregion
		
		
		/// <summary>
		/// Instance
		/// </summary>
		public static CPara_180177 Instance()
		{
			// Each call constructs a new object, which creates new local tables and again adds all
			// 24 properties, plus the CUSTOPCODE query entry, to the collections returned by the
			// library factories.
			return new CPara_180177();
		}

	}
}
