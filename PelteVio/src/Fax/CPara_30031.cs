/*
 * Holds a fax id and a parent id and registers both as Int input parameters in the CParaBase
 * collections: FaxId first with CTableColumn number 1, then ParentId with 2. The constructor is
 * private, and Instance builds a fresh object each time.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;


using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	///<summary>
	///成员参数文件：CPara_30031
	///存储过程：sp_Fax_Transfer
	///</summary>
	public class CPara_30031 : CParaBase
	{
        private int _FaxId;
		///<summary>
		///传真ID
		///</summary>
		public int FaxId 
		{
			get
			{
				return _FaxId;
			}
			set
			{
				_FaxId = value;
			}
		}
        /// <summary>
        /// This int starts at 0, and the class stores it exactly as given.
        /// </summary>
        private int _ParentId;
		///<summary>
		///父ID
		///</summary>
		public int ParentId 
		{
			get
			{
				return _ParentId;
			}
			set
			{
				_ParentId = value;
			}
		}
		private CPara_30031()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//ParaProperty
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("FaxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("FaxId"))
			{
				_arraylist.Add("FaxId");
			}
			if(!_column_list.ContainsKey("FaxId"))
			{
				_column_list.Add("FaxId","传真ID");
			}
			if(!_list.ContainsKey("FaxId"))
			{
				_list.Add("FaxId",new CTableColumn("FaxId","" ,"Int",1));
			}
			_propertycollection.Add(new ParaProperty("ParentId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ParentId"))
			{
				_arraylist.Add("ParentId");
			}
			if(!_column_list.ContainsKey("ParentId"))
			{
				_column_list.Add("ParentId","父ID");
			}
			if(!_list.ContainsKey("ParentId"))
			{
				_list.Add("ParentId",new CTableColumn("ParentId","" ,"Int",2));
			}
		}
		
		/// <summary>
		/// The only way to get an object from outside; each call returns a new one.
		/// </summary>
		public static CPara_30031 Instance()
		{
			return new CPara_30031();
		}
	}

}
