/*
 * Describes a single input parameter, an operator code sent as VarChar, registered at position 1
 * in the property collection and the three lookup structures; Instance returns a new object each
 * call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150156:CParaBase
	{

		#region public properties

		private string _OpCode = "";
		public string OpCode
		{
			set { _OpCode = value ;}
			get { return _OpCode ;}
		}

		#endregion

		private CPara_150156()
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
				// The caption for this column is the column name itself rather than a separate
				// label.
				_column_list.Add( "OpCode" , "OpCode" );
			}
			if( !_list.ContainsKey( "OpCode" ))
			{
				_list.Add( "OpCode" , new CTableColumn("OpCode","","VarChar",1));
			}



		}
		public static CPara_150156 Instance()
		{
				return new CPara_150156();
		}
} 
}
