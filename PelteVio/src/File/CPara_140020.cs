/*
 * Carries an Int ID and a string Summary as input parameters, registering each under its property
 * name in the inherited parameter collection, name list, caption table and column table.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140020:CParaBase
	{
		private int _ID;
		/// <summary>
		/// Defaults to "", so an unset Summary is an empty string and not null.
		/// </summary>
		private string _Summary="";
	
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public string Summary
		{
			get
			{
				return _Summary;
			}
			set
			{
				_Summary = value;
			}
		}

		/// <summary>
		/// ID takes position 1 and Summary position 2. The type strings given to CTableColumn,
		/// "Int" and "VarChar", match the SqlDbType chosen for the same name.
		/// </summary>
		private CPara_140020()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("Summary",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("Summary")){_arraylist.Add("Summary");}
            if (!_column_list.ContainsKey("Summary")) { _column_list.Add("Summary", "标注"); }
            if (!_list.ContainsKey("Summary")) { _list.Add("Summary", new CTableColumn("Summary", "", "VarChar", 2)); }
		}		

		public static CPara_140020 Instance()
		{
			return new CPara_140020();
		}

	}

}
