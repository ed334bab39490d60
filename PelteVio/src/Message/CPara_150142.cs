/*
 * Describes a thirteen-column chat and network event record as parameter metadata for the data
 * layer: local and remote IP, computer and process names, both parties' accounts and names, the
 * message content and a time. Each column is held twice. A typed property carries its value, and
 * entries in four collections inherited from CParaBase describe it. The private constructor fills
 * those collections in one fixed order, so Instance is the only way to get an object, and each
 * call builds a new one.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
	/// <summary>
	/// 数据层表结构信息
	/// </summary>
	public class CPara_150142:CParaBase
	{

		#region public properties

		/// <summary>
		/// Registered below as an Int column captioned as the auto-increment ID; the property stays
		/// 0 until a caller sets it.
		/// </summary>
		private int _ID = 0;
		public int ID
		{
			set { _ID = value ;}
			get { return _ID ;}
		}
		private string _LocalIP = "";
		public string LocalIP
		{
			set { _LocalIP = value ;}
			get { return _LocalIP ;}
		}
		private string _ComputerName = "";
		public string ComputerName
		{
			set { _ComputerName = value ;}
			get { return _ComputerName ;}
		}
		private string _RemoteIP = "";
		public string RemoteIP
		{
			set { _RemoteIP = value ;}
			get { return _RemoteIP ;}
		}
		private int _Direction = 0;
		public int Direction
		{
			set { _Direction = value ;}
			get { return _Direction ;}
		}
		private int _Protocal = 0;
		public int Protocal
		{
			set { _Protocal = value ;}
			get { return _Protocal ;}
		}
		private string _ProcessName = "";
		public string ProcessName
		{
			set { _ProcessName = value ;}
			get { return _ProcessName ;}
		}
		private string _SelfAccount = "";
		public string SelfAccount
		{
			set { _SelfAccount = value ;}
			get { return _SelfAccount ;}
		}
		private string _SelfAccoName = "";
		public string SelfAccoName
		{
			set { _SelfAccoName = value ;}
			get { return _SelfAccoName ;}
		}
		private string _CustAccount = "";
		public string CustAccount
		{
			set { _CustAccount = value ;}
			get { return _CustAccount ;}
		}
		private string _CustAccoName = "";
		public string CustAccoName
		{
			set { _CustAccoName = value ;}
			get { return _CustAccoName ;}
		}
		private string _Content = "";
		public string Content
		{
			set { _Content = value ;}
			get { return _Content ;}
		}
		/// <summary>
		/// Kept as text even though the constructor registers CreateTime with SqlDbType.DateTime;
		/// an object that is never assigned carries "1999-1-1" rather than an empty string.
		/// </summary>
		private string _CreateTime = "1999-1-1";
		public string CreateTime
		{
			set { _CreateTime = value ;}
			get { return _CreateTime ;}
		}

		#endregion

		/// <summary>
		/// Private, so objects come only from Instance; every metadata collection is filled before
		/// a caller can set any property.
		/// </summary>
		private CPara_150142()
		{
			// The property and query collections come from their own factory methods, while the
			// three structures below are created with new, so each object gets its own copies of
			// those three.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// _list maps a column name to its CTableColumn and _column_list maps the same name to
			// a display caption; Hashtables give no enumeration order, so _arraylist records the
			// names in registration order.
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// Every column follows the same four steps: add a ParaProperty with its direction and
			// SqlDbType, then record the name in _arraylist, _column_list and _list. The SqlDbType
			// here and the type text in CTableColumn agree, as with Int and "Int", and an added or
			// changed column keeps them in step.
			_propertycollection.Add(new ParaProperty( "ID" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			// These guards keep a repeated name from being listed twice in the ArrayList and stop
			// Hashtable.Add from throwing ArgumentException on a duplicate key; the
			// _propertycollection.Add call above has no such guard.
			if( !_arraylist.Contains( "ID" ))
			{
				_arraylist.Add( "ID" );
			}
			if( !_column_list.ContainsKey( "ID" ))
			{
				_column_list.Add( "ID" , "自增ID" );
			}
			if( !_list.ContainsKey( "ID" ))
			{
				// The last CTableColumn argument is a running position that starts at 1 and grows
				// by one per column, reaching 13 for CreateTime, so a column inserted in the
				// middle means renumbering the ones after it.
				_list.Add( "ID" , new CTableColumn("ID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty( "LocalIP" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "LocalIP" ))
			{
				_arraylist.Add( "LocalIP" );
			}
			if( !_column_list.ContainsKey( "LocalIP" ))
			{
				_column_list.Add( "LocalIP" , "本机IP" );
			}
			if( !_list.ContainsKey( "LocalIP" ))
			{
				_list.Add( "LocalIP" , new CTableColumn("LocalIP","","VarChar",2));
			}
			_propertycollection.Add(new ParaProperty( "ComputerName" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "ComputerName" ))
			{
				_arraylist.Add( "ComputerName" );
			}
			if( !_column_list.ContainsKey( "ComputerName" ))
			{
				_column_list.Add( "ComputerName" , "本机计算机名" );
			}
			if( !_list.ContainsKey( "ComputerName" ))
			{
				_list.Add( "ComputerName" , new CTableColumn("ComputerName","","VarChar",3));
			}
			_propertycollection.Add(new ParaProperty( "RemoteIP" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "RemoteIP" ))
			{
				_arraylist.Add( "RemoteIP" );
			}
			if( !_column_list.ContainsKey( "RemoteIP" ))
			{
				_column_list.Add( "RemoteIP" , "远程IP" );
			}
			if( !_list.ContainsKey( "RemoteIP" ))
			{
				_list.Add( "RemoteIP" , new CTableColumn("RemoteIP","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty( "Direction" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "Direction" ))
			{
				_arraylist.Add( "Direction" );
			}
			if( !_column_list.ContainsKey( "Direction" ))
			{
				_column_list.Add( "Direction" , "方向" );
			}
			if( !_list.ContainsKey( "Direction" ))
			{
				_list.Add( "Direction" , new CTableColumn("Direction","","Int",5));
			}
			_propertycollection.Add(new ParaProperty( "Protocal" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int  ));
			if( !_arraylist.Contains( "Protocal" ))
			{
				_arraylist.Add( "Protocal" );
			}
			if( !_column_list.ContainsKey( "Protocal" ))
			{
				_column_list.Add( "Protocal" , "协议" );
			}
			if( !_list.ContainsKey( "Protocal" ))
			{
				_list.Add( "Protocal" , new CTableColumn("Protocal","","Int",6));
			}
			_propertycollection.Add(new ParaProperty( "ProcessName" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "ProcessName" ))
			{
				_arraylist.Add( "ProcessName" );
			}
			if( !_column_list.ContainsKey( "ProcessName" ))
			{
				_column_list.Add( "ProcessName" , "进程名称" );
			}
			if( !_list.ContainsKey( "ProcessName" ))
			{
				_list.Add( "ProcessName" , new CTableColumn("ProcessName","","VarChar",7));
			}
			_propertycollection.Add(new ParaProperty( "SelfAccount" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "SelfAccount" ))
			{
				_arraylist.Add( "SelfAccount" );
			}
			if( !_column_list.ContainsKey( "SelfAccount" ))
			{
				_column_list.Add( "SelfAccount" , "本地账户 " );
			}
			if( !_list.ContainsKey( "SelfAccount" ))
			{
				_list.Add( "SelfAccount" , new CTableColumn("SelfAccount","","VarChar",8));
			}
			_propertycollection.Add(new ParaProperty( "SelfAccoName" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "SelfAccoName" ))
			{
				_arraylist.Add( "SelfAccoName" );
			}
			if( !_column_list.ContainsKey( "SelfAccoName" ))
			{
				_column_list.Add( "SelfAccoName" , "本地帐户名称" );
			}
			if( !_list.ContainsKey( "SelfAccoName" ))
			{
				_list.Add( "SelfAccoName" , new CTableColumn("SelfAccoName","","VarChar",9));
			}
			_propertycollection.Add(new ParaProperty( "CustAccount" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "CustAccount" ))
			{
				_arraylist.Add( "CustAccount" );
			}
			if( !_column_list.ContainsKey( "CustAccount" ))
			{
				_column_list.Add( "CustAccount" , "远程帐户" );
			}
			if( !_list.ContainsKey( "CustAccount" ))
			{
				_list.Add( "CustAccount" , new CTableColumn("CustAccount","","VarChar",10));
			}
			_propertycollection.Add(new ParaProperty( "CustAccoName" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar  ));
			if( !_arraylist.Contains( "CustAccoName" ))
			{
				_arraylist.Add( "CustAccoName" );
			}
			if( !_column_list.ContainsKey( "CustAccoName" ))
			{
				_column_list.Add( "CustAccoName" , "远程账户名称" );
			}
			if( !_list.ContainsKey( "CustAccoName" ))
			{
				_list.Add( "CustAccoName" , new CTableColumn("CustAccoName","","VarChar",11));
			}
			// Content is the only column registered as NText, with type text "NText" to match,
			// while the other text columns use VarChar.
			_propertycollection.Add(new ParaProperty( "Content" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.NText  ));
			if( !_arraylist.Contains( "Content" ))
			{
				_arraylist.Add( "Content" );
			}
			if( !_column_list.ContainsKey( "Content" ))
			{
				_column_list.Add( "Content" , "聊天内容" );
			}
			if( !_list.ContainsKey( "Content" ))
			{
				_list.Add( "Content" , new CTableColumn("Content","","NText",12));
			}
			// Registered as DateTime although the CreateTime property is a string; it is the final
			// column, at position 13.
			_propertycollection.Add(new ParaProperty( "CreateTime" , System.Data.ParameterDirection.Input , System.Data.SqlDbType.DateTime  ));
			if( !_arraylist.Contains( "CreateTime" ))
			{
				_arraylist.Add( "CreateTime" );
			}
			if( !_column_list.ContainsKey( "CreateTime" ))
			{
				_column_list.Add( "CreateTime" , "发生时间" );
			}
			if( !_list.ContainsKey( "CreateTime" ))
			{
				_list.Add( "CreateTime" , new CTableColumn("CreateTime","","DateTime",13));
			}



		}
		/// <summary>
		/// Returns a new object on every call rather than a shared one, so values set on one
		/// instance never show up in another.
		/// </summary>
		public static CPara_150142 Instance()
		{
				return new CPara_150142();
		}
} 
}
