/*
 * Declares the input parameters and result columns of one query for the EvlaRa.DataLib layer. The
 * private constructor registers each field in several collections: a ParaProperty with direction
 * and SQL type in _propertycollection, the name in the ordered _arraylist, a caption in
 * _column_list and a CTableColumn in _list. A field whose CTableColumn has a non-empty second
 * argument is also added to _qurycollection. The seven Input fields each have a property below
 * that holds the caller's value. Instance is the only way to create an object from outside, and
 * each call runs the constructor again.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Fee
{
	public class CPara_stat32070001: CParaBase
	{
		/// <summary>
		/// Private, so objects come only from Instance. The fourth CTableColumn argument runs from
		/// 0 to 12 in registration order. For any one field it has the same value in the
		/// _qurycollection entry and the _list entry.
		/// </summary>
		private CPara_stat32070001()
			: base()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These three collections start empty here, so the Contains and ContainsKey guards
			// below see only names registered earlier in this constructor.
			_list =  new Hashtable();	
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			
			// Each block adds its ParaProperty without a check, but the other three additions are
			// guarded. Hashtable.Add throws ArgumentException on a key that is already present,
			// and the ArrayList would otherwise hold the name twice.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CreateTimeFrom", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));
			if ( !_arraylist.Contains(  "CreateTimeFrom" ))
			{
				_arraylist.Add("CreateTimeFrom");
			}
			if ( !_column_list.ContainsKey(  "CreateTimeFrom" ))
			{
				_column_list.Add ( "CreateTimeFrom", "录入日期" );
			}
			
			if ( !_list.ContainsKey( "CreateTimeFrom") )
			{
				_list.Add( "CreateTimeFrom", new CTableColumn("CreateTimeFrom" , "" , "DateTime" ,0));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CreateTimeTo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime ));
			if ( !_arraylist.Contains(  "CreateTimeTo" ))
			{
				_arraylist.Add("CreateTimeTo");
			}
			if ( !_column_list.ContainsKey(  "CreateTimeTo" ))
			{
				_column_list.Add ( "CreateTimeTo", "至" );
			}
			
			if ( !_list.ContainsKey( "CreateTimeTo") )
			{
				_list.Add( "CreateTimeTo", new CTableColumn("CreateTimeTo" , "" , "DateTime" ,1));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "iFeeName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("iFeeName" , "DictPaySubInDirect" , "VarChar" , 2)));
			if ( !_arraylist.Contains(  "iFeeName" ))
			{
				_arraylist.Add("iFeeName");
			}
			if ( !_column_list.ContainsKey(  "iFeeName" ))
			{
				_column_list.Add ( "iFeeName", "费用名称" );
			}
			
			if ( !_list.ContainsKey( "iFeeName") )
			{
				_list.Add( "iFeeName", new CTableColumn("iFeeName" , "DictPaySubInDirect" , "VarChar" ,2));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustOpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCodes" , "DictUser" , "VarChar" , 3)));
			if ( !_arraylist.Contains(  "CustOpCodes" ))
			{
				_arraylist.Add("CustOpCodes");
			}
			if ( !_column_list.ContainsKey(  "CustOpCodes" ))
			{
				_column_list.Add ( "CustOpCodes", "费用承担人" );
			}
			
			if ( !_list.ContainsKey( "CustOpCodes") )
			{
				_list.Add( "CustOpCodes", new CTableColumn("CustOpCodes" , "DictUser" , "VarChar" ,3));
			}
			
			// CustName is an Int input, so _list records the type "Int" at index 4 for this name.
			// The later ReturnValue CustName entry cannot replace it.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ));
			if ( !_arraylist.Contains(  "CustName" ))
			{
				_arraylist.Add("CustName");
			}
			if ( !_column_list.ContainsKey(  "CustName" ))
			{
				_column_list.Add ( "CustName", "收款单位" );
			}
			
			if ( !_list.ContainsKey( "CustName") )
			{
				_list.Add( "CustName", new CTableColumn("CustName" , "" , "Int" ,4));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "MoneyKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind" , "DictCurrency" , "VarChar" , 5)));
			if ( !_arraylist.Contains(  "MoneyKind" ))
			{
				_arraylist.Add("MoneyKind");
			}
			if ( !_column_list.ContainsKey(  "MoneyKind" ))
			{
				_column_list.Add ( "MoneyKind", "币种" );
			}
			
			if ( !_list.ContainsKey( "MoneyKind") )
			{
				_list.Add( "MoneyKind", new CTableColumn("MoneyKind" , "DictCurrency" , "VarChar" ,5));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpCodes", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "OpCodes" ))
			{
				_arraylist.Add("OpCodes");
			}
			if ( !_column_list.ContainsKey(  "OpCodes" ))
			{
				_column_list.Add ( "OpCodes", "操作员" );
			}
			
			if ( !_list.ContainsKey( "OpCodes") )
			{
				_list.Add( "OpCodes", new CTableColumn("OpCodes" , "" , "VarChar" ,6));
			}
			
			
			// From here on the entries use ReturnValue direction and describe result columns
			// rather than values the caller supplies. A name that appears only here has no
			// property in this class.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SumFee", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			if ( !_arraylist.Contains(  "SumFee" ))
			{
				_arraylist.Add("SumFee");
			}
			if ( !_column_list.ContainsKey(  "SumFee" ))
			{
				_column_list.Add ( "SumFee", "费用小计" );
			}
			
			if ( !_list.ContainsKey( "SumFee") )
			{
				_list.Add( "SumFee", new CTableColumn("SumFee" , "" , "Decimal" ,7));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "FeeName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FeeName" , "DictPaySubInDirect" , "Int" , 8)));
			if ( !_arraylist.Contains(  "FeeName" ))
			{
				_arraylist.Add("FeeName");
			}
			if ( !_column_list.ContainsKey(  "FeeName" ))
			{
				_column_list.Add ( "FeeName", "费用名称" );
			}
			
			if ( !_list.ContainsKey( "FeeName") )
			{
				_list.Add( "FeeName", new CTableColumn("FeeName" , "DictPaySubInDirect" , "Int" ,8));
			}
			
			
			// A second CustName, now a VarChar ReturnValue. All three guards find the name already
			// present, so only _propertycollection gains an entry and index 9 never reaches _list.
			// In total 13 ParaProperty entries are added, but _arraylist ends with 11 names.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "CustName" ))
			{
				_arraylist.Add("CustName");
			}
			if ( !_column_list.ContainsKey(  "CustName" ))
			{
				_column_list.Add ( "CustName", "收款单位" );
			}
			
			if ( !_list.ContainsKey( "CustName") )
			{
				_list.Add( "CustName", new CTableColumn("CustName" , "" , "VarChar" ,9));
			}
			
			
			// MoneyKind repeats as an Int ReturnValue. Its _qurycollection.Add has no guard, so
			// that collection receives a second MoneyKind column with type "Int" and index 10,
			// while _list keeps the VarChar column at index 5.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind" , "DictCurrency" , "Int" , 10)));
			if ( !_arraylist.Contains(  "MoneyKind" ))
			{
				_arraylist.Add("MoneyKind");
			}
			if ( !_column_list.ContainsKey(  "MoneyKind" ))
			{
				_column_list.Add ( "MoneyKind", "币种" );
			}
			
			if ( !_list.ContainsKey( "MoneyKind") )
			{
				_list.Add( "MoneyKind", new CTableColumn("MoneyKind" , "DictCurrency" , "Int" ,10));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode" , "DictUser" , "VarChar" , 11)));
			if ( !_arraylist.Contains(  "CustOpCode" ))
			{
				_arraylist.Add("CustOpCode");
			}
			if ( !_column_list.ContainsKey(  "CustOpCode" ))
			{
				_column_list.Add ( "CustOpCode", "费用承担人" );
			}
			
			if ( !_list.ContainsKey( "CustOpCode") )
			{
				_list.Add( "CustOpCode", new CTableColumn("CustOpCode" , "DictUser" , "VarChar" ,11));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode" , "DictUser" , "VarChar" , 12)));
			if ( !_arraylist.Contains(  "OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			if ( !_column_list.ContainsKey(  "OpCode" ))
			{
				_column_list.Add ( "OpCode", "操作员" );
			}
			
			if ( !_list.ContainsKey( "OpCode") )
			{
				_list.Add( "OpCode", new CTableColumn("OpCode" , "DictUser" , "VarChar" ,12));
			}
		}
		
		/// <summary>
		/// Builds a new object on every call and caches nothing. Callers must keep the returned
		/// reference to read back the values they set.
		/// </summary>
		public static CPara_stat32070001 Instance()
		{
			return new CPara_stat32070001();
		}
		
		/// <summary>
		/// Held as text even though the matching ParaProperty is DateTime, and this class does no
		/// parsing. Both date bounds start at "1999-1-1", so a caller that sets only one bound
		/// leaves the other at that value.
		/// </summary>
		private string _CreateTimeFrom = "1999-1-1";
		public string CreateTimeFrom 
		{
			get
			{
				{
					return _CreateTimeFrom;
				}
			}
			set
			{
				_CreateTimeFrom = value;
			}
		}
		
		private string _CreateTimeTo = "1999-1-1";
		public string CreateTimeTo 
		{
			get
			{
				{
					return _CreateTimeTo;
				}
			}
			set
			{
				_CreateTimeTo = value;
			}
		}
		
		private string _iFeeName = "";
		public string iFeeName 
		{
			get
			{
				{
					return _iFeeName;
				}
			}
			set
			{
				_iFeeName = value;
			}
		}
		
		private string _CustOpCodes = "";
		public string CustOpCodes 
		{
			get
			{
				{
					return _CustOpCodes;
				}
			}
			set
			{
				_CustOpCodes = value;
			}
		}
		
		/// <summary>
		/// The only non-string input property, matching the Int type of the CustName input entry.
		/// It defaults to 0.
		/// </summary>
		private int _CustName;
		public int CustName 
		{
			get
			{
				{
					return _CustName;
				}
			}
			set
			{
				_CustName = value;
			}
		}
		
		private string _MoneyKind = "";
		public string MoneyKind 
		{
			get
			{
				{
					return _MoneyKind;
				}
			}
			set
			{
				_MoneyKind = value;
			}
		}
		
		/// <summary>
		/// OpCodes has an empty second CTableColumn argument and no _qurycollection entry, unlike
		/// the ReturnValue OpCode field, which is a separate key.
		/// </summary>
		private string _OpCodes = "";
		public string OpCodes 
		{
			get
			{
				{
					return _OpCodes;
				}
			}
			set
			{
				_OpCodes = value;
			}
		}
	}
}
