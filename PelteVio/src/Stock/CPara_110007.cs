/*
 * Carries an approval type and a purchase-contract ID as integer input parameters, declared
 * through the CParaBase collections set up in the private constructor. Instance is the only way to
 * create one, and each call returns a new object whose fields start at 0.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110007 : CParaBase
	{
		private int _OperatorType;
		private int _StockID;

		/// <summary>审批类型</summary>
		public int OperatorType
		{
			get{return _OperatorType;}
			set{_OperatorType=value;}
		}

		/// <summary>采购合同ID</summary>
		public int StockID
		{
			get{return _StockID;}
			set{_StockID=value;}
		}

		private CPara_110007()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			// The label added to _column_list reads approval type. The CTableColumn ordinal 1
			// places this parameter ahead of StockID at 2, matching the order of the names in
			// _arraylist.
			_propertycollection.Add(new ParaProperty("OperatorType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType"))
				_arraylist.Add("OperatorType");
			if(!this._column_list.ContainsKey("OperatorType"))
				_column_list.Add("OperatorType","审批类型");
			if(!_list.ContainsKey("OperatorType"))
				_list.Add("OperatorType",new CTableColumn(@"OperatorType","",@"Int",1));

			_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StockID"))
				_arraylist.Add("StockID");
			if(!this._column_list.ContainsKey("StockID"))
				_column_list.Add("StockID","采购合同ID");
			if(!_list.ContainsKey("StockID"))
				_list.Add("StockID",new CTableColumn(@"StockID","",@"Int",2));

		}
		public static CPara_110007 Instance()	
		{
			return new CPara_110007();
		}
	}

}
