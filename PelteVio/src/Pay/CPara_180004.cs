/*
 * Bundles eighteen named values into one parameter object. Each value sits in a private field
 * behind a plain property. The private constructor records each value in the collections inherited
 * from CParaBase: its name, its parameter direction and SqlDbType, its caption text and its
 * 1-based position. The name list, caption table and column table are filled in the same order, so
 * the position stored in each CTableColumn equals the name's index in _arraylist plus one. Four
 * values are also registered as query display entries. Instance is the only way to obtain an
 * object, and it builds a new one each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// 信用证维护参数类
	/// </summary>
	public class CPara_180004: CParaBase
	{
		/// <summary>
		/// These defaults of 0 and empty text are what the object carries for any property the
		/// caller never sets; nothing in this class checks that a value was supplied.
		/// </summary>
		private int _EditMode = 0;		
		/// <summary>
		/// ID is the only value registered with ParameterDirection.InputOutput rather than Input,
		/// so it is the one parameter through which the call can hand a value back.
		/// </summary>
		private int _ID = 0;		
		private int _CreditID = 0;		
		private int _ContractID = 0;		
		private string _ContractNo = "";		
		private string _CustContractNo = "";		
		private string _Linker = "";		
		private string _LinkEMail = "";		
		private string _TradeMode = "";		
		private string _EndCountry = "";		
		private string _TrafficMode = "";		
		/// <summary>
		/// Held as text even though its parameter is declared SqlDbType.DateTime below. Unlike the
		/// other strings it starts as a fixed date instead of empty text, so an unset ReadyDate
		/// still holds a date.
		/// </summary>
		private string _ReadyDate = "1999-1-1";		
		private string _PayModel = "";		
		private int _PriceTermID = 0;		
		private string _OpCode = "";		
		private string _OpName = "";		
		private int _SortID = 0;		
		/// <summary>
		/// Registered as SqlDbType.Char, the only fixed-length character type in this class; every
		/// other text value is declared VarChar.
		/// </summary>
		private string _Status = "";		

        /// <summary>
        /// Each property below only reads or writes its backing field, with no validation or
        /// conversion. The constructor's string names match these property names one for one, so
        /// keep both spellings the same when renaming.
        /// </summary>
        public int EditMode
        {
            set{ _EditMode = value;}
            get{return _EditMode;}
        }
        public int ID
        {
            set{ _ID = value;}
            get{return _ID;}
        }
        public int CreditID
        {
            set{ _CreditID = value;}
            get{return _CreditID;}
        }
        public int ContractID
        {
            set{ _ContractID = value;}
            get{return _ContractID;}
        }
        public string ContractNo
        {
            set{ _ContractNo = value;}
            get{return _ContractNo;}
        }
        public string CustContractNo
        {
            set{ _CustContractNo = value;}
            get{return _CustContractNo;}
        }
        public string Linker
        {
            set{ _Linker = value;}
            get{return _Linker;}
        }
        public string LinkEMail
        {
            set{ _LinkEMail = value;}
            get{return _LinkEMail;}
        }
        public string TradeMode
        {
            set{ _TradeMode = value;}
            get{return _TradeMode;}
        }
        public string EndCountry
        {
            set{ _EndCountry = value;}
            get{return _EndCountry;}
        }
        public string TrafficMode
        {
            set{ _TrafficMode = value;}
            get{return _TrafficMode;}
        }
        public string ReadyDate
        {
            set{ _ReadyDate = value;}
            get{return _ReadyDate;}
        }
        public string PayModel
        {
            set{ _PayModel = value;}
            get{return _PayModel;}
        }
        public int PriceTermID
        {
            set{ _PriceTermID = value;}
            get{return _PriceTermID;}
        }
        public string OpCode
        {
            set{ _OpCode = value;}
            get{return _OpCode;}
        }
        public string OpName
        {
            set{ _OpName = value;}
            get{return _OpName;}
        }
        public int SortID
        {
            set{ _SortID = value;}
            get{return _SortID;}
        }
        public string Status
        {
            set{ _Status = value;}
            get{return _Status;}
        }
		/// <summary>
		/// Every block below follows the same four steps: register the typed parameter, append the
		/// name, map the name to its caption, and store a CTableColumn whose third argument is the
		/// type as text and whose fourth is the 1-based position.
		/// </summary>
		private CPara_180004()
		{
			// The parameter and query collections come from their own Instance factories. The
			// three lookup tables are created fresh here, so they start empty for each object.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// _list maps name to CTableColumn, _column_list maps name to caption text, and
			// _arraylist keeps the names in registration order, which a Hashtable does not
			// preserve.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            // The tables are empty at this point and no name repeats in this constructor, so the
            // Contains and ContainsKey guards never skip an add here. They only matter if a block
            // is copied with a name already used, where Hashtable.Add would otherwise throw
            // ArgumentException.
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                // EditMode, ID, SortID and Status map to their own names instead of a Chinese
                // caption.
                _column_list.Add("EditMode","EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // The second argument is empty for every column except TradeMode, TrafficMode,
                // PayModel and PriceTermID, which pass a Dict-prefixed name there.
                _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            }
			// Example of the position rule: ID is the second block, so its name sits at _arraylist
			// index 1 and its CTableColumn carries position 2.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID","ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID",new CTableColumn("ID","","Int",2));
            }
			_propertycollection.Add(new ParaProperty("CreditID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CreditID"))
            {
                _arraylist.Add("CreditID");
            }
            if (!_column_list.ContainsKey("CreditID"))
            {
                _column_list.Add("CreditID","信用证ID");
            }
            if (!_list.ContainsKey("CreditID"))
            {
                _list.Add("CreditID",new CTableColumn("CreditID","","Int",3));
            }
			_propertycollection.Add(new ParaProperty("ContractID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("ContractID"))
            {
                _arraylist.Add("ContractID");
            }
            if (!_column_list.ContainsKey("ContractID"))
            {
                _column_list.Add("ContractID","销售合同ID");
            }
            if (!_list.ContainsKey("ContractID"))
            {
                _list.Add("ContractID",new CTableColumn("ContractID","","Int",4));
            }
			_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("ContractNo"))
            {
                _arraylist.Add("ContractNo");
            }
            if (!_column_list.ContainsKey("ContractNo"))
            {
                _column_list.Add("ContractNo","销售合同编号");
            }
            if (!_list.ContainsKey("ContractNo"))
            {
                _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",5));
            }
			_propertycollection.Add(new ParaProperty("CustContractNo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("CustContractNo"))
            {
                _arraylist.Add("CustContractNo");
            }
            if (!_column_list.ContainsKey("CustContractNo"))
            {
                _column_list.Add("CustContractNo","客户合同号");
            }
            if (!_list.ContainsKey("CustContractNo"))
            {
                _list.Add("CustContractNo",new CTableColumn("CustContractNo","","VarChar",6));
            }
			_propertycollection.Add(new ParaProperty("Linker",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("Linker"))
            {
                _arraylist.Add("Linker");
            }
            if (!_column_list.ContainsKey("Linker"))
            {
                _column_list.Add("Linker","联系人");
            }
            if (!_list.ContainsKey("Linker"))
            {
                _list.Add("Linker",new CTableColumn("Linker","","VarChar",7));
            }
			_propertycollection.Add(new ParaProperty("LinkEMail",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkEMail"))
            {
                _arraylist.Add("LinkEMail");
            }
            if (!_column_list.ContainsKey("LinkEMail"))
            {
                _column_list.Add("LinkEMail","联系人邮件");
            }
            if (!_list.ContainsKey("LinkEMail"))
            {
                _list.Add("LinkEMail",new CTableColumn("LinkEMail","","VarChar",8));
            }
			_propertycollection.Add(new ParaProperty("TradeMode",ParameterDirection.Input,SqlDbType.VarChar));
				// Values with a Dict-prefixed second argument are also added to _qurycollection
				// through CQueryShowPara.Instance. That entry is built from a separate
				// CTableColumn with the same arguments as the one stored in _list below, so
				// changing one without the other lets the two entries disagree.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TradeMode","DictTradeMode","VarChar",9)));
            if (!_arraylist.Contains("TradeMode"))
            {
                _arraylist.Add("TradeMode");
            }
            if (!_column_list.ContainsKey("TradeMode"))
            {
                _column_list.Add("TradeMode","贸易方式");
            }
            if (!_list.ContainsKey("TradeMode"))
            {
                _list.Add("TradeMode",new CTableColumn("TradeMode","DictTradeMode","VarChar",9));
            }
			_propertycollection.Add(new ParaProperty("EndCountry",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("EndCountry"))
            {
                _arraylist.Add("EndCountry");
            }
            if (!_column_list.ContainsKey("EndCountry"))
            {
                _column_list.Add("EndCountry","国家");
            }
            if (!_list.ContainsKey("EndCountry"))
            {
                _list.Add("EndCountry",new CTableColumn("EndCountry","","VarChar",10));
            }
			_propertycollection.Add(new ParaProperty("TrafficMode",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TrafficMode","DictTransMode","VarChar",11)));
            if (!_arraylist.Contains("TrafficMode"))
            {
                _arraylist.Add("TrafficMode");
            }
            if (!_column_list.ContainsKey("TrafficMode"))
            {
                _column_list.Add("TrafficMode","运输方式");
            }
            if (!_list.ContainsKey("TrafficMode"))
            {
                _list.Add("TrafficMode",new CTableColumn("TrafficMode","DictTransMode","VarChar",11));
            }
			// The declared SqlDbType and the type text passed to CTableColumn are kept in step by
			// hand for every value; here both are DateTime.
			_propertycollection.Add(new ParaProperty("ReadyDate",ParameterDirection.Input,SqlDbType.DateTime));
            if (!_arraylist.Contains("ReadyDate"))
            {
                _arraylist.Add("ReadyDate");
            }
            if (!_column_list.ContainsKey("ReadyDate"))
            {
                _column_list.Add("ReadyDate","备货期限");
            }
            if (!_list.ContainsKey("ReadyDate"))
            {
                _list.Add("ReadyDate",new CTableColumn("ReadyDate","","DateTime",12));
            }
			_propertycollection.Add(new ParaProperty("PayModel",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PayModel","DictPayMode","VarChar",13)));
            if (!_arraylist.Contains("PayModel"))
            {
                _arraylist.Add("PayModel");
            }
            if (!_column_list.ContainsKey("PayModel"))
            {
                _column_list.Add("PayModel","付款方式");
            }
            if (!_list.ContainsKey("PayModel"))
            {
                _list.Add("PayModel",new CTableColumn("PayModel","DictPayMode","VarChar",13));
            }
			// PriceTermID is the only Dict-backed value registered as Int; the other three are
			// VarChar.
			_propertycollection.Add(new ParaProperty("PriceTermID",ParameterDirection.Input,SqlDbType.Int));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTermID","DictPriceTerm","Int",14)));
            if (!_arraylist.Contains("PriceTermID"))
            {
                _arraylist.Add("PriceTermID");
            }
            if (!_column_list.ContainsKey("PriceTermID"))
            {
                _column_list.Add("PriceTermID","价格术语");
            }
            if (!_list.ContainsKey("PriceTermID"))
            {
                _list.Add("PriceTermID",new CTableColumn("PriceTermID","DictPriceTerm","Int",14));
            }
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode"))
            {
                _arraylist.Add("OpCode");
            }
            if (!_column_list.ContainsKey("OpCode"))
            {
                _column_list.Add("OpCode","操作员");
            }
            if (!_list.ContainsKey("OpCode"))
            {
                _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",15));
            }
			_propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpName"))
            {
                _arraylist.Add("OpName");
            }
            if (!_column_list.ContainsKey("OpName"))
            {
                // OpName gets the same caption as OpCode, so the caption text alone cannot tell
                // these two columns apart.
                _column_list.Add("OpName","操作员");
            }
            if (!_list.ContainsKey("OpName"))
            {
                _list.Add("OpName",new CTableColumn("OpName","","VarChar",16));
            }
			_propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID","SortID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID",new CTableColumn("SortID","","Int",17));
            }
			// This is the last block, at position 18. A value appended after it would take 19,
			// while inserting one earlier means renumbering every later position literal to keep
			// them aligned with _arraylist.
			_propertycollection.Add(new ParaProperty("Status",ParameterDirection.Input,SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status","Status");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status",new CTableColumn("Status","","Char",18));
            }
		}
		/// <summary>
		/// 对外唯一接口，返回该类的引用
		/// </summary>
		/// <returns></returns>
		public static CPara_180004 Instance()
		{			
			// Returns a new object on every call, so fields and lookup tables set on one object do
			// not carry over to another.
			return new CPara_180004();
		}
	}
}
