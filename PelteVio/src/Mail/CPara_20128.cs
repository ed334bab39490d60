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
	/// SmtpID (Int) and DesOpCode (VarChar) are the inputs, and NewSmtpID is an Int input-output
	/// parameter. The constructor follows the same pattern as the POP3 variant: each name is added
	/// to the property collection, the ordered name list, the label table and the numbered column
	/// table. Field declaration order and registration order match here: SmtpID, DesOpCode,
	/// NewSmtpID.
	/// </summary>
	public class CPara_20128 : CParaBase {
		private int _SmtpID;
		private string _DesOpCode = "";
		private int _NewSmtpID;

		/// <summary>
		/// Instance is the only way to build this class, because the constructor is private. Each
		/// call creates a new Hashtable pair and ArrayList, so those three lookups are never shared
		/// between objects.
		/// </summary>
		private CPara_20128() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// SmtpID
			_propertycollection.Add(new ParaProperty("SmtpID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SmtpID")) {
				_arraylist.Add("SmtpID");
			}
			if (!_column_list.ContainsKey("SmtpID")) {
				_column_list.Add("SmtpID", "SmtpID");
			}
			if (!_list.ContainsKey("SmtpID")) {
				_list.Add("SmtpID", new CTableColumn("SmtpID", "", "Int", 1));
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
			// NewSmtpID
			_propertycollection.Add(new ParaProperty("NewSmtpID", ParameterDirection.InputOutput, SqlDbType.Int));
			// NewSmtpID gets column number 3 as the last name registered. Its InputOutput
			// direction lets its value come back from the call.
			if (!_arraylist.Contains("NewSmtpID")) {
				_arraylist.Add("NewSmtpID");
			}
			if (!_column_list.ContainsKey("NewSmtpID")) {
				_column_list.Add("NewSmtpID", "");
			}
			if (!_list.ContainsKey("NewSmtpID")) {
				_list.Add("NewSmtpID", new CTableColumn("NewSmtpID", "", "Int", 3));
			}
		}

		public static CPara_20128 Instance() {
			return new CPara_20128();
		}
		public int SmtpID {
			get {return _SmtpID;}
			set {_SmtpID = value;}
		}
		public string DesOpCode {
			get {return _DesOpCode;}
			set {_DesOpCode = value;}
		}
		public int NewSmtpID {
			get {return _NewSmtpID;}
			set {_NewSmtpID = value;}
		}
	}
}
