/*
 * Describes four input parameters: an edit mode, a message type, a target user and a cutoff date.
 * The private constructor registers them in order, each as a ParaProperty plus entries in the
 * ordered name list, caption table and column table numbered 1 to 4. Instance builds a new object
 * each time, so property values are never shared between callers.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150157:CParaBase
	{

		#region public properties

		/// <summary>
		/// An Int captioned as the operation type; nothing in this class restricts its values, and
		/// it defaults to 0.
		/// </summary>
		private int _EditMode = 0;
		public int EditMode
		{
			set { _EditMode = value ;}
			get { return _EditMode ;}
		}
		private int _MsgType = 0;
		public int MsgType
		{
			set { _MsgType = value ;}
			get { return _MsgType ;}
		}
		private string _ToUser = "";
		public string ToUser
		{
			set { _ToUser = value ;}
			get { return _ToUser ;}
		}
		/// <summary>
		/// Stored as text but registered as SqlDbType.DateTime; an object that is never assigned
		/// carries "1999-1-1".
		/// </summary>
		private string _EndDate = "1999-1-1";
		public string EndDate
		{
			set { _EndDate = value ;}
			get { return _EndDate ;}
		}

		#endregion

		private CPara_150157()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty( "EditMode" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "EditMode" ))
			{
				_arraylist.Add( "EditMode" );
			}
			if( !_column_list.ContainsKey( "EditMode" ))
			{
				_column_list.Add( "EditMode" , "操作类型" );
			}
			if( !_list.ContainsKey( "EditMode" ))
			{
				_list.Add( "EditMode" , new CTableColumn("EditMode","","Int",1));
			}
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
				_list.Add( "MsgType" , new CTableColumn("MsgType","","Int",2));
			}
			_propertycollection.Add(new ParaProperty( "ToUser" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "ToUser" ))
			{
				_arraylist.Add( "ToUser" );
			}
			if( !_column_list.ContainsKey( "ToUser" ))
			{
				_column_list.Add( "ToUser" , "用户" );
			}
			if( !_list.ContainsKey( "ToUser" ))
			{
				_list.Add( "ToUser" , new CTableColumn("ToUser","","VarChar",3));
			}
			// The final column, at position 4, registered as DateTime to match the CTableColumn
			// type text.
			_propertycollection.Add(new ParaProperty( "EndDate" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.DateTime  ));
			if( !_arraylist.Contains( "EndDate" ))
			{
				_arraylist.Add( "EndDate" );
			}
			if( !_column_list.ContainsKey( "EndDate" ))
			{
				_column_list.Add( "EndDate" , "最后截止日期" );
			}
			if( !_list.ContainsKey( "EndDate" ))
			{
				_list.Add( "EndDate" , new CTableColumn("EndDate","","DateTime",4));
			}



		}
		/// <summary>
		/// Each call builds a separate object with its own freshly created name list and tables.
		/// </summary>
		public static CPara_150157 Instance()
		{
				return new CPara_150157();
		}
} 
}
