/*
 * Holds seven input values for one database call and describes them through the fields inherited
 * from CParaBase. The private constructor creates four collections and registers each property by
 * name in all of them: as a ParaProperty with direction and SqlDbType, in an ordered name list, in
 * a name-to-description table and in a name-to-CTableColumn table. Callers get an object only
 * through Instance and then set the properties.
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
	public class CPara_140054:CParaBase
	{	
		#region 属性
        /// <summary>
        /// Starts as an empty string rather than null, so reading OpCode on a fresh object gives
        /// "".
        /// </summary>
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        private int _MaxSize;
        public int MaxSize
        {
            get { return _MaxSize; }
            set { _MaxSize = value; }
        }
        private int _SingleSize;
        public int SingleSize
        {
            get { return _SingleSize; }
            set { _SingleSize = value; }
        }
        /// <summary>
        /// A single character defaulting to '0', matching its registration below as SqlDbType.Char.
        /// </summary>
        private char _IsPlay = '0';
        public char IsPlay
        {
            get { return _IsPlay; }
            set { _IsPlay = value; }
        }
        private int _OpcodeSize;
        public int OpcodeSize
        {
            get { return _OpcodeSize; }
            set { _OpcodeSize = value; }
        }
        private string _OrderByFieldName = "";
        public string OrderByFieldName
        {
            get { return _OrderByFieldName; }
            set { _OrderByFieldName = value; }
        }
        /// <summary>
        /// Explicitly zero, the same value the int fields above without initializers already start
        /// with.
        /// </summary>
        private int _RefreshDepartDir = 0;
        public int RefreshDepartDir
        {
            get { return _RefreshDepartDir; }
            set { _RefreshDepartDir = value; }
        }
		#endregion

		#region 构造函数
		/// <summary>
		/// Private, so outside code builds the object only through Instance. The collections are
		/// created first, then filled in a fixed order, one block per property.
		/// </summary>
		private CPara_140054()
		{
            // The two collection objects come from their own Instance factories, while the
            // Hashtables and the ArrayList are created new for every object.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// Each block adds the ParaProperty without a check and guards the other three
			// additions; Hashtable.Add throws ArgumentException on a repeated key, so the
			// ContainsKey checks skip a name already present instead of failing.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
             // _arraylist keeps names in registration order, OpCode first and RefreshDepartDir
             // seventh, which the Hashtables do not preserve.
             if(!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
             if(!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode",""); }
             // The last CTableColumn argument is a position number, 1 here and rising by one per
             // block to 7 for RefreshDepartDir; the type is repeated as the text "VarChar".
             if(!_list.ContainsKey("OpCode")) { _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1)); } 
			_propertycollection.Add(new ParaProperty("MaxSize",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("MaxSize")) { _arraylist.Add("MaxSize"); }
             if(!_column_list.ContainsKey("MaxSize")) { _column_list.Add("MaxSize",""); }
             if(!_list.ContainsKey("MaxSize")) { _list.Add("MaxSize",new CTableColumn("MaxSize","","Int",2)); } 
			_propertycollection.Add(new ParaProperty("SingleSize",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("SingleSize")) { _arraylist.Add("SingleSize"); }
             if(!_column_list.ContainsKey("SingleSize")) { _column_list.Add("SingleSize",""); }
             if(!_list.ContainsKey("SingleSize")) { _list.Add("SingleSize",new CTableColumn("SingleSize","","Int",3)); } 
			_propertycollection.Add(new ParaProperty("IsPlay",ParameterDirection.Input,SqlDbType.Char));
             if(!_arraylist.Contains("IsPlay")) { _arraylist.Add("IsPlay"); }
             if(!_column_list.ContainsKey("IsPlay")) { _column_list.Add("IsPlay",""); }
             if(!_list.ContainsKey("IsPlay")) { _list.Add("IsPlay",new CTableColumn("IsPlay","","Char",4)); } 
			_propertycollection.Add(new ParaProperty("OpcodeSize",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("OpcodeSize")) { _arraylist.Add("OpcodeSize"); }
             // Only OpcodeSize, OrderByFieldName and RefreshDepartDir get a non-empty description
             // in _column_list; the other names map to "".
             if(!_column_list.ContainsKey("OpcodeSize")) { _column_list.Add("OpcodeSize","配置总大小"); }
             if(!_list.ContainsKey("OpcodeSize")) { _list.Add("OpcodeSize",new CTableColumn("OpcodeSize","","Int",5)); } 
			_propertycollection.Add(new ParaProperty("OrderByFieldName",ParameterDirection.Input,SqlDbType.VarChar));
             if(!_arraylist.Contains("OrderByFieldName")) { _arraylist.Add("OrderByFieldName"); }
             if(!_column_list.ContainsKey("OrderByFieldName")) { _column_list.Add("OrderByFieldName","目录排序字段名称"); }
             if(!_list.ContainsKey("OrderByFieldName")) { _list.Add("OrderByFieldName",new CTableColumn("OrderByFieldName","","VarChar",6)); } 
			_propertycollection.Add(new ParaProperty("RefreshDepartDir",ParameterDirection.Input,SqlDbType.Int));
             if(!_arraylist.Contains("RefreshDepartDir")) { _arraylist.Add("RefreshDepartDir"); }
             if(!_column_list.ContainsKey("RefreshDepartDir")) { _column_list.Add("RefreshDepartDir","切换用户时刷新公司目录"); }
             if(!_list.ContainsKey("RefreshDepartDir")) { _list.Add("RefreshDepartDir",new CTableColumn("RefreshDepartDir","","Int",7)); } 
		}
		#endregion
		
       #region 对象实例化
		/// <summary>
		/// 对象实例化
		/// </summary>
		/// <returns></returns>
		public static CPara_140054 Instance()
		{
            // Each call returns a separate object, and the registration in the constructor runs
            // again for it.
            return new CPara_140054();
		}       
		#endregion
	}
}
