/*
 * Describes database call parameters and builds queries over two views, all on base classes from
 * EvlaRa.DataLib. Each CPara constructor records every parameter four ways in inherited
 * collections: a ParaProperty with direction and SqlDbType, an ordered name list, a caption map
 * and a CTableColumn map. The CQueryPara classes take shown columns and where conditions through
 * Add. Query then reads them back via ParaDescription, concatenates SQL over vReportinfo2 or
 * vTables, and hands the text or its pieces to CSqlServerDataQueryAcess.Instance().Run. Instance
 * returns a fresh object on each call, so registrations never carry over between instances.
 */
#pragma warning disable

namespace PelteVio.Report {
    /// <summary>
    /// Parameter set with two Input integers exposed as properties, CatalogID and SchemeID. It also
    /// has two ReturnValue entries, RptID and CustID, which are registered by name only and have no
    /// backing field on this class.
    /// </summary>
    public class CPara_4034 : EvlaRa.DataLib.CParaBase {
        private int _CatalogID;

        private int _SchemeID;

        public int CatalogID {
            get {
                return _CatalogID;
            }
            set {
                _CatalogID = value;
            }
        }

        public int SchemeID {
            get {
                return _SchemeID;
            }
            set {
                _SchemeID = value;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to create one. Every construction builds new
        /// Hashtables and a new ArrayList, so the Contains guards below only matter if a name were
        /// listed twice in this constructor.
        /// </summary>
        private CPara_4034() {
            // The parameters below are added to _propertycollection in the order they are
            // declared.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // Adding a parameter means repeating all four registrations with the same name. The
            // ordinal in each CTableColumn is written by hand, not derived from list position.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CatalogID"))
                _arraylist.Add("CatalogID");
            if (!_column_list.ContainsKey("CatalogID"))
                _column_list.Add("CatalogID", "报表目录ID");
            if (!_list.ContainsKey("CatalogID"))
                _list.Add("CatalogID", new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 1));


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SchemeID"))
                _arraylist.Add("SchemeID");
            if (!_column_list.ContainsKey("SchemeID"))
                _column_list.Add("SchemeID", "方案ID");
            if (!_list.ContainsKey("SchemeID"))
                _list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 2));


            // ParameterDirection.ReturnValue marks RptID as a result rather than an input, and
            // this class declares no property to hold it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RptID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("RptID"))
                _arraylist.Add("RptID");
            if (!_column_list.ContainsKey("RptID"))
                _column_list.Add("RptID", "模板ID");
            if (!_list.ContainsKey("RptID"))
                _list.Add("RptID", new EvlaRa.DataLib.CTableColumn("RptID", "", "Int", 3));


            // CustID is a second ReturnValue entry, with the next ordinal, 4.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if (!_list.ContainsKey("CustID"))
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 4));


        }
        /// <summary>
        /// Returns a new, independently populated object on every call rather than a cached one.
        /// </summary>
        public static CPara_4034 Instance() {
            return new CPara_4034();
        }
    }
}

namespace PelteVio.Report {
    /// <summary>
    /// Parameter set with CatalogID and BillIDs as inputs, BillID and CustID as ReturnValue
    /// entries, and Error as InputOutput. Only CatalogID, BillIDs and Error have properties here.
    /// </summary>
    public class CPara_4035 : EvlaRa.DataLib.CParaBase {
        private int _CatalogID;

        /// <summary>
        /// Starts as an empty string rather than null, so reading BillIDs before setting it yields
        /// "".
        /// </summary>
        private string _BillIDs = "";

        /// <summary>
        /// Error also defaults to "". The parameter of the same name is registered below with
        /// InputOutput direction.
        /// </summary>
        private string _Error = "";

        public int CatalogID {
            get {
                return _CatalogID;
            }
            set {
                _CatalogID = value;
            }
        }

        public string BillIDs {
            get {
                return _BillIDs;
            }
            set {
                _BillIDs = value;
            }
        }

        public string Error {
            get {
                return _Error;
            }
            set {
                _Error = value;
            }
        }

