/*
 * Collects three integer inputs, an approval type, a check type and a purchase-order ID, and
 * registers them in the private constructor with the CParaBase collections in that fixed order.
 * Instance creates a new object on every call, so values set on one object do not carry over to
 * another.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Stock
{
	public class CPara_110044 : CParaBase
	{
		private int _OperatorType;
		private int _CheckType;
		private int _StockID;

		/// <summary>审批类型</summary>
		public int OperatorType
		{
			get{return _OperatorType;}
			set{_OperatorType=value;}
		}

		/// <summary>判断类型</summary>
		public int CheckType
		{
			get{return _CheckType;}
			set{_CheckType=value;}
		}

		/// <summary>采购单ID</summary>
		public int StockID
		{
			get{return _StockID;}
			set{_StockID=value;}
		}

		/// <summary>
		/// The order of the three blocks sets the CTableColumn ordinals 1, 2 and 3 and the order of
		/// names in _arraylist. Because the ordinals are written by hand, inserting a parameter
		/// means renumbering the ones after it.
		/// </summary>
		private CPara_110044()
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

			_propertycollection.Add(new ParaProperty("CheckType",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CheckType"))
				_arraylist.Add("CheckType");
			if(!this._column_list.ContainsKey("CheckType"))
				_column_list.Add("CheckType","判断类型");
			if(!_list.ContainsKey("CheckType"))
				_list.Add("CheckType",new CTableColumn(@"CheckType","",@"Int",2));

			// StockID is labelled purchase-order ID here, not purchase-contract ID as in the
			// two-parameter approval classes.
			_propertycollection.Add(new ParaProperty("StockID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("StockID"))
				_arraylist.Add("StockID");
			if(!this._column_list.ContainsKey("StockID"))
				_column_list.Add("StockID","采购单ID");
			if(!_list.ContainsKey("StockID"))
				_list.Add("StockID",new CTableColumn(@"StockID","",@"Int",3));

		}
		public static CPara_110044 Instance()	
		{
			return new CPara_110044();
		}
	}

}
