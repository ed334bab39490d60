/*
 * Holds the fields for one payment registration detail line and describes each field as a SQL
 * parameter for the EvlaRa.DataLib base class. Going by the captions, the line ties a payment
 * registration ID to a payment request detail ID with an amount. The private constructor registers
 * the five names in order 1 to 5 across the same four inherited collections, and Instance returns
 * a freshly registered object on each call.
 */
namespace PelteVio.Pay
{
    #region 参数定义

    /// <summary>
    /// CPara_180042 表示参数对象。
    /// </summary>
    public class CPara_180042 : EvlaRa.DataLib.CParaBase
    {
        #region 参数变量定义

        private int _EditMode = 0;
        /// <summary>
        /// Registered below as the only InputOutput parameter, numbered 2, so its value can be read
        /// back after execution. The other four parameters are Input.
        /// </summary>
        private int _Payment_Reg_DetailID = 0;
        private int _Payment_RegID = 0;
        private int _Payment_Req_DetailID = 0;
        private decimal _OccurMoney = 0;
        #endregion

        #region 参数属性定义

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        public int Payment_Reg_DetailID
        {
            get { return _Payment_Reg_DetailID; }
            set { _Payment_Reg_DetailID = value; }
        }
        public int Payment_RegID
        {
            get { return _Payment_RegID; }
            set { _Payment_RegID = value; }
        }
        public int Payment_Req_DetailID
        {
            get { return _Payment_Req_DetailID; }
            set { _Payment_Req_DetailID = value; }
        }
        public decimal OccurMoney
        {
            get { return _OccurMoney; }
            set { _OccurMoney = value; }
        }
        #endregion

        /// <summary>
        /// Nothing here is added to _qurycollection and there is no ReturnValue entry. Every
        /// CTableColumn has an empty second argument.
        /// </summary>
        private CPara_180042()
        {
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // These guards keep a repeated name from being listed twice or from making
            // Hashtable.Add throw. The property collection add is unguarded.
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");
            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "操作类型");
            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Payment_Reg_DetailID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("Payment_Reg_DetailID"))
                _arraylist.Add("Payment_Reg_DetailID");
            if (!_column_list.ContainsKey("Payment_Reg_DetailID"))
                _column_list.Add("Payment_Reg_DetailID", "ID");
            if (!_list.ContainsKey("Payment_Reg_DetailID"))
                _list.Add("Payment_Reg_DetailID", new EvlaRa.DataLib.CTableColumn("Payment_Reg_DetailID", "", "Int", 2));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Payment_RegID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("Payment_RegID"))
                _arraylist.Add("Payment_RegID");
            if (!_column_list.ContainsKey("Payment_RegID"))
                _column_list.Add("Payment_RegID", "付款登记的ID");
            if (!_list.ContainsKey("Payment_RegID"))
                _list.Add("Payment_RegID", new EvlaRa.DataLib.CTableColumn("Payment_RegID", "", "Int", 3));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Payment_Req_DetailID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("Payment_Req_DetailID"))
                _arraylist.Add("Payment_Req_DetailID");
            if (!_column_list.ContainsKey("Payment_Req_DetailID"))
                _column_list.Add("Payment_Req_DetailID", "付款申请明细的ID");
            if (!_list.ContainsKey("Payment_Req_DetailID"))
                _list.Add("Payment_Req_DetailID", new EvlaRa.DataLib.CTableColumn("Payment_Req_DetailID", "", "Int", 4));
            // Registered as SqlDbType.Decimal with sequence 5. A column added after it needs the
            // next number and an entry in all four collections.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OccurMoney", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OccurMoney"))
                _arraylist.Add("OccurMoney");
            if (!_column_list.ContainsKey("OccurMoney"))
                _column_list.Add("OccurMoney", "发生金额");
            if (!_list.ContainsKey("OccurMoney"))
                _list.Add("OccurMoney", new EvlaRa.DataLib.CTableColumn("OccurMoney", "", "Decimal", 5));
        }
        /// <summary>
        /// Not a singleton: each call builds and registers a new object.
        /// </summary>
        public static CPara_180042 Instance()
        {
            return new CPara_180042();
        }
    }

    #endregion

}
