/*
 * Registers two parameters: ModuleID, an Int input backed by the ModuleID property, and ItemType,
 * a VarChar return value. This class declares no field or property for ItemType. Both column-list
 * values are Chinese captions instead of the key names. Instance builds a new object on every
 * call.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;

namespace PelteVio.Dict
{
	public class CPara_2040: CParaBase
	{
		
		private	int		_ModuleID;

		private CPara_2040()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块代号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));
			}
			// ItemType is ReturnValue, so ModuleID is the only value a caller supplies through
			// this class.
			_propertycollection.Add(new ParaProperty("ItemType",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("ItemType"))
			{
				_arraylist.Add("ItemType");
			}
			if(!_column_list.ContainsKey("ItemType"))
			{
				_column_list.Add("ItemType","条款类型");
			}
			if(!_list.ContainsKey("ItemType"))
			{
				_list.Add("ItemType",new CTableColumn("ItemType","","VarChar",2));
			}
		}
		public static CPara_2040 Instance()
		{
		
			return new CPara_2040();

		}
		public	int	ModuleID
		{
			get
			{
				return _ModuleID;
			}
			set
			{
				_ModuleID = value;
			}
		}

	}
}
