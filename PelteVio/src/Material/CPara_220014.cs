/*
 * Carries a single material directory ID as an Int input and registers a second parameter,
 * MaterialCount, as an Int ReturnValue at position 2. The class has no property for the count.
 * Instance builds a new object, with its own tables, on every call.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using EvlaRa;
using System.Collections;

namespace PelteVio.Material
{
	public class CPara_220014: EvlaRa.DataLib.CParaBase
	{
		private int _MaterialTypeID;
		public int MaterialTypeID
		{
			get { return _MaterialTypeID; }
			set{ _MaterialTypeID = value; }
		}

		private CPara_220014()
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
			// With direction ReturnValue, MaterialCount is written by the executed command rather
			// than supplied by the caller. It still gets a label and column entry like the input.
			_propertycollection.Add(new ParaProperty("MaterialCount",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("MaterialCount"))
			{
				_arraylist.Add("MaterialCount");
			}
			if(!_column_list.ContainsKey("MaterialCount"))
			{
				_column_list.Add("MaterialCount","料件数");
			}
			if(!_list.ContainsKey("MaterialCount"))
			{
				_list.Add("MaterialCount",new CTableColumn("MaterialCount","","Int",2));
			}
		}
		public static CPara_220014 Instance()
		{
			return new CPara_220014();
		}
	}
}
