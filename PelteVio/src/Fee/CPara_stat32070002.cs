/*
 * Declares the input parameters and result columns of a second, wider query for the EvlaRa.DataLib
 * layer, using the same layout as CPara_stat32070001. The private constructor adds a ParaProperty
 * to _propertycollection for every field, puts the name in _arraylist, a caption in _column_list
 * and a CTableColumn in _list. Fields with a non-empty second CTableColumn argument also go into
 * _qurycollection. The same seven Input fields come first and have properties that hold caller
 * values. Fourteen ReturnValue fields follow and have no properties of their own. Instance is the
 * only way to create an object from outside, and each call runs the constructor again.
 */
using System;
using System.Collections;
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Data;

namespace PelteVio.Fee
{
	public class CPara_stat32070002: CParaBase
	{
		/// <summary>
		/// Private, so objects come only from Instance. The fourth CTableColumn argument runs from
		/// 0 to 20 in registration order. For any one field it has the same value in its
		/// _qurycollection entry and its _list entry.
		/// </summary>
		private CPara_stat32070002()
			: base()
		{
			this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// These start empty, so the guards below see only names registered earlier in this
			// constructor. The guards matter because Hashtable.Add throws ArgumentException on an
			// existing key.
			_list =  new Hashtable();	
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			
			// Every block adds its ParaProperty without a check. Only the _arraylist, _column_list
			// and _list additions are guarded.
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
			// A non-empty second CTableColumn argument comes with a _qurycollection entry. Fields
			// with an empty one, such as the two dates above, are not added there.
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
			
			// CustName enters as an Int input, so the Int column at index 4 is what _list keeps
			// for this name.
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
			
			
			// First ReturnValue entry. Everything from here on describes a result column.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SumFeeRMB", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			if ( !_arraylist.Contains(  "SumFeeRMB" ))
			{
				_arraylist.Add("SumFeeRMB");
			}
			if ( !_column_list.ContainsKey(  "SumFeeRMB" ))
			{
				_column_list.Add ( "SumFeeRMB", "本币费用" );
			}
			
			if ( !_list.ContainsKey( "SumFeeRMB") )
			{
				_list.Add( "SumFeeRMB", new CTableColumn("SumFeeRMB" , "" , "Decimal" ,7));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "FeeName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			// Here FeeName's CTableColumn takes "DictPaySub" as its second argument, while the
			// iFeeName input uses "DictPaySubInDirect".
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("FeeName" , "DictPaySub" , "Int" , 8)));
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
				_list.Add( "FeeName", new CTableColumn("FeeName" , "DictPaySub" , "Int" ,8));
			}
			
			
			// Repeated name: all three guards find CustName already present, so only a second
			// ParaProperty is added and index 9 never reaches _list. Because CustName and
			// MoneyKind are both repeated, _propertycollection receives 21 entries while
			// _arraylist ends with 19 names.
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
			
			
			// The unguarded _qurycollection.Add gives that collection a second MoneyKind column,
			// typed "Int" with index 10. Meanwhile _list keeps the VarChar column from index 5.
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
			
			
			// CustOpName has the same caption as the CustOpCodes input. Its second argument is
			// empty, so, unlike the input, it gets no _qurycollection entry.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CustOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "CustOpName" ))
			{
				_arraylist.Add("CustOpName");
			}
			if ( !_column_list.ContainsKey(  "CustOpName" ))
			{
				_column_list.Add ( "CustOpName", "费用承担人" );
			}
			
			if ( !_list.ContainsKey( "CustOpName") )
			{
				_list.Add( "CustOpName", new CTableColumn("CustOpName" , "" , "VarChar" ,11));
			}
			
			
			// CreateTime is a separate key from the CreateTimeFrom and CreateTimeTo inputs, so it
			// passes every guard and gets its own _list column at index 12.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CreateTime", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime ));
			if ( !_arraylist.Contains(  "CreateTime" ))
			{
				_arraylist.Add("CreateTime");
			}
			if ( !_column_list.ContainsKey(  "CreateTime" ))
			{
				_column_list.Add ( "CreateTime", "录入日期" );
			}
			
