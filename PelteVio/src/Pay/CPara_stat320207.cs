/*
 * Describes one statistics query as metadata on a CParaBase object: four input values held in
 * properties and twelve returned columns. The private constructor fills the inherited collections
 * in a fixed order, so Instance() is the only way to get a populated object. For every name, the
 * constructor adds a ParaProperty with a direction and SqlDbType, appends the name to _arraylist,
 * and stores a text entry in _column_list and a CTableColumn in _list. Two user-code columns are
 * also put into _qurycollection. The four input properties carry the same names as the first four
 * registered entries.
 */
using System ;
using System.Collections ;
using System.Data ;
using System.Data.SqlClient ;
using System.Data.OleDb;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public class CPara_stat320207 : CParaBase
	{
		
		#region Proporties Of Parameter

		/// <summary>
		/// Value for the VarChar input registered first under the same name; it starts as an empty
		/// string, not null.
		/// </summary>
		public string StockNoIn
		{
			get{ return _StockNoIn; }
			set{ _StockNoIn = value ; }
		}
	
		/// <summary>
		/// Start of the date range. It is held as text while its parameter is registered with
		/// SqlDbType.DateTime.
		/// </summary>
		public string dtfSign
		{
			get{ return _dtfSign; }
			set{ _dtfSign = value ; }
		}
	
		/// <summary>
		/// End of the date range, paired with dtfSign; nothing here checks that it is not earlier
		/// than dtfSign.
		/// </summary>
		public string dttSign
		{
			get{ return _dttSign; }
			set{ _dttSign = value ; }
		}
	
		/// <summary>
		/// Integer input; if it is never set, it stays 0, the default for int.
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
		/// Both dates start at the same text, so an unchanged object carries 1999-1-1 as both
		/// bounds.
		/// </summary>
		private string _dtfSign ="1999-1-1";
		private string _dttSign ="1999-1-1";
		private int _CustID;

		#endregion
		
		#region Class Constructor

		/// <summary>
		/// Private, so objects come only from Instance(); each call runs this body again and
		/// reassigns every inherited collection.
		/// </summary>
		private CPara_stat320207()
		{
       		_propertycollection = ParaPropertyCollection.Instance(); 
       		_qurycollection = CQueryParaCollection.Instance();
			// The three collections are created empty just above, so the Contains and ContainsKey
			// guards below only matter if a name is repeated in this constructor; they stop
			// Hashtable.Add from throwing ArgumentException on a duplicate key.
			_list =new Hashtable();
			_column_list =new Hashtable();
			_arraylist =new ArrayList();
			// Every entry follows the same steps: property, ordered name list, text map, column
			// map. The last CTableColumn argument is a running index from 0 to 15 that matches the
			// entry's position in _arraylist, so StockNoIn is 0 and KPAMT is 15. Unlike the other
			// three collections, this Add call has no duplicate check.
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
			// From here on, each entry uses ParameterDirection.ReturnValue and describes a column
			// the query returns rather than a value passed in; none of these has a backing
			// property.
			_propertycollection.Add(new ParaProperty("CarryInvoiceNo" , ParameterDirection.ReturnValue , SqlDbType.VarChar ));
			if(!_arraylist.Contains("CarryInvoiceNo"))
			{
				_arraylist.Add("CarryInvoiceNo");
			}
			if ( !_column_list.ContainsKey("CarryInvoiceNo"))
			{
				_column_list.Add("CarryInvoiceNo","出运发票号");
			}
			if (!_list.ContainsKey("CarryInvoiceNo"))
				_list.Add("CarryInvoiceNo",new CTableColumn( "CarryInvoiceNo" ,"" , "VarChar" ,4 ));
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
			// CUSTOPCODE and later OpCode are the only entries also added to _qurycollection. They
			// are wrapped in CQueryShowPara with the same CTableColumn arguments, including
			// "DictUser", that go into _list.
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
			// LJPAY, TOTALPRICE and PAYREST are the Decimal columns at indexes 9, 10 and 11.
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
			// Last entry, at index 15; with sixteen distinct names, _arraylist ends with 16 items
			// and each hashtable with 16 keys.
			_propertycollection.Add(new ParaProperty("KPAMT" , ParameterDirection.ReturnValue , SqlDbType.Decimal ));
			if(!_arraylist.Contains("KPAMT"))
			{
				_arraylist.Add("KPAMT");
			}
			if ( !_column_list.ContainsKey("KPAMT"))
			{
				_column_list.Add("KPAMT","开票金额");
			}
			if (!_list.ContainsKey("KPAMT"))
				_list.Add("KPAMT",new CTableColumn( "KPAMT" ,"" , "Decimal" ,15 ));

		}
		
		/// <summary>
		/// Builds a new object on every call rather than handing out a shared one, so inputs set on
		/// one object do not change another.
		/// </summary>
		public static CPara_stat320207 Instance()
		{
			return new CPara_stat320207();
		}

		#endregion
	}
}
