/*
 * Describes nine parameters for a record that pairs CurrencyID and ChangeCurrencyID with an
 * ExchangeRate, plus edit, ordering, status and operator values. The private constructor registers
 * each name in order, in the property collection and in the three CParaBase name-keyed tables. All
 * captions except those for EditMode and ID are Chinese strings. ID is InputOutput and the others
 * are Input. ChangeCurrencyID is also placed in the query collection with the DictCurrency source.
 * The properties only hold values in their fields.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	public class CPara_2043: CParaBase
	{
		
		/// <summary>
		/// Numeric fields start at zero and strings at empty. No other defaults are set here.
		/// </summary>
		private	int		_EditMode;
		
		private	int		_ID;
		
		private	int		_CurrencyID;
		
		private	int		_ChangeCurrencyID;
		
		private	decimal		_ExchangeRate;
		
		private	int		_SortID;
		
		private	string		_Status="";
		
		private	string		_OpCode="";
		
		private	string		_OpName="";

		/// <summary>
		/// Each name is guarded against duplicates in the three tables, while
		/// _propertycollection.Add is not guarded. The CTableColumn positions run 1 to 9 in the
		/// order the names are registered.
		/// </summary>
		private CPara_2043()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is the only InputOutput parameter; in ADO.NET terms it is both sent and returned.
			// EditMode above and everything below are Input only.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("CurrencyID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CurrencyID"))
			{
				_arraylist.Add("CurrencyID");
			}
			if(!_column_list.ContainsKey("CurrencyID"))
			{
				_column_list.Add("CurrencyID","币种ID");
			}
			if(!_list.ContainsKey("CurrencyID"))
			{
				_list.Add("CurrencyID",new CTableColumn("CurrencyID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("ChangeCurrencyID",ParameterDirection.Input,SqlDbType.Int));
			// ChangeCurrencyID is the only entry added to _qurycollection. It and its _list entry
			// pass DictCurrency as the second CTableColumn argument. CurrencyID, registered just
			// above, passes an empty string, so only the target currency carries that source.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ChangeCurrencyID","DictCurrency","Int",4)));
			if(!_arraylist.Contains("ChangeCurrencyID"))
			{
				_arraylist.Add("ChangeCurrencyID");
			}
			if(!_column_list.ContainsKey("ChangeCurrencyID"))
			{
				_column_list.Add("ChangeCurrencyID","目标币种ID");
			}
			if(!_list.ContainsKey("ChangeCurrencyID"))
			{
				_list.Add("ChangeCurrencyID",new CTableColumn("ChangeCurrencyID","DictCurrency","Int",4));
			}
			// ExchangeRate is registered as Decimal. Nothing in this class bounds or scales the
			// value, so zero or negative rates pass through exactly as set.
			_propertycollection.Add(new ParaProperty("ExchangeRate",ParameterDirection.Input,SqlDbType.Decimal));
			if(!_arraylist.Contains("ExchangeRate"))
			{
				_arraylist.Add("ExchangeRate");
			}
			if(!_column_list.ContainsKey("ExchangeRate"))
			{
				_column_list.Add("ExchangeRate","汇率");
			}
			if(!_list.ContainsKey("ExchangeRate"))
			{
				_list.Add("ExchangeRate",new CTableColumn("ExchangeRate","","Decimal",5));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			}
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",7));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","变更人员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				// OpName gets the same caption string as OpCode. The two cannot be told apart by
				// their _column_list value, so look them up by key.
				_column_list.Add("OpName","变更人员");
			}
			if(!_list.ContainsKey("OpName"))
			{
				_list.Add("OpName",new CTableColumn("OpName","","VarChar",9));
			}
		}
		/// <summary>
		/// Returns a new object on every call with freshly created tables, so state set by one
		/// caller never reaches another.
		/// </summary>
		public static CPara_2043 Instance()
		{
		
			return new CPara_2043();

		}
		public	int	EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
		/// <summary>
		/// Holds the ID paired with the InputOutput parameter. This class never writes a returned
		/// value back into the field, so it changes only when a caller sets it.
		/// </summary>
		public	int	ID
		{
			get
			{
				return 	_ID;
			}
			set
			{
				 _ID = value;
			}
		}
		public	int	CurrencyID
		{
			get
			{
				return _CurrencyID;
			}
			set
			{
				_CurrencyID = value;
			}
		}
		public	int	ChangeCurrencyID
		{
			get
			{
				return _ChangeCurrencyID;
			}
			set
			{
				_ChangeCurrencyID = value;
			}
		}
		/// <summary>
		/// Stores the rate as given; there is no rounding or range check here.
		/// </summary>
		public	decimal	ExchangeRate
		{
			get
			{
				return _ExchangeRate;
			}
			set
			{
				_ExchangeRate = value;
			}
		}
		public	int	SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
		/// <summary>
		/// Starts empty and stores any string. Its length is not compared here with the Char type
		/// of the Status parameter.
		/// </summary>
		public	string	Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status = value;
			}
		}
		public	string	OpCode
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
		/// Separate from OpCode even though both share one caption in the constructor. Each keeps
		/// its own value.
		/// </summary>
		public	string	OpName
		{
			get
			{
				return _OpName;
			}
			set
			{
				_OpName = value;
			}
		}

	}
}
