/*
 * Holds three parameters for a CParaBase subclass: ID, OperatorType and ErrorNo. ID and
 * OperatorType are Input Ints, and ErrorNo is an InputOutput VarChar. The private constructor
 * registers each one by name, in that order, in four base-class collections: a property collection
 * with direction and SQL type, an ordered name list, a name-to-label table and a
 * name-to-CTableColumn table numbered 1 to 3. Instance() returns a newly built object on each
 * call.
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
    /// 任务主表参数类
    /// </summary>
    public class CPara_360015 : CParaBase
    {
        /// <summary>
        /// Both int fields default to 0 until set, so an unset ID or OperatorType is sent as 0, not
        /// as null.
        /// </summary>
        private int _ID;

        private int _OperatorType;

        ///<summary> 
        /// 单据ID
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
        /// 执行类型
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int OperatorType
        {
            get
            {
                return _OperatorType;
            }
            set
            {
                _OperatorType = value;
            }

        }

        /// <summary>
        /// ErrorNo starts as "" rather than null. As an InputOutput parameter, it sends this value
        /// in even when the caller only wants the value that comes back.
        /// </summary>
        private string _ErrorNo = "";

        ///<summary> 
        /// 后续的单号
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string ErrorNo
        {
            get
            {
                return _ErrorNo;
            }
            set
            {
                _ErrorNo = value;
            }

        }


        /// <summary>
        /// The collections are created first because each registration below adds to them. The
        /// Contains guards only matter if a name is repeated in this constructor.
        /// </summary>
        private CPara_360015()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

            // ID gets a Chinese label of its own here, unlike the classes that reuse "ID" as its
            // label.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "单据ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 1));
            }
            _propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("OperatorType"))
            {
                _arraylist.Add("OperatorType");
            }
            if (!_column_list.ContainsKey("OperatorType"))
            {
                _column_list.Add("OperatorType", "执行类型");
            }
            if (!_list.ContainsKey("OperatorType"))
            {
                _list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 2));
            }
            // ErrorNo is the only InputOutput parameter in this class. Under ADO.NET's
            // ParameterDirection, that lets the command write a value back into the parameter.
            _propertycollection.Add(new ParaProperty("ErrorNo", ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("ErrorNo"))
            {
                _arraylist.Add("ErrorNo");
            }
            if (!_column_list.ContainsKey("ErrorNo"))
            {
                _column_list.Add("ErrorNo", "后续的单号");
            }
            if (!_list.ContainsKey("ErrorNo"))
            {
                // Positions run 1, 2, 3 in registration order, so ErrorNo, registered last, takes
                // 3.
                _list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 3));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360015 Instance()
        {
            // Returns a new object on each call rather than a shared one, so each caller has its
            // own ErrorNo value.
            return new CPara_360015();
        }
    }

}
