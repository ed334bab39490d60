/*
 * Declares five Input parameters and holds their values as properties. The private constructor,
 * reached through Instance, registers each name as a ParaProperty, appends it to the ordered name
 * list, maps it to a caption and maps it to a CTableColumn. The CTableColumn ordinals run 1 to 5
 * in registration order. There is no EditMode entry, so Kind takes ordinal 1, and nothing is added
 * to the query collection.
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
	public class CPara_180215:CParaBase
	{
		#region 构造函数
		
		/// <summary>
		/// 缺省构造函数
		/// </summary>
		private CPara_180215()
		{
			//构建参数属性集
			this._propertycollection=ParaPropertyCollection.Instance();

			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
			// Kind is registered as SqlDbType.Char, while its property holds a string that
			// defaults to empty.
			this._propertycollection.Add(new ParaProperty("Kind" , ParameterDirection.Input , SqlDbType.Char));
			if (!this._arraylist.Contains("Kind"))
			{
			this._arraylist.Add("Kind");
			}
			if (!this._column_list.ContainsKey("Kind"))
			{
				this._column_list.Add("Kind","分析类型");
			}
			
				if (!this._list.ContainsKey("Kind"))
				{
					this._list.Add("Kind",new CTableColumn("Kind","","Char",1));
				}
				
			this._propertycollection.Add(new ParaProperty("Period" , ParameterDirection.Input , SqlDbType.Int));
			if (!this._arraylist.Contains("Period"))
			{
			this._arraylist.Add("Period");
			}
			if (!this._column_list.ContainsKey("Period"))
			{
				this._column_list.Add("Period","会计期间");
			}
			
				if (!this._list.ContainsKey("Period"))
				{
					this._list.Add("Period",new CTableColumn("Period","","Int",2));
				}
				
			// WhereSql and GroupField are plain VarChar parameters, and their text passes through
			// the properties with no checking here.
			this._propertycollection.Add(new ParaProperty("WhereSql" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("WhereSql"))
			{
			this._arraylist.Add("WhereSql");
			}
			if (!this._column_list.ContainsKey("WhereSql"))
			{
				this._column_list.Add("WhereSql","筛选条件");
			}
			
				if (!this._list.ContainsKey("WhereSql"))
				{
					this._list.Add("WhereSql",new CTableColumn("WhereSql","","VarChar",3));
				}
				
			this._propertycollection.Add(new ParaProperty("GroupField" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("GroupField"))
			{
			this._arraylist.Add("GroupField");
			}
			if (!this._column_list.ContainsKey("GroupField"))
			{
				this._column_list.Add("GroupField","分组字段");
			}
			
				if (!this._list.ContainsKey("GroupField"))
				{
					this._list.Add("GroupField",new CTableColumn("GroupField","","VarChar",4));
				}
				
			// OpCode has an empty second CTableColumn argument and gets no query-collection entry.
			this._propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!this._arraylist.Contains("OpCode"))
			{
			this._arraylist.Add("OpCode");
			}
			if (!this._column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode","查询人");
			}
			
				if (!this._list.ContainsKey("OpCode"))
				{
					this._list.Add("OpCode",new CTableColumn("OpCode","","VarChar",5));
				}
			}
		#endregion
	
		#region  公共函数
		
		/// <summary>
		/// 参数实例化
		/// </summary>
		/// <returns>CPara_180215</returns>
		public static CPara_180215 Instance()
		{
			// Each call returns a new instance with freshly built registrations.
			return new CPara_180215();
		}
		
		#endregion
	
		#region 属性定义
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
		/// Period
		/// </summary>
		private int _Period = 0;
		/// <summary>
		/// Period
		/// </summary>
		public int Period
		{
			// Period is an int that defaults to 0, and no range check is applied to it.
			get
			{
				return this._Period;
			}
			set
			{
				this._Period=value;
			}
		}

		/// <summary>
		/// WhereSql
		/// </summary>
		private string _WhereSql = "";
		/// <summary>
		/// WhereSql
		/// </summary>
		public string WhereSql
		{
			get
			{
				return this._WhereSql;
			}
			set
			{
				this._WhereSql=value;
			}
		}

		/// <summary>
		/// GroupField
		/// </summary>
		private string _GroupField = "";
		/// <summary>
		/// GroupField
		/// </summary>
		public string GroupField
		{
			get
			{
				return this._GroupField;
			}
			set
			{
				this._GroupField=value;
			}
		}

		/// <summary>
		/// OpCode
		/// </summary>
		private string _OpCode = "";
		/// <summary>
		/// OpCode
		/// </summary>
		public string OpCode
		{
			get
			{
				return this._OpCode;
			}
			set
			{
				this._OpCode=value;
			}
		}

		#endregion

	}
}
