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
	/// Three inputs make up this set: Int EditMode, Int MailID and VarChar DesOpCodes. A private
	/// constructor fills the property collection and three name-keyed lookups, and plain properties
	/// hold the values. Each call to Instance returns a separate object with its own name list and
	/// tables.
	/// </summary>
	public class CPara_20124 : CParaBase {
		private int _EditMode;
		private int _MailID;
		private string _DesOpCodes = "";

		private CPara_20124() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// EditMode
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// EditMode is stored in _column_list with its own name as the label, while MailID and
			// DesOpCodes get separate label texts.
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
			// DesOpCodes
			_propertycollection.Add(new ParaProperty("DesOpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			// DesOpCodes is the third name registered, so it sits at _arraylist index 2 and gets
			// column number 3. Adding a parameter before it would shift both.
			if (!_arraylist.Contains("DesOpCodes")) {
				_arraylist.Add("DesOpCodes");
			}
			if (!_column_list.ContainsKey("DesOpCodes")) {
				_column_list.Add("DesOpCodes", "目标操作员");
			}
			if (!_list.ContainsKey("DesOpCodes")) {
				_list.Add("DesOpCodes", new CTableColumn("DesOpCodes", "", "VarChar", 3));
			}
		}

		public static CPara_20124 Instance() {
			return new CPara_20124();
		}
		public int EditMode {
			get {return _EditMode;}
			set {_EditMode = value;}
		}
		public int MailID {
			get {return _MailID;}
			set {_MailID = value;}
		}
		/// <summary>
		/// DesOpCodes defaults to an empty string, so reading it before assignment gives "" rather
		/// than null.
		/// </summary>
		public string DesOpCodes {
			get {return _DesOpCodes;}
			set {_DesOpCodes = value;}
		}
	}
}
