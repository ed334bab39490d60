/*
 * Holds the eight values of one parameter set (EditMode, ID, KindID and five text members) and
 * registers each with the CParaBase collections as a named SQL parameter with a direction and
 * SqlDbType. Instance is the only public way to create one: it runs the private constructor, which
 * builds fresh name lists and registers the members in declaration order with CTableColumn
 * positions 1 to 8. Properties store and return values without validation.
 */
using System;

namespace PelteVio.Common
{
    /// <summary>
    /// PelteVio_Common_CPara_270172 代表参数类。
    /// </summary>
    public class CPara_270172 : EvlaRa.DataLib.CParaBase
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
		/// ID is the only member registered as InputOutput, so under ADO.NET rules a value can be
		/// returned into it; every other member is Input.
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
		
		public int KindID
		{
			get
			{
				return _KindID;
			}
			set
			{
				_KindID=value;
			}
		}
		
		/// <summary>
		/// DesField, Descaption and SourceField are registered as VarChar. All five string fields
		/// in this class start as empty strings.
		/// </summary>
		public string DesField
		{
			get
			{
				return _DesField;
			}
			set
			{
				_DesField=value;
			}
		}
		
		/// <summary>
		/// The property is spelled Descaption, and the same spelling is used as the key in all four
		/// registrations, so a rename has to change every occurrence together to keep the
		/// collections aligned with the property.
		/// </summary>
		public string Descaption
		{
			get
			{
				return _Descaption;
			}
			set
			{
				_Descaption=value;
			}
		}
		
		public string SourceField
		{
			get
			{
				return _SourceField;
			}
			set
			{
				_SourceField=value;
			}
		}
		
		/// <summary>
		/// PositionType and Status are C# strings but are registered as SqlDbType.Char with type
		/// text "Char", at positions 7 and 8.
		/// </summary>
		public string PositionType
		{
			get
			{
				return _PositionType;
			}
			set
			{
				_PositionType=value;
			}
		}
		
		public string Status
		{
			get
			{
				return _Status;
			}
			set
			{
				_Status=value;
			}
		}

		private int _EditMode;
		private int _ID;
		private int _KindID;
		private string _DesField="";
		private string _Descaption="";
		private string _SourceField="";
		private string _PositionType="";
		private string _Status="";
        /// <summary>
        /// 构造函数。
        /// </summary>
		private CPara_270172()
		{
			// The Hashtables and ArrayList are created new for this instance, so its name maps are
			// never shared with another instance.
			this._propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			this._qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist=new System.Collections.ArrayList();
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// Hashtable.Add throws on a duplicate key, so every map insert is guarded by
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
			// EditMode and ID keep their own names as captions, while from KindID onward the
			// captions are Chinese labels.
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
			// KindID is registered as an Input Int at position 3, following the same four steps as
			// every other member.
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("KindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("KindID"))
			{
				this._arraylist.Add("KindID");
			}
            if (!this._column_list.ContainsKey("KindID"))
			{
				this._column_list.Add("KindID","配置ID");
			}            
			if(!this._list.ContainsKey("KindID"))
			{
				this._list.Add("KindID",new EvlaRa.DataLib.CTableColumn("KindID","","Int",3));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DesField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("DesField"))
			{
				this._arraylist.Add("DesField");
			}
            if (!this._column_list.ContainsKey("DesField"))
			{
				this._column_list.Add("DesField","字段名称");
			}            
			if(!this._list.ContainsKey("DesField"))
			{
				this._list.Add("DesField",new EvlaRa.DataLib.CTableColumn("DesField","","VarChar",4));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Descaption",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("Descaption"))
			{
				this._arraylist.Add("Descaption");
			}
            if (!this._column_list.ContainsKey("Descaption"))
			{
				this._column_list.Add("Descaption","字段标题");
			}            
			if(!this._list.ContainsKey("Descaption"))
			{
				this._list.Add("Descaption",new EvlaRa.DataLib.CTableColumn("Descaption","","VarChar",5));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceField",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("SourceField"))
			{
				this._arraylist.Add("SourceField");
			}
            if (!this._column_list.ContainsKey("SourceField"))
			{
				this._column_list.Add("SourceField","源字段");
			}            
			if(!this._list.ContainsKey("SourceField"))
			{
				this._list.Add("SourceField",new EvlaRa.DataLib.CTableColumn("SourceField","","VarChar",6));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PositionType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("PositionType"))
			{
				this._arraylist.Add("PositionType");
			}
            if (!this._column_list.ContainsKey("PositionType"))
			{
				this._column_list.Add("PositionType","界面位置");
			}            
			if(!this._list.ContainsKey("PositionType"))
			{
				this._list.Add("PositionType",new EvlaRa.DataLib.CTableColumn("PositionType","","Char",7));
			}
			this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!this._arraylist.Contains("Status"))
			{
				this._arraylist.Add("Status");
			}
            if (!this._column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态");
			}            
			if(!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",8));
			}
		}

        /// <summary>
        /// 返回该对象的一个实例。
        /// </summary>
        /// <returns>CPara_270172实例。</returns> 
		public static CPara_270172 Instance()
		{
			// Each call creates a new object and reruns all eight registrations, so callers never
			// share one instance through this method.
			return new CPara_270172();
		}
	}
}
