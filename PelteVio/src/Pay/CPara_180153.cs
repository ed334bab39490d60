/*
 * Builds the parameter set for viewing invoice payment details, made up of six Input parameters:
 * two integer type codes, an ID and three text values for operator code, operator name and
 * comment. Instance calls the private constructor, which registers each parameter in
 * _propertycollection, _arraylist, _column_list and _list in the same four-step way, with
 * positions 1 to 6 in declaration order. Nothing is added to _qurycollection. The properties only
 * read and write their backing fields.
 */
namespace PelteVio.Pay {
	using System;
	using System.Data;
	using System.Collections;
	using EvlaRa.DataLib;
	//发票付款详情查看
	public class CPara_180153 : CParaBase {
		private int _TypeID = 0;
		private int _OpType = 0;
		/// <summary>
		/// The display label registered for this parameter is the same text as its name, unlike the
		/// others, which have separate labels.
		/// </summary>
		private int _ID = 0;
		private string _OpCode ="";
		private string _OpName ="";
		private string _Comment ="";

		// Constructors
		private CPara_180153() {
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			// TypeID and OpType are plain integers with no range check here; any meaning of their
			// values is decided by whatever reads the parameters.
			_propertycollection.Add(new ParaProperty("TypeID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TypeID")) {
				_arraylist.Add("TypeID");
			}
			if(!_column_list.ContainsKey("TypeID")) {
				_column_list.Add("TypeID", "类型");
			}
			if(!_list.ContainsKey("TypeID")) {
				_list.Add("TypeID", new CTableColumn("TypeID", "", "Int", 1));
			}
			_propertycollection.Add(new ParaProperty("OpType", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("OpType")) {
				_arraylist.Add("OpType");
			}
			if(!_column_list.ContainsKey("OpType")) {
				_column_list.Add("OpType", "操作类型");
			}
			if(!_list.ContainsKey("OpType")) {
				_list.Add("OpType", new CTableColumn("OpType", "", "Int", 2));
			}
			_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ID")) {
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID")) {
				_column_list.Add("ID", "ID");
			}
			if(!_list.ContainsKey("ID")) {
				_list.Add("ID", new CTableColumn("ID", "", "Int", 3));
			}
			// The three text parameters that follow use VarChar with no length given in
			// ParaProperty.
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode")) {
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode")) {
				_column_list.Add("OpCode", "操作员编号");
			}
			if(!_list.ContainsKey("OpCode")) {
				_list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 4));
			}
			_propertycollection.Add(new ParaProperty("OpName", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpName")) {
				_arraylist.Add("OpName");
			}
			if(!_column_list.ContainsKey("OpName")) {
				_column_list.Add("OpName", "操作员名称");
			}
			if(!_list.ContainsKey("OpName")) {
				_list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 5));
			}
			_propertycollection.Add(new ParaProperty("Comment", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("Comment")) {
				_arraylist.Add("Comment");
			}
			if(!_column_list.ContainsKey("Comment")) {
				_column_list.Add("Comment", "说明");
			}
			if(!_list.ContainsKey("Comment")) {
				_list.Add("Comment", new CTableColumn("Comment", "", "VarChar", 6));
			}
		}

		/// <summary>
		/// Each call builds and returns a separate instance with its own freshly filled lists.
		/// </summary>
		public static CPara_180153 Instance() {
			return(new CPara_180153());
		}

		// Accessors
		public int TypeID {
			get {
				return _TypeID;
			} 
			set {
				_TypeID = value;
			} 
		} 

		public int OpType {
			get {
				return _OpType;
			} 
			set {
				_OpType = value;
			} 
		} 

		public int ID {
			get {
				return _ID;
			} 
			set {
				_ID = value;
			} 
		} 

		/// <summary>
		/// The string fields start as empty strings rather than null, so a caller that never sets
		/// them still passes a non-null value.
		/// </summary>
		public string OpCode {
			get {
				return _OpCode;
			} 
			set {
				_OpCode = value;
			} 
		} 

		public string OpName {
			get {
				return _OpName;
			} 
			set {
				_OpName = value;
			} 
		} 

		public string Comment {
			get {
				return _Comment;
			} 
			set {
				_Comment = value;
			} 
		} 

	}
}
