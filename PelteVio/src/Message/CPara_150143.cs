/*
 * Describes a call that sends an operator code and a customer ID and gets a customer name back.
 * The private constructor registers each name in the property collection and the three lookup
 * structures at positions 1 to 3, and Instance returns a fresh object each time.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150143:CParaBase
	{

		#region public properties

		private string _OpCode = "";
		public string OpCode
		{
			set { _OpCode = value ;}
			get { return _OpCode ;}
		}
		private int _CustID = 0;
		public int CustID
		{
			set { _CustID = value ;}
			get { return _CustID ;}
		}

		#endregion

		private CPara_150143()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "OpCode" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "OpCode" ))
			{
				_arraylist.Add( "OpCode" );
			}
			if( !_column_list.ContainsKey( "OpCode" ))
			{
				_column_list.Add( "OpCode" , "操作员" );
			}
			if( !_list.ContainsKey( "OpCode" ))
			{
				_list.Add( "OpCode" , new CTableColumn("OpCode","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty( "CustID" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "CustID" ))
			{
				_arraylist.Add( "CustID" );
			}
			if( !_column_list.ContainsKey( "CustID" ))
			{
				_column_list.Add( "CustID" , "客户ID" );
			}
			if( !_list.ContainsKey( "CustID" ))
			{
				_list.Add( "CustID" , new CTableColumn("CustID","","Int",2));
			}
			// CustName is registered with ParameterDirection.ReturnValue, so it is described as a
			// value the call hands back rather than one sent in; the class declares no CustName
			// property, so the name exists only in these collections.
			_propertycollection.Add(new ParaProperty( "CustName" , System.Data.ParameterDirection.ReturnValue , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "CustName" ))
			{
				_arraylist.Add( "CustName" );
			}
			if( !_column_list.ContainsKey( "CustName" ))
			{
				_column_list.Add( "CustName" , "客户名称" );
			}
			if( !_list.ContainsKey( "CustName" ))
			{
				_list.Add( "CustName" , new CTableColumn("CustName","","VarChar",3));
			}



		}
		/// <summary>
		/// Each call builds a new object and runs the full registration again.
		/// </summary>
		public static CPara_150143 Instance()
		{
				return new CPara_150143();
		}
} 
}
