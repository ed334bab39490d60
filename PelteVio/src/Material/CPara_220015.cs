/*
 * Carries five inputs: a change type, a material directory ID, a customer ID, an operator code and
 * an operator name. All five are registered with direction Input at positions 1 to 5 in
 * declaration order, and there is no output or return parameter. Unset ints go out as 0 and unset
 * strings as empty strings. Instance returns a new object on every call, so the tables are never
 * reused between objects.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa;
using System.Collections;

namespace PelteVio.Material
{
	public class CPara_220015: EvlaRa.DataLib.CParaBase
	{
		/// <summary>
		/// ChangeType is a plain int with no range check here, so any value reaches the Int
		/// parameter unchanged.
		/// </summary>
		private int _ChangeType;
		public int ChangeType
		{
			get { return _ChangeType; }
			set{ _ChangeType = value; }
		}

		private int _MaterialTypeID;
		public int MaterialTypeID
		{
			get { return _MaterialTypeID; }
			set{ _MaterialTypeID = value; }
		}

		private int _OwnerCustID;
		public int OwnerCustID
		{
			get { return _OwnerCustID; }
			set{ _OwnerCustID = value; }
		}

		/// <summary>
		/// The string fields default to an empty string rather than null, so an unset operator code
		/// or name is sent as an empty VarChar.
		/// </summary>
		private string _OwnerOpCode = "";
		public string OwnerOpCode
		{
			get { return _OwnerOpCode; }
			set{ _OwnerOpCode = value; }
		}

		private string _OwnerName = "";
		public string OwnerName
		{
			get { return _OwnerName; }
			set{ _OwnerName = value; }
		}

		private CPara_220015()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The first registration gets position 1. The positions that follow count up in the
			// same order names enter _arraylist.
			_propertycollection.Add(new ParaProperty("ChangeType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ChangeType"))
			{
				_arraylist.Add("ChangeType");
			}
			if(!_column_list.ContainsKey("ChangeType"))
			{
				_column_list.Add("ChangeType","转移方式");
			}
			if(!_list.ContainsKey("ChangeType"))
			{
				_list.Add("ChangeType",new CTableColumn("ChangeType","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MaterialTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("MaterialTypeID"))
			{
				_arraylist.Add("MaterialTypeID");
			}
			if(!_column_list.ContainsKey("MaterialTypeID"))
			{
				_column_list.Add("MaterialTypeID","料件目录ID");
			}
			if(!_list.ContainsKey("MaterialTypeID"))
			{
				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("OwnerCustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OwnerCustID"))
			{
				_arraylist.Add("OwnerCustID");
			}
			if(!_column_list.ContainsKey("OwnerCustID"))
			{
				_column_list.Add("OwnerCustID","客户");
			}
			if(!_list.ContainsKey("OwnerCustID"))
			{
				_list.Add("OwnerCustID",new CTableColumn("OwnerCustID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty("OwnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerOpCode"))
			{
				_arraylist.Add("OwnerOpCode");
			}
			if(!_column_list.ContainsKey("OwnerOpCode"))
			{
				_column_list.Add("OwnerOpCode","操作员");
			}
			if(!_list.ContainsKey("OwnerOpCode"))
			{
				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",4));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			// OwnerName receives the same label text as OwnerOpCode. The label table is keyed by
			// name, so the repeated text causes no duplicate-key clash.
			if(!_column_list.ContainsKey("OwnerName"))
			{
				_column_list.Add("OwnerName","操作员");
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",5));
			}
		}
		public static CPara_220015 Instance()
		{
			return new CPara_220015();
		}
	}
}
