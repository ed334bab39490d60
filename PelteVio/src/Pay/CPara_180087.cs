/*
 * Builds, as metadata, the parameters and result columns of one payment query: three integer
 * inputs and fifteen returned columns. Instance runs the constructor, which registers each column
 * name in four structures inherited from CParaBase: the property collection with direction and SQL
 * type, an ordered name list, a name-to-caption table and a name-to-CTableColumn table. The five
 * columns whose CTableColumn carries a Dict name are also added to the query collection. The three
 * public properties only hold input values and are not tied to these structures here.
 */
using System;
using System.Data;
using EvlaRa;
using EvlaRa.DataLib;
using System.Collections;
using System.Data.SqlClient;

namespace PelteVio.Pay
{
	///<summary>
	///收付款管理
    ///</summary>
    public class CPara_180087 : CParaBase
    {
		/// <summary>
		/// Backing fields for the three inputs; each stays 0 until its property is set.
		/// </summary>
		private int _BillID;
		private int _BillType;
		private int _ContractType;
		/// <summary>
		/// Plain get/set; setting it does not touch any collection filled by the constructor.
		/// </summary>
		public int BillID
        {
             get 
             {
                 return _BillID;
             }
             set 
             {
                 _BillID = value;
                 
             }
        }
		/// <summary>
		/// Same pass-through pattern as BillID.
		/// </summary>
		public int BillType
        {
             get 
             {
                 return _BillType;
             }
             set 
             {
                 _BillType = value;
                 
             }
        }
		/// <summary>
		/// Same pass-through pattern as BillID.
		/// </summary>
		public int ContractType
        {
             get 
             {
                 return _ContractType;
             }
             set 
             {
                 _ContractType = value;
                 
             }
        }
		
