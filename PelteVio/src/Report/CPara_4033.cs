/*
 * Holds the values that link one report template to customers in a CParaBase subclass: a link ID,
 * the template ID, a single customer ID and a customer ID list as text. The private constructor
 * creates the base class's lookup tables and registers these five properties in field order, with
 * ordinals 1 to 5. RptCustID is the only InputOutput property. Callers get objects only through
 * Instance().
 */
using System;
using System.Collections;
using System.Data;
using PelteVio;
using EvlaRa.DataLib;
namespace PelteVio.Report
{
	///<summary>
	///CPara_4033 
	///用于数据存储的类；
	///<summary>
	public class CPara_4033: CParaBase
	{
		#region 实例属性
		/// <summary>
		/// The integer fields default to 0 and CustIDs to an empty string. CustID and CustIDs are
		/// independent values, and neither is worked out from the other.
		/// </summary>
		private int _EditMode;
		private int _RptCustID;//ID
		private int _RptID;//模板ID
		private int _CustID;//客户ID
		private string  _CustIDs = "" ;//客户ID列表
		/// <summary> EditMode </summary>
		public int EditMode
		{
			
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		/// <summary> ID </summary>
		public int RptCustID
		{
			
			get{return _RptCustID;}
			set{_RptCustID=value;}
		}
		/// <summary> 模板ID </summary>
		public int RptID
		{
			
			get{return _RptID;}
			set{_RptID=value;}
		}
		/// <summary> 客户ID </summary>
		public int CustID
		{
			
			get{return _CustID;}
			set{_CustID=value;}
		}
		/// <summary> 客户ID列表 </summary>
		public string CustIDs
		{
			
			get{return _CustIDs;}
			set{_CustIDs=value;}
		}
		#endregion
		
		#region 构造函数
		/// <summary>
		/// Assigns the base collections before registering, because each block writes to all of
		/// them. The tables are new for each instance.
		/// </summary>
		private CPara_4033()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list= new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			
			
			
			// In each block, the checks keep a repeated name away from Hashtable.Add, which throws
			// on a duplicate key. The ParaProperty is added without any check.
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
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			// RptCustID is registered as InputOutput, so its value can come back after the call.
			// The other four properties are Input only.
			_propertycollection.Add(new ParaProperty("RptCustID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(_arraylist.Contains("RptCustID")==false)
			{
				_arraylist.Add("RptCustID");
		    }
			if(_column_list.ContainsKey("RptCustID")==false)
			{
			   _column_list.Add("RptCustID","ID");
			}
			if(_list.ContainsKey("RptCustID")==false)
			{
			   _list.Add("RptCustID",new CTableColumn("RptCustID","","Int",2));
			}
			
			
			_propertycollection.Add(new ParaProperty("RptID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("RptID")==false)
			{
				_arraylist.Add("RptID");
		    }
			if(_column_list.ContainsKey("RptID")==false)
			{
			   _column_list.Add("RptID","模板ID");
			}
			if(_list.ContainsKey("RptID")==false)
			{
			   _list.Add("RptID",new CTableColumn("RptID","","Int",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(_arraylist.Contains("CustID")==false)
			{
				_arraylist.Add("CustID");
		    }
			if(_column_list.ContainsKey("CustID")==false)
			{
			   _column_list.Add("CustID","客户ID");
			}
			if(_list.ContainsKey("CustID")==false)
			{
			   _list.Add("CustID",new CTableColumn("CustID","","Int",4));
			}
			
			
			// CustIDs is a string registered as VarChar with ordinal 5, the last block. This class
			// does not split or check the list.
			_propertycollection.Add(new ParaProperty("CustIDs",ParameterDirection.Input,SqlDbType.VarChar));
			if(_arraylist.Contains("CustIDs")==false)
			{
				_arraylist.Add("CustIDs");
		    }
			if(_column_list.ContainsKey("CustIDs")==false)
			{
			   _column_list.Add("CustIDs","客户ID列表");
			}
			if(_list.ContainsKey("CustIDs")==false)
			{
			   _list.Add("CustIDs",new CTableColumn("CustIDs","","VarChar",5));
			}
			
			
			
			
		}
		#endregion
		
		#region 公共方法
		/// <summary>
		/// Returns a new, fully registered object each time it is called.
		/// </summary>
		public static CPara_4033 Instance()
		{
			return new CPara_4033();
		}
		#endregion
	}
}
