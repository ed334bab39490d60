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
	/// Pop3ID (Int) and DesOpCode (VarChar) are taken as inputs, and NewPop3ID is exchanged as an
	/// Int input-output parameter. The private constructor records the three names in the property
	/// collection and three name-keyed lookups. The properties simply hold values for them.
	/// </summary>
	public class CPara_20127 : CParaBase {
		/// <summary>
		/// The fields declare DesOpCode first, but the constructor registers Pop3ID first. The
		/// lookups follow constructor order, not field order.
		/// </summary>
		private string _DesOpCode = "";
		private int _Pop3ID;
		private int _NewPop3ID;

		private CPara_20127() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// Pop3ID
			_propertycollection.Add(new ParaProperty("Pop3ID", ParameterDirection.Input, SqlDbType.Int));
			// Pop3ID is registered first, so it sits at _arraylist index 0 with column number 1.
			// DesOpCode follows at index 1 with number 2.
			if (!_arraylist.Contains("Pop3ID")) {
				_arraylist.Add("Pop3ID");
			}
			if (!_column_list.ContainsKey("Pop3ID")) {
				_column_list.Add("Pop3ID", "原Pop3ID");
			}
			if (!_list.ContainsKey("Pop3ID")) {
				_list.Add("Pop3ID", new CTableColumn("Pop3ID", "", "Int", 1));
			}
			// DesOpCode
			_propertycollection.Add(new ParaProperty("DesOpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DesOpCode")) {
				_arraylist.Add("DesOpCode");
			}
			if (!_column_list.ContainsKey("DesOpCode")) {
				_column_list.Add("DesOpCode", "目标操作员");
			}
			if (!_list.ContainsKey("DesOpCode")) {
				_list.Add("DesOpCode", new CTableColumn("DesOpCode", "", "VarChar", 2));
			}
			// NewPop3ID
			_propertycollection.Add(new ParaProperty("NewPop3ID", ParameterDirection.InputOutput, SqlDbType.Int));
			// NewPop3ID is the only input-output name here, so it is the one value that can be
			// both sent to the call and received back from it.
			if (!_arraylist.Contains("NewPop3ID")) {
				_arraylist.Add("NewPop3ID");
			}
			if (!_column_list.ContainsKey("NewPop3ID")) {
				_column_list.Add("NewPop3ID", "新的ID");
			}
			if (!_list.ContainsKey("NewPop3ID")) {
				_list.Add("NewPop3ID", new CTableColumn("NewPop3ID", "", "Int", 3));
			}
		}

		public static CPara_20127 Instance() {
			return new CPara_20127();
		}
		public int Pop3ID {
			get {return _Pop3ID;}
			set {_Pop3ID = value;}
		}
		public string DesOpCode {
			get {return _DesOpCode;}
			set {_DesOpCode = value;}
		}
		public int NewPop3ID {
			get {return _NewPop3ID;}
			set {_NewPop3ID = value;}
		}
	}
}
