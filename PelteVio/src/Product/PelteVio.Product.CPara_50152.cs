/*
 * Describes a four-value parameter set for a database call and holds the values in properties.
 * TypeID and OpCode are Input, while OwnerType and ShareCanDelete are InputOutput, so the call can
 * hand values back through them. As in the sibling classes, the private constructor registers each
 * name as a ParaProperty, then records it in the ordered name list, the caption map and the
 * CTableColumn map at positions 1 to 4. Instance returns a new object on each call.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Product
{
	public class CPara_50152:EvlaRa.DataLib.CParaBase
	{
		private CPara_50152()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TypeID")) { _arraylist.Add("TypeID"); }
			if(!_column_list.ContainsKey("TypeID")) { _column_list.Add("TypeID","目录ID"); }
			if(!_list.ContainsKey("TypeID")) { _list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID","","Int",1)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
			if(!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode","操作员"); }
			if(!_list.ContainsKey("OpCode")) { _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2)); }
			// OwnerType and ShareCanDelete are both InputOutput ints; their backing fields start
			// at 0 until set.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerType",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("OwnerType")) { _arraylist.Add("OwnerType"); }
			if(!_column_list.ContainsKey("OwnerType")) { _column_list.Add("OwnerType","目录类型"); }
			if(!_list.ContainsKey("OwnerType")) { _list.Add("OwnerType",new EvlaRa.DataLib.CTableColumn("OwnerType","","Int",3)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ShareCanDelete",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains("ShareCanDelete")) { _arraylist.Add("ShareCanDelete"); }
			if(!_column_list.ContainsKey("ShareCanDelete")) { _column_list.Add("ShareCanDelete","共享删除权限"); }
			if(!_list.ContainsKey("ShareCanDelete")) { _list.Add("ShareCanDelete",new EvlaRa.DataLib.CTableColumn("ShareCanDelete","","Int",4)); }
		}

		/// <summary>
		/// A new object on every call, so each caller works with its own values and tables.
		/// </summary>
		public static CPara_50152 Instance()
		{
			return new CPara_50152();
		}
		#region
		private int _TypeID;
		public int TypeID
		{
			get{ return _TypeID; }
			set{ _TypeID=value; }
		}
		/// <summary>
		/// OpCode is the only string value in this set and starts as an empty string.
		/// </summary>
		private string _OpCode="";
		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode=value; }
		}
		private int _OwnerType;
		public int OwnerType
		{
			get{ return _OwnerType; }
			set{ _OwnerType=value; }
		}
		private int _ShareCanDelete;
		public int ShareCanDelete
		{
			get{ return _ShareCanDelete; }
			set{ _ShareCanDelete=value; }
		}
		#endregion
	}
}
