/*
 * Holds two Input Int parameters, EditMode and ID, for a CParaBase subclass. Its private
 * constructor registers each one by name in four base-class collections: a property collection
 * with direction and SQL type, an ordered name list, a name-to-label table and a
 * name-to-CTableColumn table with positions 1 and 2. Instance() returns a newly built object on
 * each call.
 */
using System;
using System.Collections;

using System.Data;

using EvlaRa.DataLib;


namespace PelteVio.InquireTask
{
    ///<summary>
    /// 参数管理
    ///  
    /// 单据审核参数类
    /// </summary>
    public class CPara_360021 : CParaBase
    {
        /// <summary>
        /// Both fields default to 0, so an EditMode or ID that is never set is sent as 0.
        /// </summary>
        private int _EditMode;

        private int _ID;

        ///<summary> 
        /// 是否是修改
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }

        }

        ///<summary> 
        /// 
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }

        }


        /// <summary>
        /// The collections must be assigned before the registrations below write into them.
        /// </summary>
        private CPara_360021()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                // EditMode and ID both use their own names as display labels.
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                // Hashtable.Add would throw for an existing key. Because this table is new and
                // "ID" is registered only once, the guard never skips this Add.
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360021 Instance()
        {
            // Builds a new object on each call, so callers never share EditMode or ID values.
            return new CPara_360021();
        }
    }

}
