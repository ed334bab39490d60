/*
 * Each class in this namespace describes one parameter set on top of EvlaRa.DataLib.CParaBase. A
 * private constructor fills the inherited collections, and the static Instance method is the only
 * way to build one from outside the class. Entries marked Input get a matching C# property, while
 * the other entries are only registered by name, type and caption.
 */
namespace PelteVio.Soon {
    
    /// <summary>
    /// 执行文件迭代ID名:40039
    /// 文件迭代ID名:40039
    /// </summary>
    public class CPara_40039 : EvlaRa.DataLib.CParaBase {
        /// <summary>
        /// Backing value for the single Input entry. It starts as an empty string rather than null,
        /// so a new instance reads "" until a caller sets it.
        /// </summary>
        private string _ApproveStatus = "";

        /// <summary>
        /// The property name must stay spelled exactly like the "ApproveStatus" string keys
        /// registered in the constructor. The compiler does not link the two, so renaming only one
        /// side leaves them out of step.
        /// </summary>
        public string ApproveStatus {
            get {
                return _ApproveStatus;
            }
            set {
                // Stores the value as given, with no check for null or length, although the
                // constructor registers this entry as SqlDbType.Char.
                _ApproveStatus = value;
            }
        }


        /// <summary>
        /// Private, so callers go through Instance. It builds four parallel stores keyed by the
        /// same name: the property collection (name, direction, SqlDbType), _arraylist (names in
        /// registration order), _column_list (name to Chinese caption) and _list (name to
        /// CTableColumn). Every entry below repeats this four-step pattern, so a new entry needs
        /// all four steps with identical spelling of the key.
        /// </summary>
        private CPara_40039() {
            // Both collections come from factory calls on EvlaRa.DataLib types. Whether those
            // calls return shared or new objects is decided there, not in this constructor.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            // These three collections are created fresh on each constructor call. Each object
            // returned by Instance therefore has its own name list, captions and column table.
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // This is the only Input entry in this class. Every later entry is registered with
            // ParameterDirection.ReturnValue and has no C# property here.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ApproveStatus", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            // ArrayList.Contains scans linearly. The check keeps each name once, so the list order
            // equals the order of first registration.
            if (!_arraylist.Contains("ApproveStatus"))
            {
                _arraylist.Add("ApproveStatus");
            }
            // Hashtable.Add throws ArgumentException on a duplicate key. This guard, and the one
            // for _list, stop a repeated name from aborting the constructor.
            if (!_column_list.ContainsKey("ApproveStatus"))
            {
                _column_list.Add("ApproveStatus", "审批状态");
            }
            if (!_list.ContainsKey("ApproveStatus"))
            {
                // The third argument repeats the SqlDbType name from the ParaProperty above as
                // text ("Char" for SqlDbType.Char). When an entry's type changes, both places must
                // change together. The fourth argument rises with registration order and is 1
                // here.
                _list.Add("ApproveStatus", new EvlaRa.DataLib.CTableColumn("ApproveStatus", "", "Char", 1));
            }
            // From here on, the entries are ReturnValue descriptions. ID is SqlDbType.Int, and its
            // CTableColumn type text is "Int" to match.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                // This caption equals the key itself; the surrounding entries use Chinese captions
                // instead.
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
            }
            // The Int entries in this class all pair SqlDbType.Int with the text "Int". Examples
            // are SoonType, TotalNum, PayTypeID, FeeMode, EmailModelID and ReportID.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SoonType"))
            {
                _arraylist.Add("SoonType");
            }
            if (!_column_list.ContainsKey("SoonType"))
            {
                _column_list.Add("SoonType", "收寄方式");
            }
            if (!_list.ContainsKey("SoonType"))
            {
                _list.Add("SoonType", new EvlaRa.DataLib.CTableColumn("SoonType", "", "Int", 3));
            }
            // SoonDate is the only DateTime entry in this class, and its type text is "DateTime"
            // to match.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("SoonDate"))
            {
                _arraylist.Add("SoonDate");
            }
            if (!_column_list.ContainsKey("SoonDate"))
            {
                _column_list.Add("SoonDate", "寄件/收件日期");
            }
            if (!_list.ContainsKey("SoonDate"))
            {
                _list.Add("SoonDate", new EvlaRa.DataLib.CTableColumn("SoonDate", "", "DateTime", 4));
            }
            // The ParaProperty registration is added without a presence check, unlike the three
            // collections that follow it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CompanyName"))
            {
                _arraylist.Add("CompanyName");
            }
            if (!_column_list.ContainsKey("CompanyName"))
            {
                _column_list.Add("CompanyName", "公司名称");
            }
            if (!_list.ContainsKey("CompanyName"))
            {
                _list.Add("CompanyName", new EvlaRa.DataLib.CTableColumn("CompanyName", "", "VarChar", 5));
            }
            // CustName and CompanyName are separate keys with their own captions. Lookups in the
            // default Hashtable compare strings exactly, including case.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
            {
                _arraylist.Add("CustName");
            }
            if (!_column_list.ContainsKey("CustName"))
            {
                _column_list.Add("CustName", "客户名称");
            }
            if (!_list.ContainsKey("CustName"))
            {
                _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 6));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Country", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Country"))
            {
                _arraylist.Add("Country");
            }
            if (!_column_list.ContainsKey("Country"))
            {
                _column_list.Add("Country", "快件送抵/寄出国家");
            }
            if (!_list.ContainsKey("Country"))
            {
                _list.Add("Country", new EvlaRa.DataLib.CTableColumn("Country", "", "VarChar", 7));
            }
            // VarChar entries such as City pass SqlDbType.VarChar with no length, and their
            // CTableColumn carries the text "VarChar".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("City", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("City"))
            {
                _arraylist.Add("City");
            }
            if (!_column_list.ContainsKey("City"))
            {
                _column_list.Add("City", "快件送抵/寄出城市");
            }
            if (!_list.ContainsKey("City"))
            {
                _list.Add("City", new EvlaRa.DataLib.CTableColumn("City", "", "VarChar", 8));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Address", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Address"))
            {
                _arraylist.Add("Address");
            }
            if (!_column_list.ContainsKey("Address"))
            {
                _column_list.Add("Address", "快件地址");
            }
            if (!_list.ContainsKey("Address"))
            {
                _list.Add("Address", new EvlaRa.DataLib.CTableColumn("Address", "", "VarChar", 9));
            }
            // ZipCode is a VarChar like the other address parts around it, so values keep leading
            // zeros as text rather than being stored as numbers.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ZipCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ZipCode"))
            {
                _arraylist.Add("ZipCode");
            }
            if (!_column_list.ContainsKey("ZipCode"))
            {
                _column_list.Add("ZipCode", "收件人/寄件人邮编");
            }
            if (!_list.ContainsKey("ZipCode"))
            {
                _list.Add("ZipCode", new EvlaRa.DataLib.CTableColumn("ZipCode", "", "VarChar", 10));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonCompany", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SoonCompany"))
            {
                _arraylist.Add("SoonCompany");
            }
            if (!_column_list.ContainsKey("SoonCompany"))
            {
                _column_list.Add("SoonCompany", "收件/寄件单位名称");
            }
            if (!_list.ContainsKey("SoonCompany"))
            {
                _list.Add("SoonCompany", new EvlaRa.DataLib.CTableColumn("SoonCompany", "", "VarChar", 11));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkerName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkerName"))
            {
                _arraylist.Add("LinkerName");
            }
            if (!_column_list.ContainsKey("LinkerName"))
            {
                _column_list.Add("LinkerName", "收件人/寄件人");
            }
            if (!_list.ContainsKey("LinkerName"))
            {
                _list.Add("LinkerName", new EvlaRa.DataLib.CTableColumn("LinkerName", "", "VarChar", 12));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TelNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("TelNo"))
            {
                _arraylist.Add("TelNo");
            }
            if (!_column_list.ContainsKey("TelNo"))
            {
                _column_list.Add("TelNo", "收件人/寄件人联系电话");
            }
            if (!_list.ContainsKey("TelNo"))
            {
                _list.Add("TelNo", new EvlaRa.DataLib.CTableColumn("TelNo", "", "VarChar", 13));
            }
            // CompSoonNo and SoonNo at the next entry are distinct keys. A caller reading one must
            // not expect the other's value under a similar name.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompSoonNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CompSoonNo"))
            {
                _arraylist.Add("CompSoonNo");
            }
            if (!_column_list.ContainsKey("CompSoonNo"))
            {
                _column_list.Add("CompSoonNo", "公司快件账号");
            }
            if (!_list.ContainsKey("CompSoonNo"))
            {
                _list.Add("CompSoonNo", new EvlaRa.DataLib.CTableColumn("CompSoonNo", "", "VarChar", 14));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SoonNo"))
            {
                _arraylist.Add("SoonNo");
            }
            if (!_column_list.ContainsKey("SoonNo"))
            {
                _column_list.Add("SoonNo", "客户快件账号");
            }
            if (!_list.ContainsKey("SoonNo"))
            {
                _list.Add("SoonNo", new EvlaRa.DataLib.CTableColumn("SoonNo", "", "VarChar", 15));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonCorpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SoonCorpName"))
            {
                _arraylist.Add("SoonCorpName");
            }
            if (!_column_list.ContainsKey("SoonCorpName"))
            {
                _column_list.Add("SoonCorpName", "快件公司");
            }
            if (!_list.ContainsKey("SoonCorpName"))
            {
                _list.Add("SoonCorpName", new EvlaRa.DataLib.CTableColumn("SoonCorpName", "", "VarChar", 16));
            }
            // SoonBillNo takes the fourth argument 17, one past SoonCorpName, continuing the count
            // without gaps so far.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonBillNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SoonBillNo"))
            {
                _arraylist.Add("SoonBillNo");
            }
            if (!_column_list.ContainsKey("SoonBillNo"))
            {
                _column_list.Add("SoonBillNo", "快件单号");
            }
            if (!_list.ContainsKey("SoonBillNo"))
            {
                _list.Add("SoonBillNo", new EvlaRa.DataLib.CTableColumn("SoonBillNo", "", "VarChar", 17));
            }
            // TotalNum is an Int. Its CTableColumn fourth argument is 18, matching its zero-based
            // position 17 in _arraylist plus one.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if (!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum", "件数");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                _list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "", "Int", 18));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WeightUnit", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("WeightUnit"))
            {
                _arraylist.Add("WeightUnit");
            }
            if (!_column_list.ContainsKey("WeightUnit"))
            {
                _column_list.Add("WeightUnit", "重量单位");
            }
            if (!_list.ContainsKey("WeightUnit"))
            {
                _list.Add("WeightUnit", new EvlaRa.DataLib.CTableColumn("WeightUnit", "", "VarChar", 19));
            }
            // WeightTotal is the first Decimal entry. SqlDbType.Decimal is given here without
            // precision or scale, and the CTableColumn type text is "Decimal".
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("WeightTotal", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("WeightTotal"))
            {
                _arraylist.Add("WeightTotal");
            }
            if (!_column_list.ContainsKey("WeightTotal"))
            {
                _column_list.Add("WeightTotal", "快件重量");
            }
            if (!_list.ContainsKey("WeightTotal"))
            {
                _list.Add("WeightTotal", new EvlaRa.DataLib.CTableColumn("WeightTotal", "", "Decimal", 20));
            }
            // Each unit entry (WeightUnit, BulkUnit) is registered as its own VarChar, separately
            // from the Decimal amount that follows it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BulkUnit", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BulkUnit"))
            {
                _arraylist.Add("BulkUnit");
            }
            if (!_column_list.ContainsKey("BulkUnit"))
            {
                _column_list.Add("BulkUnit", "体积单位");
            }
            if (!_list.ContainsKey("BulkUnit"))
            {
                _list.Add("BulkUnit", new EvlaRa.DataLib.CTableColumn("BulkUnit", "", "VarChar", 21));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BulkTotal", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("BulkTotal"))
            {
                _arraylist.Add("BulkTotal");
            }
            if (!_column_list.ContainsKey("BulkTotal"))
            {
                _column_list.Add("BulkTotal", "快件体积");
            }
            if (!_list.ContainsKey("BulkTotal"))
            {
                _list.Add("BulkTotal", new EvlaRa.DataLib.CTableColumn("BulkTotal", "", "Decimal", 22));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("MoneyName"))
            {
                _arraylist.Add("MoneyName");
            }
            if (!_column_list.ContainsKey("MoneyName"))
            {
                _column_list.Add("MoneyName", "币种");
            }
            if (!_list.ContainsKey("MoneyName"))
            {
                _list.Add("MoneyName", new EvlaRa.DataLib.CTableColumn("MoneyName", "", "VarChar", 23));
            }
            // ExchangeRate is a Decimal. No value in this class combines it with the charge
            // entries; each is registered only as a description.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExchangeRate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("ExchangeRate"))
            {
                _arraylist.Add("ExchangeRate");
            }
            if (!_column_list.ContainsKey("ExchangeRate"))
            {
                _column_list.Add("ExchangeRate", "汇率");
            }
            if (!_list.ContainsKey("ExchangeRate"))
            {
                _list.Add("ExchangeRate", new EvlaRa.DataLib.CTableColumn("ExchangeRate", "", "Decimal", 24));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayTypeID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("PayTypeID"))
            {
                _arraylist.Add("PayTypeID");
            }
            if (!_column_list.ContainsKey("PayTypeID"))
            {
                _column_list.Add("PayTypeID", "付款方式");
            }
            if (!_list.ContainsKey("PayTypeID"))
            {
                _list.Add("PayTypeID", new EvlaRa.DataLib.CTableColumn("PayTypeID", "", "Int", 25));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FeeMode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("FeeMode"))
            {
                _arraylist.Add("FeeMode");
            }
            if (!_column_list.ContainsKey("FeeMode"))
            {
                _column_list.Add("FeeMode", "计费方式");
            }
            if (!_list.ContainsKey("FeeMode"))
            {
                _list.Add("FeeMode", new EvlaRa.DataLib.CTableColumn("FeeMode", "", "Int", 26));
            }
            // SampleCharge and FCSampleCharge at the next entry are separate Decimal keys with
            // separate captions, and the class does not derive one from the other.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SampleCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("SampleCharge"))
            {
                _arraylist.Add("SampleCharge");
            }
            if (!_column_list.ContainsKey("SampleCharge"))
            {
                _column_list.Add("SampleCharge", "样品费用");
            }
            if (!_list.ContainsKey("SampleCharge"))
            {
                _list.Add("SampleCharge", new EvlaRa.DataLib.CTableColumn("SampleCharge", "", "Decimal", 27));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCSampleCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FCSampleCharge"))
            {
                _arraylist.Add("FCSampleCharge");
            }
            if (!_column_list.ContainsKey("FCSampleCharge"))
            {
                _column_list.Add("FCSampleCharge", "外币样品费用");
            }
            if (!_list.ContainsKey("FCSampleCharge"))
            {
                _list.Add("FCSampleCharge", new EvlaRa.DataLib.CTableColumn("FCSampleCharge", "", "Decimal", 28));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MailingCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("MailingCharge"))
            {
                _arraylist.Add("MailingCharge");
            }
            if (!_column_list.ContainsKey("MailingCharge"))
            {
                _column_list.Add("MailingCharge", "邮寄费用");
            }
            if (!_list.ContainsKey("MailingCharge"))
            {
                _list.Add("MailingCharge", new EvlaRa.DataLib.CTableColumn("MailingCharge", "", "Decimal", 29));
            }
            // OtherCharge and FCOtherCharge form the same kind of pair as the sample charges. Both
            // are ReturnValue Decimals with consecutive fourth arguments, 30 and 31.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OtherCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OtherCharge"))
            {
                _arraylist.Add("OtherCharge");
            }
            if (!_column_list.ContainsKey("OtherCharge"))
            {
                _column_list.Add("OtherCharge", "其它费用");
            }
            if (!_list.ContainsKey("OtherCharge"))
            {
                _list.Add("OtherCharge", new EvlaRa.DataLib.CTableColumn("OtherCharge", "", "Decimal", 30));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FCOtherCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("FCOtherCharge"))
            {
                _arraylist.Add("FCOtherCharge");
            }
            if (!_column_list.ContainsKey("FCOtherCharge"))
            {
                _column_list.Add("FCOtherCharge", "外币其它费用");
            }
            if (!_list.ContainsKey("FCOtherCharge"))
            {
                _list.Add("FCOtherCharge", new EvlaRa.DataLib.CTableColumn("FCOtherCharge", "", "Decimal", 31));
            }
            // TotalCharge is registered as its own ReturnValue entry. Nothing in this class
            // computes it from the other charge entries.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalCharge", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("TotalCharge"))
            {
                _arraylist.Add("TotalCharge");
            }
            if (!_column_list.ContainsKey("TotalCharge"))
            {
                _column_list.Add("TotalCharge", "合计费用");
            }
            if (!_list.ContainsKey("TotalCharge"))
            {
                _list.Add("TotalCharge", new EvlaRa.DataLib.CTableColumn("TotalCharge", "", "Decimal", 32));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonDesc", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("SoonDesc"))
            {
                _arraylist.Add("SoonDesc");
            }
            if (!_column_list.ContainsKey("SoonDesc"))
            {
                _column_list.Add("SoonDesc", "快件描述");
            }
            if (!_list.ContainsKey("SoonDesc"))
            {
                _list.Add("SoonDesc", new EvlaRa.DataLib.CTableColumn("SoonDesc", "", "VarChar", 33));
            }
            // EmailModelID and ReportID are Int entries whose captions name template IDs. Here
            // they are only described, never set.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EmailModelID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("EmailModelID"))
            {
                _arraylist.Add("EmailModelID");
            }
            if (!_column_list.ContainsKey("EmailModelID"))
            {
                _column_list.Add("EmailModelID", "邮件模板ID");
            }
            if (!_list.ContainsKey("EmailModelID"))
            {
                _list.Add("EmailModelID", new EvlaRa.DataLib.CTableColumn("EmailModelID", "", "Int", 34));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ReportID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ReportID"))
            {
                _arraylist.Add("ReportID");
            }
            if (!_column_list.ContainsKey("ReportID"))
            {
                _column_list.Add("ReportID", "打印模板ID");
            }
            if (!_list.ContainsKey("ReportID"))
            {
                _list.Add("ReportID", new EvlaRa.DataLib.CTableColumn("ReportID", "", "Int", 35));
            }
            // CustOpName carries the fourth argument 36. It is the last entry whose number equals
            // its one-based registration position.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustOpName"))
            {
                _arraylist.Add("CustOpName");
            }
            if (!_column_list.ContainsKey("CustOpName"))
            {
                _column_list.Add("CustOpName", "业务员名称");
            }
            if (!_list.ContainsKey("CustOpName"))
            {
                _list.Add("CustOpName", new EvlaRa.DataLib.CTableColumn("CustOpName", "", "VarChar", 36));
            }
            // From here the fourth argument stops tracking position. OpName sits at zero-based
            // index 36 of _arraylist but carries 38, and Memo sits at index 37 but carries 41.
            // With 38 entries the highest value is 41, so this number must not be used as an index
            // or a count.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName"))
            {
                _column_list.Add("OpName", "操作员名称");
            }
            if (!_list.ContainsKey("OpName"))
            {
                _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 38));
            }
            // Memo is the last registration. After the constructor, _arraylist holds 38 names,
            // with ApproveStatus first and Memo last, and both hashtables hold the same 38 keys.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo", "备注");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "", "VarChar", 41));
            }
        }

        /// <summary>
        /// Returns a new object on every call rather than a cached one, so each call repeats all 38
        /// registrations. The caller owns the result and sets ApproveStatus on it.
        /// </summary>
        public static CPara_40039 Instance() {
            return new CPara_40039();
        }
    }
    
    /// <summary>
    /// 执行文件迭代ID名:40041
    /// 文件迭代ID名:40041
    /// </summary>
    public class CPara_40041 : EvlaRa.DataLib.CParaBase {
        /// <summary>
        /// An int field defaults to 0, so CustID reads 0 until set. An unset value cannot be told
        /// apart from an explicit 0.
        /// </summary>
        private int _CustID;

        public int CustID {
            get {
                return _CustID;
            }
            set {
                _CustID = value;
            }
        }


        /// <summary>
        /// Follows the same four-step pattern with one Input entry, CustID, and three ReturnValue
        /// entries. Here the fourth argument runs densely from 1 to 4.
        /// </summary>
        private CPara_40041() {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // This Input entry is an Int and is backed by the CustID property above. The key
            // string and the property name must stay identical.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
            {
                _arraylist.Add("CustID");
            }
            if (!_column_list.ContainsKey("CustID"))
            {
                _column_list.Add("CustID", "客户ID");
            }
            if (!_list.ContainsKey("CustID"))
            {
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 1));
            }
            // LinkName, LinkTel and LinkEmail are all VarChar ReturnValue entries, with no C#
            // property on this class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkName"))
            {
                _arraylist.Add("LinkName");
            }
            if (!_column_list.ContainsKey("LinkName"))
            {
                _column_list.Add("LinkName", "联络人名称");
            }
            if (!_list.ContainsKey("LinkName"))
            {
                _list.Add("LinkName", new EvlaRa.DataLib.CTableColumn("LinkName", "", "VarChar", 2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkTel", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkTel"))
            {
                _arraylist.Add("LinkTel");
            }
            if (!_column_list.ContainsKey("LinkTel"))
            {
                _column_list.Add("LinkTel", "联络电话");
            }
            if (!_list.ContainsKey("LinkTel"))
            {
                _list.Add("LinkTel", new EvlaRa.DataLib.CTableColumn("LinkTel", "", "VarChar", 3));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LinkEmail", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkEmail"))
            {
                _arraylist.Add("LinkEmail");
            }
            if (!_column_list.ContainsKey("LinkEmail"))
            {
                // This caption is the same text for the LinkEmail key, unlike the Chinese captions
                // of the neighbouring entries.
                _column_list.Add("LinkEmail", "Email");
            }
            if (!_list.ContainsKey("LinkEmail"))
            {
                _list.Add("LinkEmail", new EvlaRa.DataLib.CTableColumn("LinkEmail", "", "VarChar", 4));
            }
        }

        /// <summary>
        /// Builds a fresh object per call, so CustID set on one instance never affects another
        /// instance's collections.
        /// </summary>
        public static CPara_40041 Instance() {
            return new CPara_40041();
        }
    }
    
    /// <summary>
    /// 执行文件迭代ID名:40047
    /// 文件迭代ID名:40047
    /// </summary>
    public class CPara_40047 : EvlaRa.DataLib.CParaBase {
        /// <summary>
        /// Both string fields start as "" while _SoonId starts at 0. A new instance therefore
        /// carries empty values for all three Input entries until they are set.
        /// </summary>
        private string _OperatorType = "";

        private string _PayOpCode = "";

        private int _SoonId;

        /// <summary>
        /// The key is spelled "SoonId" with a lowercase d. Exact-match Hashtable lookups would miss
        /// a caller using "SoonID", so the property name and key strings must match character for
        /// character.
        /// </summary>
        public int SoonId {
            get {
                return _SoonId;
            }
            set {
                _SoonId = value;
            }
        }

        /// <summary>
        /// Stores the value with no check, although the entry is registered below as
        /// SqlDbType.Char.
        /// </summary>
        public string OperatorType {
            get {
                return _OperatorType;
            }
            set {
                _OperatorType = value;
            }
        }

        /// <summary>
        /// Stores the value as given; it is registered below as VarChar.
        /// </summary>
        public string PayOpCode {
            get {
                return _PayOpCode;
            }
            set {
                _PayOpCode = value;
            }
        }


        /// <summary>
        /// All three entries of this class are Input, and each has a property. Unlike the other two
        /// classes, nothing is registered as ReturnValue.
        /// </summary>
        private CPara_40047() {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // The first Input entry uses SqlDbType.Int to match the int property SoonId.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("SoonId"))
            {
                _arraylist.Add("SoonId");
            }
            if (!_column_list.ContainsKey("SoonId"))
            {
                // The caption is "ID" although the key is SoonId, so captions are display text and
                // are not derived from key names.
                _column_list.Add("SoonId", "ID");
            }
            if (!_list.ContainsKey("SoonId"))
            {
                _list.Add("SoonId", new EvlaRa.DataLib.CTableColumn("SoonId", "", "Int", 1));
            }
            // OperatorType is registered as Char while PayOpCode below is VarChar. Both are plain
            // string properties on the class.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OperatorType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
            if (!_arraylist.Contains("OperatorType"))
            {
                _arraylist.Add("OperatorType");
            }
            if (!_column_list.ContainsKey("OperatorType"))
            {
                _column_list.Add("OperatorType", "设置类型");
            }
            if (!_list.ContainsKey("OperatorType"))
            {
                _list.Add("OperatorType", new EvlaRa.DataLib.CTableColumn("OperatorType", "", "Char", 2));
            }
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PayOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("PayOpCode"))
            {
                _arraylist.Add("PayOpCode");
            }
            if (!_column_list.ContainsKey("PayOpCode"))
            {
                _column_list.Add("PayOpCode", "操作人");
            }
            if (!_list.ContainsKey("PayOpCode"))
            {
                // The fourth arguments 1, 2 and 3 follow the _arraylist order SoonId,
                // OperatorType, PayOpCode.
                _list.Add("PayOpCode", new EvlaRa.DataLib.CTableColumn("PayOpCode", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Returns a new object on every call. The caller sets SoonId, OperatorType and PayOpCode
        /// on that instance.
        /// </summary>
        public static CPara_40047 Instance() {
            return new CPara_40047();
        }
    }
}
