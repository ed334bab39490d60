/*
 * Describes the seven input parameters of one SQL command. Each value is held in a public
 * property. The private constructor registers the same seven names, in the same order, in four
 * collections inherited from CParaBase: the parameter definitions, the name order, the captions
 * and the column descriptors. Callers can only get an object through Instance, and then set the
 * properties they need.
 */
namespace PelteVio
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml
		;
	using System.Web;
	using System.Collections;
	using EvlaRa.DataLib ;

	namespace Bill
	{

		public class CPara_200104 : EvlaRa.DataLib.CParaBase
		{
			private int _EditMode;
			private int _BillID;

			public int EditMode
			{
				get{return this._EditMode;}
				set{this._EditMode=value;}
			}
			public int BillID
			{
				get{return this._BillID;}
				set{this._BillID=value;}
			}
			/// <summary>
			/// Defaults to the digit character '0' rather than the null character, so an unset
			/// instance still holds a one-character value for the Char parameter.
			/// </summary>
			private char _IsLock='0';
			public char IsLock
			{
				get{return this._IsLock;}
				set{this._IsLock=value;}
			}
			private string _EntryStatus="";
			public string EntryStatus
			{
				get{return this._EntryStatus;}
				set{this._EntryStatus=value;}
			}
			private string _LockMan="";
			public string LockMan
			{
				get{return this._LockMan;}
				set{this._LockMan=value;}
			}
			/// <summary>
			/// Both dates are kept as text although they are registered below as
			/// SqlDbType.DateTime; "1999-1-1" is what an instance carries if the caller never sets
			/// EntryDate or LockTime.
			/// </summary>
			private string _EntryDate="1999-1-1";
			public string EntryDate
			{
				get{return this._EntryDate;}
				set{this._EntryDate=value;}
			}
			private string _LockTime="1999-1-1";
			public string LockTime
			{
				get{return this._LockTime;}
				set{this._LockTime=value;}
			}

			//构造函数
			private CPara_200104()
			{
				// This class declares none of these members, so they come from CParaBase; all of
				// them must be assigned here before any Add call below uses them.
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				// Each parameter is registered in four places: the ParaProperty above with its
				// direction and SQL type, its name in _arraylist, which keeps insertion order, a
				// caption in _column_list, and a CTableColumn in _list.
				if(!_arraylist.Contains("EditMode"))
				{
					_arraylist.Add("EditMode");
				}
				// The collections were created empty just above and every name occurs once, so
				// these guards always pass here; they only matter for a repeated name, which
				// Hashtable.Add would otherwise reject with an exception.
				if (!_column_list.ContainsKey("EditMode"))
				{
					_column_list.Add("EditMode","操作类型");
				}
				if (!_list.ContainsKey("EditMode"))
				{
					// The last argument is a position; in this class the seven entries run 1 to 7
					// in registration order, the same order as _arraylist.
					_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("BillID"))
				{
					_arraylist.Add("BillID");
				}
				if (!_column_list.ContainsKey("BillID"))
				{
					_column_list.Add("BillID","主表ID");
				}
				if (!_list.ContainsKey("BillID"))
				{
					_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",2));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsLock",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("IsLock"))
				{
					_arraylist.Add("IsLock");
				}
				if (!_column_list.ContainsKey("IsLock"))
				{
					_column_list.Add("IsLock","锁定");
				}
				if (!_list.ContainsKey("IsLock"))
				{
					_list.Add("IsLock",new EvlaRa.DataLib.CTableColumn("IsLock","","Char",3));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EntryStatus",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("EntryStatus"))
				{
					_arraylist.Add("EntryStatus");
				}
				if (!_column_list.ContainsKey("EntryStatus"))
				{
					_column_list.Add("EntryStatus","入帐状态");
				}
				if (!_list.ContainsKey("EntryStatus"))
				{
					_list.Add("EntryStatus",new EvlaRa.DataLib.CTableColumn("EntryStatus","","Char",4));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LockMan",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("LockMan"))
				{
					_arraylist.Add("LockMan");
				}
				if (!_column_list.ContainsKey("LockMan"))
				{
					_column_list.Add("LockMan","锁定人");
				}
				if (!_list.ContainsKey("LockMan"))
				{
					_list.Add("LockMan",new EvlaRa.DataLib.CTableColumn("LockMan","","VarChar",5));
				}
				
				// Registered as DateTime while the backing property is a string.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EntryDate",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.DateTime));
				if(!_arraylist.Contains("EntryDate"))
				{
					_arraylist.Add("EntryDate");
				}
				if (!_column_list.ContainsKey("EntryDate"))
				{
					_column_list.Add("EntryDate","入账日期");
				}
				if (!_list.ContainsKey("EntryDate"))
				{
					_list.Add("EntryDate",new EvlaRa.DataLib.CTableColumn("EntryDate","","DateTime",6));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LockTime",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.DateTime));
				if(!_arraylist.Contains("LockTime"))
				{
					_arraylist.Add("LockTime");
				}
				if (!_column_list.ContainsKey("LockTime"))
				{
					_column_list.Add("LockTime","锁定时间");
				}
				if (!_list.ContainsKey("LockTime"))
				{
					_list.Add("LockTime",new EvlaRa.DataLib.CTableColumn("LockTime","","DateTime",7));
				}
				
			}

			//产生实例
			public static CPara_200104 Instance()
			{
				// Each call builds a new object with newly created _list, _column_list and
				// _arraylist; nothing is cached, so values set on one instance never appear in
				// another.
				return new CPara_200104();
			}
			

		}
	}
	
}
