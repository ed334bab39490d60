/*
 * Describes two input parameters, a message task type and an enabled flag, for the data layer. The
 * private constructor registers both names with their SqlDbType and records them in the ordered
 * name list, caption table and column table. Instance hands out a new object on each call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150155:CParaBase
	{

		#region public properties

		private int _MsgTaskType = 0;
		public int MsgTaskType
		{
			set { _MsgTaskType = value ;}
			get { return _MsgTaskType ;}
		}
		/// <summary>
		/// A single char registered as SqlDbType.Char; it starts as the character '0', not the
		/// number 0, so it is never empty when unset.
		/// </summary>
		private char _IsUse = '0';
		public char IsUse
		{
			set { _IsUse = value ;}
			get { return _IsUse ;}
		}

		#endregion

		private CPara_150155()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "MsgTaskType" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "MsgTaskType" ))
			{
				_arraylist.Add( "MsgTaskType" );
			}
			if( !_column_list.ContainsKey( "MsgTaskType" ))
			{
				_column_list.Add( "MsgTaskType" , "消息任务类型" );
			}
			if( !_list.ContainsKey( "MsgTaskType" ))
			{
				_list.Add( "MsgTaskType" , new CTableColumn("MsgTaskType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty( "IsUse" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char  ));
			if( !_arraylist.Contains( "IsUse" ))
			{
				_arraylist.Add( "IsUse" );
			}
			if( !_column_list.ContainsKey( "IsUse" ))
			{
				_column_list.Add( "IsUse" , "是否启用" );
			}
			if( !_list.ContainsKey( "IsUse" ))
			{
				_list.Add( "IsUse" , new CTableColumn("IsUse","","Char",2));
			}



		}
		public static CPara_150155 Instance()
		{
				return new CPara_150155();
		}
} 
}
