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
	/// Three Int inputs are registered here: MailID, CustID and LinkID. As in the sibling parameter
	/// classes, the private constructor adds each one to the property collection, the ordered name
	/// list, the label table and the column table, and three properties store the values. All three
	/// fields are ints, so an unset value reads as 0.
	/// </summary>
	public class CPara_20126 : CParaBase {
		private int _MailID;
		private int _CustID;
		private int _LinkID;

		/// <summary>
		/// Column numbers follow registration order: MailID is 1, CustID 2 and LinkID 3. That
		/// matches _arraylist indexes 0 to 2, plus one.
		/// </summary>
		private CPara_20126() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			// MailID
			_propertycollection.Add(new ParaProperty("MailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("MailID")) {
				_arraylist.Add("MailID");
			}
			if (!_column_list.ContainsKey("MailID")) {
				_column_list.Add("MailID", "");
			}
			if (!_list.ContainsKey("MailID")) {
				_list.Add("MailID", new CTableColumn("MailID", "", "Int", 1));
			}
			// CustID
			_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("CustID")) {
				_arraylist.Add("CustID");
			}
			if (!_column_list.ContainsKey("CustID")) {
				_column_list.Add("CustID", "");
			}
			if (!_list.ContainsKey("CustID")) {
				_list.Add("CustID", new CTableColumn("CustID", "", "Int", 2));
			}
			// LinkID
			_propertycollection.Add(new ParaProperty("LinkID", ParameterDirection.Input, SqlDbType.Int));
			// Unlike the unguarded property add above, these adds check for the name first.
			// Because the collections were created earlier in this constructor, the checks only
			// matter if a name is registered twice here.
			if (!_arraylist.Contains("LinkID")) {
				_arraylist.Add("LinkID");
			}
			if (!_column_list.ContainsKey("LinkID")) {
				_column_list.Add("LinkID", "");
			}
			if (!_list.ContainsKey("LinkID")) {
				_list.Add("LinkID", new CTableColumn("LinkID", "", "Int", 3));
			}
		}

		public static CPara_20126 Instance() {
			return new CPara_20126();
		}
		public int MailID {
			get {return _MailID;}
			set {_MailID = value;}
		}
		public int CustID {
			get {return _CustID;}
			set {_CustID = value;}
		}
		public int LinkID {
			get {return _LinkID;}
			set {_LinkID = value;}
		}
	}
}
