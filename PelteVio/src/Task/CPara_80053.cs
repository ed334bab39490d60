/*
 * Holds two integer input parameters, an edit mode and one ID, and registers both in the inherited
 * CParaBase collections under matching name strings. Instance creates each object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Task 
{

	//CPara_80053
	public class CPara_80053:CParaBase
	{
		/// <summary>
		/// With no label in the field comment, EditMode is registered with its own name as its
		/// display label.
		/// </summary>
		private int _EditMode = 0;				//     int
		private int _PEXID = 0;				//配料件ID     int

		private CPara_80053()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();


			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
			if(!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
			if(!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); } 

			_propertycollection.Add(new ParaProperty("PEXID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("PEXID")) { _arraylist.Add("PEXID"); }
			if(!_column_list.ContainsKey("PEXID")) { _column_list.Add("PEXID","配料件ID"); }
			// PEXID takes position 2 after EditMode at 1, and its label comes from the field
			// comment.
			if(!_list.ContainsKey("PEXID")) { _list.Add("PEXID",new CTableColumn("PEXID","","Int",2)); } 
		}

	
		/// <summary>
		/// Returns a new instance on every call, with both values at 0.
		/// </summary>
		public static CPara_80053 Instance()
		{
			return new CPara_80053();
		}

		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
	
		public int PEXID
		{
			get
			{
				return _PEXID;
			}
			set
			{
				_PEXID = value;
			}
		}
	}
	

}
