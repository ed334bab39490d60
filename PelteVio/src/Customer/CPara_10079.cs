/*
 * Registers four Input parameters, ID, CustNo, ShortName and CustName, in that order. Each one
 * matches a public property of the same name. The static Instance method is the only way to create
 * an object.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	/// CPara_10079 通用选择客户，接收参数映射文件
	/// </summary>
	public class CPara_10079:CParaBase
	{
		#region 类的属性...
		/// <summary>
		/// ID defaults to 0 and the three string properties default to empty strings, so an unset
		/// instance holds those values rather than null.
		/// </summary>
		private int _ID=0;
		public int ID /*客户ID*/
		{
			get{return _ID;}
			set{_ID=value;}
		}
		private string _CustNo ="";
		public string CustNo /*代码*/
		{
			get{return _CustNo;}
			set{_CustNo=value;}
		}
		private string _ShortName ="";
		public string ShortName /*简称*/
		{
			get{return _ShortName;}
			set{_ShortName=value;}
		}
		private string _CustName ="";
		public string CustName /*名称*/
		{
			get{return _CustName;}
			set{_CustName=value;}
		}


		#endregion 类的属性...

		#region CPara_10079 的构造函数，在其中定义了数据集合。...
		/// <summary>
		/// CPara_10079 的构造函数
		/// </summary>
		private CPara_10079()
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
			/// 入口参数 4 
			/// 
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "客户ID");

			}
            if (!_list.ContainsKey("ID"))			
			{
			   // The CTableColumn numbers run 1 to 4 in registration order, each equal to the
			   // name's zero-based position in _arraylist plus one.
			   _list.Add("ID",new CTableColumn("ID","","Int",1));
			}
			
			
			_propertycollection.Add(new ParaProperty("CustNo",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustNo"))
			{
				_arraylist.Add("CustNo");
			}
			if(!_column_list.ContainsKey("CustNo"))
			{
				_column_list.Add("CustNo", "代码");

			}
            if (!_list.ContainsKey("CustNo"))			
			{
			   _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",2));
			}
			
			
			// ShortName has a capital N here, while CPara_10078 registers Shortname. Because the
			// keys are case-sensitive, code looking up one spelling will not find the other.
			_propertycollection.Add(new ParaProperty("ShortName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ShortName"))
			{
				_arraylist.Add("ShortName");
			}
			if(!_column_list.ContainsKey("ShortName"))
			{
				_column_list.Add("ShortName", "简称");

			}
            if (!_list.ContainsKey("ShortName"))			
			{
			   _list.Add("ShortName",new CTableColumn("ShortName","","VarChar",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}
			if(!_column_list.ContainsKey("CustName"))
			{
				_column_list.Add("CustName", "名称");

			}
            if (!_list.ContainsKey("CustName"))			
			{
			   _list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
			}
			
			
		}
		#endregion CPara_10079 的构造函数，在其中定义了数据集合。...

		#region 工厂模式生成器, 构造一个对象...
		/// <summary>
		/// Returns a new, fully registered object on every call.
		/// </summary>
		public static CPara_10079 Instance()
		{
			return new CPara_10079();
		}
		#endregion 工厂模式生成器, 构造一个对象...
	}
}
