/*
 * Describes a two-value parameter set for a database call. UnitName is an Input VarChar, and
 * UnitGroups is a VarChar registered as InputOutput, so its value can travel both ways. The
 * private constructor fills the inherited name list, caption map and column map in that order for
 * each parameter, and Instance returns a new object on each call.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Product
{
	public class CPara_50149:EvlaRa.DataLib.CParaBase
	{
		private CPara_50149()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("UnitName")) { _arraylist.Add("UnitName"); }
			if(!_column_list.ContainsKey("UnitName")) { _column_list.Add("UnitName","当前单位"); }
			if(!_list.ContainsKey("UnitName")) { _list.Add("UnitName",new EvlaRa.DataLib.CTableColumn("UnitName","","VarChar",1)); }
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("UnitGroups",ParameterDirection.InputOutput,SqlDbType.VarChar));
			if(!_arraylist.Contains("UnitGroups")) { _arraylist.Add("UnitGroups"); }
			if(!_column_list.ContainsKey("UnitGroups")) { _column_list.Add("UnitGroups","单位组别"); }
			if(!_list.ContainsKey("UnitGroups")) { _list.Add("UnitGroups",new EvlaRa.DataLib.CTableColumn("UnitGroups","","VarChar",2)); }
		}

		public static CPara_50149 Instance()
		{
			return new CPara_50149();
		}
		#region
		/// <summary>
		/// Both properties start as empty strings and become null only if a caller assigns null.
		/// </summary>
		private string _UnitName="";
		public string UnitName
		{
			get{ return _UnitName; }
			set{ _UnitName=value; }
		}
		private string _UnitGroups="";
		public string UnitGroups
		{
			get{ return _UnitGroups; }
			set{ _UnitGroups=value; }
		}
		#endregion
	}
}
