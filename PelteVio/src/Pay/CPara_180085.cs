/*
 * Declares the parameters for a data call keyed by one input BillID, with fifteen further fields
 * marked ReturnValue covering type, payment, customer, contract, date, currency, three amounts,
 * bank, account, memo, two user codes and approval status. The private constructor registers every
 * name in four inherited collections: direction and SQL type, ordered name list, caption, and a
 * CTableColumn with ordinal 1 to 16. The five dictionary-backed fields are additionally added to
 * the query collection. Instances come only from Instance().
 */
namespace PelteVio.Pay
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// BillID is the single value exposed as a property; the remaining names live only in the
    /// collections.
    /// </summary>
    public class CPara_180085 : CParaBase
    {
        /// <summary>
        /// Defaults to 0 when no caller assigns BillID.
        /// </summary>
        private int _BillID;
        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }

        /// <summary>
        /// Private so that Instance() controls creation. Every field block does four things in a
        /// fixed order: parameter registration, name append, caption mapping and column mapping.
        /// The CTableColumn ordinal must match the 1-based index in _arraylist; for example,
        /// OccurDate is the sixth name appended and carries ordinal 6.
        /// </summary>
        private CPara_180085()
        {
            // Obtained through their factories; the constructor only adds entries to them.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            // These start empty for each object, so every guard below passes once per name. A
            // duplicated name would keep its first caption and column, whereas an unguarded
            // Hashtable.Add would throw ArgumentException.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            // This is the only parameter with ParameterDirection.Input.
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

            // All later fields are ReturnValue; those without a lookup pass an empty string as the
            // dictionary name.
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

            // MoneyKind registers the same name, DictCurrency dictionary, "Int" type and ordinal 7
            // in two separate CTableColumn objects. Changing one without the other makes
            // _qurycollection and _list disagree.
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

            // OccurMoney, USDMoney and RMBMOney use SqlDbType.Decimal with type string "Decimal"
            // at ordinals 8, 9 and 10.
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

            // The keys are matched case-sensitively, so RMBMOney must be looked up with exactly
            // this spelling.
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

            // BankID at ordinal 11 is backed by the DictBank dictionary in both collections.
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

            // Memo at ordinal 13 is a plain VarChar field with no dictionary.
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

            // OpCode and CustOpCode share DictUser at ordinals 14 and 15.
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

            // ApproveStatus is the only Char-typed field and ends the sequence at ordinal 16 with
            // DictApproveStatus.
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
        /// Each call returns a separate, fully built object with its own collections.
        /// </summary>
        public static CPara_180085 Instance()
        {
            return new CPara_180085();
        }
    }
}
