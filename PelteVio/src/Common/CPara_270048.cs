/*
 * Describes the parameters of one database command as a typed object. The private constructor
 * fills the collections inherited from CParaBase. For each parameter it records the name, its
 * ADO.NET direction and SqlDbType, a display label, and a column descriptor carrying a position
 * number. Callers get an object only through Instance() and set the input properties on it. Every
 * Input or InputOutput parameter has a backing field and property here. The parameters registered
 * as ReturnValue have neither, so this class holds no value for them.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using PelteVio.Common;
namespace PelteVio.Common
{	
    /// <summary>
    /// Apart from the factory and the property accessors, this class adds no members. The
    /// collections it fills are fields inherited from CParaBase.
    /// </summary>
    public class CPara_270048 : EvlaRa.DataLib.CParaBase
    {
        /// <summary>
        /// The constructor is private, so objects are only created through Instance(). The two
        /// Hashtables and the ArrayList are new for each object, so name and label registrations
        /// never carry over from one object to another.
        /// </summary>
        private CPara_270048()
        {
            // The property collection receives the name, direction and SqlDbType of each
            // parameter. The query collection receives only the entries explicitly added to it,
            // which here is just DictName.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps a parameter name to a CTableColumn holding the name, a second string, the
            // type name as text and a position number. _column_list maps the same name to its
            // label. _arraylist keeps the names in registration order.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each parameter follows the same four steps: property entry, ordered name, label,
            // then column descriptor. The guards matter because Hashtable.Add throws
            // ArgumentException on an existing key. With them, a name registered twice keeps its
            // first label and descriptor, while the unguarded property collection still gains a
            // second entry. The type text passed to CTableColumn, such as "Int", has to be kept
            // matching the SqlDbType by hand.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); ; }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); }
            // ID is the only parameter registered with ParameterDirection.InputOutput, the ADO.NET
            // direction whose value is both sent to the command and may be set by it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); ; }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SchemeID")) { _arraylist.Add("SchemeID"); }
            if (!_column_list.ContainsKey("SchemeID")) { _column_list.Add("SchemeID", "方案ID"); ; }
            if (!_list.ContainsKey("SchemeID")) { _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 3)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProfitItemID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ProfitItemID")) { _arraylist.Add("ProfitItemID"); }
            if (!_column_list.ContainsKey("ProfitItemID")) { _column_list.Add("ProfitItemID", "项目ID"); ; }
            if (!_list.ContainsKey("ProfitItemID")) { _list.Add("ProfitItemID", new EvlaRa.DataLib.CTableColumn("ProfitItemID", "", "Int", 4)); }
            // IsHide is registered as SqlDbType.Char with type text "Char", and its property is a
            // single .NET char rather than a string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsHide")) { _arraylist.Add("IsHide"); }
            if (!_column_list.ContainsKey("IsHide")) { _column_list.Add("IsHide", "是否隐藏"); ; }
            if (!_list.ContainsKey("IsHide")) { _list.Add("IsHide", new EvlaRa.DataLib.CTableColumn("IsHide", "", "Char", 5)); }
            // This starts a run of parameters registered as ReturnValue, running through ParentID.
            // None of them has a field or property in this class. ItemClass, inside the run, is
            // Input and does have one.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ItemNo")) { _arraylist.Add("ItemNo"); }
            if (!_column_list.ContainsKey("ItemNo")) { _column_list.Add("ItemNo", "项目编号"); ; }
            if (!_list.ContainsKey("ItemNo")) { _list.Add("ItemNo", new EvlaRa.DataLib.CTableColumn("ItemNo", "", "VarChar", 7)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ItemName")) { _arraylist.Add("ItemName"); }
            if (!_column_list.ContainsKey("ItemName")) { _column_list.Add("ItemName", "项目名称"); ; }
            if (!_list.ContainsKey("ItemName")) { _list.Add("ItemName", new EvlaRa.DataLib.CTableColumn("ItemName", "", "VarChar", 8)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ItemClass", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ItemClass")) { _arraylist.Add("ItemClass"); }
            if (!_column_list.ContainsKey("ItemClass")) { _column_list.Add("ItemClass", "项目类别"); ; }
            if (!_list.ContainsKey("ItemClass")) { _list.Add("ItemClass", new EvlaRa.DataLib.CTableColumn("ItemClass", "", "Int", 8)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InputType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("InputType")) { _arraylist.Add("InputType"); }
            if (!_column_list.ContainsKey("InputType")) { _column_list.Add("InputType", "录入类型"); ; }
            if (!_list.ContainsKey("InputType")) { _list.Add("InputType", new EvlaRa.DataLib.CTableColumn("InputType", "", "Int", 10)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InputMode", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("InputMode")) { _arraylist.Add("InputMode"); }
            if (!_column_list.ContainsKey("InputMode")) { _column_list.Add("InputMode", "录入模式"); ; }
            if (!_list.ContainsKey("InputMode")) { _list.Add("InputMode", new EvlaRa.DataLib.CTableColumn("InputMode", "", "Int", 11)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DataType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("DataType")) { _arraylist.Add("DataType"); }
            if (!_column_list.ContainsKey("DataType")) { _column_list.Add("DataType", "数据类型"); ; }
            if (!_list.ContainsKey("DataType")) { _list.Add("DataType", new EvlaRa.DataLib.CTableColumn("DataType", "", "Int", 12)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DictName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            // DictName is the only parameter also added to the query collection, wrapped by
            // CQueryShowPara.Instance. It is also the only one whose descriptors pass the name
            // again as the second string where the others pass an empty string. The two
            // CTableColumn objects created for it are separate instances built with identical
            // arguments.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("DictName", "DictName", "VarChar", 13)));
            if (!_arraylist.Contains("DictName")) { _arraylist.Add("DictName"); }
            if (!_column_list.ContainsKey("DictName")) { _column_list.Add("DictName", "字典名称"); ; }
            if (!_list.ContainsKey("DictName")) { _list.Add("DictName", new EvlaRa.DataLib.CTableColumn("DictName", "DictName", "VarChar", 13)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FormulaText", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("FormulaText")) { _arraylist.Add("FormulaText"); }
            if (!_column_list.ContainsKey("FormulaText")) { _column_list.Add("FormulaText", "计算公式"); ; }
            if (!_list.ContainsKey("FormulaText")) { _list.Add("FormulaText", new EvlaRa.DataLib.CTableColumn("FormulaText", "", "VarChar", 14)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsStoped", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsStoped")) { _arraylist.Add("IsStoped"); }
            if (!_column_list.ContainsKey("IsStoped")) { _column_list.Add("IsStoped", "暂停"); ; }
            if (!_list.ContainsKey("IsStoped")) { _list.Add("IsStoped", new EvlaRa.DataLib.CTableColumn("IsStoped", "", "Char", 15)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FieldName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldName")) { _arraylist.Add("FieldName"); }
            if (!_column_list.ContainsKey("FieldName")) { _column_list.Add("FieldName", "计算字段名"); ; }
            if (!_list.ContainsKey("FieldName")) { _list.Add("FieldName", new EvlaRa.DataLib.CTableColumn("FieldName", "", "VarChar", 16)); }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ParentID")) { _arraylist.Add("ParentID"); }
            if (!_column_list.ContainsKey("ParentID")) { _column_list.Add("ParentID", "上级ID"); ; }
            if (!_list.ContainsKey("ParentID")) { _list.Add("ParentID", new EvlaRa.DataLib.CTableColumn("ParentID", "", "Int", 17)); }
            // ProfitKind is registered after the ReturnValue run, but because it is an Input
            // parameter it gets a backing field and property like the others.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProfitKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ProfitKind")) { _arraylist.Add("ProfitKind"); }
            if (!_column_list.ContainsKey("ProfitKind")) { _column_list.Add("ProfitKind", ""); ; }
            if (!_list.ContainsKey("ProfitKind")) { _list.Add("ProfitKind", new EvlaRa.DataLib.CTableColumn("ProfitKind", "", "Int", 17)); }

        }
        /// <summary>
        /// Despite its name, this builds a new object on every call rather than returning a shared
        /// one. Two callers therefore never see each other's property values.
        /// </summary>
        public static CPara_270048 Instance()
        {
            return new CPara_270048();
        }
        /// <summary>
        /// The int backing fields start at 0 until a caller sets them. None of the setters
        /// range-checks or validates the value.
        /// </summary>
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// Only the ID setter changes _ID. Nothing else in this class writes it.
        /// </summary>
        private int _ID;

        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        private int _SchemeID;

        public int SchemeID
        {
            get { return _SchemeID; }
            set { _SchemeID = value; }
        }
        private int _ProfitItemID;

        public int ProfitItemID
        {
            get { return _ProfitItemID; }
            set { _ProfitItemID = value; }
        }
        /// <summary>
        /// The field starts at '0' rather than the char default '\0', so an untouched object
        /// already holds that character for IsHide.
        /// </summary>
        private char _IsHide='0';

        public char IsHide
        {
            get { return _IsHide; }
            set { _IsHide = value; }
        }
        private int _ItemClass;

        public int ItemClass
        {
            get { return _ItemClass; }
            set { _ItemClass = value; }
        }
        private int _ProfitKind;

        public int ProfitKind
        {
            get { return _ProfitKind; }
            set { _ProfitKind = value; }
        }

    }	
}
