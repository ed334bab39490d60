/*
 * Declares seven parameters and holds their values as properties. Instance calls the private
 * constructor, which for each parameter adds a ParaProperty, appends the name to an ordered list,
 * maps the name to a caption and maps it to a CTableColumn. The CTableColumn ordinals run 1 to 7
 * in registration order. ID is registered as InputOutput and the rest as Input. The query
 * collection is created but nothing is added to it.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// 参数信息类
	/// </summary>
	public class CPara_180214:CParaBase
	{
		#region 构造函数
		
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		private CPara_180214()
		{
			//构建参数属性集
			this._propertycollection=ParaPropertyCollection.Instance();

			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// The EditMode caption is the name itself, while every later entry maps its name to a
			// separate caption string.
			this._propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("EditMode"))
			{
			this._arraylist.Add("EditMode");
			}
			if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			
				if (!this._list.ContainsKey("EditMode"))
				{
					this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
				}
				
			// ID is the only parameter here with ParameterDirection.InputOutput, which lets a
			// command return a value through it as well as send one; all the others are Input
			// only.
			this._propertycollection.Add(new ParaProperty("ID" , ParameterDirection.InputOutput , SqlDbType.Int));
			if (!this._arraylist.Contains("ID"))
			{
			this._arraylist.Add("ID");
			}
			if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}
			
				if (!this._list.ContainsKey("ID"))
				{
					this._list.Add("ID",new CTableColumn("ID","","Int",2));
				}
				
			// Kind is registered as SqlDbType.Char and typed "Char", while its property holds a
			// string that defaults to empty.
			this._propertycollection.Add(new ParaProperty("Kind" , ParameterDirection.Input , SqlDbType.Char));
			if (!this._arraylist.Contains("Kind"))
			{
			this._arraylist.Add("Kind");
			}
			if (!this._column_list.ContainsKey("Kind"))
			{
				this._column_list.Add("Kind","类型");
			}
			
				if (!this._list.ContainsKey("Kind"))
				{
					this._list.Add("Kind",new CTableColumn("Kind","","Char",3));
				}
				
			this._propertycollection.Add(new ParaProperty("Name" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("Name"))
			{
			this._arraylist.Add("Name");
			}
			if (!this._column_list.ContainsKey("Name"))
			{
				this._column_list.Add("Name","标题");
			}
			
				if (!this._list.ContainsKey("Name"))
				{
					this._list.Add("Name",new CTableColumn("Name","","VarChar",4));
				}
				
			// DayFrom and DayTo are independent ints that both default to 0, and nothing here
			// checks that DayFrom is not greater than DayTo.
			this._propertycollection.Add(new ParaProperty("DayFrom" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("DayFrom"))
			{
			this._arraylist.Add("DayFrom");
			}
			if (!this._column_list.ContainsKey("DayFrom"))
			{
				this._column_list.Add("DayFrom","开始天数");
			}
			
				if (!this._list.ContainsKey("DayFrom"))
				{
					this._list.Add("DayFrom",new CTableColumn("DayFrom","","Int",5));
				}
				
			this._propertycollection.Add(new ParaProperty("DayTo" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("DayTo"))
			{
			this._arraylist.Add("DayTo");
			}
			if (!this._column_list.ContainsKey("DayTo"))
			{
				this._column_list.Add("DayTo","截止天数");
			}
			
				if (!this._list.ContainsKey("DayTo"))
				{
					this._list.Add("DayTo",new CTableColumn("DayTo","","Int",6));
				}
				
			// SortId takes ordinal 7, the last in the sequence, so a parameter added after it
			// would use 8.
			this._propertycollection.Add(new ParaProperty("SortId" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("SortId"))
			{
			this._arraylist.Add("SortId");
			}
			if (!this._column_list.ContainsKey("SortId"))
			{
				this._column_list.Add("SortId","顺序");
			}
			
				if (!this._list.ContainsKey("SortId"))
				{
					this._list.Add("SortId",new CTableColumn("SortId","","Int",7));
				}
			}
		#endregion
	
		#region  公共函数
		
		/// <summary>
		/// 参数实例化
		/// </summary>
		/// <returns>CPara_180214</returns>
		public static CPara_180214 Instance()
		{
			// Each call returns a new instance with its registrations built afresh.
			return new CPara_180214();
		}
		
		#endregion
	
		#region 属性定义
		/// <summary>
		/// EditMode
		/// </summary>
		private int _EditMode = 0;
		/// <summary>
		/// EditMode
		/// </summary>
		public int EditMode
		{
			get
			{
				return this._EditMode;
			}
			set
			{
				this._EditMode=value;
			}
		}

		/// <summary>
		/// ID
		/// </summary>
		private int _ID = 0;
		/// <summary>
		/// ID
		/// </summary>
		public int ID
		{
			// ID holds 0 until it is assigned.
			get
			{
				return this._ID;
			}
			set
			{
				this._ID=value;
			}
		}

		/// <summary>
		/// Kind
		/// </summary>
		private string _Kind = "";
		/// <summary>
		/// Kind
		/// </summary>
		public string Kind
		{
			get
			{
				return this._Kind;
			}
			set
			{
				this._Kind=value;
			}
		}

		/// <summary>
		/// Name
		/// </summary>
		private string _Name = "";
		/// <summary>
		/// Name
		/// </summary>
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				this._Name=value;
			}
		}

		/// <summary>
		/// DayFrom
		/// </summary>
		private int _DayFrom = 0;
		/// <summary>
		/// DayFrom
		/// </summary>
		public int DayFrom
		{
			get
			{
				return this._DayFrom;
			}
			set
			{
				this._DayFrom=value;
			}
		}

		/// <summary>
		/// DayTo
		/// </summary>
		private int _DayTo = 0;
		/// <summary>
		/// DayTo
		/// </summary>
		public int DayTo
		{
			get
			{
				return this._DayTo;
			}
			set
			{
				this._DayTo=value;
			}
		}

		/// <summary>
		/// SortId
		/// </summary>
		private int _SortId = 0;
		/// <summary>
		/// SortId
		/// </summary>
		public int SortId
		{
			get
			{
				return this._SortId;
			}
			set
			{
				this._SortId=value;
			}
		}

		#endregion

	}
}
