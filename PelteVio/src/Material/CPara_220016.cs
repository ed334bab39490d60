/*
 * Carries seven inputs: a material directory ID, a new directory name, a directory category, a
 * customer ID, an operator code, an owner name and a target parent directory ID. All seven are
 * registered with direction Input at positions 1 to 7 in declaration order, and there are no
 * output or return parameters. Each name gets a label and a column description. Instance creates a
 * new object, with fresh tables, on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa;
using System.Collections;

namespace PelteVio.Material
{
	public class CPara_220016: EvlaRa.DataLib.CParaBase
	{
		private int _MaterialTypeID;
		public int MaterialTypeID
		{
			get { return _MaterialTypeID; }
			set{ _MaterialTypeID = value; }
		}

		private string _NewTypeName = "";
		public string NewTypeName
		{
			get { return _NewTypeName; }
			set{ _NewTypeName = value; }
		}

		/// <summary>
		/// OwnerType is held as a string but registered as SqlDbType.Char. It defaults to an empty
		/// string when the caller does not set it.
		/// </summary>
		private string _OwnerType = "";
		public string OwnerType
		{
			get { return _OwnerType; }
			set{ _OwnerType = value; }
		}

		private int _OwnerCustID;
		public int OwnerCustID
		{
			get { return _OwnerCustID; }
			set{ _OwnerCustID = value; }
		}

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

		/// <summary>
		/// ParentID defaults to 0 when unset. It is the last parameter, registered at position 7.
		/// </summary>
		private int _ParentID;
		public int ParentID
		{
			get { return _ParentID; }
			set{ _ParentID = value; }
		}

		private CPara_220016()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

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
				_list.Add("MaterialTypeID",new CTableColumn("MaterialTypeID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("NewTypeName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("NewTypeName"))
			{
				_arraylist.Add("NewTypeName");
			}
			if(!_column_list.ContainsKey("NewTypeName"))
			{
				_column_list.Add("NewTypeName","目录名称");
			}
			if(!_list.ContainsKey("NewTypeName"))
			{
				_list.Add("NewTypeName",new CTableColumn("NewTypeName","","VarChar",2));
			}
			// OwnerType is the only Char parameter here. The other text values are registered as
			// VarChar.
			_propertycollection.Add(new ParaProperty("OwnerType",ParameterDirection.Input,SqlDbType.Char));
			if(!_arraylist.Contains("OwnerType"))
			{
				_arraylist.Add("OwnerType");
			}
			if(!_column_list.ContainsKey("OwnerType"))
			{
				_column_list.Add("OwnerType","目录类别");
			}
			if(!_list.ContainsKey("OwnerType"))
			{
				_list.Add("OwnerType",new CTableColumn("OwnerType","","Char",3));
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
				_list.Add("OwnerCustID",new CTableColumn("OwnerCustID","","Int",4));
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
				_list.Add("OwnerOpCode",new CTableColumn("OwnerOpCode","","VarChar",5));
			}
			_propertycollection.Add(new ParaProperty("OwnerName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OwnerName"))
			{
				_arraylist.Add("OwnerName");
			}
			if(!_column_list.ContainsKey("OwnerName"))
			{
				// Here OwnerName is labelled as the owner's name, not the operator label used for
				// the same key in the directory transfer parameters.
				_column_list.Add("OwnerName","拥有者名称");
			}
			if(!_list.ContainsKey("OwnerName"))
			{
				_list.Add("OwnerName",new CTableColumn("OwnerName","","VarChar",6));
			}
			// ParentID is labelled as the target directory ID, so this one object carries both the
			// directory being handled and its destination.
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("ParentID"))
			{
				_arraylist.Add("ParentID");
			}
			if(!_column_list.ContainsKey("ParentID"))
			{
				_column_list.Add("ParentID","目标目录ID");
			}
			if(!_list.ContainsKey("ParentID"))
			{
				_list.Add("ParentID",new CTableColumn("ParentID","","Int",7));
			}
		}
		public static CPara_220016 Instance()
		{
			return new CPara_220016();
		}
	}
}
