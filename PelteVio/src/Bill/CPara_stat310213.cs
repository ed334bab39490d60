/*
 * Describes one statistics report's parameters and output columns for the CParaBase machinery in
 * EvlaRa.DataLib. It defines eleven input filters with backing fields and properties, plus nine
 * further columns registered with ParameterDirection.ReturnValue. The constructor is private, so
 * callers obtain an instance only through the static Instance method. The constructor registers
 * each name in a fixed order into four inherited structures: a ParaProperty with direction and
 * SqlDbType, the name in the ordered _arraylist, a display label in _column_list, and a
 * CTableColumn with type and position in _list. Adding, removing or reordering a parameter means
 * updating all four together and keeping the position numbers consecutive.
 */
using System;
using System.Data; 
using System.Data.SqlClient; 
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
    /// <summary>
    /// 类名：CPara_stat310213
    /// 描  述：报表参数类
    /// 时  间：2011/4/30 16:57:20
    /// </summary>
	public class CPara_stat310213:EvlaRa.DataLib.CParaBase
	{ 
        #region 定义字段
        /// <summary>
        /// Text filters default to empty strings rather than null, so the getters return "" on a
        /// fresh instance.
        /// </summary>
        string _OpCode = "";       
        string _SettleMode = "";       
        string _TransMode = "";       
        /// <summary>
        /// The invoice range bounds are stored as strings even though the constructor registers
        /// them as SqlDbType.DateTime. Both start at "1999-1-1" rather than empty, so an untouched
        /// instance still carries a date-shaped value.
        /// </summary>
        string _dtfInvoice = "1999-1-1";       
        string _dttInvoice = "1999-1-1";       
        /// <summary>
        /// Registered as SqlDbType.Int and labelled as the forwarding company, unlike the text
        /// filters. It stays 0 until set.
        /// </summary>
        int _CustNameIn;       
        string _StartPlace = "";       
        string _EndPlace = "";       
        string _PriceTerm = "";       
        /// <summary>
        /// The creation date range follows the same pattern as the invoice range: string storage,
        /// DateTime registration and the same default.
        /// </summary>
        string _CreateTimeB = "1999-1-1";       
        string _CreateTimeE = "1999-1-1";
        #endregion 定义字段

        #region 属性      

        /// <summary>
        /// The properties are plain pass-through accessors with no checking or conversion. They are
        /// declared in the constructor's registration order, which differs from the field order:
        /// CustNameIn comes second here.
        /// </summary>
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode=value; }
        }       
        public int CustNameIn
        {
            get { return _CustNameIn; }
            set { _CustNameIn=value; }
        }       
        public string SettleMode
        {
            get { return _SettleMode; }
            set { _SettleMode=value; }
        }       
        public string TransMode
        {
            get { return _TransMode; }
            set { _TransMode=value; }
        }       
        /// <summary>
        /// Lower bound of the invoice range. The constructor labels the upper bound dttInvoice only
        /// "至" (to), so the two display as one range at positions 4 and 5.
        /// </summary>
        public string dtfInvoice
        {
            get { return _dtfInvoice; }
            set { _dtfInvoice=value; }
        }       
        public string dttInvoice
        {
            get { return _dttInvoice; }
            set { _dttInvoice=value; }
        }       
        public string StartPlace
        {
            get { return _StartPlace; }
            set { _StartPlace=value; }
        }       
        public string EndPlace
        {
            get { return _EndPlace; }
            set { _EndPlace=value; }
        }       
        public string PriceTerm
        {
            get { return _PriceTerm; }
            set { _PriceTerm=value; }
        }       
        public string CreateTimeB
        {
            get { return _CreateTimeB; }
            set { _CreateTimeB=value; }
        }       
        public string CreateTimeE
        {
            get { return _CreateTimeE; }
            set { _CreateTimeE=value; }
        }
        #endregion

        #region 构造方法
	    /// <summary>
	    /// With no access modifier, this constructor is private, which leaves Instance as the only
	    /// way to build the object. Each build creates fresh lookup tables, so every instance holds
	    /// its own.
	    /// </summary>
	    CPara_stat310213() 
		{
            // The property and query collections come from their types' Instance methods. The
            // other three tables are created new and empty here and are filled below.
            _propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // Each parameter goes through the same four steps: a ParaProperty with direction and
            // SQL type, its name appended to _arraylist for ordering, a display label in
            // _column_list, and a CTableColumn in _list with dictionary name, type text and
            // position. Because the tables are new, each Contains/ContainsKey guard is false on
            // this pass. As a result, position 0 here equals the name's index in _arraylist.
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if (!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","业务员");}
			if (!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));}            	            
            // CustNameIn takes position 1, so it follows OpCode in every ordered structure. Its
            // type text "Int" matches SqlDbType.Int.
            _propertycollection.Add(new ParaProperty("CustNameIn",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("CustNameIn")){_arraylist.Add("CustNameIn");}
			if (!_column_list.ContainsKey("CustNameIn")){_column_list.Add("CustNameIn","货代公司");}
			if (!_list.ContainsKey("CustNameIn")){_list.Add("CustNameIn",new CTableColumn("CustNameIn","","Int",1));}            	            
            _propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.Input,SqlDbType.VarChar));
             // SettleMode is the first of five dictionary-backed filters, along with TransMode,
             // StartPlace, EndPlace and PriceTerm. Its CTableColumn names the DictPayMode
             // dictionary and is built twice, once for the query collection and once for _list.
             // Both builds use identical arguments, so a change to one must be made to the other.
             _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2))); 
			if (!_arraylist.Contains("SettleMode")){_arraylist.Add("SettleMode");}
			if (!_column_list.ContainsKey("SettleMode")){_column_list.Add("SettleMode","结汇方式");}
			if (!_list.ContainsKey("SettleMode")){_list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));}            	            
            _propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
             _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3))); 
			if (!_arraylist.Contains("TransMode")){_arraylist.Add("TransMode");}
			if (!_column_list.ContainsKey("TransMode")){_column_list.Add("TransMode","运输方式");}
			if (!_list.ContainsKey("TransMode")){_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));}            	            
            // The invoice bounds take positions 4 and 5 as DateTime parameters with an empty
            // dictionary name, so they get no query collection entry.
            _propertycollection.Add(new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dtfInvoice")){_arraylist.Add("dtfInvoice");}
			if (!_column_list.ContainsKey("dtfInvoice")){_column_list.Add("dtfInvoice","发票日期");}
			if (!_list.ContainsKey("dtfInvoice")){_list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));}            	            
            _propertycollection.Add(new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("dttInvoice")){_arraylist.Add("dttInvoice");}
			if (!_column_list.ContainsKey("dttInvoice")){_column_list.Add("dttInvoice","至");}
			if (!_list.ContainsKey("dttInvoice")){_list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));}            	            
            _propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
             _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6))); 
			if (!_arraylist.Contains("StartPlace")){_arraylist.Add("StartPlace");}
			if (!_column_list.ContainsKey("StartPlace")){_column_list.Add("StartPlace","起运地");}
			if (!_list.ContainsKey("StartPlace")){_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));}            	            
            _propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
             _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7))); 
			if (!_arraylist.Contains("EndPlace")){_arraylist.Add("EndPlace");}
			if (!_column_list.ContainsKey("EndPlace")){_column_list.Add("EndPlace","目的地");}
			if (!_list.ContainsKey("EndPlace")){_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));}            	            
            _propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
             _qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8))); 
			if (!_arraylist.Contains("PriceTerm")){_arraylist.Add("PriceTerm");}
			if (!_column_list.ContainsKey("PriceTerm")){_column_list.Add("PriceTerm","价格术语");}
			if (!_list.ContainsKey("PriceTerm")){_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));}            	            
            // The creation date bounds at positions 9 and 10 are the last input parameters.
            // Everything registered after them is a return column.
            _propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeB")){_arraylist.Add("CreateTimeB");}
			if (!_column_list.ContainsKey("CreateTimeB")){_column_list.Add("CreateTimeB","制单日期");}
			if (!_list.ContainsKey("CreateTimeB")){_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));}            	            
            _propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
			if (!_arraylist.Contains("CreateTimeE")){_arraylist.Add("CreateTimeE");}
			if (!_column_list.ContainsKey("CreateTimeE")){_column_list.Add("CreateTimeE","至");}
			if (!_list.ContainsKey("CreateTimeE")){_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));}            	            
            // From CompanyID on, all nine entries use ParameterDirection.ReturnValue and have no
            // field or property in this class. They continue the position sequence from 11 to 19,
            // and their labels are column headings such as company ID, number and name.
            _propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if (!_arraylist.Contains("CompanyID")){_arraylist.Add("CompanyID");}
			if (!_column_list.ContainsKey("CompanyID")){_column_list.Add("CompanyID","货代公司ID");}
			if (!_list.ContainsKey("CompanyID")){_list.Add("CompanyID",new CTableColumn("CompanyID","","Int",11));}            	            
            _propertycollection.Add(new ParaProperty("CustNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustNo")){_arraylist.Add("CustNo");}
			if (!_column_list.ContainsKey("CustNo")){_column_list.Add("CustNo","货代公司编号");}
			if (!_list.ContainsKey("CustNo")){_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",12));}            	            
            _propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if (!_arraylist.Contains("CustName")){_arraylist.Add("CustName");}
			if (!_column_list.ContainsKey("CustName")){_column_list.Add("CustName","货代公司名称");}
			if (!_list.ContainsKey("CustName")){_list.Add("CustName",new CTableColumn("CustName","","VarChar",13));}            	            
            // The four container-count columns are Decimal, take positions 14 to 17, and are
            // labelled by container size.
            _propertycollection.Add(new ParaProperty("Con20Cnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("Con20Cnt")){_arraylist.Add("Con20Cnt");}
			if (!_column_list.ContainsKey("Con20Cnt")){_column_list.Add("Con20Cnt","20尺柜数量");}
			if (!_list.ContainsKey("Con20Cnt")){_list.Add("Con20Cnt",new CTableColumn("Con20Cnt","","Decimal",14));}            	            
            _propertycollection.Add(new ParaProperty("Con40Cnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("Con40Cnt")){_arraylist.Add("Con40Cnt");}
			if (!_column_list.ContainsKey("Con40Cnt")){_column_list.Add("Con40Cnt","40尺柜数量");}
			if (!_list.ContainsKey("Con40Cnt")){_list.Add("Con40Cnt",new CTableColumn("Con40Cnt","","Decimal",15));}            	            
            _propertycollection.Add(new ParaProperty("Con40HCCnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("Con40HCCnt")){_arraylist.Add("Con40HCCnt");}
			if (!_column_list.ContainsKey("Con40HCCnt")){_column_list.Add("Con40HCCnt","40尺高柜数量");}
			if (!_list.ContainsKey("Con40HCCnt")){_list.Add("Con40HCCnt",new CTableColumn("Con40HCCnt","","Decimal",16));}            	            
            _propertycollection.Add(new ParaProperty("Con45HCCnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("Con45HCCnt")){_arraylist.Add("Con45HCCnt");}
			if (!_column_list.ContainsKey("Con45HCCnt")){_column_list.Add("Con45HCCnt","45尺高柜数量");}
			if (!_list.ContainsKey("Con45HCCnt")){_list.Add("Con45HCCnt",new CTableColumn("Con45HCCnt","","Decimal",17));}            	            
            // HJCount at position 18 is labelled as the total container count and follows the four
            // individual counts.
            _propertycollection.Add(new ParaProperty("HJCount",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("HJCount")){_arraylist.Add("HJCount");}
			if (!_column_list.ContainsKey("HJCount")){_column_list.Add("HJCount","柜数合计");}
			if (!_list.ContainsKey("HJCount")){_list.Add("HJCount",new CTableColumn("HJCount","","Decimal",18));}            	            
            // BL at position 19 is the last column and is labelled as a percentage.
            _propertycollection.Add(new ParaProperty("BL",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if (!_arraylist.Contains("BL")){_arraylist.Add("BL");}
			if (!_column_list.ContainsKey("BL")){_column_list.Add("BL","数量比例(%)");}
			// After this step, twenty ParaProperty entries have been added to _propertycollection.
			// _arraylist, _column_list and _list each hold the same twenty names at positions 0 to
			// 19.
			if (!_list.ContainsKey("BL")){_list.Add("BL",new CTableColumn("BL","","Decimal",19));}            }
		#endregion 构造方法

        #region XMLHelper
        /// <summary>
        /// 取类实例
        /// </summary>
        /// <returns></returns>
        public static CPara_stat310213 Instance() 
        {
            // Returns a new, fully populated object on every call. The filter values live in
            // instance fields, so values set on one instance stay on that instance.
            return new CPara_stat310213(); 
        } 
        #endregion XMLHelper
	} 
}