        private CPara_4035() {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            // CatalogID here gets a caption different from the one in CPara_4034, since each class
            // fills its own _column_list.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CatalogID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CatalogID"))
                _arraylist.Add("CatalogID");
            if (!_column_list.ContainsKey("CatalogID"))
                _column_list.Add("CatalogID", "打印目录ID");
            if (!_list.ContainsKey("CatalogID"))
                _list.Add("CatalogID", new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 2));


            // BillIDs is a VarChar input, held as one string rather than a list of integers. Its
            // caption is the same text given to BillID below.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillIDs", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BillIDs"))
                _arraylist.Add("BillIDs");
            if (!_column_list.ContainsKey("BillIDs"))
                _column_list.Add("BillIDs", "单据ID");
            if (!_list.ContainsKey("BillIDs"))
                _list.Add("BillIDs", new EvlaRa.DataLib.CTableColumn("BillIDs", "", "VarChar", 3));


            // BillID differs from BillIDs by one letter and is an Int ReturnValue entry; the two
            // names are distinct keys in every collection.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BillID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
                _arraylist.Add("BillID");
            if (!_column_list.ContainsKey("BillID"))
                _column_list.Add("BillID", "单据ID");
            if (!_list.ContainsKey("BillID"))
                _list.Add("BillID", new EvlaRa.DataLib.CTableColumn("BillID", "", "Int", 4));


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if (!_list.ContainsKey("CustID"))
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 5));


            // Error is registered as InputOutput with VarChar type, the only entry in the file
            // that is neither Input nor ReturnValue.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Error", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Error"))
                _arraylist.Add("Error");
            if (!_column_list.ContainsKey("Error"))
                _column_list.Add("Error", "错误");
            if (!_list.ContainsKey("Error"))
                _list.Add("Error", new EvlaRa.DataLib.CTableColumn("Error", "", "VarChar", 5));


        }
        public static CPara_4035 Instance() {
            return new CPara_4035();
        }
    }
}

namespace PelteVio.Report {
    /// <summary>
    /// Parameter set with exactly two Int inputs, oldpurtempid and newpurtempid, both exposed as
    /// properties, and no output entries.
    /// </summary>
    public class CPara_4037 : EvlaRa.DataLib.CParaBase {
        private int _oldpurtempid;

        private int _newpurtempid;

        public int oldpurtempid {
            get {
                return _oldpurtempid;
            }
            set {
                _oldpurtempid = value;
            }
        }

        public int newpurtempid {
            get {
                return _newpurtempid;
            }
            set {
                _newpurtempid = value;
            }
        }

        /// <summary>
        /// Uses the same four-way registration as the other CPara classes, with ordinals 1 and 2.
        /// </summary>
        private CPara_4037() {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();

            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("oldpurtempid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("oldpurtempid"))
                _arraylist.Add("oldpurtempid");
            if (!_column_list.ContainsKey("oldpurtempid"))
                _column_list.Add("oldpurtempid", "原权限模板id");
            if (!_list.ContainsKey("oldpurtempid"))
                _list.Add("oldpurtempid", new EvlaRa.DataLib.CTableColumn("oldpurtempid", "", "Int", 1));


            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("newpurtempid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("newpurtempid"))
                _arraylist.Add("newpurtempid");
            if (!_column_list.ContainsKey("newpurtempid"))
                _column_list.Add("newpurtempid", "新权限模板id");
            if (!_list.ContainsKey("newpurtempid"))
                _list.Add("newpurtempid", new EvlaRa.DataLib.CTableColumn("newpurtempid", "", "Int", 2));


        }
        public static CPara_4037 Instance() {
            return new CPara_4037();
        }
    }
}

namespace PelteVio.Report {
    /// <summary>
    /// Query builder over the view vReportinfo2. Its static properties hand out column descriptors
    /// for Add, and the constructor records the same thirteen columns with captions.
    /// </summary>
    public class CQueryPara_4010 : EvlaRa.DataLib.CQueryParaBase {
        /// <summary>
        /// Each getter builds a new CTableColumn on every read, so callers get separate objects
        /// with equal contents. Pass them to Add to pick shown columns or conditions.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ReportID { get { return new EvlaRa.DataLib.CTableColumn("ReportID", "", "Int", 1); } }

