/*
 * Describes the parameters of a database call that takes a ContractProductID and carries an
 * ErrorNo string both in and out. It uses the same pattern as the other CPara classes: a private
 * constructor reached through Instance() fills the base class's collections, with positions 1 and
 * 2.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{

		
	public class CPara_70006:CParaBase
	{


		int _ContractProductID;
		public int ContractProductID 
		{
			get { return _ContractProductID;}
			set
			{
				_ContractProductID=value;
			}
		}
		public string ErrorNo
		{
			get {return	_ErrorNo;}
			set {_ErrorNo=value;}
		}
		/// <summary>
		/// Defaults to an empty string, so the value sent in is never null unless a caller assigns
		/// null.
		/// </summary>
		string _ErrorNo="";
		private CPara_70006():base()
		{

			this._propertycollection =ParaPropertyCollection.Instance();
			this._qurycollection =CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist =new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("ContractProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ContractProductID")) _arraylist.Add("ContractProductID");
			if(!_column_list.ContainsKey("ContractProductID")) _column_list.Add("ContractProductID","明细ID");
			if(!_list.ContainsKey("ContractProductID")) _list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",1));

			// InputOutput, unlike every other parameter here, so the call can both receive and
			// return this value.
			_propertycollection.Add(new ParaProperty("ErrorNo",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("ErrorNo")) _arraylist.Add("ErrorNo");
			if(!_column_list.ContainsKey("ErrorNo")) _column_list.Add("ErrorNo","单据编号");
			if(!_list.ContainsKey("ErrorNo")) _list.Add("ErrorNo",new CTableColumn("ErrorNo","","VarChar",2));

		}
		/// <summary>
		/// Returns a new instance on every call, so no state is shared between callers.
		/// </summary>
		public static CPara_70006 Instance()
		{
			return new CPara_70006();
		}
	}

}
