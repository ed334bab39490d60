/*
 * Describes the parameters and result row of a monthly payables statement query in twenty-two
 * settable properties: a period range, a condition string, the querying operator and per-row
 * balance figures. The private constructor registers every property name in the collections
 * inherited from CParaBase. Each name becomes an input SQL parameter with its SqlDbType, an entry
 * in an ordered name list, a display caption, and a CTableColumn keyed by name. The only way to
 * get an object is the static Instance method; callers then set properties on what it returns.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using PelteVio;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// Declares only properties, a private constructor and a factory; _propertycollection,
	/// _qurycollection, _list, _column_list and _arraylist are not declared here, so they come from
	/// CParaBase.
	/// </summary>
	public class CPara_180204: CParaBase
	{
		//
		//表_应付对账单_按月_ 180204
		//
		
		#region 自动生成代码_常量
		#endregion
		
		#region 自动生成代码_属性
		
		private int _BEGINPERIOD;
		/// <summary>
		/// First period of the range, registered as an Int input; it defaults to 0 until set, and
		/// nothing here checks it against EndPeriod.
		/// </summary>
		public int BEGINPERIOD
		{
			get { return _BEGINPERIOD; }
			set { _BEGINPERIOD=value; }
		}
		
		private int _EndPeriod;
		/// <summary>
		/// Last period of the range; it is registered second, so its CTableColumn ordinal is 2.
		/// </summary>
		public int EndPeriod
		{
			get { return _EndPeriod; }
			set { _EndPeriod=value; }
		}
		
		private string _WhereSql="";
		/// <summary>
		/// Condition text registered as a VarChar input; the backing field starts as the empty
		/// string, so reading it before any set gives "" rather than null.
		/// </summary>
		public string WhereSql
		{
			get { return _WhereSql; }
			set { _WhereSql=value; }
		}
		
		private string _OpCode="";
		/// <summary>
		/// Its registered caption names the querying person; like WhereSql it is a VarChar input
		/// that defaults to the empty string.
		/// </summary>
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode=value; }
		}
		
		private int _ID;
		/// <summary>
		/// ID and SIGN, like every int property in this class, are registered as SqlDbType.Int
		/// inputs and default to 0.
		/// </summary>
		public int ID
		{
			get { return _ID; }
			set { _ID=value; }
		}
		
		private int _SIGN;
		public int SIGN
		{
			get { return _SIGN; }
			set { _SIGN=value; }
		}
		
		private int _WTID;
		/// <summary>
		/// WTID and WTNAME are an Int and a VarChar registered one after the other, at ordinals 7
		/// and 8.
		/// </summary>
		public int WTID
		{
			get { return _WTID; }
			set { _WTID=value; }
		}
		
		private string _WTNAME="";
		public string WTNAME
		{
			get { return _WTNAME; }
			set { _WTNAME=value; }
		}
		
		private string _BEGINFX="";
		/// <summary>
		/// Direction text for the opening balance; ENDFX uses the same VarChar shape for the
		/// closing balance.
		/// </summary>
		public string BEGINFX
		{
			get { return _BEGINFX; }
			set { _BEGINFX=value; }
		}
		
		private decimal _BEGINFOREIGN;
		/// <summary>
		/// From here the amounts come in pairs. Going by the captions set in the constructor, the
		/// ...Foreign member holds the foreign-currency figure and the ...AMT member the
		/// base-currency figure. All are Decimal inputs that default to 0.
		/// </summary>
		public decimal BEGINFOREIGN
		{
			get { return _BEGINFOREIGN; }
			set { _BEGINFOREIGN=value; }
		}
		
		private decimal _BEGINAMT;
		public decimal BEGINAMT
		{
			get { return _BEGINAMT; }
			set { _BEGINAMT=value; }
		}
		
		private decimal _DebitForeign;
		/// <summary>
		/// Current-period debit pair; the credit pair follows at CreditForeign and CREDITAMT.
		/// </summary>
		public decimal DebitForeign
		{
			get { return _DebitForeign; }
			set { _DebitForeign=value; }
		}
		
		private decimal _DEBITAMT;
		public decimal DEBITAMT
		{
			get { return _DEBITAMT; }
			set { _DEBITAMT=value; }
		}
		
		private decimal _CreditForeign;
		public decimal CreditForeign
		{
			get { return _CreditForeign; }
			set { _CreditForeign=value; }
		}
		
		private decimal _CREDITAMT;
		public decimal CREDITAMT
		{
			get { return _CREDITAMT; }
			set { _CREDITAMT=value; }
		}
		
		private decimal _LJDebitForeign;
		/// <summary>
		/// The four LJ-prefixed members hold year-to-date cumulative debit and credit, split into
		/// foreign and base currency, per their captions.
		/// </summary>
		public decimal LJDebitForeign
		{
			get { return _LJDebitForeign; }
			set { _LJDebitForeign=value; }
		}
		
		private decimal _LJDEBITAMT;
		public decimal LJDEBITAMT
		{
			get { return _LJDEBITAMT; }
			set { _LJDEBITAMT=value; }
		}
		
		private decimal _LJCreditForeign;
		public decimal LJCreditForeign
		{
			get { return _LJCreditForeign; }
			set { _LJCreditForeign=value; }
		}
		
		private decimal _LJCREDITAMT;
		public decimal LJCREDITAMT
		{
			get { return _LJCREDITAMT; }
			set { _LJCREDITAMT=value; }
		}
		
		private string _ENDFX="";
		/// <summary>
		/// Closing direction, followed by the closing balances; ENDAMT is the last property and
		/// takes ordinal 22.
		/// </summary>
		public string ENDFX
		{
			get { return _ENDFX; }
			set { _ENDFX=value; }
		}
		
		private decimal _EndForeign;
		public decimal EndForeign
		{
			get { return _EndForeign; }
			set { _EndForeign=value; }
		}
		
		private decimal _ENDAMT;
		public decimal ENDAMT
		{
			get { return _ENDAMT; }
			set { _ENDAMT=value; }
		}
		
		#endregion
		
		#region 自动生成代码_构造方法
		/// <summary>
		/// Private, so Instance is the only way to create one. Each of the 22 registrations repeats
		/// the same four steps in declaration order: add a ParaProperty, append the name to
		/// _arraylist, map the name to a caption in _column_list, and map the name to a
		/// CTableColumn in _list. A new property needs a backing field, an accessor and another
		/// such block with the next ordinal.
		/// </summary>
		private CPara_180204()
		{
			// These two come from static Instance calls of the data library, while the next three
			// are fresh Hashtable and ArrayList objects owned by this instance.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These start empty, so within this constructor each Contains or ContainsKey test
			// passes and every name is added once. The tests also keep Hashtable.Add from throwing
			// on a repeated key.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
		
			// All 22 entries use ParameterDirection.Input, the balance and amount fields included;
			// none is registered as an output.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINPERIOD", ParameterDirection.Input, SqlDbType.Int));
			// _arraylist keeps registration order, which matches the ordinals passed to
			// CTableColumn.
			if (!_arraylist.Contains("BEGINPERIOD"))
			{
				_arraylist.Add("BEGINPERIOD");
			}
			if (!_column_list.ContainsKey("BEGINPERIOD"))
			{
				// The second value is the display caption shown for the column, here the start
				// period.
				_column_list.Add("BEGINPERIOD","开始期间");
			}
			if(!_list.ContainsKey("BEGINPERIOD"))
			{
				// The CTableColumn arguments are the name, an empty string, the type spelled like
				// the SqlDbType member, and a 1-based ordinal; BEGINPERIOD, for example, gets
				// ("BEGINPERIOD", "", "Int", 1).
				_list.Add("BEGINPERIOD",new CTableColumn("BEGINPERIOD", "", "Int", 1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndPeriod", ParameterDirection.Input, SqlDbType.Int));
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
				_list.Add("EndPeriod",new CTableColumn("EndPeriod", "", "Int", 2));
			}
			
			// WhereSql is VarChar both in its ParaProperty and in its CTableColumn; the two type
			// spellings are separate, so a type change must be made in both places.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WhereSql", ParameterDirection.Input, SqlDbType.VarChar));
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
				_list.Add("WhereSql",new CTableColumn("WhereSql", "", "VarChar", 3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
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
				_list.Add("OpCode",new CTableColumn("OpCode", "", "VarChar", 4));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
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
				_list.Add("ID",new CTableColumn("ID", "", "Int", 5));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SIGN", ParameterDirection.Input, SqlDbType.Int));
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
				_list.Add("SIGN",new CTableColumn("SIGN", "", "Int", 6));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("WTID"))
			{
				_arraylist.Add("WTID");
			}
			if (!_column_list.ContainsKey("WTID"))
			{
				_column_list.Add("WTID","委托方ID");
			}
			if(!_list.ContainsKey("WTID"))
			{
				_list.Add("WTID",new CTableColumn("WTID", "", "Int", 7));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WTNAME", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("WTNAME"))
			{
				_arraylist.Add("WTNAME");
			}
			if (!_column_list.ContainsKey("WTNAME"))
			{
				_column_list.Add("WTNAME","委托方名称");
			}
			if(!_list.ContainsKey("WTNAME"))
			{
				_list.Add("WTNAME",new CTableColumn("WTNAME", "", "VarChar", 8));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINFX", ParameterDirection.Input, SqlDbType.VarChar));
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
				_list.Add("BEGINFX",new CTableColumn("BEGINFX", "", "VarChar", 9));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINFOREIGN", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("BEGINFOREIGN",new CTableColumn("BEGINFOREIGN", "", "Decimal", 10));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BEGINAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("BEGINAMT",new CTableColumn("BEGINAMT", "", "Decimal", 11));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DebitForeign", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("DebitForeign",new CTableColumn("DebitForeign", "", "Decimal", 12));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DEBITAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("DEBITAMT",new CTableColumn("DEBITAMT", "", "Decimal", 13));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreditForeign", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("CreditForeign",new CTableColumn("CreditForeign", "", "Decimal", 14));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CREDITAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("CREDITAMT",new CTableColumn("CREDITAMT", "", "Decimal", 15));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJDebitForeign", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("LJDebitForeign",new CTableColumn("LJDebitForeign", "", "Decimal", 16));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJDEBITAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("LJDEBITAMT",new CTableColumn("LJDEBITAMT", "", "Decimal", 17));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJCreditForeign", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("LJCreditForeign",new CTableColumn("LJCreditForeign", "", "Decimal", 18));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LJCREDITAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("LJCREDITAMT",new CTableColumn("LJCREDITAMT", "", "Decimal", 19));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ENDFX", ParameterDirection.Input, SqlDbType.VarChar));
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
				_list.Add("ENDFX",new CTableColumn("ENDFX", "", "VarChar", 20));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EndForeign", ParameterDirection.Input, SqlDbType.Decimal));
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
				_list.Add("EndForeign",new CTableColumn("EndForeign", "", "Decimal", 21));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ENDAMT", ParameterDirection.Input, SqlDbType.Decimal));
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
				// This is the last block; its ordinal 22 equals the number of registered names, so
				// _arraylist ends with 22 entries.
				_list.Add("ENDAMT",new CTableColumn("ENDAMT", "", "Decimal", 22));
			}
		}
		#endregion
		
		#region 自动生成代码_工厂方法
		/// <summary>
		/// Each call returns a new object, so callers never share property values or the three
		/// per-instance collections through it.
		/// </summary>
		public static CPara_180204 Instance()
		{
			return new CPara_180204();
		}
		#endregion
		
		#region 自动生成代码_方法重写
		#endregion
	}
}