        public static EvlaRa.DataLib.CTableColumn ReportType { get { return new EvlaRa.DataLib.CTableColumn("ReportType", "", "Char", 2); } }

        public static EvlaRa.DataLib.CTableColumn ReportName { get { return new EvlaRa.DataLib.CTableColumn("ReportName", "", "VarChar", 3); } }

        public static EvlaRa.DataLib.CTableColumn CatalogID { get { return new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 4); } }

        /// <summary>
        /// ModuleID is described with the type name Image, not Int.
        /// </summary>
        public static EvlaRa.DataLib.CTableColumn ModuleID { get { return new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Image", 5); } }

        public static EvlaRa.DataLib.CTableColumn Version { get { return new EvlaRa.DataLib.CTableColumn("Version", "", "Int", 7); } }

        public static EvlaRa.DataLib.CTableColumn Password { get { return new EvlaRa.DataLib.CTableColumn("Password", "", "VarChar", 7); } }

        public static EvlaRa.DataLib.CTableColumn Filter { get { return new EvlaRa.DataLib.CTableColumn("Filter", "", "VarChar", 8); } }

        public static EvlaRa.DataLib.CTableColumn OpCode { get { return new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 10); } }

        public static EvlaRa.DataLib.CTableColumn CreateTime { get { return new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 11); } }

        public static EvlaRa.DataLib.CTableColumn EditTime { get { return new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 12); } }

        public static EvlaRa.DataLib.CTableColumn Status { get { return new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13); } }

        public static EvlaRa.DataLib.CTableColumn Guid { get { return new EvlaRa.DataLib.CTableColumn("Guid", "", "VarChar", 13); } }

