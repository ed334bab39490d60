/*
 * Describes five parameters for one database call, ID and OpCode as inputs and three
 * single-character flags as InputOutput, and lets callers set them through properties. The private
 * constructor creates the collections held in CParaBase fields and registers every property under
 * its exact name with direction and SqlDbType, in an ordered list, a description table and a
 * CTableColumn table; Instance is the only way to construct one.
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
	public class CPara_140055:CParaBase
	{	
		#region 属性
        private int _ID;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        /// <summary>
        /// The flags default to '0' and are registered as SqlDbType.Char.
        /// </summary>
        private char _CanInsert = '0';
        public char CanInsert
        {
            get { return _CanInsert; }
            set { _CanInsert = value; }
        }
        private char _CanEdit = '0';
        public char CanEdit
        {
            get { return _CanEdit; }
            set { _CanEdit = value; }
        }
        /// <summary>
        /// The field and property start with a lower-case c, and the strings registered below spell
        /// canDelete the same way, so a rename has to change both.
        /// </summary>
        private char _canDelete = '0';
        public char canDelete
        {
            get { return _canDelete; }
            set { _canDelete = value; }
        }
		#endregion

		#region 构造函数
		private CPara_140055()
		{
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
             // Each guard skips a name already present, since Hashtable.Add would throw
             // ArgumentException for a repeated key. CTableColumn position numbers run 1 to 5 in
             // the order of these blocks.
             if(!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
             if(!_column_list.ContainsKey("ID")) { _column_list.Add("ID",""); }
             if(!_list.ContainsKey("ID")) { _list.Add("ID",new CTableColumn("ID","","Int",1)); } 
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
             if(!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode",""); }
             if(!_list.ContainsKey("OpCode")) { _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2)); } 
			// InputOutput marks these three parameters as carrying a value in both directions of
			// the call, unlike ID and OpCode; the properties themselves only hold whatever was
			// last assigned.
			_propertycollection.Add(new ParaProperty("CanInsert",ParameterDirection.InputOutput,SqlDbType.Char));
             if(!_arraylist.Contains("CanInsert")) { _arraylist.Add("CanInsert"); }
             if(!_column_list.ContainsKey("CanInsert")) { _column_list.Add("CanInsert",""); }
             if(!_list.ContainsKey("CanInsert")) { _list.Add("CanInsert",new CTableColumn("CanInsert","","Char",3)); } 
			_propertycollection.Add(new ParaProperty("CanEdit",ParameterDirection.InputOutput,SqlDbType.Char));
             if(!_arraylist.Contains("CanEdit")) { _arraylist.Add("CanEdit"); }
             if(!_column_list.ContainsKey("CanEdit")) { _column_list.Add("CanEdit",""); }
             if(!_list.ContainsKey("CanEdit")) { _list.Add("CanEdit",new CTableColumn("CanEdit","","Char",4)); } 
			_propertycollection.Add(new ParaProperty("canDelete",ParameterDirection.InputOutput,SqlDbType.Char));
             if(!_arraylist.Contains("canDelete")) { _arraylist.Add("canDelete"); }
             if(!_column_list.ContainsKey("canDelete")) { _column_list.Add("canDelete",""); }
             if(!_list.ContainsKey("canDelete")) { _list.Add("canDelete",new CTableColumn("canDelete","","Char",5)); } 
		}
		#endregion
		
       #region 对象实例化
		/// <summary>
		/// 对象实例化
		/// </summary>
		/// <returns></returns>
		public static CPara_140055 Instance()
		{
            // A new object per call, with a fresh set of registrations.
            return new CPara_140055();
		}       
		#endregion
	}

}
