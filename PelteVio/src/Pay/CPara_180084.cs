/*
 * Describes a data-call parameter set in which a BillID goes in as input and fifteen named fields
 * are declared with ReturnValue direction. The private constructor fills four collections
 * inherited from CParaBase in one pass. Each name gets a SQL direction and type, a place in the
 * ordered name list, a display caption, and a CTableColumn with an ordinal from 1 to 16. Five
 * fields are also registered in the query collection with a dictionary name. Instance() is the
 * only way to obtain one.
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// Only BillID has a backing field and property; the other fifteen names exist only as entries
    /// in the inherited collections.
    /// </summary>
    public class CPara_180084 : CParaBase
    {
        /// <summary>
        /// Starts at 0 until a caller sets BillID, since int fields default to zero.
        /// </summary>
        private int _BillID;
        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        /// <summary>
        /// Each block below follows one pattern: register the SQL parameter, append the name to
        /// _arraylist, map the name to its caption in _column_list, and map it to a CTableColumn in
        /// _list. The ordinal given to CTableColumn equals the name's 1-based position in
        /// _arraylist, from 1 for BillID to 16 for ApproveStatus. Adding or reordering a block
        /// therefore means renumbering the ordinals to keep them in step.
        /// </summary>
        private CPara_180084()
        {
            // Both collections come from their own factory methods, and this constructor only
            // appends to them without clearing.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            // These are created fresh per instance, so within one constructor run the Contains and
            // ContainsKey guards below never find an existing key. The guards matter only if a
            // name were listed twice; then they keep the first entry instead of letting
            // Hashtable.Add throw on the duplicate key.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // BillID is the only Input parameter, and the _propertycollection.Add calls here have
            // no duplicate check of their own.
            _propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if (!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID", "发票ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int", 1));
            }

            // Unless a field is one of the lookup fields further down, it is declared with
            // ReturnValue direction and an empty dictionary name in its CTableColumn.
            _propertycollection.Add(new ParaProperty("IOType", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!_arraylist.Contains("IOType"))
            {
                _arraylist.Add("IOType");
            }
            if (!_column_list.ContainsKey("IOType"))
            {
                _column_list.Add("IOType", "类型");
            }
            if (!_list.ContainsKey("IOType"))
            {
                _list.Add("IOType", new CTableColumn("IOType", "", "Int", 2));
            }

            _propertycollection.Add(new ParaProperty("PaymentType", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("PaymentType"))
            {
                _arraylist.Add("PaymentType");
            }
            if (!_column_list.ContainsKey("PaymentType"))
            {
                _column_list.Add("PaymentType", "款项名称");
            }
            if (!_list.ContainsKey("PaymentType"))
            {
                _list.Add("PaymentType", new CTableColumn("PaymentType", "", "VarChar", 3));
            }

            _propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 4));
            }

            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo", "合同编号");
            }
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 5));
            }

            _propertycollection.Add(new ParaProperty("OccurDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate"))
            {
                _arraylist.Add("OccurDate");
            }
            if (!_column_list.ContainsKey("OccurDate"))
            {
                _column_list.Add("OccurDate", "发生日期");
            }
            if (!_list.ContainsKey("OccurDate"))
            {
                _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 6));
            }

            // MoneyKind is the first lookup field, paired with DictCurrency at ordinal 7. That
            // descriptor is built twice, once for _qurycollection through CQueryShowPara and once
            // for _list, so both copies must be edited together.
            _propertycollection.Add(new ParaProperty("MoneyKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 7)));
            if (!_arraylist.Contains("MoneyKind"))
            {
                _arraylist.Add("MoneyKind");
            }
            if (!_column_list.ContainsKey("MoneyKind"))
            {
                _column_list.Add("MoneyKind", "币种");
            }
            if (!_list.ContainsKey("MoneyKind"))
            {
                _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 7));
            }

            // Ordinals 8 to 10 are the three Decimal amount fields.
            _propertycollection.Add(new ParaProperty("OccurMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("OccurMoney"))
            {
                _arraylist.Add("OccurMoney");
            }
            if (!_column_list.ContainsKey("OccurMoney"))
            {
                _column_list.Add("OccurMoney", "发生金额");
            }
            if (!_list.ContainsKey("OccurMoney"))
            {
                _list.Add("OccurMoney", new CTableColumn("OccurMoney", "", "Decimal", 8));
            }

            _propertycollection.Add(new ParaProperty("USDMoney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("USDMoney"))
            {
                _arraylist.Add("USDMoney");
            }
            if (!_column_list.ContainsKey("USDMoney"))
            {
                _column_list.Add("USDMoney", "美元金额");
            }
            if (!_list.ContainsKey("USDMoney"))
            {
                _list.Add("USDMoney", new CTableColumn("USDMoney", "", "Decimal", 9));
            }

            // The key RMBMOney is compared case-sensitively by ArrayList.Contains and the default
            // Hashtable comparer, so any lookup must use exactly this casing.
            _propertycollection.Add(new ParaProperty("RMBMOney", ParameterDirection.ReturnValue, SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBMOney"))
            {
                _arraylist.Add("RMBMOney");
            }
            if (!_column_list.ContainsKey("RMBMOney"))
            {
                _column_list.Add("RMBMOney", "人民币金额");
            }
            if (!_list.ContainsKey("RMBMOney"))
            {
                _list.Add("RMBMOney", new CTableColumn("RMBMOney", "", "Decimal", 10));
            }

            // BankID is tied to DictBank at ordinal 11 and, like the other lookup fields, is
            // registered in both _qurycollection and _list.
            _propertycollection.Add(new ParaProperty("BankID", ParameterDirection.ReturnValue, SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID", "DictBank", "Int", 11)));
            if (!_arraylist.Contains("BankID"))
            {
                _arraylist.Add("BankID");
            }
            if (!_column_list.ContainsKey("BankID"))
            {
                _column_list.Add("BankID", "银行");
            }
            if (!_list.ContainsKey("BankID"))
            {
                _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 11));
            }

            _propertycollection.Add(new ParaProperty("BankAccount", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!_arraylist.Contains("BankAccount"))
            {
                _arraylist.Add("BankAccount");
            }
            if (!_column_list.ContainsKey("BankAccount"))
            {
                _column_list.Add("BankAccount", "银行帐号");
            }
            if (!_list.ContainsKey("BankAccount"))
            {
                _list.Add("BankAccount", new CTableColumn("BankAccount", "", "VarChar", 12));
            }

            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.ReturnValue, SqlDbType.VarChar));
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
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 13));
            }

            // OpCode (ordinal 14) and CustOpCode (ordinal 15) both use the DictUser dictionary
            // under different captions.
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 14)));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode", "操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 14));
            }

            _propertycollection.Add(new ParaProperty("CustOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar", 15)));
            if (!_arraylist.Contains("CustOpCode"))
            {
                _arraylist.Add("CustOpCode");
            }
            if (!_column_list.ContainsKey("CustOpCode"))
            {
                _column_list.Add("CustOpCode", "业务员");
            }
            if (!_list.ContainsKey("CustOpCode"))
            {
                _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 15));
            }

            // ApproveStatus is SqlDbType.Char with type string "Char", uses DictApproveStatus, and
            // closes the sequence at ordinal 16.
            _propertycollection.Add(new ParaProperty("ApproveStatus", ParameterDirection.ReturnValue, SqlDbType.Char));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 16)));
            if (!_arraylist.Contains("ApproveStatus"))
            {
                _arraylist.Add("ApproveStatus");
            }
            if (!_column_list.ContainsKey("ApproveStatus"))
            {
                _column_list.Add("ApproveStatus", "状态");
            }
            if (!_list.ContainsKey("ApproveStatus"))
            {
                _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 16));
            }
        }

        /// <summary>
        /// Builds and returns a new populated instance on every call; nothing is cached, so each
        /// caller has its own BillID and its own Hashtables.
        /// </summary>
        public static CPara_180084 Instance()
        {
            return new CPara_180084();
        }
    }
}