        /// <summary>
        /// There are no Contains guards here. Hashtable.Add throws ArgumentException on a duplicate
        /// key, so each column name in this constructor must stay unique.
        /// </summary>
        private CQueryPara_4010() {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _viewname records the view name, but both Query paths below write vReportinfo2 as
            // literals in three more places, so renaming the view means changing all of them.
            _viewname = "vReportinfo2";


            _arraylist.Add("ReportID");
            _column_list.Add("ReportID", "模板ID");
            _list.Add("ReportID", new EvlaRa.DataLib.CTableColumn("ReportID", "", "Int", 1));


            _arraylist.Add("ReportType");
            _column_list.Add("ReportType", "报表类型");
            _list.Add("ReportType", new EvlaRa.DataLib.CTableColumn("ReportType", "", "Char", 2));


            _arraylist.Add("ReportName");
            _column_list.Add("ReportName", "报表名称");
            _list.Add("ReportName", new EvlaRa.DataLib.CTableColumn("ReportName", "", "VarChar", 3));


            _arraylist.Add("CatalogID");
            _column_list.Add("CatalogID", "目录ID");
            _list.Add("CatalogID", new EvlaRa.DataLib.CTableColumn("CatalogID", "", "Int", 4));


            _arraylist.Add("ModuleID");
            _column_list.Add("ModuleID", "模块ID");
            _list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "", "Image", 5));


            _arraylist.Add("Version");
            _column_list.Add("Version", "版本号");
            _list.Add("Version", new EvlaRa.DataLib.CTableColumn("Version", "", "Int", 7));


            _arraylist.Add("Password");
            _column_list.Add("Password", "访问密码");
            _list.Add("Password", new EvlaRa.DataLib.CTableColumn("Password", "", "VarChar", 7));


            _arraylist.Add("Filter");
            _column_list.Add("Filter", "过滤条件");
            _list.Add("Filter", new EvlaRa.DataLib.CTableColumn("Filter", "", "VarChar", 8));


            _arraylist.Add("OpCode");
            _column_list.Add("OpCode", "操作人");
            _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 10));


            _arraylist.Add("CreateTime");
            _column_list.Add("CreateTime", "建档时间");
            _list.Add("CreateTime", new EvlaRa.DataLib.CTableColumn("CreateTime", "", "DateTime", 11));


            _arraylist.Add("EditTime");
            _column_list.Add("EditTime", "编辑时间");
            _list.Add("EditTime", new EvlaRa.DataLib.CTableColumn("EditTime", "", "DateTime", 12));


            _arraylist.Add("Status");
            _column_list.Add("Status", "状态");
            _list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 13));


            _arraylist.Add("Guid");
            // Guid is the one column registered with an empty caption.
            _column_list.Add("Guid", "");
            _list.Add("Guid", new EvlaRa.DataLib.CTableColumn("Guid", "", "VarChar", 13));


        }
        public static CQueryPara_4010 Instance() {
            return new CQueryPara_4010();
        }

        /// <summary>
        /// Registers a where condition made of a column, raw value text and a comparison. Query
        /// emits it as name, operator, value with no quoting, so string values must already carry
        /// their own quotes.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        /// <summary>
        /// Same as above but takes the operation as an int. C# allows casting any int to
        /// OperationMark, including values with no named member, and no range check is made here.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, ((EvlaRa.DataLib.OperationMark)(v_operation))));
        }

        /// <summary>
        /// Registers a shown column with a display alias, which Query emits as name as alias.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        /// <summary>
        /// Registers a shown column without an explicit alias. Query uses whatever
        /// CQueryShowPara.Instance stores as ShowColumName.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Creates a connection from the current environment's connection string and delegates to
        /// the overload below. The using block disposes the connection once that call returns its
        /// DataTable.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort) {
            using (System.Data.SqlClient.SqlConnection a = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_sort, a);
            }
        }

        /// <summary>
        /// Builds one SQL string: the select list, from vReportinfo2, an optional where clause,
        /// then v_sort appended after a space exactly as given. v_sort must therefore be a full
        /// clause such as order by ReportID, or empty.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            System.Text.StringBuilder tmpsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            // With no shown columns registered, the query selects every column with *.
            if ((_showkeys.Length > 0)) {
                tmpsql.Append("select ");
 
                // Each shown column becomes name as alias followed by a comma, in the order
                // ParaDescription.ShowKeys returns them.
                for (int _InnerInt = 0; (_InnerInt < _showkeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_InnerInt]);
                    tmpsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                // Drops the comma after the last column. This is only reached when at least one
                // column was added, so the builder is never empty here.
                tmpsql.Remove((tmpsql.Length - 1), 1);
                // with (nolock) is the SQL Server NOLOCK table hint, which lets the read proceed
                // without taking shared locks.
                tmpsql.Append(" from vReportinfo2 with (nolock) ");
            }
            else {
                tmpsql.Append("select * from vReportinfo2 with (nolock) ");
            }
            if ((_wherekeys.Length > 0)) {
                wheresql.Append(" where ");
                
                // Every condition is followed by " and ". For example, one condition on CatalogID
                // with value 5 gives " where CatalogID <op> 5 and ". The Remove below strips the
                // last four characters, "and ", leaving " where CatalogID <op> 5 ".
                for (int _InnerInt = 0; (_InnerInt < _wherekeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_InnerInt]);
                    wheresql.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue+" and ");
                }
                wheresql.Remove((wheresql.Length - 4), 4);
            }
            // OtherWhere is a raw condition added verbatim. It is joined with and when generated
            // conditions exist; otherwise it opens the where clause itself.
            if (OtherWhere.Trim() != "") {
                if (wheresql.Length > 0)
                    wheresql.Append(" and " + OtherWhere);
                else
                    wheresql.Append(" where " + OtherWhere);
            }
            // For example, with ReportID shown as ID, no conditions, no OtherWhere and v_sort
            // "order by ReportID", the text is "select ReportID as ID from vReportinfo2 with
            // (nolock)  order by ReportID", with two spaces before order.
            System.Data.DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(((tmpsql.ToString() + wheresql.ToString()) + (" " + v_sort)), v_connection);
            return _table;
        }

        /// <summary>
        /// Paged variant that opens and disposes its own connection. o_allrecord_cnt is assigned
        /// first because an out parameter must be set before any return path.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection a = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, a);
            }
        }

        /// <summary>
        /// Unlike the overload above, this does not assemble a statement. It passes the view name,
        /// where text, select list, sort, page size, page index and connection to Run, and passes
        /// o_allrecord_cnt by ref, so its final value is what Run leaves in it, starting from 0.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection) {
            o_allrecord_cnt = 0;
            // Here v_sort is a bare sort expression. With desc, "ReportID" becomes "ReportID
            // desc"; any direction other than none or desc appends " asc"; none leaves it
            // unchanged.
            if (!(v_orderdirection == EvlaRa.DataLib.OrderDirection.none)) {

                if ((v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)) {
                    v_sort += " desc";
                }
                else {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder _show = new System.Text.StringBuilder();
            System.Text.StringBuilder _where = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if ((_showkeys.Length > 0)) {
                for (int _InnerInt = 0; (_InnerInt < _showkeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_InnerInt]);
                    _show.Append((_showpara.ColumName.Name + (" as " + (_showpara.ShowColumName + ","))));
                }
                _show.Remove((_show.Length - 1), 1);
            }
            else {
                // The select list is passed as text, and is * when nothing was registered.
                _show.Append("*");
            }
            // Conditions are built as in the unpaged Query but without the leading where keyword,
            // since Run receives the condition text as its own argument.
            if ((_wherekeys.Length > 0)) {
                for (int _InnerInt = 0; (_InnerInt < _wherekeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_InnerInt]);
                    _where.Append((_wherepara.ColumName.Name + (" " + (EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + (" " + (_wherepara.ColumValue + " and "))))));
                }
                _where.Remove((_where.Length - 4), 4);
            }
            // Without generated conditions, OtherWhere alone becomes the condition text, with no
            // where prefix.
            if (OtherWhere.Trim() != "") {
                if (_where.Length > 0)
                    _where.Append(" and " + OtherWhere);
                else
                    _where.Append(OtherWhere);
            }
            System.Data.DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vReportinfo2", _where.ToString(), _show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _table;
        }
    }
}

