/*
 * Registers three Input parameters, LinkID, LinkName and LinkEmail, each matching a public
 * property. The constructor writes every name in the same order to the property collection, the
 * ordered name list, the label table and the column table, numbering the columns 1 to 3.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	/// CPara_10081 客户简单联系人新建窗口,调用存储过程参数
	/// </summary>
	public class CPara_10081:CParaBase
	{
		#region 类的属性...
		/// <summary>
		/// LinkID starts at 0, while LinkName and LinkEmail start as empty strings.
		/// </summary>
		private int _LinkID=0;
		public int LinkID /*ID*/
		{
			get{return _LinkID;}
			set{_LinkID=value;}
		}
		private string _LinkName ="";
		public string LinkName /*联系人姓名*/
		{
			get{return _LinkName;}
			set{_LinkName=value;}
		}
		private string _LinkEmail ="";
		public string LinkEmail /*邮件地址*/
		{
			get{return _LinkEmail;}
			set{_LinkEmail=value;}
		}


		#endregion 类的属性...

		#region CPara_10081 的构造函数，在其中定义了数据集合。...
		/// <summary>
		/// CPara_10081 的构造函数
		/// </summary>
		private CPara_10081()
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
			_propertycollection.Add(new ParaProperty("LinkID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			// LinkID is an Input here, whereas CPara_10078 registers the same name as ReturnValue.
			// The Hashtables and ArrayList are built per instance, so the two definitions do not
			// share those entries.
			if(!_arraylist.Contains("LinkID"))
			{
				_arraylist.Add("LinkID");
			}
			if(!_column_list.ContainsKey("LinkID"))
			{
				_column_list.Add("LinkID", "ID");

			}
            if (!_list.ContainsKey("LinkID"))			
			{
			   _list.Add("LinkID",new CTableColumn("LinkID","","Int",1));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkName"))
			{
				_arraylist.Add("LinkName");
			}
			if(!_column_list.ContainsKey("LinkName"))
			{
				_column_list.Add("LinkName", "联系人姓名");

			}
            if (!_list.ContainsKey("LinkName"))			
			{
			   _list.Add("LinkName",new CTableColumn("LinkName","","VarChar",2));
			}
			
			
			_propertycollection.Add(new ParaProperty("LinkEmail",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LinkEmail"))
			{
				_arraylist.Add("LinkEmail");
			}
			if(!_column_list.ContainsKey("LinkEmail"))
			{
				_column_list.Add("LinkEmail", "邮件地址");

			}
            if (!_list.ContainsKey("LinkEmail"))			
			{
			   _list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",3));
			}
			
			
		}
		#endregion CPara_10081 的构造函数，在其中定义了数据集合。...

		#region 工厂模式生成器, 构造一个对象...
		/// <summary>
		/// Creates a new object with all three entries registered on each call.
		/// </summary>
		public static CPara_10081 Instance()
		{
			return new CPara_10081();
		}
		#endregion 工厂模式生成器, 构造一个对象...
	}
}
