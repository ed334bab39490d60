/*
 * Declares the parameter set for a record with six columns: EditMode, ID, ModuleID, LinkOpCode,
 * OpCode and SortID. Each public property holds one value. The private constructor registers a
 * column of the same name in the containers inherited from CParaBase. Each registration adds a
 * ParaProperty with its direction and SqlDbType, appends the name to an ordered list, maps the
 * name to a display caption, and maps it to a CTableColumn that carries a type name and a sequence
 * number. Callers get instances only through Instance().
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Public
{
	/// <summary>
	/// CPara_250119 的摘要说明。
	/// </summary>
	public class CPara_250119 : EvlaRa.DataLib.CParaBase 
	{
		#region  类的成员函数
		//编辑模式
		private int _EditMode;
		/// <summary>
		/// ID is registered twice below, first as an InputOutput parameter and then as a
		/// ReturnValue, so its value can be replaced after a call.
		/// </summary>
		private int _ID;
		private int _ModuleID;
		/// <summary>
		/// String fields start as empty strings, so a new instance never holds null text.
		/// </summary>
		private string _LinkOpCode="";
		private string _OpCode="";
		private int _SortID;
		/// <summary>
		/// Each property name is identical to a name registered in the constructor, so a new or
		/// renamed column has to be changed in both places.
		/// </summary>
		public int EditMode
		{
			get {return _EditMode;}
			set {_EditMode = value;} 
		}
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		public int ModuleID
		{
			get { return _ModuleID; }
			set { _ModuleID = value; }
		}
		public string LinkOpCode
		{
			get { return _LinkOpCode; }
			set { _LinkOpCode = value; }
		}
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		#endregion

		#region  构建相应的ParaProperty
		/// <summary>
		/// The constructor is private, so Instance() is the only way in. The order of registration
		/// fixes the sequence numbers, which run from 1 for EditMode to 6 for SortID.
		/// </summary>
		private CPara_250119()
		{
			// The inherited containers are assigned before any registration because every step
			// below reads or writes them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Each registration is guarded by Contains or ContainsKey so a name is stored only
			// once per container. Hashtable.Add would throw ArgumentException on a repeated key.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode", "EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode", new CTableColumn("EditMode","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID", new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
			if(!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID", "模块ID");
			}
			if(!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID", new CTableColumn("ModuleID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("LinkOpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("LinkOpCode"))
			{
				this._arraylist.Add("LinkOpCode");
			}
			if(!this._column_list.ContainsKey("LinkOpCode"))
			{
				this._column_list.Add("LinkOpCode", "关联联系人");
			}
			if(!this._list.ContainsKey("LinkOpCode"))
			{
				this._list.Add("LinkOpCode", new CTableColumn("LinkOpCode","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode"))
			{
				this._arraylist.Add("OpCode");
			}
			if(!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode", "操作员");
			}
			if(!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode", new CTableColumn("OpCode","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("SortID"))
			{
				this._arraylist.Add("SortID");
			}
			if(!this._column_list.ContainsKey("SortID"))
			{
				this._column_list.Add("SortID", "排序ID");
			}
			if(!this._list.ContainsKey("SortID"))
			{
				this._list.Add("SortID", new CTableColumn("SortID","","Int",6));
			}
			// The property collection takes this second ID entry without a check. The guards that
			// follow find ID already present, so the list and both tables keep the earlier entry
			// with sequence number 2, and number 7 is never stored.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID", "ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID", new CTableColumn("ID","","Int",7));
			}
		}
		
		/// <summary>
		/// 创建类实例
		/// </summary>
		public static CPara_250119 Instance()
		{
			// Returns a newly built instance on every call; nothing here is cached or shared.
			return new CPara_250119();
		}
		#endregion
	}
}
