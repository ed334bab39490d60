/*
 * Holds the input parameters for one command as an object with three properties, EditMode, ID and
 * FinishMemo, plus metadata for each. The private constructor fills the inherited collections in a
 * fixed pattern: a parameter entry with direction and SQL type, an ordered name list, a
 * name-to-label table and a name-to-column-descriptor table. Callers obtain an object through
 * Instance and then set its properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    public class CPara_360035 : CParaBase
    {
		#region 定义变量
		
		private Int32 _EditMode;
		private Int32 _ID;
		/// <summary>
		/// Starts as an empty string rather than null, so the memo has a value even if it is never
		/// assigned.
		/// </summary>
		private string _FinishMemo = "";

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

		public string FinishMemo
		{
			get
			{
				return _FinishMemo;
			}

			set
			{
				_FinishMemo = value;
			}
		}

		#endregion

		#region 构造函数

		private CPara_360035()
		{
			this._propertycollection=ParaPropertyCollection.Instance();
			this._qurycollection=CQueryParaCollection.Instance();
			this._list=new Hashtable();
			this._column_list=new Hashtable();
			this._arraylist=new ArrayList();
            
			// Each parameter goes into all four collections; adding a parameter needs all four
			// steps to keep them in step.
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
			
			this._propertycollection.Add(new ParaProperty("FinishMemo",ParameterDirection.Input,SqlDbType.VarChar));	
			if(!this._arraylist.Contains("FinishMemo"))
			{
				this._arraylist.Add("FinishMemo");
			}
			if(!this._column_list.ContainsKey("FinishMemo"))
			{
				// The memo maps to a Chinese label, while the integer parameters map to their own
				// names.
				this._column_list.Add("FinishMemo","备注");
			}
			if(!this._list.ContainsKey("FinishMemo"))
			{
				this._list.Add("FinishMemo",new CTableColumn("FinishMemo","","VarChar",3));
			}
		}

		#endregion
		
		#region public static CPara_360035 Instance()
		/// <summary>
		/// 获取CPara_360035实例
		/// </summary>
		/// <returns></returns>
		public static CPara_360035 Instance()
		{
			// Builds a new object on every call, so callers never share state through this method.
			return new CPara_360035();
		}
		#endregion

    }
}
