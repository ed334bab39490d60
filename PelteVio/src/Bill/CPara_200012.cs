/*
 * Describes the parameter set for one data operation on bills: eleven named parameters, each
 * registered with a direction, an SQL type, a caption and a column descriptor. Callers get an
 * object from Instance(), which runs the private constructor and fills the inherited collections
 * in a fixed order. The six properties then hold values for the six parameters that have backing
 * fields. Three parameters are also registered as query/display entries tied to the DictCompany
 * and DictBankAcco tables. The five ReturnValue parameters have no property in this class.
 */
namespace PelteVio.Bill {
    using System;
    using EvlaRa.DataLib;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// The five collections filled below (_propertycollection, _qurycollection, _list,
    /// _column_list, _arraylist) are not declared here, so they come from CParaBase; this class
    /// only supplies their contents.
    /// </summary>
    public class CPara_200012 : EvlaRa.DataLib.CParaBase {
        /// <summary>
        /// 操作类型 
        /// </summary>
        private System.Int32 _EditMode;
        /// <summary>
        /// Plain pass-through with no validation. An unassigned value reads as 0, the Int32
        /// default, and is paired with the EditMode parameter registered with Input direction.
        /// </summary>
        public System.Int32 EditMode {
            get {
                return _EditMode;
            }
            set {
                _EditMode = value;
            }
        }
        /// <summary>
        /// 关联号ID 
        /// </summary>
        private System.Int32 _LinkID;
        /// <summary>
        /// LinkID is the only parameter registered as InputOutput, so it is sent with the call and
        /// can carry a value back. The property itself only stores what was last assigned.
        /// </summary>
        public System.Int32 LinkID {
            get {
                return _LinkID;
            }
            set {
                _LinkID = value;
            }
        }
        /// <summary>
        /// 单证ID 
        /// </summary>
        private System.Int32 _BillID;
        /// <summary>
        /// Like the other Int properties, this accepts any Int32, including 0 and negatives,
        /// without checks.
        /// </summary>
        public System.Int32 BillID {
            get {
                return _BillID;
            }
            set {
                _BillID = value;
            }
        }
        /// <summary>
        /// 单证类型 
        /// </summary>
        private System.String _BillType = "";
        /// <summary>
        /// _BillType starts as an empty string rather than null. The setter still accepts null,
        /// since it assigns without checking.
        /// </summary>
        public System.String BillType {
            get {
                return _BillType;
            }
            set {
                _BillType = value;
            }
        }
        /// <summary>
        /// 公司ID 
        /// </summary>
        private System.Int32 _CompanyID;
        /// <summary>
        /// Unlike EditMode, LinkID, BillID and BankID, CompanyID is also linked to DictCompany
        /// through the query collection in the constructor.
        /// </summary>
        public System.Int32 CompanyID {
            get {
                return _CompanyID;
            }
            set {
                _CompanyID = value;
            }
        }
        /// <summary>
        /// 相关银行帐号ID 
        /// </summary>
        private System.Int32 _BankID;
        public System.Int32 BankID {
            get {
                return _BankID;
            }
            set {
                _BankID = value;
            }
        }
        /// <summary>
        /// The constructor is private, so objects come only from Instance(). Each parameter goes
        /// through the same steps: it adds a ParaProperty with its direction and SqlDbType, records
        /// the name in _arraylist (keeping registration order), stores its caption in _column_list,
        /// and puts a CTableColumn in _list keyed by name. The last CTableColumn argument rises
        /// from 1 (EditMode) to 11 (BankAcco) in the same order in which names enter _arraylist.
        /// </summary>
        private CPara_200012() {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // These three collections are created new here, so the Contains and ContainsKey guards
            // below only see names added earlier in this same constructor.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The guards matter most for the Hashtables, because Hashtable.Add throws
            // ArgumentException on an existing key, while ArrayList.Add would keep a duplicate.
            // The _propertycollection.Add call just above has no such guard.
            if (!_arraylist.Contains("EditMode")) // 为了避免重复添加
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode")) {
                _column_list.Add("EditMode", "操作类型"); // 添加参数的标题
            }
            if (!_list.ContainsKey("EditMode")) {
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1)); // 与数据库TableColumn字段对应，方便取得EditMode的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("LinkID")) // 为了避免重复添加
            {
                _arraylist.Add("LinkID");
            }
            if (!_column_list.ContainsKey("LinkID")) {
                _column_list.Add("LinkID", "关联号ID"); // 添加参数的标题
            }
            if (!_list.ContainsKey("LinkID")) {
                _list.Add("LinkID", new EvlaRa.DataLib.CTableColumn("LinkID", "", "Int", 2)); // 与数据库TableColumn字段对应，方便取得LinkID的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) // 为了避免重复添加
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID")) {
                _column_list.Add("BillID", "单证ID"); // 添加参数的标题
            }
            if (!_list.ContainsKey("BillID")) {
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 3)); // 与数据库TableColumn字段对应，方便取得BillID的值
            }
            // BillType is the only Char-typed parameter, and its column type string "Char" matches
            // its SqlDbType.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("BillType")) // 为了避免重复添加
            {
                _arraylist.Add("BillType");
            }
            if (!_column_list.ContainsKey("BillType")) {
                _column_list.Add("BillType", "单证类型"); // 添加参数的标题
            }
            if (!_list.ContainsKey("BillType")) {
                _list.Add("BillType", new EvlaRa.DataLib.CTableColumn("BillType", "", "Char", 4)); // 与数据库TableColumn字段对应，方便取得BillType的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 5)));
            if (!_arraylist.Contains("CompanyID")) // 为了避免重复添加
            {
                _arraylist.Add("CompanyID");
            }
            if (!_column_list.ContainsKey("CompanyID")) {
                _column_list.Add("CompanyID", "公司ID"); // 添加参数的标题
            }
            if (!_list.ContainsKey("CompanyID")) {
                _list.Add("CompanyID", new EvlaRa.DataLib.CTableColumn("CompanyID", "DictCompany", "Int", 5)); // 与数据库TableColumn字段对应，方便取得CompanyID的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BankID")) // 为了避免重复添加
            {
                _arraylist.Add("BankID");
            }
            if (!_column_list.ContainsKey("BankID")) {
                _column_list.Add("BankID", "相关银行帐号ID"); // 添加参数的标题
            }
            if (!_list.ContainsKey("BankID")) {
                _list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "", "Int", 6)); // 与数据库TableColumn字段对应，方便取得BankID的值
            }
            // From TaxCode onward, the five parameters use ReturnValue direction and have no
            // backing field or property, so nothing in this class assigns them. Their metadata
            // still goes into _arraylist, _column_list and _list like the others.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TaxCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TaxCode")) // 为了避免重复添加
            {
                _arraylist.Add("TaxCode");
            }
            if (!_column_list.ContainsKey("TaxCode")) {
                _column_list.Add("TaxCode", "税务登记证号"); // 添加参数的标题
            }
            if (!_list.ContainsKey("TaxCode")) {
                _list.Add("TaxCode", new EvlaRa.DataLib.CTableColumn("TaxCode", "", "VarChar", 7)); // 与数据库TableColumn字段对应，方便取得TaxCode的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Address", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Address")) // 为了避免重复添加
            {
                _arraylist.Add("Address");
            }
            if (!_column_list.ContainsKey("Address")) {
                _column_list.Add("Address", "地址"); // 添加参数的标题
            }
            if (!_list.ContainsKey("Address")) {
                _list.Add("Address", new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 8)); // 与数据库TableColumn字段对应，方便取得Address的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Tel", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Tel")) // 为了避免重复添加
            {
                _arraylist.Add("Tel");
            }
            if (!_column_list.ContainsKey("Tel")) {
                _column_list.Add("Tel", "电话"); // 添加参数的标题
            }
            if (!_list.ContainsKey("Tel")) {
                _list.Add("Tel", new EvlaRa.DataLib.CTableColumn("Tel", "", "VarChar", 9)); // 与数据库TableColumn字段对应，方便取得Tel的值
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            // BankName and BankAcco, like CompanyID, also go into the query collection, both
            // pointing to DictBankAcco with positions 10 and 11.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankName", "DictBankAcco", "VarChar", 10)));
            if (!_arraylist.Contains("BankName")) // 为了避免重复添加
            {
                _arraylist.Add("BankName");
            }
            if (!_column_list.ContainsKey("BankName")) {
                _column_list.Add("BankName", "银行名称"); // 添加参数的标题
            }
            if (!_list.ContainsKey("BankName")) {
                _list.Add("BankName", new EvlaRa.DataLib.CTableColumn("BankName", "DictBankAcco", "VarChar", 10)); // 与数据库TableColumn字段对应，方便取得BankName的值
            }
            // BankAcco is the last parameter registered, so it ends up last in _arraylist and
            // carries the highest position, 11.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankAcco", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("BankAcco", "DictBankAcco", "VarChar", 11)));
            if (!_arraylist.Contains("BankAcco")) // 为了避免重复添加
            {
                _arraylist.Add("BankAcco");
            }
            if (!_column_list.ContainsKey("BankAcco")) {
                _column_list.Add("BankAcco", "银行帐号"); // 添加参数的标题
            }
            if (!_list.ContainsKey("BankAcco")) {
                _list.Add("BankAcco", new EvlaRa.DataLib.CTableColumn("BankAcco", "DictBankAcco", "VarChar", 11)); // 与数据库TableColumn字段对应，方便取得BankAcco的值
            }
        }
        /// <summary>
        /// Every call builds a new object through the private constructor, so each caller gets its
        /// own populated parameter set and its own property values.
        /// </summary>
        public static CPara_200012 Instance() {
            return new CPara_200012();
        }
    }
}
