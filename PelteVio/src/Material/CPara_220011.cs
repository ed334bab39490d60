/*
 * Carries a material directory type ID, a string of material IDs and a directory attribute ID, and
 * registers them as three input parameters (Int, VarChar, Int) at positions 1 to 3. Each name also
 * gets a label and a column description. Instance returns a new object with fresh tables on every
 * call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa;
using System.Collections;

namespace PelteVio.Material
{
	public class CPara_220011: EvlaRa.DataLib.CParaBase
	{
		private int _TypeID;
		public int TypeID
		{
			get { return _TypeID; }
			set{ _TypeID = value; }
		}

		/// <summary>
		/// All material IDs travel in one VarChar parameter. Their separator or format is not
		/// checked here, and an unset value is sent as an empty string.
		/// </summary>
		private string _MaterialIDs = "";
		public string MaterialIDs
		{
			get { return _MaterialIDs; }
			set{ _MaterialIDs = value; }
		}

		private int _DirAttributeID;
		public int DirAttributeID
		{
			get { return _DirAttributeID; }
			set{ _DirAttributeID = value; }
		}

		private CPara_220011()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection	= CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("TypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("TypeID"))
			{
				_arraylist.Add("TypeID");
			}
			if(!_column_list.ContainsKey("TypeID"))
			{
				_column_list.Add("TypeID","料件目录ID");
			}
			if(!_list.ContainsKey("TypeID"))
			{
				_list.Add("TypeID",new CTableColumn("TypeID","","Int",1));
			}
			_propertycollection.Add(new ParaProperty("MaterialIDs",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("MaterialIDs"))
			{
				_arraylist.Add("MaterialIDs");
			}
			if(!_column_list.ContainsKey("MaterialIDs"))
			{
				_column_list.Add("MaterialIDs","料件ID串");
			}
			if(!_list.ContainsKey("MaterialIDs"))
			{
				_list.Add("MaterialIDs",new CTableColumn("MaterialIDs","","VarChar",2));
			}
			// DirAttributeID is registered last, at position 3, after the VarChar at position 2.
			// An unset value stays 0.
			_propertycollection.Add(new ParaProperty("DirAttributeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("DirAttributeID"))
			{
				_arraylist.Add("DirAttributeID");
			}
			if(!_column_list.ContainsKey("DirAttributeID"))
			{
				_column_list.Add("DirAttributeID","目录属性ID");
			}
			if(!_list.ContainsKey("DirAttributeID"))
			{
				_list.Add("DirAttributeID",new CTableColumn("DirAttributeID","","Int",3));
			}
		}
		public static CPara_220011 Instance()
		{
			return new CPara_220011();
		}
	}
}
