/*
 * Describes three input parameters: an integer bill type, an ID list passed as one VarChar string,
 * and an integer box type. Each is mirrored by a property and registered by the private
 * constructor in the inherited collections, so _arraylist keeps the order BillType, IDList,
 * iBoxType.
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

		public class CPara_200111 : EvlaRa.DataLib.CParaBase
		{
			/// <summary>
			/// Unlike CPara_200105, BillType is an int here and is registered as SqlDbType.Int.
			/// </summary>
			private int _BillType;
			/// <summary>
			/// The whole list travels as a single VarChar value; this class does nothing to split
			/// or check its contents.
			/// </summary>
			private string _IDList="";
			private int _iBoxType;

			public int BillType
			{
				get{return this._BillType;}
				set{this._BillType=value;}
			}
			public string IDList
			{
				get{return this._IDList;}
				set{this._IDList=value;}
			}
			public int iBoxType
			{
				get{return this._iBoxType;}
				set{this._iBoxType=value;}
			}

			//构造函数
			private CPara_200111()
			{
				_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
	
				_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
	
				_list = new System.Collections.Hashtable();
				_column_list = new System.Collections.Hashtable();
				_arraylist = new System.Collections.ArrayList();

				// 对参数进行赋值
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				// Each name goes into the definition collection, _arraylist, _column_list and
				// _list; the Contains guards only skip a name already present.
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
					// The last argument is a position number; _arraylist separately records the
					// registration order.
					_list.Add("BillType",new EvlaRa.DataLib.CTableColumn("BillType","","Int",2));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.VarChar));
				if(!_arraylist.Contains("IDList"))
				{
					_arraylist.Add("IDList");
				}
				if (!_column_list.ContainsKey("IDList"))
				{
					_column_list.Add("IDList","主表ID列表");
				}
				if (!_list.ContainsKey("IDList"))
				{
					_list.Add("IDList",new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",2));
				}
				
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("iBoxType",System.Data.ParameterDirection.Input,
					System.Data.SqlDbType.Int));
				if(!_arraylist.Contains("iBoxType"))
				{
					_arraylist.Add("iBoxType");
				}
				if (!_column_list.ContainsKey("iBoxType"))
				{
					_column_list.Add("iBoxType","删除数据的箱子");
				}
				if (!_list.ContainsKey("iBoxType"))
				{
					_list.Add("iBoxType",new EvlaRa.DataLib.CTableColumn("iBoxType","","Int",4));
				}
				
			}

			//产生实例
			public static CPara_200111 Instance()
			{
				// Each call constructs a fresh object, so setting IDList on one instance leaves
				// all others unchanged.
				return new CPara_200111();
			}
			

		}
	}
	
}
