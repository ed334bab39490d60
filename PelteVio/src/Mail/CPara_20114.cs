//------------------------------------------------------------------------------
// 此代码由代码产生器产生。
//
// 请对此文件的修改将会丢失，如果代码再次产生。
//------------------------------------------------------------------------------
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail {
	/// <summary>
	/// Holds the parameter set for a two-value call. The private constructor registers EmailAddr as
	/// a VarChar input and CustID as an Int input-output parameter, and records each name in order,
	/// with a label and a numbered column entry. The two properties only hold the values. Objects
	/// come only from Instance, which builds fresh collections each time.
	/// </summary>
	public class CPara_20114 : CParaBase {
		private string _EmailAddr = "";
		private int _CustID;

		/// <summary>
		/// Each name goes through the same three guarded adds. The Contains checks run against
		/// collections created just above, so they skip a name only if it is registered twice
		/// within this constructor.
		/// </summary>
		private CPara_20114() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EmailAddr
			_propertycollection.Add(new ParaProperty("EmailAddr", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("EmailAddr")) {
				_arraylist.Add("EmailAddr");
			}
			if (!_column_list.ContainsKey("EmailAddr")) {
				_column_list.Add("EmailAddr", "Email地址");
			}
			if (!_list.ContainsKey("EmailAddr")) {
				_list.Add("EmailAddr", new CTableColumn("EmailAddr", "", "VarChar", 1));
			}
			// CustID
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")) {
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID")) {
				_column_list.Add("CustID", "客户ID");
			}
			if (!_list.ContainsKey("CustID")) {
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));
			}
		}

		public static CPara_20114 Instance() {
			return new CPara_20114();
		}
		public string EmailAddr {
			get {return _EmailAddr;}
			set {_EmailAddr = value;}
		}
		public int CustID {
			get {return _CustID;}
			set {_CustID = value;}
		}
	}
}
