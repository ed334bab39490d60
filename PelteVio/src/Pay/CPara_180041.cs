/*
 * Holds the fields for one payment registration record and describes each one as a SQL parameter
 * for the EvlaRa.DataLib base class. The public properties are plain pass-throughs over private
 * fields with fixed defaults, so nothing is checked when a value is set. The private constructor
 * fills four inherited collections in one fixed order. It gives every parameter name a
 * ParaProperty with a direction and SqlDbType, a place in the ordered name list, a display
 * caption, and a CTableColumn with a type string and a sequence number. Callers get objects
 * through Instance, which builds a fresh, fully registered object on each call.
 */
namespace PelteVio.Pay
{
    #region 参数定义

    /// <summary>
    /// CPara_180041 表示参数对象。
    /// </summary>
    public class CPara_180041 : EvlaRa.DataLib.CParaBase
    {
        #region 参数变量定义

        /// <summary>
        /// Starts at 0 and is registered as the first Int input. The code here gives no meaning to
        /// any particular value.
        /// </summary>
        private int _EditMode = 0;
        private int _PaymentRegID = 0;
        private string _PaymentRegNo = "";
        /// <summary>
        /// Holds the date as text, with "1999-1-1" left in place when no date is assigned.
        /// </summary>
        private string _OccurDate = "1999-1-1";
        private int _CustID = 0;
        private string _CustNo = "";
        private int _BankID = 0;
        private string _BankName = "";
        private string _BandAccount = "";
        private int _MoneyKind = 0;
        /// <summary>
        /// Held as a C# decimal and registered as SqlDbType.Decimal. No precision or scale is set
        /// here.
        /// </summary>
        private decimal _OccurMoney = 0;
        private string _OpCode = "";
        private string _OpName = "";
        #endregion

