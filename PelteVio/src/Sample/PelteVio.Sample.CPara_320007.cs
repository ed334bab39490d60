/*
 * Declares two input parameters, IDList as VarChar and Status as Char. The constructor registers
 * them in that order in the inherited collections, with CTableColumn positions 1 and 2.
 */
using System;
using System.Collections;
using System.Data;

namespace PelteVio.Sample
{
	/// <summary>
	/// 	PelteVio.Sample.CPara_320007: Parameter Class
	/// </summary>
	public class CPara_320007:EvlaRa.DataLib.CParaBase
	{
		#region Identity

		//prop declar
		private string _IDList = "";
		/// <summary>
		/// Both properties default to an empty string, so an unset instance returns empty text
		/// rather than null.
		/// </summary>
		public string IDList
		{
			get{ return _IDList; }
			set{ _IDList = value; }
		}
		//prop declar
		private string _Status = "";
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}
		#endregion
		//constructor
		private CPara_320007()
		{
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IDList",ParameterDirection.Input,SqlDbType.VarChar));
			    if(!_arraylist.Contains("IDList"))
					_arraylist.Add("IDList");
				// The same name string keys _arraylist, _column_list, _list and the ParaProperty,
				// so a rename must change all of its occurrences in the block.
				if(!_column_list.ContainsKey("IDList"))
					_column_list.Add("IDList","List");
			   if(!_list.ContainsKey("IDList"))
				   _list.Add("IDList",new EvlaRa.DataLib.CTableColumn("IDList","","VarChar",1));
			   
			}
			{
			   _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
			    if(!_arraylist.Contains("Status"))
					_arraylist.Add("Status");
				if(!_column_list.ContainsKey("Status"))
					_column_list.Add("Status","Status");
			   if(!_list.ContainsKey("Status"))
				   _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status","","Char",2));
			   
			}
		}
		
		//static instance
		public static CPara_320007 Instance()
		{
			// Each call returns a new instance with freshly created lists.
			return new CPara_320007();
		}
	}
}
