/*
 * Holds the input parameters for one command as an object with three properties, EditMode, ID and
 * ExecMemo, plus metadata for each. The private constructor registers each parameter in the
 * inherited collections: a parameter entry with direction and SQL type, an ordered name list, a
 * name-to-label table and a name-to-column-descriptor table. Callers obtain an object through
 * Instance and then set its properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    public class CPara_360037 : CParaBase
    {
		#region 定义变量
		
		private Int32 _EditMode;
		private Int32 _ID;
		/// <summary>
		/// Defaults to an empty string, so the memo is never null unless a caller assigns null.
		/// </summary>
		private string _ExecMemo = "";

		#endregion

		#region 读写属性
		
		public Int32 EditMode
		{
			get
			{
				return _EditMode;
			}

			set
			{ 
				_EditMode = value;
			}
		}

		public Int32 ID
		{
			get
			{
				return _ID;
			}

			set
			{ 
				_ID = value;
			}
		}

		public string ExecMemo
		{
			get
			{
				return _ExecMemo;
			}

			set
			{
				_ExecMemo = value;
			}
		}

		#endregion

		#region 构造函数

		private CPara_360037()
		{
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
            
			this._propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));	
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			this._propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));	
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			this._propertycollection.Add(new ParaProperty("ExecMemo",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!this._arraylist.Contains("ExecMemo"))
			{
				this._arraylist.Add("ExecMemo");
			}
			if(!this._column_list.ContainsKey("ExecMemo"))
			{
				// The memo is the one parameter whose label differs from its name.
				this._column_list.Add("ExecMemo","备注");
			}
			if(!this._list.ContainsKey("ExecMemo"))
			{
				// Position 3 continues the sequence after EditMode and ID.
				this._list.Add("ExecMemo",new CTableColumn("ExecMemo","","VarChar",3));
			}
		}

		#endregion
		
		#region public static CPara_360037 Instance()
		/// <summary>
		/// 获取CPara_360037实例
		/// </summary>
		/// <returns></returns>
		public static CPara_360037 Instance()
		{
			// Builds a new object on every call.
			return new CPara_360037();
		}
		#endregion
    }
}
