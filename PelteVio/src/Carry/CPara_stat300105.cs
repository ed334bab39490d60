/*
 * Describes one parameterised query: thirteen input values held in string or int fields and
 * exposed through plain properties, plus seven result columns marked
 * ParameterDirection.ReturnValue. Callers get an instance through Instance(), whose private
 * constructor repeats one fixed sequence per name: a typed ParaProperty goes into
 * _propertycollection, the name into _arraylist, a caption into _column_list, and a CTableColumn
 * into _list. Six of the names also get a CQueryShowPara in _qurycollection that pairs them with a
 * dictionary name such as DictPayMode. Nothing here ties a property's value to its registered
 * entry; both only carry the same name string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa;
using EvlaRa.DataLib;


namespace PelteVio.Carry
{
	/// <summary>
	/// Extends CParaBase, which supplies the five collection fields assigned in the constructor,
	/// since none of them is declared in this class.
	/// </summary>
	public class CPara_stat300105 : CParaBase
	{
		#region variables define

		private string _OpCode=""; 

		/// <summary>
		/// The shipping date bounds are kept as text even though their parameters are typed
		/// SqlDbType.DateTime; "1999-1-1" is the value until a caller sets another.
		/// </summary>
		private string _dtfShipping="1999-1-1"; 

		private string _dttShipping="1999-1-1"; 

		/// <summary>
		/// Unlike the string fields, CustID has no initializer and so starts at the int default of
		/// 0.
		/// </summary>
		private int _CustID; 

		private string _PayMode=""; 

		private string _TransMode=""; 

		private string _StartPlace=""; 

		private string _EndPlace=""; 

		private string _PriceTerm=""; 

		private string _GoodsCode=""; 

		/// <summary>
		/// CreateTimeB and CreateTimeE form a second date pair with the same "1999-1-1" text
		/// default, registered below as indices 10 and 11.
		/// </summary>
		private string _CreateTimeB="1999-1-1"; 

		private string _CreateTimeE="1999-1-1"; 

		private string _GoodsCName=""; 



		#endregion

	#region properties define
		
		/// <summary>
		/// Each property only reads or writes its backing field, with no validation or conversion,
		/// so an empty or null string is stored as given.
		/// </summary>
		public string OpCode
		{
			get
			{
					return _OpCode;
			}
			set
			{
					 _OpCode=
				value;
			}
		}
		
		public string dtfShipping
		{
			get
			{
					return _dtfShipping;
			}
			set
			{
					 _dtfShipping=
				value;
			}
		}
		
		public string dttShipping
		{
			get
			{
					return _dttShipping;
			}
			set
			{
					 _dttShipping=
				value;
			}
		}
		
		public int CustID
		{
			get
			{
					return _CustID;
			}
			set
			{
					 _CustID=
				value;
			}
		}
		
		public string PayMode
		{
			get
			{
					return _PayMode;
			}
			set
			{
					 _PayMode=
				value;
			}
		}
		
		public string TransMode
		{
			get
			{
					return _TransMode;
			}
			set
			{
					 _TransMode=
				value;
			}
		}
		
		public string StartPlace
		{
			get
			{
					return _StartPlace;
			}
			set
			{
					 _StartPlace=
				value;
			}
		}
		
		public string EndPlace
		{
			get
			{
					return _EndPlace;
			}
			set
			{
					 _EndPlace=
				value;
			}
		}
		
		public string PriceTerm
		{
			get
			{
					return _PriceTerm;
			}
			set
			{
					 _PriceTerm=
				value;
			}
		}
		
		public string GoodsCode
		{
			get
			{
					return _GoodsCode;
			}
			set
			{
					 _GoodsCode=
				value;
			}
		}
		
		public string CreateTimeB
		{
			get
			{
					return _CreateTimeB;
			}
			set
			{
					 _CreateTimeB=
				value;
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
					 _CreateTimeE=
				value;
			}
		}
		
		public string GoodsCName
		{
			get
			{
					return _GoodsCName;
			}
			set
			{
					 _GoodsCName=
				value;
			}
		}
		
	#endregion

	#region constructor

	/// <summary>
	/// Private, so Instance() is the only way to build one; each construction runs this whole
	/// registration again on the new object.
	/// </summary>
	private CPara_stat300105()
	{
		// The two collections assigned first come from their own Instance() factories, while the
		// three lookups below are created new for this object.
		_propertycollection = ParaPropertyCollection.Instance();
_qurycollection = CQueryParaCollection.Instance();
		// _list maps a name to its CTableColumn, whose last argument is the column index, running
		// from 0 for OpCode to 19 for TotalMoney.
		_list = new Hashtable();
		// _column_list maps a name to the caption text shown for it.
		_column_list = new Hashtable();
		// Hashtable keeps no insertion order, so this list records the names in registration order
		// for any caller that needs them in sequence.
		_arraylist = new ArrayList();
		
	// Each block of this shape first adds the typed parameter without any duplicate check, then
	// adds the three local entries under guards.
	_propertycollection.Add( new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar) );
	// Each Contains/ContainsKey guard skips an entry already present; without them Hashtable.Add
	// would throw ArgumentException on a repeated key.
	if(!_arraylist.Contains("OpCode"))
	{
		_arraylist.Add("OpCode");
	}
	if(!_column_list.ContainsKey("OpCode"))
	{
		_column_list.Add("OpCode","业务员");
	}
	if(!_list.ContainsKey("OpCode"))
	{
		_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",0));
	}
	// Like the other DateTime inputs, the SQL type is declared only on the parameter while the
	// property itself stays a string.
	_propertycollection.Add( new ParaProperty("dtfShipping",ParameterDirection.Input, SqlDbType.DateTime) );
	if(!_arraylist.Contains("dtfShipping"))
	{
		_arraylist.Add("dtfShipping");
	}
	if(!_column_list.ContainsKey("dtfShipping"))
	{
		_column_list.Add("dtfShipping","信用证装期");
	}
	if(!_list.ContainsKey("dtfShipping"))
	{
		_list.Add("dtfShipping", new CTableColumn("dtfShipping","","DateTime",1));
	}
	_propertycollection.Add( new ParaProperty("dttShipping",ParameterDirection.Input, SqlDbType.DateTime) );
	if(!_arraylist.Contains("dttShipping"))
	{
		_arraylist.Add("dttShipping");
	}
	if(!_column_list.ContainsKey("dttShipping"))
	{
		_column_list.Add("dttShipping","至");
	}
	if(!_list.ContainsKey("dttShipping"))
	{
		_list.Add("dttShipping", new CTableColumn("dttShipping","","DateTime",2));
	}
	_propertycollection.Add( new ParaProperty("CustID",ParameterDirection.Input, SqlDbType.Int) );
	if(!_arraylist.Contains("CustID"))
	{
		_arraylist.Add("CustID");
	}
	if(!_column_list.ContainsKey("CustID"))
	{
		_column_list.Add("CustID","客户");
	}
	if(!_list.ContainsKey("CustID"))
	{
		_list.Add("CustID", new CTableColumn("CustID","","Int",3));
	}
	_propertycollection.Add( new ParaProperty("PayMode",ParameterDirection.Input, SqlDbType.VarChar) );

	
			// For the dictionary-backed inputs the query entry is added right after the parameter
			// and before the guards; it carries the same name, dictionary and index (4 here) as
			// the _list entry built below, so the two must be changed together.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayMode", "DictPayMode", "VarChar",4)));
	if(!_arraylist.Contains("PayMode"))
	{
		_arraylist.Add("PayMode");
	}
	if(!_column_list.ContainsKey("PayMode"))
	{
		_column_list.Add("PayMode","付款方式");
	}
	if(!_list.ContainsKey("PayMode"))
	{
		_list.Add("PayMode", new CTableColumn("PayMode","DictPayMode","VarChar",4));
	}
	_propertycollection.Add( new ParaProperty("TransMode",ParameterDirection.Input, SqlDbType.VarChar) );

	
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode", "DictTransMode", "VarChar",5)));
	if(!_arraylist.Contains("TransMode"))
	{
		_arraylist.Add("TransMode");
	}
	if(!_column_list.ContainsKey("TransMode"))
	{
		_column_list.Add("TransMode","运输方式");
	}
	if(!_list.ContainsKey("TransMode"))
	{
		_list.Add("TransMode", new CTableColumn("TransMode","DictTransMode","VarChar",5));
	}
	_propertycollection.Add( new ParaProperty("StartPlace",ParameterDirection.Input, SqlDbType.VarChar) );

	
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace", "DictStartPlace", "VarChar",6)));
	if(!_arraylist.Contains("StartPlace"))
	{
		_arraylist.Add("StartPlace");
	}
	if(!_column_list.ContainsKey("StartPlace"))
	{
		_column_list.Add("StartPlace","起运地");
	}
	if(!_list.ContainsKey("StartPlace"))
	{
		_list.Add("StartPlace", new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
	}
	_propertycollection.Add( new ParaProperty("EndPlace",ParameterDirection.Input, SqlDbType.VarChar) );

	
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace", "DictEndPlace", "VarChar",7)));
	if(!_arraylist.Contains("EndPlace"))
	{
		_arraylist.Add("EndPlace");
	}
	if(!_column_list.ContainsKey("EndPlace"))
	{
		_column_list.Add("EndPlace","目的地");
	}
	if(!_list.ContainsKey("EndPlace"))
	{
		_list.Add("EndPlace", new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
	}
	_propertycollection.Add( new ParaProperty("PriceTerm",ParameterDirection.Input, SqlDbType.VarChar) );

	
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm", "DictPriceTerm", "VarChar",8)));
	if(!_arraylist.Contains("PriceTerm"))
	{
		_arraylist.Add("PriceTerm");
	}
	if(!_column_list.ContainsKey("PriceTerm"))
	{
		_column_list.Add("PriceTerm","价格术语");
	}
	if(!_list.ContainsKey("PriceTerm"))
	{
		_list.Add("PriceTerm", new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
	}
	// GoodsCode and GoodsCName have an empty dictionary name, like OpCode, the date bounds and
	// CustID, so they get no query entry.
	_propertycollection.Add( new ParaProperty("GoodsCode",ParameterDirection.Input, SqlDbType.VarChar) );
	if(!_arraylist.Contains("GoodsCode"))
	{
		_arraylist.Add("GoodsCode");
	}
	if(!_column_list.ContainsKey("GoodsCode"))
	{
		_column_list.Add("GoodsCode","商品编码");
	}
	if(!_list.ContainsKey("GoodsCode"))
	{
		_list.Add("GoodsCode", new CTableColumn("GoodsCode","","VarChar",9));
	}
	_propertycollection.Add( new ParaProperty("CreateTimeB",ParameterDirection.Input, SqlDbType.DateTime) );
	if(!_arraylist.Contains("CreateTimeB"))
	{
		_arraylist.Add("CreateTimeB");
	}
	if(!_column_list.ContainsKey("CreateTimeB"))
	{
		_column_list.Add("CreateTimeB","制单日期");
	}
	if(!_list.ContainsKey("CreateTimeB"))
	{
		_list.Add("CreateTimeB", new CTableColumn("CreateTimeB","","DateTime",10));
	}
	_propertycollection.Add( new ParaProperty("CreateTimeE",ParameterDirection.Input, SqlDbType.DateTime) );
	if(!_arraylist.Contains("CreateTimeE"))
	{
		_arraylist.Add("CreateTimeE");
	}
	if(!_column_list.ContainsKey("CreateTimeE"))
	{
		_column_list.Add("CreateTimeE","至");
	}
	if(!_list.ContainsKey("CreateTimeE"))
	{
		_list.Add("CreateTimeE", new CTableColumn("CreateTimeE","","DateTime",11));
	}
	_propertycollection.Add( new ParaProperty("GoodsCName",ParameterDirection.Input, SqlDbType.VarChar) );
	if(!_arraylist.Contains("GoodsCName"))
	{
		_arraylist.Add("GoodsCName");
	}
	if(!_column_list.ContainsKey("GoodsCName"))
	{
		_column_list.Add("GoodsCName","中文名称");
	}
	if(!_list.ContainsKey("GoodsCName"))
	{
		_list.Add("GoodsCName", new CTableColumn("GoodsCName","","VarChar",12));
	}	
// From here the names are outputs, using ParameterDirection.ReturnValue instead of Input, and the
// index continues at 13 after GoodsCName at 12.
_propertycollection.Add( new ParaProperty("WriteTime",ParameterDirection.ReturnValue, SqlDbType.VarChar) );
	if(!_arraylist.Contains("WriteTime"))
	{
		_arraylist.Add("WriteTime");
	}
	if(!_column_list.ContainsKey("WriteTime"))
	{
		_column_list.Add("WriteTime","月份");
	}
			if(!_list.ContainsKey("WriteTime"))
	{
		_list.Add("WriteTime", new CTableColumn("WriteTime","","VarChar",13));
	}	
// CarryNum is typed Int, while the quantity, percent and two money columns that follow use
// Decimal.
_propertycollection.Add( new ParaProperty("CarryNum",ParameterDirection.ReturnValue, SqlDbType.Int) );
	if(!_arraylist.Contains("CarryNum"))
	{
		_arraylist.Add("CarryNum");
	}
	if(!_column_list.ContainsKey("CarryNum"))
	{
		_column_list.Add("CarryNum","出运次数");
	}
			if(!_list.ContainsKey("CarryNum"))
	{
		_list.Add("CarryNum", new CTableColumn("CarryNum","","Int",14));
	}	
_propertycollection.Add( new ParaProperty("GoodsNum",ParameterDirection.ReturnValue, SqlDbType.Decimal) );
	if(!_arraylist.Contains("GoodsNum"))
	{
		_arraylist.Add("GoodsNum");
	}
	if(!_column_list.ContainsKey("GoodsNum"))
	{
		_column_list.Add("GoodsNum","出运数量");
	}
			if(!_list.ContainsKey("GoodsNum"))
	{
		_list.Add("GoodsNum", new CTableColumn("GoodsNum","","Decimal",15));
	}	
// Only the column is declared here; nothing in this class computes the percentage.
_propertycollection.Add( new ParaProperty("CarryPercent",ParameterDirection.ReturnValue, SqlDbType.Decimal) );
	if(!_arraylist.Contains("CarryPercent"))
	{
		_arraylist.Add("CarryPercent");
	}
	if(!_column_list.ContainsKey("CarryPercent"))
	{
		_column_list.Add("CarryPercent","百分比(%)");
	}
			if(!_list.ContainsKey("CarryPercent"))
	{
		_list.Add("CarryPercent", new CTableColumn("CarryPercent","","Decimal",16));
	}	
_propertycollection.Add( new ParaProperty("MoneyKind",ParameterDirection.ReturnValue, SqlDbType.Int) );

	
			// MoneyKind is the only output with a dictionary (DictCurrency), so it is also the
			// only output placed in _qurycollection; it keeps index 17 in both entries.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int",17)));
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
		_list.Add("MoneyKind", new CTableColumn("MoneyKind","DictCurrency","Int",17));
	}
// FCTotalMoney and TotalMoney end the list at indices 18 and 19; a column appended after them
// would take 20 to keep the sequence unbroken.
_propertycollection.Add( new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal) );
	if(!_arraylist.Contains("FCTotalMoney"))
	{
		_arraylist.Add("FCTotalMoney");
	}
	if(!_column_list.ContainsKey("FCTotalMoney"))
	{
		_column_list.Add("FCTotalMoney","总金额");
	}
			if(!_list.ContainsKey("FCTotalMoney"))
	{
		_list.Add("FCTotalMoney", new CTableColumn("FCTotalMoney","","Decimal",18));
	}	
_propertycollection.Add( new ParaProperty("TotalMoney",ParameterDirection.ReturnValue, SqlDbType.Decimal) );
	if(!_arraylist.Contains("TotalMoney"))
	{
		_arraylist.Add("TotalMoney");
	}
	if(!_column_list.ContainsKey("TotalMoney"))
	{
		_column_list.Add("TotalMoney","人民币总金额");
	}
			if(!_list.ContainsKey("TotalMoney"))
	{
		_list.Add("TotalMoney", new CTableColumn("TotalMoney","","Decimal",19));
	}	
}
		
#endregion


		/// <summary>
		/// Returns a new instance on every call rather than a cached one, so each caller receives
		/// its own field values and its own three lookup tables.
		/// </summary>
		public static CPara_stat300105 Instance()
		{
			CPara_stat300105 o = new CPara_stat300105();
			return o;
		}


	}
}
