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
	/// One VarChar input, OpCode, is registered here, together with nineteen Int entries that use
	/// ReturnValue direction and are labelled as mailbox and customer counts. The private
	/// constructor adds all twenty names, in order, to the property collection, the ordered name
	/// list, the label table and the numbered column table. Only OpCode has a backing field and
	/// property. The nineteen counts exist here only as entries in those collections, and this
	/// class offers no typed accessor for them.
	/// </summary>
	public class CPara_20130 : CParaBase {
		/// <summary>
		/// OpCode starts as an empty string and is the only value this class stores itself.
		/// </summary>
		private string _OpCode = "";

		/// <summary>
		/// Column numbers run from 1 to 20 in registration order, each one higher than the name's
		/// index in _arraylist. For example, Send is the eighth name, at index 7 with number 8.
		/// </summary>
		private CPara_20130() {
			_propertycollection = ParaPropertyCollection.Instance();			
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			// _arraylist keeps insertion order, which the two Hashtables do not. The numbers given
			// to CTableColumn record the same sequence.
			_arraylist = new System.Collections.ArrayList();
			// OpCode
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			// OpCode is the only Input direction in this class. It is registered first, so it
			// takes column number 1.
			if (!_arraylist.Contains("OpCode")) {
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode")) {
				_column_list.Add("OpCode", "操作员");
			}
			if (!_list.ContainsKey("OpCode")) {
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 1));
			}
			// Rec
			_propertycollection.Add(new ParaProperty("Rec", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Rec begins the run of ReturnValue entries. From here, every name through
			// UnReadTrashAll uses ReturnValue and SqlDbType.Int, and its CTableColumn carries the
			// matching type name Int.
			if (!_arraylist.Contains("Rec")) {
				_arraylist.Add("Rec");
			}
			if (!_column_list.ContainsKey("Rec")) {
				_column_list.Add("Rec", "收件箱数量");
			}
			if (!_list.ContainsKey("Rec")) {
				_list.Add("Rec", new CTableColumn("Rec", "", "Int", 2));
			}
			// UnReadRec
			_propertycollection.Add(new ParaProperty("UnReadRec", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Rec, NewCust and OldCust are each followed directly by their UnRead name, at numbers
			// 2-3, 4-5 and 6-7. The trash names break this pattern: both totals come first at 17
			// and 18, then both unread names at 19 and 20.
			if (!_arraylist.Contains("UnReadRec")) {
				_arraylist.Add("UnReadRec");
			}
			if (!_column_list.ContainsKey("UnReadRec")) {
				_column_list.Add("UnReadRec", "收件箱（未读）");
			}
			if (!_list.ContainsKey("UnReadRec")) {
				_list.Add("UnReadRec", new CTableColumn("UnReadRec", "", "Int", 3));
			}
			// NewCust
			_propertycollection.Add(new ParaProperty("NewCust", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("NewCust")) {
				_arraylist.Add("NewCust");
			}
			if (!_column_list.ContainsKey("NewCust")) {
				_column_list.Add("NewCust", "新客户");
			}
			if (!_list.ContainsKey("NewCust")) {
				_list.Add("NewCust", new CTableColumn("NewCust", "", "Int", 4));
			}
			// UnReadNewCust
			_propertycollection.Add(new ParaProperty("UnReadNewCust", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("UnReadNewCust")) {
				_arraylist.Add("UnReadNewCust");
			}
			if (!_column_list.ContainsKey("UnReadNewCust")) {
				_column_list.Add("UnReadNewCust", "新客户（未读）");
			}
			if (!_list.ContainsKey("UnReadNewCust")) {
				_list.Add("UnReadNewCust", new CTableColumn("UnReadNewCust", "", "Int", 5));
			}
			// OldCust
			_propertycollection.Add(new ParaProperty("OldCust", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("OldCust")) {
				_arraylist.Add("OldCust");
			}
			if (!_column_list.ContainsKey("OldCust")) {
				_column_list.Add("OldCust", "老客户");
			}
			if (!_list.ContainsKey("OldCust")) {
				_list.Add("OldCust", new CTableColumn("OldCust", "", "Int", 6));
			}
			// UnReadOldCust
			_propertycollection.Add(new ParaProperty("UnReadOldCust", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("UnReadOldCust")) {
				_arraylist.Add("UnReadOldCust");
			}
			if (!_column_list.ContainsKey("UnReadOldCust")) {
				_column_list.Add("UnReadOldCust", "老客户（未读）");
			}
			if (!_list.ContainsKey("UnReadOldCust")) {
				_list.Add("UnReadOldCust", new CTableColumn("UnReadOldCust", "", "Int", 7));
			}
			// Send
			_propertycollection.Add(new ParaProperty("Send", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Send through Draft, numbers 8 to 16, have no unread counterpart.
			if (!_arraylist.Contains("Send")) {
				_arraylist.Add("Send");
			}
			if (!_column_list.ContainsKey("Send")) {
				_column_list.Add("Send", "待发箱");
			}
			if (!_list.ContainsKey("Send")) {
				_list.Add("Send", new CTableColumn("Send", "", "Int", 8));
			}
			// Handing
			_propertycollection.Add(new ParaProperty("Handing", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("Handing")) {
				_arraylist.Add("Handing");
			}
			if (!_column_list.ContainsKey("Handing")) {
				_column_list.Add("Handing", "提交审批");
			}
			if (!_list.ContainsKey("Handing")) {
				_list.Add("Handing", new CTableColumn("Handing", "", "Int", 9));
			}
			// Audited
			_propertycollection.Add(new ParaProperty("Audited", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Audited (10) and Audit (15) are distinct keys despite the similar names, so lookups
			// by name must use the exact spelling.
			if (!_arraylist.Contains("Audited")) {
				_arraylist.Add("Audited");
			}
			if (!_column_list.ContainsKey("Audited")) {
				_column_list.Add("Audited", "已批");
			}
			if (!_list.ContainsKey("Audited")) {
				_list.Add("Audited", new CTableColumn("Audited", "", "Int", 10));
			}
			// Back
			_propertycollection.Add(new ParaProperty("Back", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("Back")) {
				_arraylist.Add("Back");
			}
			if (!_column_list.ContainsKey("Back")) {
				_column_list.Add("Back", "退回");
			}
			if (!_list.ContainsKey("Back")) {
				_list.Add("Back", new CTableColumn("Back", "", "Int", 11));
			}
			// Sended
			_propertycollection.Add(new ParaProperty("Sended", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Sended (12) and GroupSended (14) are likewise distinct keys from Send (8) and
			// GroupSend (13).
			if (!_arraylist.Contains("Sended")) {
				_arraylist.Add("Sended");
			}
			if (!_column_list.ContainsKey("Sended")) {
				_column_list.Add("Sended", "已发");
			}
			if (!_list.ContainsKey("Sended")) {
				_list.Add("Sended", new CTableColumn("Sended", "", "Int", 12));
			}
			// GroupSend
			_propertycollection.Add(new ParaProperty("GroupSend", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("GroupSend")) {
				_arraylist.Add("GroupSend");
			}
			if (!_column_list.ContainsKey("GroupSend")) {
				_column_list.Add("GroupSend", "群发");
			}
			if (!_list.ContainsKey("GroupSend")) {
				_list.Add("GroupSend", new CTableColumn("GroupSend", "", "Int", 13));
			}
			// GroupSended
			_propertycollection.Add(new ParaProperty("GroupSended", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("GroupSended")) {
				_arraylist.Add("GroupSended");
			}
			if (!_column_list.ContainsKey("GroupSended")) {
				_column_list.Add("GroupSended", "已完成");
			}
			if (!_list.ContainsKey("GroupSended")) {
				_list.Add("GroupSended", new CTableColumn("GroupSended", "", "Int", 14));
			}
			// Audit
			_propertycollection.Add(new ParaProperty("Audit", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("Audit")) {
				_arraylist.Add("Audit");
			}
			if (!_column_list.ContainsKey("Audit")) {
				_column_list.Add("Audit", "审批");
			}
			if (!_list.ContainsKey("Audit")) {
				_list.Add("Audit", new CTableColumn("Audit", "", "Int", 15));
			}
			// Draft
			_propertycollection.Add(new ParaProperty("Draft", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Draft, at number 16, is the last name without an unread partner before the trash
			// group begins.
			if (!_arraylist.Contains("Draft")) {
				_arraylist.Add("Draft");
			}
			if (!_column_list.ContainsKey("Draft")) {
				_column_list.Add("Draft", "草稿");
			}
			if (!_list.ContainsKey("Draft")) {
				_list.Add("Draft", new CTableColumn("Draft", "", "Int", 16));
			}
			// Trash
			_propertycollection.Add(new ParaProperty("Trash", ParameterDirection.ReturnValue, SqlDbType.Int));
			// Trash and TrashAll are registered before UnReadTrash and UnReadTrashAll, so
			// inserting a name among them renumbers every later column.
			if (!_arraylist.Contains("Trash")) {
				_arraylist.Add("Trash");
			}
			if (!_column_list.ContainsKey("Trash")) {
				_column_list.Add("Trash", "垃圾");
			}
			if (!_list.ContainsKey("Trash")) {
				_list.Add("Trash", new CTableColumn("Trash", "", "Int", 17));
			}
			// TrashAll
			_propertycollection.Add(new ParaProperty("TrashAll", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("TrashAll")) {
				_arraylist.Add("TrashAll");
			}
			if (!_column_list.ContainsKey("TrashAll")) {
				_column_list.Add("TrashAll", "回收");
			}
			if (!_list.ContainsKey("TrashAll")) {
				_list.Add("TrashAll", new CTableColumn("TrashAll", "", "Int", 18));
			}
			// UnReadTrash
			_propertycollection.Add(new ParaProperty("UnReadTrash", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("UnReadTrash")) {
				_arraylist.Add("UnReadTrash");
			}
			if (!_column_list.ContainsKey("UnReadTrash")) {
				_column_list.Add("UnReadTrash", "垃圾（未读）");
			}
			if (!_list.ContainsKey("UnReadTrash")) {
				_list.Add("UnReadTrash", new CTableColumn("UnReadTrash", "", "Int", 19));
			}
			// UnReadTrashAll
			_propertycollection.Add(new ParaProperty("UnReadTrashAll", ParameterDirection.ReturnValue, SqlDbType.Int));
			// UnReadTrashAll is the last name, so _arraylist ends with twenty entries and the
			// highest column number is 20. A new parameter added after it would take 21.
			if (!_arraylist.Contains("UnReadTrashAll")) {
				_arraylist.Add("UnReadTrashAll");
			}
			if (!_column_list.ContainsKey("UnReadTrashAll")) {
				_column_list.Add("UnReadTrashAll", "回收（未读）");
			}
			if (!_list.ContainsKey("UnReadTrashAll")) {
				_list.Add("UnReadTrashAll", new CTableColumn("UnReadTrashAll", "", "Int", 20));
			}
		}

		/// <summary>
		/// Each call returns a new object whose name list and two tables are built anew, repeating
		/// all twenty registrations.
		/// </summary>
		public static CPara_20130 Instance() {
			return new CPara_20130();
		}
		/// <summary>
		/// The OpCode property only reads and writes the field. No code in this class passes a
		/// value set here into the ParaProperty registered for OpCode in the constructor.
		/// </summary>
		public string OpCode {
			get {return _OpCode;}
			set {_OpCode = value;}
		}
	}
}
