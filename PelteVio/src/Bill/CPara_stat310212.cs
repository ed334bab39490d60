/*
 * Describes the input parameters and result columns of the stat310212 data service. The private
 * constructor registers eleven input parameters and nine return-value columns into collections
 * inherited from CParaBase, and Instance hands out a new object on each call. Each name gets a
 * ParaProperty carrying a direction and SQL type, an entry in an ordered name list, a caption, and
 * a CTableColumn with a position index. Names tied to a dictionary are also added to the query
 * collection. The typed properties at the end hold the input values: text fields default to empty,
 * and date fields are stored as strings defaulting to "1999-1-1".
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	/// <summary>
	///  (CPara_stat310212)  数据服务类：执行[stat310212]的数据服务类
	/// </summary>
	public class CPara_stat310212 : CParaBase
	{
		#region 参数自动生成
		/// <summary>
		/// The constructor is private, so objects come only from Instance. It fills the inherited
		/// collections in a fixed order, and the last integer of each CTableColumn records that
		/// position, counting from 0.
		/// </summary>
		private CPara_stat310212()
		{
			// All five collections must be assigned before the registration lines below, because
			// those lines call Add, Contains and ContainsKey on them. The two Hashtables are keyed
			// by parameter name, and the ArrayList keeps names in first-seen order.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// Each registration line does up to four steps. It adds a ParaProperty, then adds the
			// name to _arraylist, a caption to _column_list and a CTableColumn to _list. The last
			// three steps are guarded, so a name already present keeps its first entry. An empty
			// second CTableColumn argument means the column has no dictionary.
			_propertycollection.Add( new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));			if(!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");			if(!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","业务员");			if(!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			_propertycollection.Add( new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));			if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");			if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户");			if(!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",1));
			// A name bound to a dictionary, here DictPayMode, is also added to _qurycollection
			// with the same CTableColumn values it gets in _list. TransMode, StartPlace, EndPlace
			// and PriceTerm follow this pattern, while the plain and date parameters skip the
			// step.
			_propertycollection.Add( new ParaProperty("SettleMode",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)));			if(!_arraylist.Contains("SettleMode")) _arraylist.Add("SettleMode");			if(!_column_list.ContainsKey("SettleMode")) _column_list.Add("SettleMode","结汇方式");			if(!_list.ContainsKey("SettleMode")) _list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));
			_propertycollection.Add( new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));			if(!_arraylist.Contains("TransMode")) _arraylist.Add("TransMode");			if(!_column_list.ContainsKey("TransMode")) _column_list.Add("TransMode","运输方式");			if(!_list.ContainsKey("TransMode")) _list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
			// dtfInvoice and dttInvoice form a from/to pair at positions 4 and 5. Both are
			// registered as DateTime, but the matching properties further down are strings.
			_propertycollection.Add( new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));			if(!_arraylist.Contains("dtfInvoice")) _arraylist.Add("dtfInvoice");			if(!_column_list.ContainsKey("dtfInvoice")) _column_list.Add("dtfInvoice","发票日期");			if(!_list.ContainsKey("dtfInvoice")) _list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));
			_propertycollection.Add( new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));			if(!_arraylist.Contains("dttInvoice")) _arraylist.Add("dttInvoice");			if(!_column_list.ContainsKey("dttInvoice")) _column_list.Add("dttInvoice","至");			if(!_list.ContainsKey("dttInvoice")) _list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));
			_propertycollection.Add( new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));			if(!_arraylist.Contains("StartPlace")) _arraylist.Add("StartPlace");			if(!_column_list.ContainsKey("StartPlace")) _column_list.Add("StartPlace","起运地");			if(!_list.ContainsKey("StartPlace")) _list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			_propertycollection.Add( new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));			if(!_arraylist.Contains("EndPlace")) _arraylist.Add("EndPlace");			if(!_column_list.ContainsKey("EndPlace")) _column_list.Add("EndPlace","目的地");			if(!_list.ContainsKey("EndPlace")) _list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			_propertycollection.Add( new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));			_qurycollection.Add( CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));			if(!_arraylist.Contains("PriceTerm")) _arraylist.Add("PriceTerm");			if(!_column_list.ContainsKey("PriceTerm")) _column_list.Add("PriceTerm","价格术语");			if(!_list.ContainsKey("PriceTerm")) _list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			// CreateTimeB and CreateTimeE form a second from/to pair, at positions 9 and 10, with
			// the same DateTime registration and string properties.
			_propertycollection.Add( new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));			if(!_arraylist.Contains("CreateTimeB")) _arraylist.Add("CreateTimeB");			if(!_column_list.ContainsKey("CreateTimeB")) _column_list.Add("CreateTimeB","制单日期");			if(!_list.ContainsKey("CreateTimeB")) _list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
			_propertycollection.Add( new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));			if(!_arraylist.Contains("CreateTimeE")) _arraylist.Add("CreateTimeE");			if(!_column_list.ContainsKey("CreateTimeE")) _column_list.Add("CreateTimeE","至");			if(!_list.ContainsKey("CreateTimeE")) _list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));

			// CustID was already registered as an input at position 1. This line adds a second
			// ParaProperty for it with ReturnValue direction. The guards keep the input entry in
			// _arraylist, _column_list and _list, so the caption and index 11 given here never
			// reach those three collections.
			_propertycollection.Add( new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));			if(!_arraylist.Contains("CustID")) _arraylist.Add("CustID");			if(!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","客户ID");			if(!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",11));
			// CustNo through BL are new names, so all four steps take effect for them, and their
			// positions run from 12 to 19 in _list.
			_propertycollection.Add( new ParaProperty("CustNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));			if(!_arraylist.Contains("CustNo")) _arraylist.Add("CustNo");			if(!_column_list.ContainsKey("CustNo")) _column_list.Add("CustNo","客户编号");			if(!_list.ContainsKey("CustNo")) _list.Add("CustNo",new CTableColumn("CustNo","","VarChar",12));
			_propertycollection.Add( new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));			if(!_arraylist.Contains("CustName")) _arraylist.Add("CustName");			if(!_column_list.ContainsKey("CustName")) _column_list.Add("CustName","客户名称");			if(!_list.ContainsKey("CustName")) _list.Add("CustName",new CTableColumn("CustName","","VarChar",13));
			// The container counts, their total HJCount and the ratio BL are all registered as
			// Decimal return values, not Int.
			_propertycollection.Add( new ParaProperty("Con20Cnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("Con20Cnt")) _arraylist.Add("Con20Cnt");			if(!_column_list.ContainsKey("Con20Cnt")) _column_list.Add("Con20Cnt","20尺柜数量");			if(!_list.ContainsKey("Con20Cnt")) _list.Add("Con20Cnt",new CTableColumn("Con20Cnt","","Decimal",14));
			_propertycollection.Add( new ParaProperty("Con40Cnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("Con40Cnt")) _arraylist.Add("Con40Cnt");			if(!_column_list.ContainsKey("Con40Cnt")) _column_list.Add("Con40Cnt","40尺柜数量");			if(!_list.ContainsKey("Con40Cnt")) _list.Add("Con40Cnt",new CTableColumn("Con40Cnt","","Decimal",15));
			_propertycollection.Add( new ParaProperty("Con40HCCnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("Con40HCCnt")) _arraylist.Add("Con40HCCnt");			if(!_column_list.ContainsKey("Con40HCCnt")) _column_list.Add("Con40HCCnt","40尺高柜数量");			if(!_list.ContainsKey("Con40HCCnt")) _list.Add("Con40HCCnt",new CTableColumn("Con40HCCnt","","Decimal",16));
			_propertycollection.Add( new ParaProperty("Con45HCCnt",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("Con45HCCnt")) _arraylist.Add("Con45HCCnt");			if(!_column_list.ContainsKey("Con45HCCnt")) _column_list.Add("Con45HCCnt","45尺高柜数量");			if(!_list.ContainsKey("Con45HCCnt")) _list.Add("Con45HCCnt",new CTableColumn("Con45HCCnt","","Decimal",17));
			_propertycollection.Add( new ParaProperty("HJCount",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("HJCount")) _arraylist.Add("HJCount");			if(!_column_list.ContainsKey("HJCount")) _column_list.Add("HJCount","柜数合计");			if(!_list.ContainsKey("HJCount")) _list.Add("HJCount",new CTableColumn("HJCount","","Decimal",18));
			_propertycollection.Add( new ParaProperty("BL",ParameterDirection.ReturnValue,SqlDbType.Decimal));			if(!_arraylist.Contains("BL")) _arraylist.Add("BL");			if(!_column_list.ContainsKey("BL")) _column_list.Add("BL","数量比例(%)");			if(!_list.ContainsKey("BL")) _list.Add("BL",new CTableColumn("BL","","Decimal",19));

		}
		/// <summary>
		/// Each call builds a fresh object and reruns the whole constructor registration. Property
		/// values set on one returned object are held in its own private fields and do not appear
		/// on another.
		/// </summary>
		public static CPara_stat310212 Instance()
		{
			return new CPara_stat310212();
		}
		#endregion
		#region 属性定义
		/// <summary>
		/// 业务员
		/// </summary>
		public string OpCode 
		{
			// The setter stores the value exactly as given, with no trimming, validation or null
			// check. Every property below follows the same pattern.
			set{ _OpCode = value; }
			get{ return _OpCode; }
		}
		/// <summary>
		/// Text filters default to an empty string rather than null.
		/// </summary>
		private string _OpCode = "";

		/// <summary>
		/// 客户
		/// </summary>
		public int CustID 
		{
			set{ _CustID = value; }
			get{ return _CustID; }
		}
		/// <summary>
		/// The field has no initializer, so CustID reads 0 until it is set.
		/// </summary>
		private int _CustID ;

		/// <summary>
		/// 结汇方式
		/// </summary>
		public string SettleMode 
		{
			set{ _SettleMode = value; }
			get{ return _SettleMode; }
		}
		private string _SettleMode = "";

		/// <summary>
		/// 运输方式
		/// </summary>
		public string TransMode 
		{
			set{ _TransMode = value; }
			get{ return _TransMode; }
		}
		private string _TransMode = "";

		/// <summary>
		/// 发票日期
		/// </summary>
		public string dtfInvoice 
		{
			set{ _dtfInvoice = value; }
			get{ return _dtfInvoice; }
		}
		/// <summary>
		/// The invoice start date is kept as text even though it is registered as DateTime. It
		/// reads "1999-1-1" until a caller sets it.
		/// </summary>
		private string _dtfInvoice = "1999-1-1";

		/// <summary>
		/// 至
		/// </summary>
		public string dttInvoice 
		{
			set{ _dttInvoice = value; }
			get{ return _dttInvoice; }
		}
		/// <summary>
		/// The invoice end date has the same string storage and "1999-1-1" default as its start
		/// date. If neither is set, the pair spans a single day.
		/// </summary>
		private string _dttInvoice = "1999-1-1";

		/// <summary>
		/// 起运地
		/// </summary>
		public string StartPlace 
		{
			set{ _StartPlace = value; }
			get{ return _StartPlace; }
		}
		/// <summary>
		/// Like SettleMode, TransMode and EndPlace, StartPlace is registered with a dictionary and
		/// defaults to an empty string.
		/// </summary>
		private string _StartPlace = "";

		/// <summary>
		/// 目的地
		/// </summary>
		public string EndPlace 
		{
			set{ _EndPlace = value; }
			get{ return _EndPlace; }
		}
		private string _EndPlace = "";

		/// <summary>
		/// 价格术语
		/// </summary>
		public string PriceTerm 
		{
			set{ _PriceTerm = value; }
			get{ return _PriceTerm; }
		}
		/// <summary>
		/// PriceTerm is the last dictionary-bound input, at position 8.
		/// </summary>
		private string _PriceTerm = "";

		/// <summary>
		/// 制单日期
		/// </summary>
		public string CreateTimeB 
		{
			set{ _CreateTimeB = value; }
			get{ return _CreateTimeB; }
		}
		/// <summary>
		/// The creation-date start uses the same string form and "1999-1-1" default as the invoice
		/// dates.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";

		/// <summary>
		/// 至
		/// </summary>
		public string CreateTimeE 
		{
			set{ _CreateTimeE = value; }
			get{ return _CreateTimeE; }
		}
		/// <summary>
		/// The creation-date end defaults to "1999-1-1", so an untouched object carries identical
		/// start and end values for both date pairs.
		/// </summary>
		private string _CreateTimeE = "1999-1-1";

		#endregion
    }
}
