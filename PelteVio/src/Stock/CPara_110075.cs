/*
 * Holds two string inputs, a purchase ID and a sales contract number, both registered as VarChar
 * with the CParaBase collections in the private constructor. Instance creates a new object on each
 * call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110075 : CParaBase
	{
		/// <summary>
		/// The purchase ID is kept as text, not int. The key text StocktID used in all four
		/// registrations below is identical to the property name, spelling included.
		/// </summary>
		private string _StocktID = "";
		private string _ContractNo = "";

		/// <summary>采购ID号</summary>
		public string StocktID
		{
			get{return _StocktID;}
			set{_StocktID=value;}
		}

		/// <summary>销售合同号</summary>
		public string ContractNo
		{
			get{return _ContractNo;}
			set{_ContractNo=value;}
		}

		private CPara_110075()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("StocktID",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("StocktID"))
				_arraylist.Add("StocktID");
			if(!this._column_list.ContainsKey("StocktID"))
				_column_list.Add("StocktID","采购ID号");
			if(!_list.ContainsKey("StocktID"))
				_list.Add("StocktID",new CTableColumn(@"StocktID","",@"VarChar",1));

			// ContractNo follows at ordinal 2. Both fields default to empty strings rather than
			// null.
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("ContractNo"))
				_arraylist.Add("ContractNo");
			if(!this._column_list.ContainsKey("ContractNo"))
				_column_list.Add("ContractNo","销售合同号");
			if(!_list.ContainsKey("ContractNo"))
				_list.Add("ContractNo",new CTableColumn(@"ContractNo","",@"VarChar",2));

		}
		public static CPara_110075 Instance()	
		{
			return new CPara_110075();
		}
	}

}
