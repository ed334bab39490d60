/*
 * Describes the inputs and result columns of the stat310210 statistic for the inherited CParaBase
 * collections. Thirteen input values live in plain properties whose setters only store the value.
 * The private constructor makes twenty-one registrations covering twenty distinct names: the
 * thirteen inputs, then eight ReturnValue columns. Each registration records a direction and
 * SqlDbType, a display caption and a CTableColumn. Six names tied to a lookup table are also added
 * to the query-display collection. Callers get objects only through Instance, which builds a new
 * one on every call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EvlaRa;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	/// <summary>
	/// Holds no behaviour of its own beyond the constructor. The property values set by callers are
	/// never read here; the constructor registers names and types only.
	/// </summary>
	public class CPara_stat310210 : CParaBase
	{
									///<summary>
									///业务员
									/// <remarks>
									/// 参数的英文名称：OpCode 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		private string _OpCode = "";
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		/// <summary>
		/// No initializer, so CustID starts at 0, unlike the string inputs, which start as empty
		/// strings.
		/// </summary>
		private int _CustID;
									///<summary>
									///客户
									/// <remarks>
									/// 参数的英文名称：CustID 
									/// 参数的类型：Int 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public int CustID
		{
			get
			{
				return _CustID;
			}
			set
			{
				_CustID = value;
			}
		}
		private string _SettleMode = "";
									///<summary>
									///结汇方式
									/// <remarks>
									/// 参数的英文名称：SettleMode 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string SettleMode
		{
			get
			{
				return _SettleMode;
			}
			set
			{
				_SettleMode = value;
			}
		}
		private string _TransMode = "";
									///<summary>
									///运输方式
									/// <remarks>
									/// 参数的英文名称：TransMode 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string TransMode
		{
			get
			{
				return _TransMode;
			}
			set
			{
				_TransMode = value;
			}
		}
		/// <summary>
		/// Although registered with SqlDbType.DateTime, the invoice date bounds are kept as text.
		/// Both start as the string "1999-1-1" until a caller assigns a value.
		/// </summary>
		private string _dtfInvoice = "1999-1-1";
									///<summary>
									///发票日期
									/// <remarks>
									/// 参数的英文名称：dtfInvoice 
									/// 参数的类型：DateTime 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string dtfInvoice
		{
			get
			{
				return _dtfInvoice;
			}
			set
			{
				_dtfInvoice = value;
			}
		}
		/// <summary>
		/// Upper end of the invoice date range that begins with dtfInvoice. Its caption is only
		/// "至", so it reads as a continuation of the caption before it.
		/// </summary>
		private string _dttInvoice = "1999-1-1";
									///<summary>
									///至
									/// <remarks>
									/// 参数的英文名称：dttInvoice 
									/// 参数的类型：DateTime 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string dttInvoice
		{
			get
			{
				return _dttInvoice;
			}
			set
			{
				_dttInvoice = value;
			}
		}
		private string _StartPlace = "";
									///<summary>
									///起运地
									/// <remarks>
									/// 参数的英文名称：StartPlace 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string StartPlace
		{
			get
			{
				return _StartPlace;
			}
			set
			{
				_StartPlace = value;
			}
		}
		private string _EndPlace = "";
									///<summary>
									///目的地
									/// <remarks>
									/// 参数的英文名称：EndPlace 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string EndPlace
		{
			get
			{
				return _EndPlace;
			}
			set
			{
				_EndPlace = value;
			}
		}
		private string _PriceTerm = "";
									///<summary>
									///价格术语
									/// <remarks>
									/// 参数的英文名称：PriceTerm 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string PriceTerm
		{
			get
			{
				return _PriceTerm;
			}
			set
			{
				_PriceTerm = value;
			}
		}
		/// <summary>
		/// Start of the creation-date range, also stored as text with the "1999-1-1" default while
		/// registered as DateTime.
		/// </summary>
		private string _CreateTimeB = "1999-1-1";
									///<summary>
									///制单日期
									/// <remarks>
									/// 参数的英文名称：CreateTimeB 
									/// 参数的类型：DateTime 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string CreateTimeB
		{
			get
			{
				return _CreateTimeB;
			}
			set
			{
				_CreateTimeB = value;
			}
		}
		/// <summary>
		/// End of the creation-date range that starts with CreateTimeB, again captioned only "至".
		/// </summary>
		private string _CreateTimeE = "1999-1-1";
									///<summary>
									///至
									/// <remarks>
									/// 参数的英文名称：CreateTimeE 
									/// 参数的类型：DateTime 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string CreateTimeE
		{
			get
			{
				return _CreateTimeE;
			}
			set
			{
				_CreateTimeE = value;
			}
		}
		private string _GoodsCode = "";
									///<summary>
									///产品编码
									/// <remarks>
									/// 参数的英文名称：GoodsCode 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;
			}
			set
			{
				_GoodsCode = value;
			}
		}
		private string _GoodsCName = "";
									///<summary>
									///中文名称
									/// <remarks>
									/// 参数的英文名称：GoodsCName 
									/// 参数的类型：VarChar 
									/// 参数的输入类型：input 
									/// </remarks>
									///</summary>
		public string GoodsCName
		{
			get
			{
				return _GoodsCName;
			}
			set
			{
				_GoodsCName = value;
			}
		}
		/// <summary>
		/// Private, so Instance is the only way to build the object. Each registration block writes
		/// one name to four places in a fixed order. The order is the property collection, the
		/// optional query-display entry, the ordered name list, the caption table, and the column
		/// table.
		/// </summary>
		private CPara_stat310210()
		{
			// These two collections come from their own Instance factories. The following three
			// are created here as fresh, empty containers.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// _list maps a name to its CTableColumn and _column_list maps a name to its caption.
			// Neither Hashtable keeps insertion order.
			_list = new Hashtable();
			_column_list = new Hashtable();
			// _arraylist keeps the names in registration order, which the two Hashtables cannot
			// supply. Its Contains check before each Add keeps a name from appearing twice.
			_arraylist = new ArrayList();
			// Only the property collection gets an entry without a duplicate check. A name
			// registered twice therefore gets two ParaProperty entries, as happens with
			// SettleMode.
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			// The ContainsKey guards mean the first registration of a name wins in the list, the
			// caption table and the column table. A later block with the same name changes none of
			// the three.
			if(!_arraylist.Contains("OpCode"))_arraylist.Add("OpCode");
			if(!_column_list.ContainsKey("OpCode"))_column_list.Add("OpCode","业务员");
			if(!_list.ContainsKey("OpCode"))_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
			
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("CustID"))_arraylist.Add("CustID");
			if(!_column_list.ContainsKey("CustID"))_column_list.Add("CustID","客户");
			if(!_list.ContainsKey("CustID"))_list.Add("CustID",new CTableColumn("CustID","","Int",1));
			
			_propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.Input,SqlDbType.VarChar));
			// Inputs tied to a lookup table also get a CQueryShowPara built from a CTableColumn.
			// That column carries the table name, here DictPayMode, and the same index used in
			// _list. Names with an empty table name, such as OpCode and CustID, skip this step.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)));
			if(!_arraylist.Contains("SettleMode"))_arraylist.Add("SettleMode");
			if(!_column_list.ContainsKey("SettleMode"))_column_list.Add("SettleMode","结汇方式");
			if(!_list.ContainsKey("SettleMode"))_list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));
			
			_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
			if(!_arraylist.Contains("TransMode"))_arraylist.Add("TransMode");
			if(!_column_list.ContainsKey("TransMode"))_column_list.Add("TransMode","运输方式");
			if(!_list.ContainsKey("TransMode"))_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
			
			// The DateTime inputs carry no lookup table. Their CTableColumn type text is
			// "DateTime", matching the SqlDbType given to ParaProperty.
			_propertycollection.Add(new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfInvoice"))_arraylist.Add("dtfInvoice");
			if(!_column_list.ContainsKey("dtfInvoice"))_column_list.Add("dtfInvoice","发票日期");
			if(!_list.ContainsKey("dtfInvoice"))_list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));
			
			_propertycollection.Add(new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("dttInvoice"))_arraylist.Add("dttInvoice");
			if(!_column_list.ContainsKey("dttInvoice"))_column_list.Add("dttInvoice","至");
			if(!_list.ContainsKey("dttInvoice"))_list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));
			
			_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
			if(!_arraylist.Contains("StartPlace"))_arraylist.Add("StartPlace");
			if(!_column_list.ContainsKey("StartPlace"))_column_list.Add("StartPlace","起运地");
			if(!_list.ContainsKey("StartPlace"))_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
			
			_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
			if(!_arraylist.Contains("EndPlace"))_arraylist.Add("EndPlace");
			if(!_column_list.ContainsKey("EndPlace"))_column_list.Add("EndPlace","目的地");
			if(!_list.ContainsKey("EndPlace"))_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
			
			_propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));
			if(!_arraylist.Contains("PriceTerm"))_arraylist.Add("PriceTerm");
			if(!_column_list.ContainsKey("PriceTerm"))_column_list.Add("PriceTerm","价格术语");
			if(!_list.ContainsKey("PriceTerm"))_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
			
			_propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeB"))_arraylist.Add("CreateTimeB");
			if(!_column_list.ContainsKey("CreateTimeB"))_column_list.Add("CreateTimeB","制单日期");
			if(!_list.ContainsKey("CreateTimeB"))_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
			
			_propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
			if(!_arraylist.Contains("CreateTimeE"))_arraylist.Add("CreateTimeE");
			if(!_column_list.ContainsKey("CreateTimeE"))_column_list.Add("CreateTimeE","至");
			if(!_list.ContainsKey("CreateTimeE"))_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
			
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode"))_arraylist.Add("GoodsCode");
			if(!_column_list.ContainsKey("GoodsCode"))_column_list.Add("GoodsCode","产品编码");
			if(!_list.ContainsKey("GoodsCode"))_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
			
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName"))_arraylist.Add("GoodsCName");
			if(!_column_list.ContainsKey("GoodsCName"))_column_list.Add("GoodsCName","中文名称");
			if(!_list.ContainsKey("GoodsCName"))_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
			
			// Result columns start here and use ParameterDirection.ReturnValue. SettleMode was
			// already registered as an input at index 2. For that reason this block only adds a
			// second ParaProperty. The list, caption and column entries keep the earlier values,
			// including table DictPayMode, so index 13 never reaches _list.
			_propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if(!_arraylist.Contains("SettleMode"))_arraylist.Add("SettleMode");
			if(!_column_list.ContainsKey("SettleMode"))_column_list.Add("SettleMode","结汇方式");
			if(!_list.ContainsKey("SettleMode"))_list.Add("SettleMode",new CTableColumn("SettleMode","","VarChar",13));
			
			// GoodsNum and the three money totals are Decimal, while the count-like SettleNum is
			// Int. The CTableColumn type strings repeat each SqlDbType name as text.
			_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum"))_arraylist.Add("GoodsNum");
			if(!_column_list.ContainsKey("GoodsNum"))_column_list.Add("GoodsNum","结汇数量");
			if(!_list.ContainsKey("GoodsNum"))_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",14));
			
			_propertycollection.Add(new ParaProperty("SettleNum",ParameterDirection.ReturnValue,SqlDbType.Int));
			if(!_arraylist.Contains("SettleNum"))_arraylist.Add("SettleNum");
			if(!_column_list.ContainsKey("SettleNum"))_column_list.Add("SettleNum","结汇次数");
			if(!_list.ContainsKey("SettleNum"))_list.Add("SettleNum",new CTableColumn("SettleNum","","Int",15));
			
			_propertycollection.Add(new ParaProperty("SettlePercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("SettlePercent"))_arraylist.Add("SettlePercent");
			if(!_column_list.ContainsKey("SettlePercent"))_column_list.Add("SettlePercent","金额比例(%)");
			if(!_list.ContainsKey("SettlePercent"))_list.Add("SettlePercent",new CTableColumn("SettlePercent","","Decimal",16));
			
			_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
			// MoneyKind is the only ReturnValue column given a query-display entry. It is linked
			// to the DictCurrency table with index 17 in both the CQueryShowPara and _list.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",17)));
			if(!_arraylist.Contains("MoneyKind"))_arraylist.Add("MoneyKind");
			if(!_column_list.ContainsKey("MoneyKind"))_column_list.Add("MoneyKind","币种");
			if(!_list.ContainsKey("MoneyKind"))_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",17));
			
			_propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("TotalMoney"))_arraylist.Add("TotalMoney");
			if(!_column_list.ContainsKey("TotalMoney"))_column_list.Add("TotalMoney","人民币总额");
			if(!_list.ContainsKey("TotalMoney"))_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",18));
			
			_propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FCTotalMoney"))_arraylist.Add("FCTotalMoney");
			if(!_column_list.ContainsKey("FCTotalMoney"))_column_list.Add("FCTotalMoney","总金额");
			if(!_list.ContainsKey("FCTotalMoney"))_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",19));
			
			_propertycollection.Add(new ParaProperty("FTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			if(!_arraylist.Contains("FTotalMoney"))_arraylist.Add("FTotalMoney");
			if(!_column_list.ContainsKey("FTotalMoney"))_column_list.Add("FTotalMoney","美元总额");
			if(!_list.ContainsKey("FTotalMoney"))_list.Add("FTotalMoney",new CTableColumn("FTotalMoney","","Decimal",20));
			
		}
		/// <summary>
		/// Each call runs the full constructor again. The two Hashtables and the ArrayList are
		/// therefore new for every returned object, and callers do not share them.
		/// </summary>
		public static CPara_stat310210 Instance()
		{
			return new CPara_stat310210();
		}
	}
}
