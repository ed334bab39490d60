/*
 * Holds a fax id and a rotation value. When built, it registers both as Int input parameters in
 * the CParaBase collections: FaxId first with CTableColumn number 1, then Rotate with 2. Instance
 * returns a new object on every call.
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
	///成员参数文件：CPara_30029
	///存储过程：sp_Fax_Rotate
	///</summary>
	public class CPara_30029 : CParaBase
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
        /// This plain int starts at 0, and the class neither checks nor limits its range.
        /// </summary>
        private int _Rotate;
		///<summary>
		///旋转角度
		///</summary>
		public int Rotate 
		{
			get
			{
				return _Rotate;
			}
			set
			{
				_Rotate = value;
			}
		}
		private CPara_30029()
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
			_propertycollection.Add(new ParaProperty("Rotate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("Rotate"))
			{
				_arraylist.Add("Rotate");
			}
			if(!_column_list.ContainsKey("Rotate"))
			{
				_column_list.Add("Rotate","旋转角度");
			}
			if(!_list.ContainsKey("Rotate"))
			{
				_list.Add("Rotate",new CTableColumn("Rotate","" ,"Int",2));
			}
		}
		
		/// <summary>
		/// Each call returns a new object with newly made tables.
		/// </summary>
		public static CPara_30029 Instance()
		{
			return new CPara_30029();
		}
	}

}