namespace PelteVio.Report {
    /// <summary>
    /// Query builder over the view vTables with the same Add and Query logic as CQueryPara_4010. It
    /// declares no static column descriptors and registers no columns, so its name, caption and
    /// column maps stay empty and callers supply CTableColumn objects themselves.
    /// </summary>
    public class CQueryPara_4014 : EvlaRa.DataLib.CQueryParaBase {
        private CQueryPara_4014() {
            _propertycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();

            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The view name vTables is also written as a literal in each Query below, so keep them
            // in step.
            _viewname = "vTables";
        }
        public static CQueryPara_4014 Instance() {
            return new CQueryPara_4014();
        }

        /// <summary>
        /// Registers a where condition. Values go into the SQL text unquoted, as in
        /// CQueryPara_4010.
        /// </summary>
        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, EvlaRa.DataLib.OperationMark v_operation) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, v_operation));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_columnvalue, int v_operation) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryWherePara.Instance(v_columnname, v_columnvalue, ((EvlaRa.DataLib.OperationMark)(v_operation))));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname, string v_showcolumname) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname, v_showcolumname));
        }

        public override void Add(EvlaRa.DataLib.CTableColumn v_columnname) {
            _propertycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(v_columnname));
        }

        /// <summary>
        /// Opens its own connection and disposes it after the overload below returns.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort) {
            using (System.Data.SqlClient.SqlConnection a = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_sort, a);
            }
        }

        /// <summary>
        /// Assembles the query the same way as CQueryPara_4010.Query: select list or *, from
        /// vTables with (nolock), where conditions joined with and, then OtherWhere, then v_sort
        /// verbatim after a space.
        /// </summary>
        public override System.Data.DataTable Query(string v_sort, System.Data.SqlClient.SqlConnection v_connection) {
            System.Text.StringBuilder tmpsql = new System.Text.StringBuilder();
            System.Text.StringBuilder wheresql = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if ((_showkeys.Length > 0)) {
                tmpsql.Append("select ");
 
                for (int _InnerInt = 0; (_InnerInt < _showkeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_InnerInt]);
                    tmpsql.Append(_showpara.ColumName.Name + " as " + _showpara.ShowColumName + ",");
                }
                tmpsql.Remove((tmpsql.Length - 1), 1);
                tmpsql.Append(" from vTables with (nolock) ");
            }
            else {
                tmpsql.Append("select * from vTables with (nolock) ");
            }
            if ((_wherekeys.Length > 0)) {
                wheresql.Append(" where ");
                
                for (int _InnerInt = 0; (_InnerInt < _wherekeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_InnerInt]);
                    wheresql.Append(_wherepara.ColumName.Name + " " + EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + " " + _wherepara.ColumValue+" and ");
                }
                // Strips the final "and " left by the loop, so a trailing space remains before any
                // OtherWhere or sort text.
                wheresql.Remove((wheresql.Length - 4), 4);
            }
            if (OtherWhere.Trim() != "") {
                if (wheresql.Length > 0)
                    wheresql.Append(" and " + OtherWhere);
                else
                    wheresql.Append(" where " + OtherWhere);
            }
            System.Data.DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(((tmpsql.ToString() + wheresql.ToString()) + (" " + v_sort)), v_connection);
            return _table;
        }

        /// <summary>
        /// Sets the out count to 0, then delegates with a new connection that the using block
        /// disposes.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt) {
            o_allrecord_cnt = 0;
            using (System.Data.SqlClient.SqlConnection a = new System.Data.SqlClient.SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr)) {
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt, a);
            }
        }

        /// <summary>
        /// Appends asc or desc to v_sort unless the direction is none. It then passes the pieces of
        /// the query to Run for vTables, with o_allrecord_cnt by ref.
        /// </summary>
        public override System.Data.DataTable Query(int v_pagesize, int v_pageindex, string v_sort, EvlaRa.DataLib.OrderDirection v_orderdirection, out int o_allrecord_cnt, System.Data.SqlClient.SqlConnection v_connection) {
            o_allrecord_cnt = 0;
            if (!(v_orderdirection == EvlaRa.DataLib.OrderDirection.none)) {

                if ((v_orderdirection == EvlaRa.DataLib.OrderDirection.desc)) {
                    v_sort += " desc";
                }
                else {
                    v_sort += " asc";
                }
            }

            System.Text.StringBuilder _show = new System.Text.StringBuilder();
            System.Text.StringBuilder _where = new System.Text.StringBuilder();
            string[] _showkeys = ParaDescription.ShowKeys;
            string[] _wherekeys = ParaDescription.WhereKeys;
            if ((_showkeys.Length > 0)) {
                for (int _InnerInt = 0; (_InnerInt < _showkeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryShowPara _showpara = ParaDescription.GetShowPara(_showkeys[_InnerInt]);
                    _show.Append((_showpara.ColumName.Name + (" as " + (_showpara.ShowColumName + ","))));
                }
                _show.Remove((_show.Length - 1), 1);
            }
            else {
                _show.Append("*");
            }
            if ((_wherekeys.Length > 0)) {
                for (int _InnerInt = 0; (_InnerInt < _wherekeys.Length); _InnerInt++) {
                    EvlaRa.DataLib.CQueryWherePara _wherepara = ParaDescription.GetWherePara(_wherekeys[_InnerInt]);
                    _where.Append((_wherepara.ColumName.Name + (" " + (EvlaRa.DataLib.ConvertClass.ConvertOperationMark(_wherepara.Operation) + (" " + (_wherepara.ColumValue + " and "))))));
                }
                _where.Remove((_where.Length - 4), 4);
            }
            if (OtherWhere.Trim() != "") {
                if (_where.Length > 0)
                    _where.Append(" and " + OtherWhere);
                else
                    _where.Append(OtherWhere);
            }
            // The condition text has no where prefix, and the select list is * when no columns
            // were registered.
            System.Data.DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vTables", _where.ToString(), _show.ToString(), v_sort, v_pagesize, v_pageindex, v_connection, ref o_allrecord_cnt);
            return _table;
        }
    }
}
