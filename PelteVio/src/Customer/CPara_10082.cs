/*
 * Registers nine parameters, EditMode through SortID, each matching a public property, with
 * CTableColumn numbers 1 to 9 in declaration order. ID alone is registered as InputOutput; all
 * others are Input. UserGroupID and OpCode are also added to _qurycollection through
 * CQueryShowPara.Instance. They carry DictUserGroup and DictUser as the second CTableColumn
 * argument, where every other entry passes an empty string. The static Instance method is the only
 * way to construct an object.
 */
using System;
using System.Collections;
using System.Data;
using System.Web;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	/// CPara_10082 独立联系人共享窗口明细,调用存储过程参数
	/// </summary>
	public class CPara_10082:CParaBase
	{
		#region 类的属性...
		/// <summary>
		/// All int properties default to 0, and OpCode and ModuleName default to empty strings.
		/// </summary>
		private int _EditMode=0;
		public int EditMode /*EditMode*/
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private int _ID=0;
		public int ID /*联系人ID*/
		{
			get{return _ID;}
			set{_ID=value;}
		}
		private int _CustID=0;
		public int CustID /*客户ID*/
		{
			get{return _CustID;}
			set{_CustID=value;}
		}
		private int _MemberType=0;
		public int MemberType /*共享类型*/
		{
			get{return _MemberType;}
			set{_MemberType=value;}
		}
		private int _UserGroupID=0;
		public int UserGroupID /*用户组ID*/
		{
			get{return _UserGroupID;}
			set{_UserGroupID=value;}
		}
		private string _OpCode ="";
		public string OpCode /*用户编号*/
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		private int _ModuleId=0;
		public int ModuleId /*模块代码*/
		{
			get{return _ModuleId;}
			set{_ModuleId=value;}
		}
		private string _ModuleName ="";
		public string ModuleName /*模块名称*/
		{
			get{return _ModuleName;}
			set{_ModuleName=value;}
		}
		private int _SortID=0;
		public int SortID /*SortID*/
		{
			get{return _SortID;}
			set{_SortID=value;}
		}


		#endregion 类的属性...

		#region CPara_10082 的构造函数，在其中定义了数据集合。...
		/// <summary>
		/// CPara_10082 的构造函数
		/// </summary>
		private CPara_10082()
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
			/// 入口参数 9 
			/// 
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");

			}
            if (!_list.ContainsKey("EditMode"))			
			{
			   _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			// ID is the only InputOutput entry in this class. It still takes the next number, 2,
			// in the shared sequence.
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","");
			}
            if (!_list.ContainsKey("ID"))			
			{
			   _list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			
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
			   _list.Add("CustID",new CTableColumn("CustID","","Int",3));
			}
			
			
			_propertycollection.Add(new ParaProperty("MemberType",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MemberType"))
			{
				_arraylist.Add("MemberType");
			}
			if(!_column_list.ContainsKey("MemberType"))
			{
				_column_list.Add("MemberType", "共享类型");

			}
            if (!_list.ContainsKey("MemberType"))			
			{
			   _list.Add("MemberType",new CTableColumn("MemberType","","Int",4));
			}
			
			
			_propertycollection.Add(new ParaProperty("UserGroupID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			// UserGroupID gets a second CTableColumn built from the same arguments and wrapped by
			// CQueryShowPara.Instance into _qurycollection. The copy in _list is a separate
			// object, so changing the table name or number means editing both this line and the
			// _list entry.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UserGroupID","DictUserGroup","Int",5)));

			if(!_arraylist.Contains("UserGroupID"))
			{
				_arraylist.Add("UserGroupID");
			}
			if(!_column_list.ContainsKey("UserGroupID"))
			{
				_column_list.Add("UserGroupID", "用户组ID");

			}
            if (!_list.ContainsKey("UserGroupID"))			
			{
               _list.Add("UserGroupID",new CTableColumn("UserGroupID","DictUserGroup","Int",5));
			}
			
			
			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			// OpCode follows the same pattern with DictUser and number 6. In these classes, only
			// UserGroupID and OpCode reach _qurycollection.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",6)));

			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "用户编号");

			}
            if (!_list.ContainsKey("OpCode"))			
			{
			   _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",6));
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
			   _list.Add("ModuleId",new CTableColumn("ModuleId","","Int",7));
			}
			
			
			_propertycollection.Add(new ParaProperty("ModuleName",System.Data.ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ModuleName"))
			{
				_arraylist.Add("ModuleName");
			}
			if(!_column_list.ContainsKey("ModuleName"))
			{
				_column_list.Add("ModuleName", "模块名称");

			}
            if (!_list.ContainsKey("ModuleName"))			
			{
			   _list.Add("ModuleName",new CTableColumn("ModuleName","","VarChar",8));
			}
			
			
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","");
			}
            if (!_list.ContainsKey("SortID"))			
			{
			   // SortID closes the list at number 9, so _arraylist holds nine names in the order
			   // registered above.
			   _list.Add("SortID",new CTableColumn("SortID","","Int",9));
			}
			
			
			
		}
		#endregion CPara_10082 的构造函数，在其中定义了数据集合。...

		#region 工厂模式生成器, 构造一个对象...
		/// <summary>
		/// Returns a new object on each call.
		/// </summary>
		public static CPara_10082 Instance()
		{
			return new CPara_10082();
		}
		#endregion 工厂模式生成器, 构造一个对象...
	}
}
