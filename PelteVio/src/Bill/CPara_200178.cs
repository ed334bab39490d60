/*
 * Carries two SQL parameters, an Int input and a one-character flag registered as InputOutput,
 * both held in properties and registered in the constructor. Instance returns a new object per
 * call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;


namespace PelteVio.Bill
{
	public class CPara_200178 : EvlaRa.DataLib.CParaBase
	{
		private  int _NoticeID ;
		public int NoticeID 
		{ 
			set   { _NoticeID	= value; } 
			get { return _NoticeID; }
		}

		/// <summary>
		/// A char defaulting to '0' and registered as SqlDbType.Char with InputOutput, so this
		/// value can be both sent and returned.
		/// </summary>
		private  char _bReqPay='0';
		public char bReqPay 
		{ 
			set   { _bReqPay	= value; } 
			get { return _bReqPay; }
		}

		/// <summary>
		/// Assigns the base collections, then registers NoticeID and bReqPay with ordinals 1 and 2.
		/// </summary>
		private CPara_200178()
		{
			_propertycollection				= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection					= EvlaRa.DataLib.CQueryParaCollection.Instance() ;
			_list									= new Hashtable();
			_column_list						= new Hashtable();
			_arraylist							= new ArrayList();
	
			//数据初始化	
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("NoticeID", ParameterDirection.Input ,SqlDbType.Int) );
			if (!_arraylist.Contains("NoticeID"))
			{
				_arraylist.Add( "NoticeID" );				
			}
			if (!_column_list.ContainsKey("NoticeID"))
			{
				_column_list.Add( "NoticeID","通知ID" );
			}
			if (!_list.ContainsKey("NoticeID"))
			{
				_list.Add( "NoticeID",new EvlaRa.DataLib.CTableColumn("NoticeID","","Int",1) );
			}
			
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty("bReqPay", ParameterDirection.InputOutput ,SqlDbType.Char) );
			if (!_arraylist.Contains("bReqPay"))
			{
				_arraylist.Add( "bReqPay" );				
			}
			if (!_column_list.ContainsKey("bReqPay"))
			{
				_column_list.Add( "bReqPay","申请付款" );
			}
			if (!_list.ContainsKey("bReqPay"))
			{
				_list.Add( "bReqPay",new EvlaRa.DataLib.CTableColumn("bReqPay","","Char",2) );
			}
		}

		/// <summary>
		/// Returns a fresh object each time.
		/// </summary>
		public static CPara_200178 Instance()
		{
			return new CPara_200178() ;
		}
	}
}
