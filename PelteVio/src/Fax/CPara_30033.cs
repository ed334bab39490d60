/*
 * Holds a fax id and an approval status, and registers both as input parameters in the CParaBase
 * collections when the object is built: FaxId as Int, then ApproveStatus as Char. Instance returns
 * a fresh object every call.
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
	///成员参数文件：CPara_30033
	///存储过程：sp_Fax_Confirm
	///</summary>
	public class CPara_30033 : CParaBase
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
        /// This string starts empty. It is recorded below as SqlDbType.Char rather than VarChar.
        /// </summary>
        private string _ApproveStatus="";
		///<summary>
		///审批状态
		///</summary>
		public string ApproveStatus 
		{
			get
			{
				return _ApproveStatus;
			}
			set
			{
				_ApproveStatus = value;
			}
		}
		private CPara_30033()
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
			_propertycollection.Add(new ParaProperty("ApproveStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}
			if(!_column_list.ContainsKey("ApproveStatus"))
			{
				_column_list.Add("ApproveStatus","审批状态");
			}
			if(!_list.ContainsKey("ApproveStatus"))
			{
				// ApproveStatus is registered second, so it takes CTableColumn number 2 after
				// FaxId's 1.
				_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","" ,"Char",2));
			}
		}
		
		/// <summary>
		/// The constructor is private, so this is the only way to get an object; each call returns
		/// a new one.
		/// </summary>
		public static CPara_30033 Instance()
		{
			return new CPara_30033();
		}
	}

}
