/*
 * Holds three parameters for a CParaBase subclass: ID as an Input Int, and ExceOpNameList and
 * JoinOpNameList as Input VarChar strings. The private constructor registers each one by name in
 * four base-class collections: a property collection with direction and SQL type, an ordered name
 * list, a name-to-label table and a name-to-CTableColumn table numbered 1 to 3. Instance() returns
 * a newly built object on each call, and callers set the properties on it afterwards.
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
    /// 询查任务主表参数类
    /// </summary>
    public class CPara_360019 : CParaBase
    {
        /// <summary>
        /// ID defaults to 0 until set.
        /// </summary>
        private int _ID;

        /// <summary>
        /// The two list fields start as "" rather than null. Each holds one string that this class
        /// never splits or checks.
        /// </summary>
        private string _ExceOpNameList = "";

        private string _JoinOpNameList = "";

        ///<summary> 
        /// ID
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

        ///<summary> 
        /// 执行人名称列表
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string ExceOpNameList
        {
            get
            {
                return _ExceOpNameList;
            }
            set
            {
                _ExceOpNameList = value;
            }

        }

        ///<summary> 
        /// 参与人名称列表
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string JoinOpNameList
        {
            get
            {
                return _JoinOpNameList;
            }
            set
            {
                _JoinOpNameList = value;
            }

        }


        /// <summary>
        /// Every Add below writes into these collections, so they must be assigned first.
        /// </summary>
        private CPara_360019()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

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
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
            // The spelling "ExceOpNameList" is repeated exactly in every registration and in the
            // property name, because the string is the only link between them.
            _propertycollection.Add(new ParaProperty("ExceOpNameList", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("ExceOpNameList"))
            {
                _arraylist.Add("ExceOpNameList");
            }
            if (!_column_list.ContainsKey("ExceOpNameList"))
            {
                // Each list parameter gets its own Chinese label, while ID uses its name as its
                // label.
                _column_list.Add("ExceOpNameList", "执行人名称列表");
            }
            if (!_list.ContainsKey("ExceOpNameList"))
            {
                _list.Add("ExceOpNameList", new CTableColumn("ExceOpNameList", "", "VarChar", 2));
            }
            _propertycollection.Add(new ParaProperty("JoinOpNameList", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("JoinOpNameList"))
            {
                _arraylist.Add("JoinOpNameList");
            }
            if (!_column_list.ContainsKey("JoinOpNameList"))
            {
                _column_list.Add("JoinOpNameList", "参与人名称列表");
            }
            if (!_list.ContainsKey("JoinOpNameList"))
            {
                // JoinOpNameList is registered third and takes position 3. A parameter inserted
                // before it would require renumbering this one.
                _list.Add("JoinOpNameList", new CTableColumn("JoinOpNameList", "", "VarChar", 3));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360019 Instance()
        {
            // Returns a new object on each call, so the name lists one caller sets are not seen by
            // another caller.
            return new CPara_360019();
        }
    }

}
