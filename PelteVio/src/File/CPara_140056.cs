/*
 * Gathers seven input values, among them id, ParentID, Kind, a NewName text and a ChildIDs text,
 * for one database call. The private constructor builds the collections held in CParaBase fields
 * and registers each property in four places: a ParaProperty, an ordered name list, a description
 * table and a CTableColumn table. CTableColumn positions run 1 to 7 in block order. Callers get an
 * object from Instance and assign the properties.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
    /** 
	  * 文件数据字典的查询,删除和更新参数类
	*/
	public class CPara_140056:CParaBase
	{	
		#region 属性
        /// <summary>
        /// Ints without an initializer start at 0, so id, ParentID, Kind and custID all read 0
        /// until set.
        /// </summary>
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _ParentID;
        public int ParentID
        {
            get { return _ParentID; }
            set { _ParentID = value; }
        }
        private int _Kind;
        public int Kind
        {
            get { return _Kind; }
            set { _Kind = value; }
        }
        private string _NewName = "";
        public string NewName
        {
            get { return _NewName; }
            set { _NewName = value; }
        }
        /// <summary>
        /// ChildIDs is one string registered as VarChar, not a list; this class does no splitting
        /// or checking of its content.
        /// </summary>
        private string _ChildIDs = "";
        public string ChildIDs
        {
            get { return _ChildIDs; }
            set { _ChildIDs = value; }
        }
        private int _custID;
        public int custID
        {
            get { return _custID; }
            set { _custID = value; }
        }
        /// <summary>
        /// Spelled opcode in lower case here, and the string registered below matches that spelling
        /// exactly.
        /// </summary>
        private string _opcode = "";
        public string opcode
        {
            get { return _opcode; }
            set { _opcode = value; }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, reached only through Instance. Every block adds a ParaProperty, then adds the
		/// name to _arraylist, _column_list and _list only if absent, since a repeated Hashtable
		/// key would make Add throw.
		/// </summary>
		private CPara_140056()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// Every description stored in _column_list for this class is an empty string.
			_propertycollection.Add(new ParaProperty("id",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("id")) { _arraylist.Add("id"); }
             if(!_column_list.ContainsKey("id")) { _column_list.Add("id",""); }
             if(!_list.ContainsKey("id")) { _list.Add("id",new CTableColumn("id","","Int",1)); } 
			_propertycollection.Add(new ParaProperty("ParentID",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("ParentID")) { _arraylist.Add("ParentID"); }
             if(!_column_list.ContainsKey("ParentID")) { _column_list.Add("ParentID",""); }
             if(!_list.ContainsKey("ParentID")) { _list.Add("ParentID",new CTableColumn("ParentID","","Int",2)); } 
			_propertycollection.Add(new ParaProperty("Kind",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("Kind")) { _arraylist.Add("Kind"); }
             if(!_column_list.ContainsKey("Kind")) { _column_list.Add("Kind",""); }
             if(!_list.ContainsKey("Kind")) { _list.Add("Kind",new CTableColumn("Kind","","Int",3)); } 
			_propertycollection.Add(new ParaProperty("NewName",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("NewName")) { _arraylist.Add("NewName"); }
             if(!_column_list.ContainsKey("NewName")) { _column_list.Add("NewName",""); }
             if(!_list.ContainsKey("NewName")) { _list.Add("NewName",new CTableColumn("NewName","","VarChar",4)); } 
			_propertycollection.Add(new ParaProperty("ChildIDs",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("ChildIDs")) { _arraylist.Add("ChildIDs"); }
             if(!_column_list.ContainsKey("ChildIDs")) { _column_list.Add("ChildIDs",""); }
             if(!_list.ContainsKey("ChildIDs")) { _list.Add("ChildIDs",new CTableColumn("ChildIDs","","VarChar",5)); } 
			_propertycollection.Add(new ParaProperty("custID",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("custID")) { _arraylist.Add("custID"); }
             if(!_column_list.ContainsKey("custID")) { _column_list.Add("custID",""); }
             if(!_list.ContainsKey("custID")) { _list.Add("custID",new CTableColumn("custID","","Int",6)); } 
			_propertycollection.Add(new ParaProperty("opcode",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("opcode")) { _arraylist.Add("opcode"); }
             if(!_column_list.ContainsKey("opcode")) { _column_list.Add("opcode",""); }
             if(!_list.ContainsKey("opcode")) { _list.Add("opcode",new CTableColumn("opcode","","VarChar",7)); } 
		}
		#endregion
		
       #region 对象实例化
		/// <summary>
		/// 对象实例化
		/// </summary>
		/// <returns></returns>
		public static CPara_140056 Instance()
		{
            // Returns a new, separately registered object on every call.
            return new CPara_140056();
		}       
		#endregion
	}
}
