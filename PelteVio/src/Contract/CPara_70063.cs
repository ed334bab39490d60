/*
 * Describes a stored-procedure call with two int inputs, a contract ID and a parts type, and no
 * result fields. The constructor registers both names at positions 1 and 2, and Instance builds a
 * new object on every call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
    public class CPara_70063 : CParaBase
    {
        /// <summary>
        /// Both fields keep the language default of 0 until a caller sets ContractID and PartsType.
        /// </summary>
        private int _ContractID;
        private int _PartsType;

        public int ContractID
        {
            get { return _ContractID; }
            // 存储过程变量值
            set { _ContractID = value; }
        }
        
        public int PartsType
        {
            get { return _PartsType; }
            // 存储过程变量值
            set { _PartsType = value; }
        }
        private CPara_70063()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list= new Hashtable();
            _arraylist = new ArrayList();
            // Each name is added to the ParaProperty collection and, guarded against repeats, to
            // the name list, the caption table and the CTableColumn table. No name repeats here,
            // so every guard passes.
            _propertycollection.Add(new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            };
            if (!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID", "外销合同ID");
            };
            if (!_list.ContainsKey("ContractID"))
            {
                _list.Add("ContractID", new CTableColumn("ContractID", "", "Int", 1));
            };
            _propertycollection.Add(new ParaProperty("PartsType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("PartsType"))
            {
                _arraylist.Add("PartsType");
            };
            if (!_column_list.ContainsKey("PartsType"))
            {
                _column_list.Add("PartsType", "组成类型");
            };
            if (!_list.ContainsKey("PartsType"))
            {
                _list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 2));
            };
        }
        /// <summary>
        /// Caches nothing: every call runs the private constructor and returns a separate object.
        /// </summary>
        public static CPara_70063 Instance()
        {
            CPara_70063 CPara_70063 = new CPara_70063();
            return CPara_70063;
        }
    }
    
}
