/*
 * Describes the parameters for looking up a freight charge: three integer inputs (the setting's
 * ID, the unit type and the box mode ID) and two result entries, MoneyKindID and Freight. Instance
 * runs the private constructor. The constructor registers the five entries in order, with ordinals
 * 1 to 5, in the same parameter, name-list, caption and column tables used by the other parameter
 * classes, and adds nothing to the query collection.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Common
{
	/// <summary>
	/// 货运计划运费查询
	/// 提供单据的查询输入参数
	/// </summary>
	public class CPara_270036: CParaBase
	{
		#region 字段定义
		/// <summary>
		/// Only the three inputs have backing fields; the two result entries exist solely as
		/// registrations in the constructor.
		/// </summary>
		private int _ID;
		private int _UnitType;
		private int _BoxModeID;

		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			set { _ID = value; }
			get { return _ID; }
		}

		/// <summary>
		/// 单位类型(1元/吨; 2元/立方米; 3元/柜)
		/// </summary>
		public int UnitType
		{
			set { _UnitType = value; }
			get { return _UnitType; }
		}

		/// <summary>
		/// 柜型ID
		/// </summary>
		public int BoxModeID
		{
			set { _BoxModeID = value; }
			get { return _BoxModeID; }
		}

		#endregion

		#region 构造函数
		//构造函数
		private CPara_270036()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			_arraylist          = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("ID") )
			{ 
				_arraylist.Add("ID");
			}
			if ( !_column_list.ContainsKey("ID") )
			{ 
				_column_list.Add("ID" , "运费设置ID"  );
			}
			if ( !_list.ContainsKey("ID") )
			{ 
				_list.Add("ID" , new CTableColumn("ID","",SqlDbType.Int.ToString(),1));
			}
			_propertycollection.Add(new ParaProperty("UnitType", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("UnitType") )
			{ 
				_arraylist.Add("UnitType");
			}
			if ( !_column_list.ContainsKey("UnitType") )
			{ 
				_column_list.Add("UnitType" , "单位类型"  );
			}
			if ( !_list.ContainsKey("UnitType") )
			{ 
				_list.Add("UnitType" , new CTableColumn("UnitType","",SqlDbType.Int.ToString(),2));
			}
			_propertycollection.Add(new ParaProperty("BoxModeID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("BoxModeID") )
			{ 
				_arraylist.Add("BoxModeID");
			}
			if ( !_column_list.ContainsKey("BoxModeID") )
			{ 
				_column_list.Add("BoxModeID" , "柜型ID"  );
			}
			if ( !_list.ContainsKey("BoxModeID") )
			{ 
				_list.Add("BoxModeID" , new CTableColumn("BoxModeID","",SqlDbType.Int.ToString(),3));
			}
			// MoneyKindID and Freight are registered with ParameterDirection.ReturnValue and have
			// no property on this class, so this object offers no member to read them through.
			_propertycollection.Add(new ParaProperty("MoneyKindID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if ( !_arraylist.Contains("MoneyKindID") )
			{ 
				_arraylist.Add("MoneyKindID");
			}
			if ( !_column_list.ContainsKey("MoneyKindID") )
			{ 
				_column_list.Add("MoneyKindID" , "币种ID"  );
			}
			if ( !_list.ContainsKey("MoneyKindID") )
			{ 
				_list.Add("MoneyKindID" , new CTableColumn("MoneyKindID","",SqlDbType.Int.ToString(),4));
			}
			// Freight uses Decimal for both the parameter and the column type string, and its
			// ordinal 5 closes the set.
			_propertycollection.Add(new ParaProperty("Freight", ParameterDirection.ReturnValue, SqlDbType.Decimal));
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
		public static CPara_270036 Instance() 
		{
            return new CPara_270036();
		}	
		#endregion

	}
}