		/// <summary>
		/// Private, so Instance is the only way in, and each call repeats this registration. Every
		/// column follows the same four-step block. A new column needs the identical name string in
		/// all four steps, or a lookup by name in one structure misses in another.
		/// </summary>
		private CPara_180087() 
        {
			// These two collections come from their own Instance factories, while the three below
			// are created here, so only those three are sure to start empty for this object.
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps a name to its CTableColumn and _column_list maps it to a caption;
            // _arraylist keeps registration order, which Hashtable does not.
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            
            // Only the first three entries use ParameterDirection.Input; all later ones use
            // ReturnValue, so this argument, not position, sets the input/returned split.
            _propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillID")) { _arraylist.Add("BillID"); }
            // Hashtable.Add throws ArgumentException on an existing key, so this check and the
            // ones like it keep a repeated name from throwing.
            if (!_column_list.ContainsKey("BillID")) { _column_list.Add("BillID", "发票ID"); }
            // The fourth CTableColumn argument runs 1 through 18 in _arraylist order; inserting a
            // column mid-list means renumbering the later ones. The type string mirrors the
            // ParaProperty's SqlDbType, here Int.
            if (!_list.ContainsKey("BillID")) { _list.Add("BillID", new CTableColumn("BillID", "", "Int", 1)); }
            
            _propertycollection.Add(new ParaProperty("BillType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("BillType")) { _arraylist.Add("BillType"); }
            if (!_column_list.ContainsKey("BillType")) { _column_list.Add("BillType", "合同类型"); }
            if (!_list.ContainsKey("BillType")) { _list.Add("BillType", new CTableColumn("BillType", "", "Int", 2)); }
            
            _propertycollection.Add(new ParaProperty("ContractType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("ContractType")) { _arraylist.Add("ContractType"); }
            if (!_column_list.ContainsKey("ContractType")) { _column_list.Add("ContractType", "合同类型"); }
            if (!_list.ContainsKey("ContractType")) { _list.Add("ContractType", new CTableColumn("ContractType", "", "Int", 3)); }
            
            
            // First returned column; from here on every ParaProperty uses
            // ParameterDirection.ReturnValue.
            _propertycollection.Add(new ParaProperty("IOType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!_arraylist.Contains("IOType")) { _arraylist.Add("IOType"); }
            if (!_column_list.ContainsKey("IOType")) { _column_list.Add("IOType", "类型"); }
            if (!_list.ContainsKey("IOType")) { _list.Add("IOType", new CTableColumn("IOType", "", "Int", 4)); }
            
            
            
            // SqlDbType.VarChar pairs with the type string "VarChar" below; the two are kept in
            // step by hand.
            _propertycollection.Add(new ParaProperty("PaymentType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("PaymentType")) { _arraylist.Add("PaymentType"); }
            if (!_column_list.ContainsKey("PaymentType")) { _column_list.Add("PaymentType", "款项名称"); }
            if (!_list.ContainsKey("PaymentType")) { _list.Add("PaymentType", new CTableColumn("PaymentType", "", "VarChar", 5)); }
            
            
            
            _propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("CustName")) { _arraylist.Add("CustName"); }
            if (!_column_list.ContainsKey("CustName")) { _column_list.Add("CustName", "客户名称"); }
            if (!_list.ContainsKey("CustName")) { _list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6)); }
            
            
            
            _propertycollection.Add(new ParaProperty("ContractNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo")) { _arraylist.Add("ContractNo"); }
            if (!_column_list.ContainsKey("ContractNo")) { _column_list.Add("ContractNo", "合同编号"); }
            if (!_list.ContainsKey("ContractNo")) { _list.Add("ContractNo", new CTableColumn("ContractNo", "", "VarChar", 7)); }
            
            
            
            _propertycollection.Add(new ParaProperty("OccurDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!_arraylist.Contains("OccurDate")) { _arraylist.Add("OccurDate"); }
            if (!_column_list.ContainsKey("OccurDate")) { _column_list.Add("OccurDate", "发生日期"); }
            if (!_list.ContainsKey("OccurDate")) { _list.Add("OccurDate", new CTableColumn("OccurDate", "", "DateTime", 8)); }
            
            
            _propertycollection.Add(new ParaProperty("MoneyKind", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            // A lookup column gets a second CTableColumn with the same arguments as its _list
            // entry, wrapped by CQueryShowPara.Instance; for MoneyKind both carry "DictCurrency"
            // and 9. Changing one copy alone lets the collections disagree.
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind", "DictCurrency", "Int", 9)));
            if (!_arraylist.Contains("MoneyKind")) { _arraylist.Add("MoneyKind"); }
            if (!_column_list.ContainsKey("MoneyKind")) { _column_list.Add("MoneyKind", "币种"); }
            if (!_list.ContainsKey("MoneyKind")) { _list.Add("MoneyKind", new CTableColumn("MoneyKind", "DictCurrency", "Int", 9)); }

            
            _propertycollection.Add(new ParaProperty("OccurMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("OccurMoney")) { _arraylist.Add("OccurMoney"); }
            if (!_column_list.ContainsKey("OccurMoney")) { _column_list.Add("OccurMoney", "发生金额"); }
            if (!_list.ContainsKey("OccurMoney")) { _list.Add("OccurMoney", new CTableColumn("OccurMoney", "", "Decimal", 10)); }
            
            
            _propertycollection.Add(new ParaProperty("USDMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("USDMoney")) { _arraylist.Add("USDMoney"); }
            if (!_column_list.ContainsKey("USDMoney")) { _column_list.Add("USDMoney", "美元金额"); }
            if (!_list.ContainsKey("USDMoney")) { _list.Add("USDMoney", new CTableColumn("USDMoney", "", "Decimal", 11)); }
            
            
            // The name is spelled RMBMOney in all four registrations, and lookups must match it
            // exactly, since Hashtable string keys compare case-sensitively by default.
            _propertycollection.Add(new ParaProperty("RMBMOney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!_arraylist.Contains("RMBMOney")) { _arraylist.Add("RMBMOney"); }
            if (!_column_list.ContainsKey("RMBMOney")) { _column_list.Add("RMBMOney", "人民币金额"); }
            if (!_list.ContainsKey("RMBMOney")) { _list.Add("RMBMOney", new CTableColumn("RMBMOney", "", "Decimal", 12)); }
            
            // BankID joins _qurycollection too, with "DictBank" and number 13.
            _propertycollection.Add(new ParaProperty("BankID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("BankID", "DictBank", "Int", 13)));
            if (!_arraylist.Contains("BankID")) { _arraylist.Add("BankID"); }
            if (!_column_list.ContainsKey("BankID")) { _column_list.Add("BankID", "银行"); }
            if (!_list.ContainsKey("BankID")) { _list.Add("BankID", new CTableColumn("BankID", "DictBank", "Int", 13)); }
            
            
            _propertycollection.Add(new ParaProperty("BankAccount", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("BankAccount")) { _arraylist.Add("BankAccount"); }
            if (!_column_list.ContainsKey("BankAccount")) { _column_list.Add("BankAccount", "银行帐号"); }
            if (!_list.ContainsKey("BankAccount")) { _list.Add("BankAccount", new CTableColumn("BankAccount", "", "VarChar", 14)); }
            
            
            _propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo")) { _arraylist.Add("Memo"); }
            if (!_column_list.ContainsKey("Memo")) { _column_list.Add("Memo", "备注"); }
            if (!_list.ContainsKey("Memo")) { _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 15)); }
            
            // OpCode and CustOpCode share "DictUser" but keep distinct names and numbers 16 and
            // 17, so they stay separate entries everywhere.
            _propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 16)));
            if (!_arraylist.Contains("OpCode")) { _arraylist.Add("OpCode"); }
            if (!_column_list.ContainsKey("OpCode")) { _column_list.Add("OpCode", "操作员"); }
            if (!_list.ContainsKey("OpCode")) { _list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 16)); }
            
            _propertycollection.Add(new ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode", "DictUser", "VarChar", 17)));
            if (!_arraylist.Contains("CustOpCode")) { _arraylist.Add("CustOpCode"); }
            if (!_column_list.ContainsKey("CustOpCode")) { _column_list.Add("CustOpCode", "业务员"); }
            if (!_list.ContainsKey("CustOpCode")) { _list.Add("CustOpCode", new CTableColumn("CustOpCode", "DictUser", "VarChar", 17)); }
            
            // Last column and the only Char one, also added to _qurycollection; its number 18
            // equals the count of registered names.
            _propertycollection.Add(new ParaProperty("ApproveStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18)));
            if (!_arraylist.Contains("ApproveStatus")) { _arraylist.Add("ApproveStatus"); }
            if (!_column_list.ContainsKey("ApproveStatus")) { _column_list.Add("ApproveStatus", "状态"); }
            if (!_list.ContainsKey("ApproveStatus")) { _list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "DictApproveStatus", "Char", 18)); }
            
        }

        /// <summary>
        /// Returns a new object per call, so each caller gets its own property values and its own
        /// _list, _column_list and _arraylist.
        /// </summary>
        public static CPara_180087 Instance()
        {
            return new CPara_180087();
        }

	}
}
