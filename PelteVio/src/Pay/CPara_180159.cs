/*
 * Builds a two-parameter set for invoice payout operations: an integer operation type and a payout
 * ID, both Input and both Int. Instance calls the private constructor, which registers them in
 * _propertycollection, _arraylist, _column_list and _list at positions 1 and 2. Neither is added
 * to _qurycollection.
 */
namespace PelteVio.Pay {
	using System;
	using System.Data;
	using System.Collections;
	using EvlaRa.DataLib;
	//发票支出
	public class CPara_180159 : CParaBase {
		private int _OperatorType = 0;
		private int _PayoutID = 0;

		// Constructors
		private CPara_180159() {
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType")) {
				_arraylist.Add("OperatorType");
			}
			if(!_column_list.ContainsKey("OperatorType")) {
				_column_list.Add("OperatorType", "操作类型");
			}
			if(!_list.ContainsKey("OperatorType")) {
				_list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("PayoutID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("PayoutID")) {
				_arraylist.Add("PayoutID");
			}
			if(!_column_list.ContainsKey("PayoutID")) {
				_column_list.Add("PayoutID", "付款单ID");
			}
			if(!_list.ContainsKey("PayoutID")) {
				_list.Add("PayoutID", new CTableColumn("PayoutID", "", "Int", 2));
			}
		}

		/// <summary>
		/// Each call returns a separate instance, and both fields start at 0 until set.
		/// </summary>
		public static CPara_180159 Instance() {
			return(new CPara_180159());
		}

		// Accessors
		public int OperatorType {
			get {
				return _OperatorType;
			} 
			set {
				_OperatorType = value;
			} 
		} 

		public int PayoutID {
			get {
				return _PayoutID;
			} 
			set {
				_PayoutID = value;
			} 
		} 

	}
}
