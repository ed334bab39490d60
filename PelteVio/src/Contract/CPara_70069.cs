/*
 * Describes a stored-procedure call with two int inputs, an operation type and a bill ID, and no
 * result fields. The constructor registers both at positions 1 and 2, and Instance builds a new
 * object on every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    public class CPara_70069 : CParaBase
    {
        /// <summary>
        /// Both fields keep the language default of 0 until a caller sets OperatorType and BillID.
        /// </summary>
        private int _OperatorType;
        private int _BillID;

        public int OperatorType
        {
            get { return _OperatorType; }
            // 存储过程变量值
            set { _OperatorType = value; }
        }
        
        public int BillID
        {
            get { return _BillID; }
            // 存储过程变量值
            set { _BillID = value; }
        }
        private CPara_70069()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list= new Hashtable();
            _arraylist = new ArrayList();
            // Each name is added to the ParaProperty collection and, guarded against repeats, to
            // the name list, the caption table and the CTableColumn table. Both names are
            // distinct, so every guard passes.
            _propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("OperatorType"))
            {
                _arraylist.Add("OperatorType");
            };
            if (!_column_list.ContainsKey("OperatorType"))
            {
                _column_list.Add("OperatorType", "操作类型");
            };
            if (!_list.ContainsKey("OperatorType"))
            {
                _list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 1));
            };
            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            };
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "主/明细ID");
            };
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));
            };
        }
        /// <summary>
        /// Caches nothing: every call runs the private constructor and returns a separate object.
        /// </summary>
        public static CPara_70069 Instance()
        {
            CPara_70069 CPara_70069 = new CPara_70069();
            return CPara_70069;
        }
    }
    
}