        #region 参数属性定义

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int PaymentRegID
        {
            get { return _PaymentRegID; }
            set { _PaymentRegID = value; }
        }
        public string PaymentRegNo
        {
            get { return _PaymentRegNo; }
            set { _PaymentRegNo = value; }
        }
        public string OccurDate
        {
            get { return _OccurDate; }
            set { _OccurDate = value; }
        }
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }
        public string CustNo
        {
            get { return _CustNo; }
            set { _CustNo = value; }
        }
        public int BankID
        {
            get { return _BankID; }
            set { _BankID = value; }
        }
        public string BankName
        {
            get { return _BankName; }
            set { _BankName = value; }
        }
        public string BandAccount
        {
            get { return _BandAccount; }
            set { _BandAccount = value; }
        }
        public int MoneyKind
        {
            get { return _MoneyKind; }
            set { _MoneyKind = value; }
        }
        public decimal OccurMoney
        {
            get { return _OccurMoney; }
            set { _OccurMoney = value; }
        }
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }
        public string OpName
        {
            get { return _OpName; }
            set { _OpName = value; }
        }
        #endregion

        /// <summary>
        /// Private, so instances come only through Instance. Registration order sets the order of
        /// _arraylist and the sequence numbers 1 to 14 in the CTableColumn entries. A new column
        /// has to go into all four collections, with the next number, to keep them consistent.
        /// </summary>
        private CPara_180041()
        {
            // The Hashtables and ArrayList are created new for every object, while the property
            // and query collections come from the library's Instance factories.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // Each column follows the same four steps. A ParaProperty names the parameter, its
            // direction and its SqlDbType. The name is then recorded in _arraylist, mapped to its
            // caption in _column_list, and mapped in _list to a CTableColumn holding the type name
            // and position. The second CTableColumn argument is empty for every column except
            // MoneyKind.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // ArrayList accepts duplicates, and Hashtable.Add throws ArgumentException on a
            // duplicate key. These Contains and ContainsKey guards keep a repeated name listed
            // once and stop it from failing the constructor, so the first entry wins. The
            // _propertycollection.Add calls have no such guard.
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            // This is the only InputOutput parameter in this object, so under ADO.NET rules its
            // value is both sent and read back after the command runs. It is numbered 2, directly
            // after EditMode.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentRegID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("PaymentRegID"))
                _arraylist.Add("PaymentRegID");
            if (!_column_list.ContainsKey("PaymentRegID"))
                _column_list.Add("PaymentRegID", "ID");
            if (!_list.ContainsKey("PaymentRegID"))
                _list.Add("PaymentRegID", new EvlaRa.DataLib.CTableColumn("PaymentRegID", "", "Int", 2));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PaymentRegNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("PaymentRegNo"))
                _arraylist.Add("PaymentRegNo");
            if (!_column_list.ContainsKey("PaymentRegNo"))
                _column_list.Add("PaymentRegNo", "付款登记编号");
            if (!_list.ContainsKey("PaymentRegNo"))
                _list.Add("PaymentRegNo", new EvlaRa.DataLib.CTableColumn("PaymentRegNo", "", "VarChar", 3));
            // Registered as SqlDbType.DateTime while the backing field is text, so a string such
            // as the default has to be convertible to a date when the parameter is filled.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurDate", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate"))
                _arraylist.Add("OccurDate");
            if (!_column_list.ContainsKey("OccurDate"))
                _column_list.Add("OccurDate", "付款日期");
            if (!_list.ContainsKey("OccurDate"))
                _list.Add("OccurDate", new EvlaRa.DataLib.CTableColumn("OccurDate", "", "DateTime", 4));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("CustID"))
                _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID"))
                _column_list.Add("CustID", "客户ID");
            if (!_list.ContainsKey("CustID"))
                _list.Add("CustID", new EvlaRa.DataLib.CTableColumn("CustID", "", "Int", 5));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustNo"))
                _arraylist.Add("CustNo");
            if (!_column_list.ContainsKey("CustNo"))
                _column_list.Add("CustNo", "客户编号");
            if (!_list.ContainsKey("CustNo"))
                _list.Add("CustNo", new EvlaRa.DataLib.CTableColumn("CustNo", "", "VarChar", 6));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BankID"))
                _arraylist.Add("BankID");
            if (!_column_list.ContainsKey("BankID"))
                _column_list.Add("BankID", "银行ID");
            if (!_list.ContainsKey("BankID"))
                _list.Add("BankID", new EvlaRa.DataLib.CTableColumn("BankID", "", "Int", 7));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BankName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BankName"))
                _arraylist.Add("BankName");
            if (!_column_list.ContainsKey("BankName"))
                _column_list.Add("BankName", "银行名称");
            if (!_list.ContainsKey("BankName"))
                _list.Add("BankName", new EvlaRa.DataLib.CTableColumn("BankName", "", "VarChar", 8));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BandAccount", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BandAccount"))
                _arraylist.Add("BandAccount");
            if (!_column_list.ContainsKey("BandAccount"))
                _column_list.Add("BandAccount", "银行帐号");
            if (!_list.ContainsKey("BandAccount"))
                _list.Add("BandAccount", new EvlaRa.DataLib.CTableColumn("BandAccount", "", "VarChar", 9));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MoneyKind", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // MoneyKind is the only column also added to _qurycollection, wrapped in
            // CQueryShowPara. It is also the only one whose CTableColumn carries a non-empty
            // second argument, "DictCurrency". The same arguments, including sequence 10, are
            // repeated for the _list entry so both collections describe it alike.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 10)));
            if (!_arraylist.Contains("MoneyKind"))
                _arraylist.Add("MoneyKind");
            if (!_column_list.ContainsKey("MoneyKind"))
                _column_list.Add("MoneyKind", "币种");
            if (!_list.ContainsKey("MoneyKind"))
                _list.Add("MoneyKind", new EvlaRa.DataLib.CTableColumn("MoneyKind", "DictCurrency", "Int", 10));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OccurMoney"))
                _arraylist.Add("OccurMoney");
            if (!_column_list.ContainsKey("OccurMoney"))
                _column_list.Add("OccurMoney", "发生金额");
            if (!_list.ContainsKey("OccurMoney"))
                _list.Add("OccurMoney", new EvlaRa.DataLib.CTableColumn("OccurMoney", "", "Decimal", 11));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
                _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode", "操作员");
            if (!_list.ContainsKey("OpCode"))
                _list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 12));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
                _arraylist.Add("OpName");
            if (!_column_list.ContainsKey("OpName"))
                _column_list.Add("OpName", "操作员名");
            if (!_list.ContainsKey("OpName"))
                _list.Add("OpName", new EvlaRa.DataLib.CTableColumn("OpName", "", "VarChar", 13));
            // CustName is registered with ReturnValue direction and sequence 14 but has no field
            // or property in this class. Its value therefore cannot be set or read through this
            // object's members, and it exists only in the four collections.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName"))
                _arraylist.Add("CustName");
            if (!_column_list.ContainsKey("CustName"))
                _column_list.Add("CustName", "客户名称");
            if (!_list.ContainsKey("CustName"))
                _list.Add("CustName", new EvlaRa.DataLib.CTableColumn("CustName", "", "VarChar", 14));
        }
        /// <summary>
        /// Returns a new object on every call, each one running the full registration in the
        /// constructor. No instance is cached.
        /// </summary>
        public static CPara_180041 Instance()
        {
            return new CPara_180041();
        }
    }

    #endregion

}
