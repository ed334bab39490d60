/*
 * Describes a data call with two inputs, an integer request number and a text contract number.
 * Each input is held in a property and registered by the private constructor in the same four
 * collections, at positions 1 and 2; Instance builds a new object per call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180106 的摘要说明。
	/// </summary>
	public class CPara_180106 : CParaBase
	{
		private	int		_PaymentReqID;
		/// <summary>
		/// 付款单号
		/// </summary>
		public int PaymentReqID
		{
			get {return		_PaymentReqID;}
			set {_PaymentReqID	=value;}
		}


		/// <summary>
		/// Starts as an empty string rather than null, and is passed as SqlDbType.VarChar at
		/// position 2.
		/// </summary>
		private	string		_contractNo="";
		/// <summary>
		/// 外销合同号
		/// </summary>
		public string contractNo
		{
			get {return		_contractNo;}
			set {_contractNo	=value;}
		}


		
		private  CPara_180106()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// Integer input at position 1; it has no lookup dictionary, so the second CTableColumn
			// argument is empty and nothing is added to _qurycollection.
			_propertycollection.Add(new ParaProperty("PaymentReqID" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("PaymentReqID"))
			{
				_arraylist.Add("PaymentReqID");
			}
			if (!_column_list.ContainsKey("PaymentReqID"))
			{
				_column_list.Add("PaymentReqID" , "付款单号");
			}
			if (!_list.ContainsKey("PaymentReqID"))
			{
				_list.Add("PaymentReqID" , new CTableColumn("PaymentReqID" , "" , "Int" , 1));
			}
			_propertycollection.Add(new ParaProperty("contractNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!_arraylist.Contains("contractNo"))
			{
				_arraylist.Add("contractNo");
			}
			if (!_column_list.ContainsKey("contractNo"))
			{
				_column_list.Add("contractNo" , "外销合同号");
			}
			if (!_list.ContainsKey("contractNo"))
			{
				_list.Add("contractNo" , new CTableColumn("contractNo" , "" , "VarChar" , 2));
			}
		}

		public static CPara_180106 Instance()
		{
			return	new CPara_180106();
		}
	}
}
