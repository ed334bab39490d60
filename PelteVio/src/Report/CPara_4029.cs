/*
 * Holds the four integer parameters EditMode, CatalogID, BillID and WriteType in a CParaBase
 * subclass, and describes each of them to the base class's metadata collections. The private
 * constructor builds the lookup tables and registers every property in a fixed order, so each
 * instance is fully described before any caller can use it. Instance() is the only way to get an
 * object.
 */
using System;
using System.Collections;
using System.Data;
using PelteVio;
using EvlaRa.DataLib;
namespace PelteVio.Report
{
	///<summary>
	///CPara_4029 
	///用于数据存储的类；
	///<summary>
	public class CPara_4029: CParaBase
	{
		#region 实例属性
		/// <summary>
		/// All four backing fields default to 0 until they are set, and no setter checks its value.
		/// </summary>
		private int _EditMode;
		private int _CatalogID;//打印目录ID
		private int _BillID;//单据ID
		private int _WriteType;//回填类型
		/// <summary> EditMode </summary>
		public int EditMode
		{
			
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		/// <summary> 打印目录ID </summary>
		public int CatalogID
		{
			
			get{return _CatalogID;}
			set{_CatalogID=value;}
		}
		/// <summary> 单据ID </summary>
		public int BillID
		{
			
			get{return _BillID;}
			set{_BillID=value;}
		}
		/// <summary> 回填类型 </summary>
		public int WriteType
		{
			
			get{return _WriteType;}
			set{_WriteType=value;}
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Fills the base class's five collections. The three tables are created here with new, so
		/// each instance has its own; they must exist before the registration blocks below add to
		/// them.
		/// </summary>
		private CPara_4029()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			
			
			
			// Each block registers one property in four ways: a ParaProperty with its direction
			// and SqlDbType, its name appended to _arraylist, a name-to-caption entry in
			// _column_list, and a CTableColumn in _list. EditMode has no Chinese caption, so its
			// caption is its own name.
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("EditMode")==false)
			{
				_arraylist.Add("EditMode");
		    }
			if(_column_list.ContainsKey("EditMode")==false)
			{
			   _column_list.Add("EditMode","EditMode");
			}
			if(_list.ContainsKey("EditMode")==false)
			{
			   // The last CTableColumn argument counts the registration order, here 1. The blocks
			   // below continue with 2, 3 and 4.
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			_propertycollection.Add(new ParaProperty("CatalogID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("CatalogID")==false)
			{
				_arraylist.Add("CatalogID");
		    }
			if(_column_list.ContainsKey("CatalogID")==false)
			{
			   _column_list.Add("CatalogID","打印目录ID");
			}
			if(_list.ContainsKey("CatalogID")==false)
			{
			   _list.Add("CatalogID",new CTableColumn("CatalogID","","Int",2));
			}
			
			
			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("BillID")==false)
			{
				_arraylist.Add("BillID");
		    }
			if(_column_list.ContainsKey("BillID")==false)
			{
			   _column_list.Add("BillID","单据ID");
			}
			if(_list.ContainsKey("BillID")==false)
			{
			   _list.Add("BillID",new CTableColumn("BillID","","Int",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("WriteType",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("WriteType")==false)
			{
				_arraylist.Add("WriteType");
		    }
			if(_column_list.ContainsKey("WriteType")==false)
			{
			   _column_list.Add("WriteType","回填类型");
			}
			if(_list.ContainsKey("WriteType")==false)
			{
			   _list.Add("WriteType",new CTableColumn("WriteType","","Int",4));
			}
			
			
			
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// Runs the private constructor again on every call, so callers never share a registered
		/// object.
		/// </summary>
		public static CPara_4029 Instance()
		{
			return new CPara_4029();
		}
		#endregion
	}
}
