/*
 * Registers three Input entries, CustID, ModuleId and NowOpCode, which match the public
 * properties. It then registers two ReturnValue entries, OpCode and OpName, which have no property
 * in this class. The constructor writes all five in that order with CTableColumn numbers 1 to 5.
 * Instance returns a new object per call.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	/// CPara_10083 客户简单联系人用户共享,调用存储过程参数
	/// </summary>
	public class CPara_10083:CParaBase
	{
		#region 类的属性...
		private int _CustID=0;
		public int CustID /*客户ID*/
		{
			get{return _CustID;}
			set{_CustID=value;}
		}
		private int _ModuleId=0;
		public int ModuleId /*模块代码*/
		{
			get{return _ModuleId;}
			set{_ModuleId=value;}
		}
		/// <summary>
		/// NowOpCode starts as an empty string. It is a separate key from the OpCode entry
		/// registered below as ReturnValue.
		/// </summary>
		private string _NowOpCode ="";
		public string NowOpCode /*NowOpCode*/
		{
			get{return _NowOpCode;}
			set{_NowOpCode=value;}
		}


		#endregion 类的属性...

		#region CPara_10083 的构造函数，在其中定义了数据集合。...
		/// <summary>
		/// CPara_10083 的构造函数
		/// </summary>
		private CPara_10083()
		{
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list =  new Hashtable();
			_arraylist = new ArrayList();
			
			///
			/// 系统参数 0
			///
			
			
			/// 
			/// 入口参数 3 
			/// 
			_propertycollection.Add(new ParaProperty("CustID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}
			if(!_column_list.ContainsKey("CustID"))
			{
				_column_list.Add("CustID", "客户ID");

			}
            if (!_list.ContainsKey("CustID"))			
			{
			   _list.Add("CustID",new CTableColumn("CustID","","Int",1));
			}
			
			
			_propertycollection.Add(new ParaProperty("ModuleId",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleId"))
			{
				_arraylist.Add("ModuleId");
			}
			if(!_column_list.ContainsKey("ModuleId"))
			{
				_column_list.Add("ModuleId", "模块代码");

			}
            if (!_list.ContainsKey("ModuleId"))			
			{
			   _list.Add("ModuleId",new CTableColumn("ModuleId","","Int",2));
			}
			
			
			// NowOpCode is the last Input entry. Its _column_list label is an empty string, as are
			// the labels of OpCode and OpName.
			_propertycollection.Add(new ParaProperty("NowOpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NowOpCode"))
			{
				_arraylist.Add("NowOpCode");
			}
			if(!_column_list.ContainsKey("NowOpCode"))
			{
				_column_list.Add("NowOpCode","");
			}
            if (!_list.ContainsKey("NowOpCode"))			
			{
			   _list.Add("NowOpCode",new CTableColumn("NowOpCode","","VarChar",3));
			}
			
			
			/// 
			/// 出口参数 2
			/// 
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// The ReturnValue entries continue the numbering at 4 and 5 instead of restarting.
			// This keeps the numbers unique across inputs and outputs and equal to each name's
			// position in _arraylist plus one.
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","");
			}
            if (!_list.ContainsKey("OpCode"))			
			{
			   _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
			}
			
			
			_propertycollection.Add(new ParaProperty("OpName",System.Data.ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","");
			}
            if (!_list.ContainsKey("OpName"))			
			{
			   _list.Add("OpName",new CTableColumn("OpName","","VarChar",5));
			}
			
			
		}
		#endregion CPara_10083 的构造函数，在其中定义了数据集合。...

		#region 工厂模式生成器, 构造一个对象...
		/// <summary>
		/// Builds and registers a new object on each call.
		/// </summary>
		public static CPara_10083 Instance()
		{
			return new CPara_10083();
		}
		#endregion 工厂模式生成器, 构造一个对象...
	}
}
