/*
 * Describes nine input-only parameters for a SQL Server call as one object, covering a module and
 * bill reference, a reminder flag and time, and who is reminded and with what text. The private
 * constructor registers each name with its direction, SqlDbType, caption and column entry. The
 * properties keep the values in unchecked fields. Instance returns a new object each call, so
 * nothing is shared between callers.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;

	public class CPara_250180 : CParaBase
	{
		#region 类变量

		/// <summary>
		/// RemindTime is the only string that does not start empty: it starts with a fixed date
		/// written as text, while the other strings default to "", the ints to zero and IsRemind to
		/// '0'.
		/// </summary>
		private int _ModuleID;
		private int _BillID;
		private string _LocateID ="";
		private char _IsRemind ='0';
		private string _RemindTime ="1999-1-1";
		private string _RemindOpCode ="";
		private string _ToUserList ="";
		private string _Subject ="";
		private string _RemindInfo ="";
		#endregion

		#region 构造函数

		/// <summary>
		/// Private, so objects come only from Instance. The tables are created empty before the
		/// nine names are added, and the names are distinct, so each guard below passes on a new
		/// object.
		/// </summary>
		private CPara_250180()
		{
			_propertycollection = ParaPropertyCollection.Instance();

			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();

			_column_list = new Hashtable();

			_arraylist = new ArrayList();

			// Every entry in this class is registered as Input, so no property here is meant to
			// receive a value back through the parameter set.
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("BillID"))
			{
				_arraylist.Add("BillID");
			}
			if(!_column_list.ContainsKey("BillID"))
			{
				_column_list.Add("BillID","单据ID");
			}
			if(!_list.ContainsKey("BillID"))
			{
				_list.Add("BillID",new CTableColumn("BillID","","Int",3));
			}

			_propertycollection.Add(new ParaProperty("LocateID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("LocateID"))
			{
				_arraylist.Add("LocateID");
			}
			if(!_column_list.ContainsKey("LocateID"))
			{
				_column_list.Add("LocateID","定位ID");
			}
			if(!_list.ContainsKey("LocateID"))
			{
				_list.Add("LocateID",new CTableColumn("LocateID","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("IsRemind",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("IsRemind"))
			{
				_arraylist.Add("IsRemind");
			}
			if(!_column_list.ContainsKey("IsRemind"))
			{
				_column_list.Add("IsRemind","是否提醒");
			}
			if(!_list.ContainsKey("IsRemind"))
			{
				_list.Add("IsRemind",new CTableColumn("IsRemind","","Char",4));
			}

			// RemindTime is typed DateTime both here and in its CTableColumn, while its property
			// and field are strings, so the text must be convertible to a date wherever the
			// parameter's value is bound.
			_propertycollection.Add(new ParaProperty("RemindTime",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("RemindTime"))
			{
				_arraylist.Add("RemindTime");
			}
			if(!_column_list.ContainsKey("RemindTime"))
			{
				_column_list.Add("RemindTime","提醒时间");
			}
			if(!_list.ContainsKey("RemindTime"))
			{
				_list.Add("RemindTime",new CTableColumn("RemindTime","","DateTime",5));
			}

			_propertycollection.Add(new ParaProperty("RemindOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RemindOpCode"))
			{
				_arraylist.Add("RemindOpCode");
			}
			if(!_column_list.ContainsKey("RemindOpCode"))
			{
				_column_list.Add("RemindOpCode","操作员");
			}
			if(!_list.ContainsKey("RemindOpCode"))
			{
				_list.Add("RemindOpCode",new CTableColumn("RemindOpCode","","VarChar",6));
			}

			_propertycollection.Add(new ParaProperty("ToUserList",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ToUserList"))
			{
				_arraylist.Add("ToUserList");
			}
			if(!_column_list.ContainsKey("ToUserList"))
			{
				_column_list.Add("ToUserList","提醒对象");
			}
			if(!_list.ContainsKey("ToUserList"))
			{
				_list.Add("ToUserList",new CTableColumn("ToUserList","","VarChar",7));
			}

			_propertycollection.Add(new ParaProperty("Subject",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("Subject"))
			{
				_arraylist.Add("Subject");
			}
			if(!_column_list.ContainsKey("Subject"))
			{
				_column_list.Add("Subject","提醒标题");
			}
			if(!_list.ContainsKey("Subject"))
			{
				_list.Add("Subject",new CTableColumn("Subject","","VarChar",8));
			}

			_propertycollection.Add(new ParaProperty("RemindInfo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("RemindInfo"))
			{
				_arraylist.Add("RemindInfo");
			}
			if(!_column_list.ContainsKey("RemindInfo"))
			{
				_column_list.Add("RemindInfo","提醒内容");
			}
			if(!_list.ContainsKey("RemindInfo"))
			{
				_list.Add("RemindInfo",new CTableColumn("RemindInfo","","VarChar",9));
			}
		}
		#endregion

		#region 得到实例

		/// <summary>
		/// Returns a new object each call; values set on one object do not appear in another.
		/// </summary>
		public static CPara_250180 Instance()
		{
			return new CPara_250180();
		}
		#endregion

		#region 属性

		/// <summary>
		/// 模块ID
		/// </summary>
		public int ModuleID
		{
			set
			{
				_ModuleID = value;
			}
			get
			{
				return _ModuleID;
			}
		}

		/// <summary>
		/// 单据ID
		/// </summary>
		public int BillID
		{
			set
			{
				_BillID = value;
			}
			get
			{
				return _BillID;
			}
		}

		/// <summary>
		/// 定位ID
		/// </summary>
		public string LocateID
		{
			set
			{
				_LocateID = value;
			}
			get
			{
				return _LocateID;
			}
		}

		/// <summary>
		/// 是否提醒
		/// </summary>
		public char IsRemind
		{
			set
			{
				_IsRemind = value;
			}
			get
			{
				return _IsRemind;
			}
		}

		/// <summary>
		/// 提醒时间
		/// </summary>
		public string RemindTime
		{
			// The setter stores the text as given; no date parsing or check happens in this class.
			set
			{
				_RemindTime = value;
			}
			get
			{
				return _RemindTime;
			}
		}

		/// <summary>
		/// 操作员
		/// </summary>
		public string RemindOpCode
		{
			set
			{
				_RemindOpCode = value;
			}
			get
			{
				return _RemindOpCode;
			}
		}

		/// <summary>
		/// 提醒对象
		/// </summary>
		public string ToUserList
		{
			// ToUserList is one string, not a collection; this class neither splits nor checks it.
			set
			{
				_ToUserList = value;
			}
			get
			{
				return _ToUserList;
			}
		}

		/// <summary>
		/// 提醒标题
		/// </summary>
		public string Subject
		{
			set
			{
				_Subject = value;
			}
			get
			{
				return _Subject;
			}
		}

		/// <summary>
		/// 提醒内容
		/// </summary>
		public string RemindInfo
		{
			// RemindInfo is the last of the nine properties and matches the last name registered
			// in the constructor.
			set
			{
				_RemindInfo = value;
			}
			get
			{
				return _RemindInfo;
			}
		}

		#endregion
	}
}
