/*
 * Holds the nine values of one record as settable properties. Building an instance registers
 * metadata for each value in the collections inherited from CParaBase: a typed parameter with its
 * direction, the name in registration order, a caption, and a column descriptor carrying its
 * position. The constructor is private, so Instance is the only way to get an object, and each
 * call builds new collections. MainType and TypeKind are also added to the query collection with a
 * dictionary name, which makes them the two lookup-backed query columns.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2045 : CParaBase
    {
        private int _EditMode;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        private int _TypeNo;
        public int TypeNo
        {
            get { return _TypeNo; }
            set { _TypeNo = value; }
        }
        private int _MainType;
        public int MainType
        {
            get { return _MainType; }
            set { _MainType = value; }
        }
        private string _TypeNameReg="";
        public string TypeNameReg
        {
            get { return _TypeNameReg; }
            set { _TypeNameReg = value; }
        }
        private string _TypeNameSettle="";
        public string TypeNameSettle
        {
            get { return _TypeNameSettle; }
            set { _TypeNameSettle = value; }
        }
        private int _TypeKind;
        public int TypeKind
        {
            get { return _TypeKind; }
            set { _TypeKind = value; }
        }
        /// <summary>
        /// Starts as the character '0' rather than default(char), so an instance whose CustType was
        /// never set still carries '0'.
        /// </summary>
        private char _CustType = '0';
        public char CustType
        {
            get { return _CustType; }
            set { _CustType = value; }
        }
        private int _SortID;
        public int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
        private string _Status="";
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }

        /// <summary>
        /// Order matters here. The five inherited collections are created first, and only then is
        /// each field registered in a fixed sequence. That sequence sets both the position of the
        /// name in _arraylist and the ordinal passed as the last CTableColumn argument.
        /// </summary>
        private CPara_2045()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // EditMode is registered first, as an Input int with ordinal 1. The ContainsKey and
            // Contains checks stop Hashtable.Add from throwing ArgumentException if a name were
            // registered twice, but _propertycollection.Add is called with no such check.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }

            // TypeNo is the only field here marked InputOutput. In ADO.NET that direction lets the
            // parameter send a value in and also hold a value returned by the command.
            _propertycollection.Add(new ParaProperty("TypeNo", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("TypeNo"))
            {
                _arraylist.Add("TypeNo");
            }
            if (!_column_list.ContainsKey("TypeNo"))
            {
                _column_list.Add("TypeNo", "款项编号");
            }
            if (!_list.ContainsKey("TypeNo"))
            {
                _list.Add("TypeNo", new CTableColumn("TypeNo", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("MainType", ParameterDirection.Input, SqlDbType.Int));
            // MainType also goes into the query collection, wrapped by CQueryShowPara around a
            // CTableColumn whose second argument names a dictionary. The _list entry below is
            // built from the same arguments but is a separate object. MainType is the third field
            // registered, so it sits at _arraylist index 2 with ordinal 3.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MainType", "DictPaymentMainType", "Int", 3)));
            if (!_arraylist.Contains("MainType"))
            {
                _arraylist.Add("MainType");
            }
            if (!_column_list.ContainsKey("MainType"))
            {
                _column_list.Add("MainType", "款项大类");
            }
            if (!_list.ContainsKey("MainType"))
            {
                _list.Add("MainType", new CTableColumn("MainType", "DictPaymentMainType", "Int", 3));
            }

            _propertycollection.Add(new ParaProperty("TypeNameReg", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TypeNameReg"))
            {
                _arraylist.Add("TypeNameReg");
            }
            if (!_column_list.ContainsKey("TypeNameReg"))
            {
                _column_list.Add("TypeNameReg", "款项名称(登记)");
            }
            if (!_list.ContainsKey("TypeNameReg"))
            {
                _list.Add("TypeNameReg", new CTableColumn("TypeNameReg", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("TypeNameSettle", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("TypeNameSettle"))
            {
                _arraylist.Add("TypeNameSettle");
            }
            if (!_column_list.ContainsKey("TypeNameSettle"))
            {
                _column_list.Add("TypeNameSettle", "款项名称(结算)");
            }
            if (!_list.ContainsKey("TypeNameSettle"))
            {
                _list.Add("TypeNameSettle", new CTableColumn("TypeNameSettle", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("TypeKind", ParameterDirection.Input, SqlDbType.Int));
            // TypeKind follows the same pattern as MainType: a dictionary-backed query column as
            // well as a normal entry. It is sixth in order, so its index is 5 and its ordinal is
            // 6.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TypeKind", "DictPaymentTypeKind", "Int", 6)));
            if (!_arraylist.Contains("TypeKind"))
            {
                _arraylist.Add("TypeKind");
            }
            if (!_column_list.ContainsKey("TypeKind"))
            {
                _column_list.Add("TypeKind", "款项类型");
            }
            if (!_list.ContainsKey("TypeKind"))
            {
                _list.Add("TypeKind", new CTableColumn("TypeKind", "DictPaymentTypeKind", "Int", 6));
            }

            _propertycollection.Add(new ParaProperty("CustType", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("CustType"))
            {
                _arraylist.Add("CustType");
            }
            if (!_column_list.ContainsKey("CustType"))
            {
                _column_list.Add("CustType", "自定义类型");
            }
            if (!_list.ContainsKey("CustType"))
            {
                _list.Add("CustType", new CTableColumn("CustType", "", "Char", 7));
            }

            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "int");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));
            }

            // Status is registered last, so _arraylist ends with nine names and the ordinals run
            // from 1 to 9 with no gaps.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "Status");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 9));
            }
        }

        /// <summary>
        /// Runs the full constructor and returns a separate object on every call. Property values
        /// set on one instance are not seen by another.
        /// </summary>
        public static CPara_2045 Instance()
        {
            return new CPara_2045();
        }

    }

}
