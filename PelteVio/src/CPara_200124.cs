/*
 * Holds the inputs and the returned value for one stored-procedure call that takes a declaration
 * ID and hands back a status. The private constructor registers DeclareID and then Status, and
 * Instance is the only way to create one. Each registration writes the same name into the typed
 * property collection, the ordered name list, the caption table and the column table.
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
		/// Parameter set for reading a customs-declaration status by its ID.
		/// </summary>
		public class CPara_200124 : EvlaRa.DataLib.CParaBase
		{
			/// <summary>
			/// An int has no empty state, so an unset DeclareID goes to the procedure as 0, not
			/// NULL.
			/// </summary>
			private int _DeclareID;
			private string _Status="";

			public int DeclareID
			{
				get{return this._DeclareID;}
				set{this._DeclareID=value;}
			}
			public string Status
			{
				get{return this._Status;}
				set{this._Status=value;}
			}

			//构造函数
			private CPara_200124()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				// These three tables are created with new inside the constructor, so names added
				// to them belong to this object alone.
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DeclareID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("DeclareID"))
				{
					_arraylist.Add("DeclareID");
				}
				if (!_column_list.ContainsKey("DeclareID"))
				{
					_column_list.Add("DeclareID","报关单ID");
				}
				if (!_list.ContainsKey("DeclareID"))
				{
					// Order 1 here matches DeclareID being the first name added to _arraylist;
					// Status follows with order 2.
					_list.Add("DeclareID",new EvlaRa.DataLib.CTableColumn("DeclareID","","Int",1));
				}
				
				// Status is InputOutput, so the procedure's result is read back from this
				// parameter; the empty default is what is sent in.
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
			public static CPara_200124 Instance()
			{
				// Each call builds a new object, so values set on one parameter set never carry
				// over to the next call.
				return new CPara_200124();
			}
			

		}
	}
	
}
