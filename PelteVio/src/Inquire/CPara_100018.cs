/*
 * Defines the four parameter values EditMode, ID, InquireItem and OpCode for a data command. The
 * private constructor fills the collections inherited from CParaBase, and the static Instance
 * method is the only way to get an object. Each value is registered under the same name in four
 * places: a typed ParaProperty with its direction, a name list kept in registration order, a
 * name-to-caption table and a name-to-CTableColumn table. The public properties only hold the
 * values and do no checking.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Inquire
{
	public class CPara_100018:CParaBase
	{
        /// <summary>
        /// Plain stored values with no validation; each property name matches a key registered in
        /// the constructor.
        /// </summary>
        public int EditMode
        {
            set
            {
                _EditMode = value;
            }
            get
            {
                return _EditMode;
            }
        }
        public int ID
        {
            set
            {
                _ID = value;
            }
            get
            {
                return _ID;
            }
        }
        public string InquireItem
        {
            set
            {
                _InquireItem = value;
            }
            get
            {
                return _InquireItem;
            }
        }
        public string OpCode
        {
            set
            {
                _OpCode = value;
            }
            get
            {
                return _OpCode;
            }
        }
		//---------------------------------------------------------------
		// 成员变量定义
		//---------------------------------------------------------------
		//[private]
        private int _EditMode;
        private int _ID;
        /// <summary>
        /// String fields start as an empty string rather than null, so an unset value still reads
        /// as text.
        /// </summary>
        private string _InquireItem = "";
        private string _OpCode = "";
	
		
		//---------------------------------------------------------------
		// 构造函数
		//---------------------------------------------------------------
		private CPara_100018()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

            // Values are registered in a fixed order, and the last CTableColumn argument counts up
            // from 1 to 4 along that order.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode")) _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

            // ID is the only value here registered as InputOutput, so it can send a value to the
            // command and also receive one back; the other three are Input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
            if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "自动ID");
            if (!_list.ContainsKey("ID")) _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

            _propertycollection.Add(new ParaProperty("InquireItem", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("InquireItem")) _arraylist.Add("InquireItem");
            if (!_column_list.ContainsKey("InquireItem")) _column_list.Add("InquireItem", "询价要求");
            if (!_list.ContainsKey("InquireItem")) _list.Add("InquireItem", new CTableColumn("InquireItem", "", "VarChar", 3));

            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 4));
		}
		
		/// <summary>
		/// Builds a fresh object on every call rather than handing out a shared one, so each caller
		/// gets its own property values and its own newly created lists.
		/// </summary>
		public static CPara_100018 Instance()
		{
			return new CPara_100018();
		}
	}
}
