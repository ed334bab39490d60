/*
 * Describes the parameter lists of three database calls for the shared CParaBase machinery. Each
 * class's private constructor fills four inherited containers in lockstep: a ParaProperty per
 * parameter with its direction and SqlDbType, an ordered name list, a name-to-caption table, and a
 * name-to-CTableColumn table. The last CTableColumn argument counts up from 1 in the same order as
 * the name list. Callers get an object only through the static Instance method, then set the C#
 * properties that back the Input and InputOutput parameters. Parameters marked ReturnValue have no
 * backing property in these classes.
 */
namespace PelteVio.Public
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// Describes a call with one Input, ImportKind, followed by thirteen ReturnValue entries,
    /// ImportDetailID through ImportEventKind, for fourteen parameters in all.
    /// </summary>
    public class CPara_250018 : CParaBase
    {
        /// <summary>
        /// Backing value for the only Input parameter of this class; an instance that is never
        /// assigned carries 0.
        /// </summary>
        private int _ImportKind;

        public int ImportKind { get { return _ImportKind; } set { _ImportKind = value; } }


        /// <summary>
        /// Private, so Instance is the only way to build one. The order of the registrations below
        /// sets each name's position in _arraylist and matches the ordinals 1 to 14 passed to
        /// CTableColumn. Inserting a parameter in the middle means renumbering every entry after it
        /// to keep the two in step.
        /// </summary>
        private CPara_250018()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // The three containers are created fresh here, so during construction the Contains and
            // ContainsKey guards below never find an earlier entry. They would only stop a
            // repeated name from being listed twice; the _propertycollection.Add calls have no
            // such guard.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each parameter is registered in four steps that must stay together: the ParaProperty
            // with direction and SQL type, the name in the ordered list, a caption in
            // _column_list, and a CTableColumn carrying the type as text and an ordinal. For
            // example, ImportKind gets Input, SqlDbType.Int, the text "Int" and ordinal 1.
            _propertycollection.Add(new ParaProperty("ImportKind", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ImportKind")) { _arraylist.Add("ImportKind"); }
            if (!_column_list.ContainsKey("ImportKind")) { _column_list.Add("ImportKind", "导入类型ID"); }
            if (!_list.ContainsKey("ImportKind")) { _list.Add("ImportKind", new CTableColumn("ImportKind", "", "Int", 1)); }
            // From here to the end every parameter is ReturnValue and has no C# property on this
            // class, so none of these values can be assigned through this type.
            _propertycollection.Add(new ParaProperty("ImportDetailID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ImportDetailID")) { _arraylist.Add("ImportDetailID"); }
            if (!_column_list.ContainsKey("ImportDetailID")) { _column_list.Add("ImportDetailID", "导入明细ID"); }
            if (!_list.ContainsKey("ImportDetailID")) { _list.Add("ImportDetailID", new CTableColumn("ImportDetailID", "", "Int", 2)); }
            // The VarChar entries pass no length to either ParaProperty or CTableColumn, only the
            // type.
            _propertycollection.Add(new ParaProperty("ImportDesc", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ImportDesc")) { _arraylist.Add("ImportDesc"); }
            if (!_column_list.ContainsKey("ImportDesc")) { _column_list.Add("ImportDesc", "明细描述"); }
            if (!_list.ContainsKey("ImportDesc")) { _list.Add("ImportDesc", new CTableColumn("ImportDesc", "", "VarChar", 3)); }
            _propertycollection.Add(new ParaProperty("SourceInterFaceID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("SourceInterFaceID")) { _arraylist.Add("SourceInterFaceID"); }
            if (!_column_list.ContainsKey("SourceInterFaceID")) { _column_list.Add("SourceInterFaceID", "源接口ID"); }
            if (!_list.ContainsKey("SourceInterFaceID")) { _list.Add("SourceInterFaceID", new CTableColumn("SourceInterFaceID", "", "Int", 4)); }
            _propertycollection.Add(new ParaProperty("DestInterFaceID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("DestInterFaceID")) { _arraylist.Add("DestInterFaceID"); }
            if (!_column_list.ContainsKey("DestInterFaceID")) { _column_list.Add("DestInterFaceID", "目的接口ID"); }
            if (!_list.ContainsKey("DestInterFaceID")) { _list.Add("DestInterFaceID", new CTableColumn("DestInterFaceID", "", "Int", 5)); }
            _propertycollection.Add(new ParaProperty("PropertyTableName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("PropertyTableName")) { _arraylist.Add("PropertyTableName"); }
            if (!_column_list.ContainsKey("PropertyTableName")) { _column_list.Add("PropertyTableName", "自定义表名"); }
            if (!_list.ContainsKey("PropertyTableName")) { _list.Add("PropertyTableName", new CTableColumn("PropertyTableName", "", "VarChar", 6)); }
            _propertycollection.Add(new ParaProperty("SourcePropertyTable", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourcePropertyTable")) { _arraylist.Add("SourcePropertyTable"); }
            if (!_column_list.ContainsKey("SourcePropertyTable")) { _column_list.Add("SourcePropertyTable", "源自定义表名"); }
            if (!_list.ContainsKey("SourcePropertyTable")) { _list.Add("SourcePropertyTable", new CTableColumn("SourcePropertyTable", "", "VarChar", 7)); }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
            if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序ID"); }
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 8)); }
            _propertycollection.Add(new ParaProperty("SourceCabiNetIDName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceCabiNetIDName")) { _arraylist.Add("SourceCabiNetIDName"); }
            if (!_column_list.ContainsKey("SourceCabiNetIDName")) { _column_list.Add("SourceCabiNetIDName", "货柜ID字段名"); }
            if (!_list.ContainsKey("SourceCabiNetIDName")) { _list.Add("SourceCabiNetIDName", new CTableColumn("SourceCabiNetIDName", "", "VarChar", 9)); }
            _propertycollection.Add(new ParaProperty("SourceViewName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SourceViewName")) { _arraylist.Add("SourceViewName"); }
            if (!_column_list.ContainsKey("SourceViewName")) { _column_list.Add("SourceViewName", "源视图"); }
            if (!_list.ContainsKey("SourceViewName")) { _list.Add("SourceViewName", new CTableColumn("SourceViewName", "", "VarChar", 10)); }
            _propertycollection.Add(new ParaProperty("ParentImportDetailID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ParentImportDetailID")) { _arraylist.Add("ParentImportDetailID"); }
            if (!_column_list.ContainsKey("ParentImportDetailID")) { _column_list.Add("ParentImportDetailID", "上级导入明细ID"); }
            if (!_list.ContainsKey("ParentImportDetailID")) { _list.Add("ParentImportDetailID", new CTableColumn("ParentImportDetailID", "", "Int", 11)); }
            // Disable and IsModified are registered as Char. This matches the Char flags IsDefault
            // and IsPublic in the other two classes, which are backed by strings there.
            _propertycollection.Add(new ParaProperty("Disable", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("Disable")) { _arraylist.Add("Disable"); }
            if (!_column_list.ContainsKey("Disable")) { _column_list.Add("Disable", "是否停用"); }
            if (!_list.ContainsKey("Disable")) { _list.Add("Disable", new CTableColumn("Disable", "", "Char", 12)); }
            _propertycollection.Add(new ParaProperty("IsModified", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsModified")) { _arraylist.Add("IsModified"); }
            if (!_column_list.ContainsKey("IsModified")) { _column_list.Add("IsModified", "是否修改"); }
            if (!_list.ContainsKey("IsModified")) { _list.Add("IsModified", new CTableColumn("IsModified", "", "Char", 13)); }
            // Last entry, with ordinal 14. A new parameter added after it would take ordinal 15 to
            // keep the sequence unbroken.
            _propertycollection.Add(new ParaProperty("ImportEventKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("ImportEventKind")) { _arraylist.Add("ImportEventKind"); }
            if (!_column_list.ContainsKey("ImportEventKind")) { _column_list.Add("ImportEventKind", "导入事件类型"); }
            if (!_list.ContainsKey("ImportEventKind")) { _list.Add("ImportEventKind", new CTableColumn("ImportEventKind", "", "Int", 14)); }
        }


        /// <summary>
        /// Returns a new object on every call, so values set on one instance are not seen by
        /// another. Keep a reference if the same parameter values must be used again.
        /// </summary>
        public static CPara_250018 Instance()
        {
            return new CPara_250018();
        }
    }



    /// <summary>
    /// Describes a call that takes a scheme's fields as inputs. It passes IDOut as the one
    /// InputOutput parameter in this file, so a value can go in and come back under that name.
    /// </summary>
    public class CPara_250022 : CParaBase
    {
        private int _EditMode;
        private int _SchemeID;
        private int _BillType;
        /// <summary>
        /// The string fields start as "" rather than null, so SchemeName and the three flags are
        /// never null on an instance whose callers set nothing. The int fields start at 0.
        /// </summary>
        private string _SchemeName = "";
        private string _IsDefault = "";
        private string _IsPublic = "";
        private string _IsPrivate = "";
        /// <summary>
        /// Backs the InputOutput parameter. Whatever the caller sets is sent with the call, and the
        /// same name is registered for the value that comes back.
        /// </summary>
        private int _IDOut;
        private int _NewType;

        public int EditMode { get { return _EditMode; } set { _EditMode = value; } }
        public int SchemeID { get { return _SchemeID; } set { _SchemeID = value; } }
        public int BillType { get { return _BillType; } set { _BillType = value; } }
        public string SchemeName { get { return _SchemeName; } set { _SchemeName = value; } }
        public string IsDefault { get { return _IsDefault; } set { _IsDefault = value; } }
        public string IsPublic { get { return _IsPublic; } set { _IsPublic = value; } }
        public string IsPrivate { get { return _IsPrivate; } set { _IsPrivate = value; } }
        public int IDOut { get { return _IDOut; } set { _IDOut = value; } }
        public int NewType { get { return _NewType; } set { _NewType = value; } }


        /// <summary>
        /// Nine parameters are registered in the same order as the fields above, with ordinals 1 to
        /// 9. Every one has a matching C# property.
        /// </summary>
        private CPara_250022()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // EditMode, SchemeID and BillType use their own names as captions, while the remaining
            // parameters use Chinese caption text.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
            _propertycollection.Add(new ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SchemeID")) { _arraylist.Add("SchemeID"); }
            if (!_column_list.ContainsKey("SchemeID")) { _column_list.Add("SchemeID", "SchemeID"); }
            if (!_list.ContainsKey("SchemeID")) { _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("BillType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillType")) { _arraylist.Add("BillType"); }
            if (!_column_list.ContainsKey("BillType")) { _column_list.Add("BillType", "BillType"); }
            if (!_list.ContainsKey("BillType")) { _list.Add("BillType", new CTableColumn("BillType", "", "Int", 3)); }
            _propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SchemeName")) { _arraylist.Add("SchemeName"); }
            if (!_column_list.ContainsKey("SchemeName")) { _column_list.Add("SchemeName", "方案名称"); }
            if (!_list.ContainsKey("SchemeName")) { _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 4)); }
            _propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsDefault")) { _arraylist.Add("IsDefault"); }
            if (!_column_list.ContainsKey("IsDefault")) { _column_list.Add("IsDefault", "是否默认"); }
            if (!_list.ContainsKey("IsDefault")) { _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 5)); }
            _propertycollection.Add(new ParaProperty("IsPublic", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsPublic")) { _arraylist.Add("IsPublic"); }
            if (!_column_list.ContainsKey("IsPublic")) { _column_list.Add("IsPublic", "是否公用"); }
            if (!_list.ContainsKey("IsPublic")) { _list.Add("IsPublic", new CTableColumn("IsPublic", "", "Char", 6)); }
            _propertycollection.Add(new ParaProperty("IsPrivate", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("IsPrivate")) { _arraylist.Add("IsPrivate"); }
            if (!_column_list.ContainsKey("IsPrivate")) { _column_list.Add("IsPrivate", "是否私有方案"); }
            if (!_list.ContainsKey("IsPrivate")) { _list.Add("IsPrivate", new CTableColumn("IsPrivate", "", "Char", 7)); }
            // The only InputOutput entry in this file. Every other parameter of this class is
            // Input.
            _propertycollection.Add(new ParaProperty("IDOut", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("IDOut")) { _arraylist.Add("IDOut"); }
            // The caption for IDOut is the text "SchemeID". A display keyed by caption therefore
            // shows it under the same heading as the SchemeID input registered at ordinal 2.
            if (!_column_list.ContainsKey("IDOut")) { _column_list.Add("IDOut", "SchemeID"); }
            if (!_list.ContainsKey("IDOut")) { _list.Add("IDOut", new CTableColumn("IDOut", "", "Int", 8)); }
            // Registered last, with ordinal 9, after IDOut, even though NewType is an Input.
            _propertycollection.Add(new ParaProperty("NewType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("NewType")) { _arraylist.Add("NewType"); }
            if (!_column_list.ContainsKey("NewType")) { _column_list.Add("NewType", "是否配件"); }
            if (!_list.ContainsKey("NewType")) { _list.Add("NewType", new CTableColumn("NewType", "", "Int", 9)); }
        }


        /// <summary>
        /// Builds a fresh object per call, as in the other classes, with all nine fields at their
        /// defaults until set.
        /// </summary>
        public static CPara_250022 Instance()
        {
            return new CPara_250022();
        }
    }



    /// <summary>
    /// Describes a call that reads one scheme. SchemeID is the only Input. BillType, SchemeName,
    /// IsDefault and IsPublic come back as ReturnValue entries with the same SQL types and captions
    /// they have as inputs in CPara_250022. EditMode, IsPrivate, IDOut and NewType are not listed
    /// here.
    /// </summary>
    public class CPara_250023 : CParaBase
    {
        private int _SchemeID;

        public int SchemeID { get { return _SchemeID; } set { _SchemeID = value; } }


        /// <summary>
        /// Five parameters are registered with ordinals 1 to 5. Only the first one has a C#
        /// property.
        /// </summary>
        private CPara_250023()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // SchemeID is the key the caller must set before use; an unset instance sends 0.
            _propertycollection.Add(new ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SchemeID")) { _arraylist.Add("SchemeID"); }
            if (!_column_list.ContainsKey("SchemeID")) { _column_list.Add("SchemeID", "SchemeID"); }
            if (!_list.ContainsKey("SchemeID")) { _list.Add("SchemeID", new CTableColumn("SchemeID", "", "Int", 1)); }
            // Every entry from here on is ReturnValue, so its value cannot be assigned through a
            // property of this class.
            _propertycollection.Add(new ParaProperty("BillType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("BillType")) { _arraylist.Add("BillType"); }
            if (!_column_list.ContainsKey("BillType")) { _column_list.Add("BillType", "BillType"); }
            if (!_list.ContainsKey("BillType")) { _list.Add("BillType", new CTableColumn("BillType", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("SchemeName")) { _arraylist.Add("SchemeName"); }
            if (!_column_list.ContainsKey("SchemeName")) { _column_list.Add("SchemeName", "方案名称"); }
            if (!_list.ContainsKey("SchemeName")) { _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 3)); }
            _propertycollection.Add(new ParaProperty("IsDefault", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsDefault")) { _arraylist.Add("IsDefault"); }
            if (!_column_list.ContainsKey("IsDefault")) { _column_list.Add("IsDefault", "是否默认"); }
            if (!_list.ContainsKey("IsDefault")) { _list.Add("IsDefault", new CTableColumn("IsDefault", "", "Char", 4)); }
            _propertycollection.Add(new ParaProperty("IsPublic", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("IsPublic")) { _arraylist.Add("IsPublic"); }
            if (!_column_list.ContainsKey("IsPublic")) { _column_list.Add("IsPublic", "是否公用"); }
            if (!_list.ContainsKey("IsPublic")) { _list.Add("IsPublic", new CTableColumn("IsPublic", "", "Char", 5)); }
        }


        /// <summary>
        /// Each call yields a separate object, so concurrent lookups for different schemes do not
        /// share a SchemeID value.
        /// </summary>
        public static CPara_250023 Instance()
        {
            return new CPara_250023();
        }
    }
}
