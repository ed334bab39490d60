/*
 * Describes four parameters: a bill ID, an invoice number, a bDuplicate flag and a bill type. Each
 * is a settable property, and the private constructor also registers it in the inherited
 * definition, order, caption and column collections. bDuplicate is the only parameter registered
 * as InputOutput, so a command built from this description can pass a value back through it.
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

		public class CPara_200105 : EvlaRa.DataLib.CParaBase
		{
			private int _BillID;
			private string _InvoiceNo="";
			/// <summary>
			/// Starts as an empty string even though it is registered as Char, so an unset instance
			/// holds no character at all.
			/// </summary>
			private string _bDuplicate="";
			private string _BillType="";

			public int BillID
			{
				get{return this._BillID;}
				set{this._BillID=value;}
			}
			public string InvoiceNo
			{
				get{return this._InvoiceNo;}
				set{this._InvoiceNo=value;}
			}
			public string bDuplicate
			{
				get{return this._bDuplicate;}
				set{this._bDuplicate=value;}
			}
			public string BillType
			{
				get{return this._BillType;}
				set{this._BillType=value;}
			}

			//构造函数
			private CPara_200105()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				// Same four-way registration per name as in the other parameter classes, with
				// column positions 1 to 4 following the order of registration.
				if(!_arraylist.Contains("BillID"))
				{
					_arraylist.Add("BillID");
				}
				if (!_column_list.ContainsKey("BillID"))
				{
					_column_list.Add("BillID","单据ID");
				}
				if (!_list.ContainsKey("BillID"))
				{
					_list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",1));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InvoiceNo",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("InvoiceNo"))
				{
					_arraylist.Add("InvoiceNo");
				}
				if (!_column_list.ContainsKey("InvoiceNo"))
				{
					_column_list.Add("InvoiceNo","发票号");
				}
				if (!_list.ContainsKey("InvoiceNo"))
				{
					_list.Add("InvoiceNo",new EvlaRa.DataLib.CTableColumn("InvoiceNo","","VarChar",2));
				}
				
				// InputOutput means the command both receives this value and can overwrite it with
				// one returned from the database; the other three parameters are Input only.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("bDuplicate",System.Data.ParameterDirection.InputOutput,
					System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("bDuplicate"))
				{
					_arraylist.Add("bDuplicate");
				}
				if (!_column_list.ContainsKey("bDuplicate"))
				{
					_column_list.Add("bDuplicate","重复");
				}
				if (!_list.ContainsKey("bDuplicate"))
				{
					_list.Add("bDuplicate",new EvlaRa.DataLib.CTableColumn("bDuplicate","","Char",3));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Char));
				if(!_arraylist.Contains("BillType"))
				{
					_arraylist.Add("BillType");
				}
				if (!_column_list.ContainsKey("BillType"))
				{
					_column_list.Add("BillType","单据类型");
				}
				if (!_list.ContainsKey("BillType"))
				{
					_list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Char",4));
				}
				
			}

			//产生实例
			public static CPara_200105 Instance()
			{
				// Returns a new object on every call; no instance is shared between callers.
				return new CPara_200105();
			}
			

		}
	}
	
}
