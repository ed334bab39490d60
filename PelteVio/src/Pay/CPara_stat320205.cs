/*
 * Describes a query whose four caller-supplied values (a contract number as text, two signing
 * dates held as text, and a customer ID) are sent as input parameters, and whose eleven result
 * columns come back as return values. The private constructor fills the collections inherited from
 * CParaBase: one ParaProperty per name with its direction and SqlDbType, an ordered name list, a
 * name-to-label table and a name-to-CTableColumn table whose index runs 0 to 14 in registration
 * order. Two result columns are also entered in the query collection with a DictUser source.
 * Instance is the only way to obtain an object.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_stat320205 数据Model
	/// </summary>
	public class CPara_stat320205 : CParaBase
	{
        #region 字段成员及属性定义序列

        /// <summary>
        /// 采购合同号
        /// </summary>
        private string _StockNoIn="";
        /// <summary>
        /// Backs the StockNoIn input, registered below as VarChar; it starts as an empty string,
        /// not null.
        /// </summary>
        public string StockNoIn
        {
            set{ _StockNoIn=value;}
            get{return _StockNoIn;}
        }
        /// <summary>
        /// 签约日期
        /// </summary>
        private string _dtfSign="1999-1-1";
        /// <summary>
        /// Held as text even though it is registered below as a DateTime input; it keeps its fixed
        /// default date string unless a caller sets it.
        /// </summary>
        public string dtfSign
        {
            set{ _dtfSign=value;}
            get{return _dtfSign;}
        }
        /// <summary>
        /// 签约日期
        /// </summary>
        private string _dttSign="1999-1-1";
        /// <summary>
        /// Its label in the table below reads "to", pairing it with dtfSign as the end of a
        /// signing-date range; same default and also held as text.
        /// </summary>
        public string dttSign
        {
            set{ _dttSign=value;}
            get{return _dttSign;}
        }
        /// <summary>
        /// 厂商名称
        /// </summary>
		private int _CustID;
        /// <summary>
        /// Registered as an Int input; being a value type it is 0 until set.
        /// </summary>
        public int CustID
        {
            set{ _CustID=value;}
            get{return _CustID;}
        }

        #endregion
		/// <summary>
		/// Private, so callers must go through Instance; every call runs all the registrations
		/// below against freshly created tables.
		/// </summary>
		private CPara_stat320205()
        {	
			// Both collections must be assigned here, before the Add calls below use them.
			_propertycollection	=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();

			// The three tables start empty for each object, so the Contains and ContainsKey guards
			// below only matter if a name is repeated: Hashtable.Add would throw ArgumentException
			// on a repeated key, and the guard skips it instead.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist keeps names in registration order, which the two Hashtables, being keyed
			// by name, do not preserve.
			_arraylist = new ArrayList();

            // Each name goes through the same four steps: a ParaProperty with direction and
            // SqlDbType, the ordered name, a display label, and a CTableColumn whose type text
            // matches the SqlDbType and whose last argument is the running index, here 0.
            _propertycollection.Add(new ParaProperty("StockNoIn", ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("StockNoIn")) _arraylist.Add("StockNoIn");
			if (!_column_list.ContainsKey("StockNoIn")) _column_list.Add("StockNoIn","采购合同号");    			
			if (!_list.ContainsKey("StockNoIn")) _list.Add("StockNoIn",new CTableColumn("StockNoIn","","VarChar",0));        
            _propertycollection.Add(new ParaProperty("dtfSign", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfSign")) _arraylist.Add("dtfSign");
			if (!_column_list.ContainsKey("dtfSign")) _column_list.Add("dtfSign","签约日期");    			
			if (!_list.ContainsKey("dtfSign")) _list.Add("dtfSign",new CTableColumn("dtfSign","","DateTime",1));        
            _propertycollection.Add(new ParaProperty("dttSign", ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if (!_arraylist.Contains("dttSign")) _arraylist.Add("dttSign");
			if (!_column_list.ContainsKey("dttSign")) _column_list.Add("dttSign","至");    			
			if (!_list.ContainsKey("dttSign")) _list.Add("dttSign",new CTableColumn("dttSign","","DateTime",2));        
            _propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
			if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","厂商名称");    			
			if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",3));        
            
            // From here on every entry uses ParameterDirection.ReturnValue, marking a result
            // column rather than a value the caller supplies; indexes continue from 4.
            _propertycollection.Add(new ParaProperty("CarryInvoiceNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CarryInvoiceNo")) _arraylist.Add("CarryInvoiceNo");
			if (!_column_list.ContainsKey("CarryInvoiceNo")) _column_list.Add("CarryInvoiceNo","出运发票号");    			
			if (!_list.ContainsKey("CarryInvoiceNo")) _list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",4));        
            _propertycollection.Add(new ParaProperty("STOCKNO", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("STOCKNO")) _arraylist.Add("STOCKNO");
			if (!_column_list.ContainsKey("STOCKNO")) _column_list.Add("STOCKNO","采购合同号");    			
			if (!_list.ContainsKey("STOCKNO")) _list.Add("STOCKNO",new CTableColumn("STOCKNO","","VarChar",5));        
            _propertycollection.Add(new ParaProperty("CUSTNAME", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("CUSTNAME")) _arraylist.Add("CUSTNAME");
			if (!_column_list.ContainsKey("CUSTNAME")) _column_list.Add("CUSTNAME","厂商名称");    			
			if (!_list.ContainsKey("CUSTNAME")) _list.Add("CUSTNAME",new CTableColumn("CUSTNAME","","VarChar",6));        
            _propertycollection.Add(new ParaProperty("ContractNo", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo")) _arraylist.Add("ContractNo");
			if (!_column_list.ContainsKey("ContractNo")) _column_list.Add("ContractNo","外销合同号");    			
			if (!_list.ContainsKey("ContractNo")) _list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));        
            _propertycollection.Add(new ParaProperty("CUSTOPCODE", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// Only CUSTOPCODE and OpCode also go into the query collection, and only they pass
			// DictUser as the second CTableColumn argument; the column built here repeats the
			// name, type and index 8 given to _list below, so the two must be changed together.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE","DictUser","VarChar",8)));
			if (!_arraylist.Contains("CUSTOPCODE")) _arraylist.Add("CUSTOPCODE");
			if (!_column_list.ContainsKey("CUSTOPCODE")) _column_list.Add("CUSTOPCODE","业务员");    			
			if (!_list.ContainsKey("CUSTOPCODE")) _list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",8));        
            _propertycollection.Add(new ParaProperty("LJPAY", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("LJPAY")) _arraylist.Add("LJPAY");
			if (!_column_list.ContainsKey("LJPAY")) _column_list.Add("LJPAY","累计已付");    			
			if (!_list.ContainsKey("LJPAY")) _list.Add("LJPAY",new CTableColumn("LJPAY","","Decimal",9));        
            _propertycollection.Add(new ParaProperty("TOTALPRICE", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("TOTALPRICE")) _arraylist.Add("TOTALPRICE");
			if (!_column_list.ContainsKey("TOTALPRICE")) _column_list.Add("TOTALPRICE","应付总额");    			
			if (!_list.ContainsKey("TOTALPRICE")) _list.Add("TOTALPRICE",new CTableColumn("TOTALPRICE","","Decimal",10));        
            _propertycollection.Add(new ParaProperty("PAYREST", ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
			if (!_arraylist.Contains("PAYREST")) _arraylist.Add("PAYREST");
			if (!_column_list.ContainsKey("PAYREST")) _column_list.Add("PAYREST","未付金额");    			
			if (!_list.ContainsKey("PAYREST")) _list.Add("PAYREST",new CTableColumn("PAYREST","","Decimal",11));        
            _propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			// Same pattern as CUSTOPCODE, with index 12 in both the query entry and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",12)));
			if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","操作员");    			
			if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",12));        
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
			if (!_column_list.ContainsKey("ID")) _column_list.Add("ID","外销合同ID");    			
			if (!_list.ContainsKey("ID")) _list.Add("ID",new CTableColumn("ID","","Int",13));        
            // Last entry, index 14, giving 15 columns in all; a new column added after it would
            // take 15.
            _propertycollection.Add(new ParaProperty("STOCKID", ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("STOCKID")) _arraylist.Add("STOCKID");
			if (!_column_list.ContainsKey("STOCKID")) _column_list.Add("STOCKID","采购合同ID");    			
			if (!_list.ContainsKey("STOCKID")) _list.Add("STOCKID",new CTableColumn("STOCKID","","Int",14));        

        }
        /// <summary>
        /// Returns a new object on each call, so property values set on one instance do not carry
        /// over to another.
        /// </summary>
        public static CPara_stat320205 Instance()
		{
			return new CPara_stat320205();
		}	
	}
}
