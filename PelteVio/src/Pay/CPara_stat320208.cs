/*
 * Builds the parameter and column description for one statistics query on a CParaBase object: four
 * inputs exposed as properties and twelve returned columns. All registration happens in the
 * private constructor, which Instance() calls to produce each object. Each name goes through the
 * same sequence: a ParaProperty carrying direction and SqlDbType, a place in the ordered
 * _arraylist, a text entry in _column_list and a CTableColumn in _list keyed by that name. The two
 * user-code columns are additionally put into _qurycollection. Property names match the names
 * given to the four Input entries.
 */
using System ;
using System.Collections ;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.OleDb;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public class CPara_stat320208 : CParaBase
	{
		
		#region Proporties Of Parameter

		/// <summary>
		/// Holds the value for the VarChar input named the same; its default is an empty string
		/// rather than null.
		/// </summary>
		public string StockNoIn
		{
			get{ return _StockNoIn; }
			set{ _StockNoIn = value ; }
		}
	
		/// <summary>
		/// Lower date bound, stored as a string even though the matching parameter is declared
		/// SqlDbType.DateTime.
		/// </summary>
		public string dtfSign
		{
			get{ return _dtfSign; }
			set{ _dtfSign = value ; }
		}
	
		/// <summary>
		/// Upper date bound paired with dtfSign; no check here keeps it at or after the lower
		/// bound.
		/// </summary>
		public string dttSign
		{
			get{ return _dttSign; }
			set{ _dttSign = value ; }
		}
	
		/// <summary>
		/// Integer input left at 0 unless a caller assigns it.
		/// </summary>
		public int CustID
		{
			get{ return _CustID; }
			set{ _CustID = value ; }
		}
	
		#endregion

		#region Class Private Fields

		private string _StockNoIn ="";
		/// <summary>
		/// Both bounds default to the same text, so an untouched object passes 1999-1-1 for each.
		/// </summary>
		private string _dtfSign ="1999-1-1";
		private string _dttSign ="1999-1-1";
		private int _CustID;

		#endregion
		
		#region Class Constructor

		/// <summary>
		/// Private, so outside code cannot call it directly; each run assigns fresh inherited
		/// collections and repeats every registration below.
		/// </summary>
		private CPara_stat320208()
		{
       		_propertycollection = ParaPropertyCollection.Instance(); 
       		_qurycollection = CQueryParaCollection.Instance();
			// The collections are freshly created, so the guards that follow only prevent a repeat
			// within this body; Hashtable.Add would throw ArgumentException if the same key were
			// added twice.
			_list =new Hashtable();
			_column_list =new Hashtable();
			_arraylist =new ArrayList();
			// The final CTableColumn argument counts 0 to 15 in registration order and equals each
			// name's position in _arraylist; StockNoIn is 0, InvoiceNo is 4 and BillID is 15. No
			// duplicate check guards the _propertycollection.Add calls.
			_propertycollection.Add(new ParaProperty("StockNoIn" , ParameterDirection.Input , SqlDbType.VarChar ));
			if(!_arraylist.Contains("StockNoIn"))
			{
				_arraylist.Add("StockNoIn");
			}
			if ( !_column_list.ContainsKey("StockNoIn"))
			{
				_column_list.Add("StockNoIn","采购合同号");
			}
			if (!_list.ContainsKey("StockNoIn"))
				_list.Add("StockNoIn",new CTableColumn( "StockNoIn" ,"" , "VarChar" ,0 ));
			_propertycollection.Add(new ParaProperty("dtfSign" , ParameterDirection.Input , SqlDbType.DateTime ));
			if(!_arraylist.Contains("dtfSign"))
			{
				_arraylist.Add("dtfSign");
			}
			if ( !_column_list.ContainsKey("dtfSign"))
			{
				_column_list.Add("dtfSign","签约日期");
			}
			if (!_list.ContainsKey("dtfSign"))
				_list.Add("dtfSign",new CTableColumn( "dtfSign" ,"" , "DateTime" ,1 ));
			_propertycollection.Add(new ParaProperty("dttSign" , ParameterDirection.Input , SqlDbType.DateTime ));
			if(!_arraylist.Contains("dttSign"))
			{
				_arraylist.Add("dttSign");
			}
			if ( !_column_list.ContainsKey("dttSign"))
			{
				_column_list.Add("dttSign","至");
			}
			if (!_list.ContainsKey("dttSign"))
				_list.Add("dttSign",new CTableColumn( "dttSign" ,"" , "DateTime" ,2 ));
			_propertycollection.Add(new ParaProperty("CustID" , ParameterDirection.Input , SqlDbType.Int ));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if ( !_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID","厂商名称");
			}
			if (!_list.ContainsKey("CustID"))
				_list.Add("CustID",new CTableColumn( "CustID" ,"" , "Int" ,3 ));
			// Every entry from this one onward is registered with ParameterDirection.ReturnValue
			// as a returned column; none has a property or field behind it.
			_propertycollection.Add(new ParaProperty("InvoiceNo" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if(!_arraylist.Contains("InvoiceNo"))
			{
				_arraylist.Add("InvoiceNo");
			}
			if ( !_column_list.ContainsKey("InvoiceNo"))
			{
				_column_list.Add("InvoiceNo","发票号");
			}
			if (!_list.ContainsKey("InvoiceNo"))
				_list.Add("InvoiceNo",new CTableColumn( "InvoiceNo" ,"" , "VarChar" ,4 ));
			_propertycollection.Add(new ParaProperty("STOCKNO" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if(!_arraylist.Contains("STOCKNO"))
			{
				_arraylist.Add("STOCKNO");
			}
			if ( !_column_list.ContainsKey("STOCKNO"))
			{
				_column_list.Add("STOCKNO","采购合同号");
			}
			if (!_list.ContainsKey("STOCKNO"))
				_list.Add("STOCKNO",new CTableColumn( "STOCKNO" ,"" , "VarChar" ,5 ));
			_propertycollection.Add(new ParaProperty("CUSTNAME" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if(!_arraylist.Contains("CUSTNAME"))
			{
				_arraylist.Add("CUSTNAME");
			}
			if ( !_column_list.ContainsKey("CUSTNAME"))
			{
				_column_list.Add("CUSTNAME","厂商名称");
			}
			if (!_list.ContainsKey("CUSTNAME"))
				_list.Add("CUSTNAME",new CTableColumn( "CUSTNAME" ,"" , "VarChar" ,6 ));
			_propertycollection.Add(new ParaProperty("ContractNo" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if(!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if ( !_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo","外销合同号");
			}
			if (!_list.ContainsKey("ContractNo"))
				_list.Add("ContractNo",new CTableColumn( "ContractNo" ,"" , "VarChar" ,7 ));
			_propertycollection.Add(new ParaProperty("CUSTOPCODE" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			// CUSTOPCODE and OpCode are the two entries also placed in _qurycollection, each as a
			// CQueryShowPara built from the same arguments, "DictUser" included, that go into
			// _list.
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "CUSTOPCODE" ,"DictUser" , "VarChar" ,8 ) ) );
			if(!_arraylist.Contains("CUSTOPCODE"))
			{
				_arraylist.Add("CUSTOPCODE");
			}
			if ( !_column_list.ContainsKey("CUSTOPCODE"))
			{
				_column_list.Add("CUSTOPCODE","业务员");
			}
			if (!_list.ContainsKey("CUSTOPCODE"))
				_list.Add("CUSTOPCODE",new CTableColumn( "CUSTOPCODE" ,"DictUser" , "VarChar" ,8 ));
			_propertycollection.Add(new ParaProperty("LJPAY" , ParameterDirection.ReturnValue , SqlDbType.Decimal ));
			if(!_arraylist.Contains("LJPAY"))
			{
				_arraylist.Add("LJPAY");
			}
			if ( !_column_list.ContainsKey("LJPAY"))
			{
				_column_list.Add("LJPAY","累计已付");
			}
			if (!_list.ContainsKey("LJPAY"))
				_list.Add("LJPAY",new CTableColumn( "LJPAY" ,"" , "Decimal" ,9 ));
			_propertycollection.Add(new ParaProperty("TOTALPRICE" , ParameterDirection.ReturnValue , SqlDbType.Decimal ));
			if(!_arraylist.Contains("TOTALPRICE"))
			{
				_arraylist.Add("TOTALPRICE");
			}
			if ( !_column_list.ContainsKey("TOTALPRICE"))
			{
				_column_list.Add("TOTALPRICE","应付总额");
			}
			if (!_list.ContainsKey("TOTALPRICE"))
				_list.Add("TOTALPRICE",new CTableColumn( "TOTALPRICE" ,"" , "Decimal" ,10 ));
			_propertycollection.Add(new ParaProperty("PAYREST" , ParameterDirection.ReturnValue , SqlDbType.Decimal ));
			if(!_arraylist.Contains("PAYREST"))
			{
				_arraylist.Add("PAYREST");
			}
			if ( !_column_list.ContainsKey("PAYREST"))
			{
				_column_list.Add("PAYREST","未付金额");
			}
			if (!_list.ContainsKey("PAYREST"))
				_list.Add("PAYREST",new CTableColumn( "PAYREST" ,"" , "Decimal" ,11 ));
			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			_qurycollection.Add( CQueryShowPara.Instance( new CTableColumn( "OpCode" ,"DictUser" , "VarChar" ,12 ) ) );
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if ( !_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
				_list.Add("OpCode",new CTableColumn( "OpCode" ,"DictUser" , "VarChar" ,12 ));
			// ID and STOCKID are Int columns at indexes 13 and 14.
			_propertycollection.Add(new ParaProperty("ID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","外销合同ID");
			}
			if (!_list.ContainsKey("ID"))
				_list.Add("ID",new CTableColumn( "ID" ,"" , "Int" ,13 ));
			_propertycollection.Add(new ParaProperty("STOCKID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if(!_arraylist.Contains("STOCKID"))
			{
				_arraylist.Add("STOCKID");
			}
			if ( !_column_list.ContainsKey("STOCKID"))
			{
				_column_list.Add("STOCKID","采购合同ID");
			}
			if (!_list.ContainsKey("STOCKID"))
				_list.Add("STOCKID",new CTableColumn( "STOCKID" ,"" , "Int" ,14 ));
			// Final entry, an Int column at index 15; after it, _arraylist holds sixteen names and
			// both hashtables hold sixteen keys.
			_propertycollection.Add(new ParaProperty("BillID" , ParameterDirection.ReturnValue , SqlDbType.Int ));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if ( !_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","结汇单据ID");
			}
			if (!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn( "BillID" ,"" , "Int" ,15 ));

		}
		
		/// <summary>
		/// Returns a newly constructed object each time, so input values set on one result are not
		/// seen by another.
		/// </summary>
		public static CPara_stat320208 Instance()
		{
			return new CPara_stat320208();
		}

		#endregion
	}
}
