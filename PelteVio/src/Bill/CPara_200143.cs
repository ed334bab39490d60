/*
 * Holds six SQL command parameters, each with a typed property and a matching registration made in
 * the constructor. The properties are an int mode, two int ids, a string number, a decimal amount
 * and a date kept as a string. In registration order their SQL types are Int, Int, Int, VarChar,
 * Decimal and DateTime. Instance builds a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200143 : EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// Int Input, 0 when unset.
		/// </summary>
		private  int _EditMode ;
		public int EditMode 
		{ 
			set   { _EditMode	= value; } 
			get { return _EditMode; }
		}

		/// <summary>
		/// The only InputOutput registration here, so it is the one value that can be both sent and
		/// read back; it starts at 0.
		/// </summary>
		private  int _VATInvID ;
		public int VATInvID 
		{ 
			set   { _VATInvID	= value; } 
			get { return _VATInvID; }
		}

		private  int _NoticeID ;
		public int NoticeID 
		{ 
			set   { _NoticeID	= value; } 
			get { return _NoticeID; }
		}

		private string _VATInvNo="";
		public string VATInvNo 
		{ 
			set { _VATInvNo= value; } 
			get { return _VATInvNo; }
		}
		
		/// <summary>
		/// A decimal defaulting to 0m; it is registered as SqlDbType.Decimal, and no precision or
		/// scale is given in this class.
		/// </summary>
		private  decimal _VATMoney ;
		public decimal VATMoney 
		{ 
			set   { _VATMoney	= value; } 
			get { return _VATMoney; }
		}

		/// <summary>
		/// Kept as a string although it is registered as SqlDbType.DateTime. It defaults to
		/// "1999-1-1" rather than empty, so an unset object still holds a date-shaped value.
		/// </summary>
		private string _ReceiveDate="1999-1-1";
		public string ReceiveDate 
		{ 
			set { _ReceiveDate= value; } 
			get { return _ReceiveDate; }
		}
		
		/// <summary>
		/// Assigns the base collections, then registers the six names in property order, with
		/// CTableColumn ordinals 1 to 6.
		/// </summary>
		private CPara_200143()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input ,SqlDbType.Int) );
			// Each guard stops a repeated name from reaching Hashtable.Add, which would throw on a
			// duplicate key.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add( "EditMode" );				
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add( "EditMode","操作类型" );
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add( "EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("VATInvID", ParameterDirection.InputOutput ,SqlDbType.Int) );
			if (!_arraylist.Contains("VATInvID"))
			{
				_arraylist.Add( "VATInvID" );				
			}
			if (!_column_list.ContainsKey("VATInvID"))
			{
				_column_list.Add( "VATInvID","自动ID" );
			}
			if (!_list.ContainsKey("VATInvID"))
			{
				_list.Add( "VATInvID",new EvlaRa.DataLib.CTableColumn("VATInvID","","Int",2) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NoticeID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("NoticeID"))
			{
				_arraylist.Add( "NoticeID" );				
			}
			if (!_column_list.ContainsKey("NoticeID"))
			{
				_column_list.Add( "NoticeID","主表ID" );
			}
			if (!_list.ContainsKey("NoticeID"))
			{
				_list.Add( "NoticeID",new EvlaRa.DataLib.CTableColumn("NoticeID","","Int",3) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("VATInvNo", ParameterDirection.Input ,SqlDbType.VarChar) );
			if (!_arraylist.Contains("VATInvNo"))
			{
				_arraylist.Add( "VATInvNo" );				
			}
			if (!_column_list.ContainsKey("VATInvNo"))
			{
				_column_list.Add( "VATInvNo","增值税发票号" );
			}
			if (!_list.ContainsKey("VATInvNo"))
			{
				_list.Add( "VATInvNo",new EvlaRa.DataLib.CTableColumn("VATInvNo","","VarChar",4) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("VATMoney", ParameterDirection.Input ,SqlDbType.Decimal) );
			if (!_arraylist.Contains("VATMoney"))
			{
				_arraylist.Add( "VATMoney" );				
			}
			if (!_column_list.ContainsKey("VATMoney"))
			{
				_column_list.Add( "VATMoney","发票金额" );
			}
			if (!_list.ContainsKey("VATMoney"))
			{
				_list.Add( "VATMoney",new EvlaRa.DataLib.CTableColumn("VATMoney","","Decimal",5) );
			}
			
			// The CTableColumn type name "DateTime" matches the SqlDbType used above, even though
			// the property itself is a string.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("ReceiveDate", ParameterDirection.Input ,SqlDbType.DateTime) );
			if (!_arraylist.Contains("ReceiveDate"))
			{
				_arraylist.Add( "ReceiveDate" );				
			}
			if (!_column_list.ContainsKey("ReceiveDate"))
			{
				_column_list.Add( "ReceiveDate","收到日期" );
			}
			if (!_list.ContainsKey("ReceiveDate"))
			{
				_list.Add( "ReceiveDate",new EvlaRa.DataLib.CTableColumn("ReceiveDate","","DateTime",6) );
			}
		}

		/// <summary>
		/// Returns a new object on every call; nothing is cached.
		/// </summary>
		public static CPara_200143 Instance()
		{
			return new CPara_200143() ;
		}
	}
}
