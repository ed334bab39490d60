/*
 * Declares four inputs for a database call: EditMode, SourceType and SourceProductID as Int, and
 * GoodsNum as Decimal. The private constructor registers each in order, adding a ParaProperty with
 * direction and SqlDbType, the name to _arraylist, a label to _column_list and a CTableColumn to
 * _list, numbered 1 to 4. Objects come only from Instance, and each property is 0 until a caller
 * sets it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Carry
{
    public class CPara_130043 : CParaBase
    {
        int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        int _SourceType;
        public int SourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }
        int _SourceProductID;
        public int SourceProductID
        {
            get { return _SourceProductID; }
            set { _SourceProductID = value; }
        }
        /// <summary>
        /// GoodsNum is a decimal rather than an int, so fractional quantities such as 2.5 keep
        /// their value. It is registered as SqlDbType.Decimal to match.
        /// </summary>
        decimal _GoodsNum;
        public decimal GoodsNum
        {
            get { return _GoodsNum; }
            set { _GoodsNum = value; }
        }
        private CPara_130043()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode")  ; }
            if (!_column_list.ContainsKey("EditMode")) {_column_list.Add("EditMode", "EditMode"); }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
            _propertycollection.Add(new ParaProperty("SourceType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceType")) { _arraylist.Add("SourceType")  ; }
            if (!_column_list.ContainsKey("SourceType")) {_column_list.Add("SourceType", "类型"); }
            if (!_list.ContainsKey("SourceType")) { _list.Add("SourceType", new CTableColumn("SourceType", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("SourceProductID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SourceProductID")) { _arraylist.Add("SourceProductID")  ; }
            if (!_column_list.ContainsKey("SourceProductID")) {_column_list.Add("SourceProductID", "销售产品ID"); }
            if (!_list.ContainsKey("SourceProductID")) { _list.Add("SourceProductID", new CTableColumn("SourceProductID", "", "Int", 3)); }
            // The type name "Decimal" in the CTableColumn mirrors the SqlDbType on the
            // ParaProperty just above. The two are written separately, so changing the type means
            // changing both.
            _propertycollection.Add(new ParaProperty("GoodsNum", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("GoodsNum")) { _arraylist.Add("GoodsNum")  ; }
            if (!_column_list.ContainsKey("GoodsNum")) {_column_list.Add("GoodsNum", "数量"); }
            if (!_list.ContainsKey("GoodsNum")) { _list.Add("GoodsNum", new CTableColumn("GoodsNum", "", "Decimal", 4)); }
        }
        /// <summary>
        /// Instance is the only way to create this type because the constructor is private, and
        /// each call returns a separate object.
        /// </summary>
        public static CPara_130043 Instance()
        {
            return new CPara_130043();
        }
    }
}