			if ( !_list.ContainsKey( "CreateTime") )
			{
				_list.Add( "CreateTime", new CTableColumn("CreateTime" , "" , "DateTime" ,12));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "FeeNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "FeeNo" ))
			{
				_arraylist.Add("FeeNo");
			}
			if ( !_column_list.ContainsKey(  "FeeNo" ))
			{
				_column_list.Add ( "FeeNo", "登记编号" );
			}
			
			if ( !_list.ContainsKey( "FeeNo") )
			{
				_list.Add( "FeeNo", new CTableColumn("FeeNo" , "" , "VarChar" ,13));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "InvoiceNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "InvoiceNo" ))
			{
				_arraylist.Add("InvoiceNo");
			}
			if ( !_column_list.ContainsKey(  "InvoiceNo" ))
			{
				_column_list.Add ( "InvoiceNo", "运编号" );
			}
			
			if ( !_list.ContainsKey( "InvoiceNo") )
			{
				_list.Add( "InvoiceNo", new CTableColumn("InvoiceNo" , "" , "VarChar" ,14));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "StockNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "StockNo" ))
			{
				_arraylist.Add("StockNo");
			}
			if ( !_column_list.ContainsKey(  "StockNo" ))
			{
				_column_list.Add ( "StockNo", "采购合同号" );
			}
			
			if ( !_list.ContainsKey( "StockNo") )
			{
				_list.Add( "StockNo", new CTableColumn("StockNo" , "" , "VarChar" ,15));
			}
			
			
			// RMBRate, SumFeeWB and SumFeeRMB are all Decimal result columns. No arithmetic among
			// them happens in this class.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "RMBRate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			if ( !_arraylist.Contains(  "RMBRate" ))
			{
				_arraylist.Add("RMBRate");
			}
			if ( !_column_list.ContainsKey(  "RMBRate" ))
			{
				_column_list.Add ( "RMBRate", "汇率" );
			}
			
			if ( !_list.ContainsKey( "RMBRate") )
			{
				_list.Add( "RMBRate", new CTableColumn("RMBRate" , "" , "Decimal" ,16));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "SumFeeWB", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal ));
			if ( !_arraylist.Contains(  "SumFeeWB" ))
			{
				_arraylist.Add("SumFeeWB");
			}
			if ( !_column_list.ContainsKey(  "SumFeeWB" ))
			{
				_column_list.Add ( "SumFeeWB", "外币费用" );
			}
			
			if ( !_list.ContainsKey( "SumFeeWB") )
			{
				_list.Add( "SumFeeWB", new CTableColumn("SumFeeWB" , "" , "Decimal" ,17));
			}
			
			
			// CompanyID is one of three Int ReturnValue fields, along with FeeName and MoneyKind.
			// It has no input counterpart, so this block is its only registration. Its non-empty
			// second argument also puts it in _qurycollection at index 18.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "CompanyID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID" , "DictCompany" , "Int" , 18)));
			if ( !_arraylist.Contains(  "CompanyID" ))
			{
				_arraylist.Add("CompanyID");
			}
			if ( !_column_list.ContainsKey(  "CompanyID" ))
			{
				_column_list.Add ( "CompanyID", "公司" );
			}
			
			if ( !_list.ContainsKey( "CompanyID") )
			{
				_list.Add( "CompanyID", new CTableColumn("CompanyID" , "DictCompany" , "Int" ,18));
			}
			
			
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "ContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			if ( !_arraylist.Contains(  "ContractNo" ))
			{
				_arraylist.Add("ContractNo");
			}
			if ( !_column_list.ContainsKey(  "ContractNo" ))
			{
				_column_list.Add ( "ContractNo", "外销合同号" );
			}
			
			if ( !_list.ContainsKey( "ContractNo") )
			{
				_list.Add( "ContractNo", new CTableColumn("ContractNo" , "" , "VarChar" ,19));
			}
			
			
			// Last entry, index 20. OpCode is a different key from the OpCodes input, so both
			// appear in _list, but only this one is in _qurycollection.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty( "OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar ));
			this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode" , "DictUser" , "VarChar" , 20)));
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
				_list.Add( "OpCode", new CTableColumn("OpCode" , "DictUser" , "VarChar" ,20));
			}
		}
		
		/// <summary>
		/// Builds a new object on every call, so values set on one object are not seen by another.
		/// </summary>
		public static CPara_stat32070002 Instance()
		{
			return new CPara_stat32070002();
		}
		
		/// <summary>
		/// A text default even though the ParaProperty is DateTime, and this class does no parsing.
		/// Both bounds start at "1999-1-1", so setting only one leaves the other at that value.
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
		/// Int, like the CustName input entry, and defaults to 0. The VarChar ReturnValue CustName
		/// registration has no effect on this property.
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
		/// Last of the seven input properties. Each one matches an Input ParaProperty by name.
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
