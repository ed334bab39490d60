/*
 * Holds two integer input values, an approval type and a purchase-contract ID, and describes them
 * to the CParaBase machinery through four parallel registrations made in the private constructor.
 * Callers get an object only through Instance and then set the properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110006 : CParaBase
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

		/// <summary>
		/// Fills the inherited collections. Each parameter is registered under the same name string
		/// in all four, and the fourth CTableColumn argument follows registration order: 1 for
		/// OperatorType, then 2 for StockID.
		/// </summary>
		private CPara_110006()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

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
		public static CPara_110006 Instance()	
		{
			return new CPara_110006();
		}
	}

}
