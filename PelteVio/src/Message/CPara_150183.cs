/*
 * Describes two input parameters, a message type and a list of IDs, for the data layer. The
 * private constructor registers both in the property collection and records them in the ordered
 * name list, caption table and column table at positions 1 and 2. Instance returns a new object on
 * each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150183:CParaBase
	{

		#region public properties

		private int _MsgType = 0;
		public int MsgType
		{
			set { _MsgType = value ;}
			get { return _MsgType ;}
		}
		/// <summary>
		/// The whole ID list travels as one VarChar string; nothing here splits it or checks its
		/// format, and it defaults to empty.
		/// </summary>
		private string _IDList = "";
		public string IDList
		{
			set { _IDList = value ;}
			get { return _IDList ;}
		}

		#endregion

		private CPara_150183()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "MsgType" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "MsgType" ))
			{
				_arraylist.Add( "MsgType" );
			}
			if( !_column_list.ContainsKey( "MsgType" ))
			{
				_column_list.Add( "MsgType" , "消息类型" );
			}
			if( !_list.ContainsKey( "MsgType" ))
			{
				_list.Add( "MsgType" , new CTableColumn("MsgType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty( "IDList" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "IDList" ))
			{
				_arraylist.Add( "IDList" );
			}
			if( !_column_list.ContainsKey( "IDList" ))
			{
				_column_list.Add( "IDList" , "ID列表" );
			}
			if( !_list.ContainsKey( "IDList" ))
			{
				_list.Add( "IDList" , new CTableColumn("IDList","","VarChar",2));
			}



		}
		public static CPara_150183 Instance()
		{
				return new CPara_150183();
		}
} 
}
