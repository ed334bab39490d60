/*
 * Describes the parameters for one box-mode freight row: edit mode, the row's key, the freight
 * setting it belongs to, a box mode and the freight amount. Instance runs the private constructor.
 * The constructor registers the five entries with ordinals 1 to 5 in the parameter, name-list,
 * caption and column tables, and also puts BoxModeID into the query collection.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Common
{
	/// <summary>
	/// 货运计划柜型表
	/// 
	/// </summary>
	public class CPara_270038: CParaBase
	{
		#region 字段定义
		private int     _EditMode;
		/// <summary>
		/// The row key and FreightID are plain ints defaulting to 0. FreightID carries the same
		/// caption as the ID input of the freight lookup set.
		/// </summary>
		private int     _FreightBoxID;
		private int     _FreightID;
		private int     _BoxModeID;
		private decimal _Freight;

		/// <summary>
		/// 操作模式(0:显示;1:增加;2:修改;3:删除)
		/// </summary>
		public int EditMode
		{
			set { _EditMode = value; }
			get { return _EditMode; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int FreightBoxID
		{
			set { _FreightBoxID = value; }
			get { return _FreightBoxID; }
		}

		/// <summary>
		/// 运费设置ID
		/// </summary>
		public int FreightID
		{
			set { _FreightID = value; }
			get { return _FreightID; }
		}

		/// <summary>
		/// 柜型
		/// </summary>
		public int BoxModeID
		{
			set { _BoxModeID = value; }
			get { return _BoxModeID; }
		}

		/// <summary>
		/// 运费
		/// </summary>
		public  decimal Freight
		{
			set { _Freight = value; }
			get { return _Freight; }
		}

		#endregion

		#region 构造函数
		//构造函数
		private CPara_270038()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("EditMode") )
			{ 
				_arraylist.Add("EditMode");
			}
			if ( !_column_list.ContainsKey("EditMode") )
			{ 
				_column_list.Add("EditMode" , "EditMode"  );
			}
			if ( !_list.ContainsKey("EditMode") )
			{ 
				_list.Add("EditMode" , new CTableColumn("EditMode","",SqlDbType.Int.ToString(),1));
			}
			// FreightBoxID is registered as Input only, unlike the InputOutput keys of the contact
			// and plan-header sets, so no value is expected back into it.
			_propertycollection.Add(new ParaProperty("FreightBoxID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("FreightBoxID") )
			{ 
				_arraylist.Add("FreightBoxID");
			}
			if ( !_column_list.ContainsKey("FreightBoxID") )
			{ 
				_column_list.Add("FreightBoxID" , "ID"  );
			}
			if ( !_list.ContainsKey("FreightBoxID") )
			{ 
				_list.Add("FreightBoxID" , new CTableColumn("FreightBoxID","",SqlDbType.Int.ToString(),2));
			}
			_propertycollection.Add(new ParaProperty("FreightID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("FreightID") )
			{ 
				_arraylist.Add("FreightID");
			}
			if ( !_column_list.ContainsKey("FreightID") )
			{ 
				_column_list.Add("FreightID" , "运费设置ID"  );
			}
			if ( !_list.ContainsKey("FreightID") )
			{ 
				_list.Add("FreightID" , new CTableColumn("FreightID","",SqlDbType.Int.ToString(),3));
			}
			_propertycollection.Add(new ParaProperty("BoxModeID", ParameterDirection.Input, SqlDbType.Int));
			// BoxModeID goes into the query collection with "DictCabiNet" and ordinal 4, the same
			// arguments as its _list entry below, so the two must be kept in step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BoxModeID","DictCabiNet",SqlDbType.Int.ToString(),4)));
			if ( !_arraylist.Contains("BoxModeID") )
			{ 
				_arraylist.Add("BoxModeID");
			}
			if ( !_column_list.ContainsKey("BoxModeID") )
			{ 
				_column_list.Add("BoxModeID" , "柜型"  );
			}
			if ( !_list.ContainsKey("BoxModeID") )
			{ 
				_list.Add("BoxModeID" , new CTableColumn("BoxModeID","DictCabiNet",SqlDbType.Int.ToString(),4));
			}
			// Freight is a Decimal Input here, whereas the freight lookup set registers an entry
			// of the same name as a ReturnValue.
			_propertycollection.Add(new ParaProperty("Freight", ParameterDirection.Input, SqlDbType.Decimal));
			if ( !_arraylist.Contains("Freight") )
			{ 
				_arraylist.Add("Freight");
			}
			if ( !_column_list.ContainsKey("Freight") )
			{ 
				_column_list.Add("Freight" , "运费"  );
			}
			if ( !_list.ContainsKey("Freight") )
			{ 
				_list.Add("Freight" , new CTableColumn("Freight","",SqlDbType.Decimal.ToString(),5));
			}
		}

		/// <summary>
		/// Each call returns a new instance with its own tables.
		/// </summary>
		public static CPara_270038 Instance() 
		{
            return new CPara_270038();
		}	
		#endregion

	}
}
