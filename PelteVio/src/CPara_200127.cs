/*
 * Holds the input ID and the returned status for one settlement-status procedure call. The private
 * constructor registers SettleID first and Status second, and Instance is the only public way to
 * obtain an object. The name list, caption table, column table and typed property collection must
 * all carry the same two names for the set to stay consistent.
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

		/// <summary>
		/// Parameter set for reading a settlement status; same shape as CPara_200124, with SettleID
		/// in place of DeclareID.
		/// </summary>
		public class CPara_200127 : EvlaRa.DataLib.CParaBase
		{
			/// <summary>
			/// Defaults to 0 when the caller sets nothing, and that 0 is what the procedure
			/// receives.
			/// </summary>
			private int _SettleID;
			private string _Status="";

			public int SettleID
			{
				get{return this._SettleID;}
				set{this._SettleID=value;}
			}
			public string Status
			{
				get{return this._Status;}
				set{this._Status=value;}
			}

			//构造函数
			private CPara_200127()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				// Built with new in the constructor, so each instance starts with empty tables
				// before the two parameters below are added.
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("SettleID"))
				{
					_arraylist.Add("SettleID");
				}
				if (!_column_list.ContainsKey("SettleID"))
				{
					_column_list.Add("SettleID","结汇单ID");
				}
				if (!_list.ContainsKey("SettleID"))
				{
					// The fourth argument fixes SettleID at position 1, in step with its place in
					// _arraylist.
					_list.Add("SettleID",new EvlaRa.DataLib.CTableColumn("SettleID","","Int",1));
				}
				
				// InputOutput: read Status after execution. The empty string default is sent in
				// first.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.InputOutput,
					System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("Status"))
				{
					_arraylist.Add("Status");
				}
				if (!_column_list.ContainsKey("Status"))
				{
					_column_list.Add("Status","状态");
				}
				if (!_list.ContainsKey("Status"))
				{
					_list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",2));
				}
				
			}

			//产生实例
			public static CPara_200127 Instance()
			{
				// The constructor is private, so this factory is the entry point, and each call
				// returns a separate object.
				return new CPara_200127();
			}
			

		}
	}
	
}
