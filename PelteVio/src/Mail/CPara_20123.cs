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
	/// Sets up three inputs for a call: Int EditMode, Int MailID and NText Subjects. The
	/// constructor fills the property collection and three name-keyed lookups. The properties only
	/// store values and start at 0, 0 and an empty string.
	/// </summary>
	public class CPara_20123 : CParaBase {
		private int _EditMode;
		private int _MailID;
		private string _Subjects = "";

		/// <summary>
		/// Registration order fixes the sequence. EditMode, MailID and Subjects land at _arraylist
		/// indexes 0, 1 and 2 and carry column numbers 1, 2 and 3, each one higher than its index.
		/// </summary>
		private CPara_20123() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EditMode
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) {
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode")) {
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode")) {
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
			}
			// MailID
			_propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("MailID")) {
				_arraylist.Add("MailID");
			}
			if (!_column_list.ContainsKey("MailID")) {
				_column_list.Add("MailID", "邮件ID");
			}
			if (!_list.ContainsKey("MailID")) {
				_list.Add("MailID", new CTableColumn("MailID", "", "Int", 2));
			}
			// Subjects
			_propertycollection.Add(new ParaProperty("Subjects", ParameterDirection.Input, SqlDbType.NText));
			// Subjects is typed NText both in its ParaProperty and in the type name passed to
			// CTableColumn. The two are written separately, so a type change has to update both.
			if (!_arraylist.Contains("Subjects")) {
				_arraylist.Add("Subjects");
			}
			if (!_column_list.ContainsKey("Subjects")) {
				_column_list.Add("Subjects", "主题");
			}
			if (!_list.ContainsKey("Subjects")) {
				_list.Add("Subjects", new CTableColumn("Subjects", "", "NText", 3));
			}
		}

		public static CPara_20123 Instance() {
			return new CPara_20123();
		}
		public int EditMode {
			get {return _EditMode;}
			set {_EditMode = value;}
		}
		public int MailID {
			get {return _MailID;}
			set {_MailID = value;}
		}
		public string Subjects {
			get {return _Subjects;}
			set {_Subjects = value;}
		}
	}
}
