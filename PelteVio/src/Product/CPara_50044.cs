/*
 * Holds a catalog ID, a catalog kind and a default-spec flag for a catalog spec check, and
 * registers all three as input parameters in order, with ordinals 1 to 3. Each name goes into
 * _propertycollection, the ordered _arraylist, the caption map _column_list and the CTableColumn
 * map _list, the last three only when the name is not already there.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// EFTM产目录规格检查陈规删除参数对象类:CPara_50044
namespace PelteVio.Product
{
	public class CPara_50044 : CParaBase
	{

		private int _ProductTypeID;        // 目录ID
        public int ProductTypeID
		{
			get
			{
				return _ProductTypeID;
			}
			set
			{
				_ProductTypeID = value;
			}
		}
		
		private int _TypeKindID;        // 目录类型
        public int TypeKindID
		{
			get
			{
				return _TypeKindID;
			}
			set
			{
				_TypeKindID = value;
			}
		}
		
		/// <summary>
		/// Defaults to the character '0'; the field and its Char parameter hold one character, not
		/// a number.
		/// </summary>
		private char _DefaultSpec='0';        // 默认规格(0:不是非默认规格,1)
        public char DefaultSpec
		{
			get
			{
				return _DefaultSpec;
			}
			set
			{
				_DefaultSpec = value;
			}
		}
		
		private CPara_50044()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///目录ID
			_propertycollection.Add(new ParaProperty("ProductTypeID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID", "目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID", new CTableColumn("ProductTypeID","","Int",1 ) );
			}
			
			///目录类型
			_propertycollection.Add(new ParaProperty("TypeKindID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("TypeKindID"))
			{
				_arraylist.Add("TypeKindID");
			}
			if(!_column_list.ContainsKey("TypeKindID"))
			{
				_column_list.Add("TypeKindID", "目录类型");
			}
			if(!_list.ContainsKey("TypeKindID"))
			{
				_list.Add("TypeKindID", new CTableColumn("TypeKindID","","Int",2 ) );
			}
			
			///默认规格
			_propertycollection.Add(new ParaProperty("DefaultSpec", ParameterDirection.Input, SqlDbType.Char ));
			if(!_arraylist.Contains("DefaultSpec"))
			{
				_arraylist.Add("DefaultSpec");
			}
			if(!_column_list.ContainsKey("DefaultSpec"))
			{
				_column_list.Add("DefaultSpec", "默认规格");
			}
			// The guard avoids the ArgumentException that Hashtable.Add would raise on a second
			// DefaultSpec key.
			if(!_list.ContainsKey("DefaultSpec"))
			{
				_list.Add("DefaultSpec", new CTableColumn("DefaultSpec","","Char",3 ) );
			}
		}
		
		/// <summary>
		/// Returns a new instance with ProductTypeID and TypeKindID at 0.
		/// </summary>
		public static CPara_50044 Instance()
		{
		
			return new CPara_50044();
		
		}
	
	}

}
