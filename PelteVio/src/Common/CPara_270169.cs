/*
 * Holds the seven values of one parameter set (EditMode, ID, BillID, ProductGuid, ModuleID,
 * CatalogID and Memo) and registers each with the CParaBase collections as a named SQL parameter.
 * The private constructor, called only by Instance, creates fresh name lists and runs the same
 * four-step registration for each member in declaration order, numbering CTableColumn positions 1
 * to 7. Values pass through the properties unchanged.
 */
using System;

namespace PelteVio.Common
{
    /// <summary>
    /// PelteVio_Common_CPara_270169 代表参数类。
    /// </summary>
    public class CPara_270169 : EvlaRa.DataLib.CParaBase
	{
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}

		/// <summary>
		/// ID is the only member registered as InputOutput, so under ADO.NET rules a value can come
		/// back into it after execution.
		/// </summary>
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
		}
		
		public int BillID
		{
			get
			{
				return _BillID;
			}
			set
			{
				_BillID=value;
			}
		}
		
		/// <summary>
		/// ProductGuid is a C# string but is registered as SqlDbType.Char with the type text
		/// "Char". Its field starts as an empty string.
		/// </summary>
		public string ProductGuid
		{
			get
			{
				return _ProductGuid;
			}
			set
			{
				_ProductGuid=value;
			}
		}
		
		public int ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID=value;
			}
		}
		
		public int CatalogID
		{
			get
			{
				return _CatalogID;
			}
			set
			{
				_CatalogID=value;
			}
		}
		
		/// <summary>
		/// Memo is the only VarChar member, at position 7, and it too starts as an empty string
		/// rather than null.
		/// </summary>
		public string Memo
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo=value;
			}
		}

		private int _EditMode;
		private int _ID;
		private int _BillID;
		private string _ProductGuid="";
		private int _ModuleID;
		private int _CatalogID;
		private string _Memo="";
        /// <summary>
        /// 构造函数。
        /// </summary>
		private CPara_270169()
		{
			// Each instance gets its own Hashtables and ArrayList here, while the property and
			// query collections come from their types' Instance methods.
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Hashtable.Add throws on a duplicate key, so each map insert is guarded by
			// ContainsKey, and the ArrayList check keeps each name in the ordered list only once.
			if(!this._arraylist.Contains("EditMode"))
			{
				this._arraylist.Add("EditMode");
			}
            if (!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}            
			if(!this._list.ContainsKey("EditMode"))
			{
				this._list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ID"))
			{
				this._arraylist.Add("ID");
			}
            if (!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID");
			}            
			if(!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("BillID"))
			{
				this._arraylist.Add("BillID");
			}
            if (!this._column_list.ContainsKey("BillID"))
			{
				// Unlike in CPara_270160, the BillID caption here is its own name, while ModuleID
				// and the members after it get Chinese labels.
				this._column_list.Add("BillID","BillID");
			}            
			if(!this._list.ContainsKey("BillID"))
			{
				this._list.Add("BillID",new EvlaRa.DataLib.CTableColumn("BillID","","Int",3));
			}
			// For every member, the type text given to CTableColumn matches the SqlDbType of its
			// ParaProperty; here both are Char.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("ProductGuid"))
			{
				this._arraylist.Add("ProductGuid");
			}
            if (!this._column_list.ContainsKey("ProductGuid"))
			{
				this._column_list.Add("ProductGuid","产品GUID");
			}            
			if(!this._list.ContainsKey("ProductGuid"))
			{
				this._list.Add("ProductGuid",new EvlaRa.DataLib.CTableColumn("ProductGuid","","Char",4));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("ModuleID"))
			{
				this._arraylist.Add("ModuleID");
			}
            if (!this._column_list.ContainsKey("ModuleID"))
			{
				this._column_list.Add("ModuleID","模块ID");
			}            
			if(!this._list.ContainsKey("ModuleID"))
			{
				this._list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",5));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("CatalogID"))
			{
				this._arraylist.Add("CatalogID");
			}
            if (!this._column_list.ContainsKey("CatalogID"))
			{
				this._column_list.Add("CatalogID","挂接标识");
			}            
			if(!this._list.ContainsKey("CatalogID"))
			{
				this._list.Add("CatalogID",new EvlaRa.DataLib.CTableColumn("CatalogID","","Int",6));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Memo"))
			{
				this._arraylist.Add("Memo");
			}
            if (!this._column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo","备注");
			}            
			if(!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",7));
			}
		}

        /// <summary>
        ///  返回该对象的一个实例。
        /// </summary>
        /// <returns>CPara_270169实例。</returns> 
		public static CPara_270169 Instance()
		{
			// Builds a new instance on every call, rerunning all seven registrations.
			return new CPara_270169();
		}
	}
}
