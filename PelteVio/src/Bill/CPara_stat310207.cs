/*
 * Defines the parameter set for one statistics query: fourteen input values that callers fill
 * through properties, plus eight result columns that exist only as metadata. Instance builds a new
 * object whose private constructor registers every name, in a fixed order, into five inherited
 * collections. These are a ParaProperty with direction and SQL type, an ordered name list, a
 * name-to-caption table, a name-to-CTableColumn table and, for names with a Dict lookup, a
 * CQueryShowPara entry. The property fields and the registered names share the same spelling, and
 * that shared spelling is what links a value to its metadata.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Bill
{
	/// <summary>
	/// Every value is held as a string except CustID. Nothing here validates input or compares a
	/// begin date with its end date.
	/// </summary>
	public class CPara_stat310207:CParaBase
	{	
		/// <summary>
		/// This is the only int-backed parameter, and it is registered below as SqlDbType.Int. An
		/// unset customer stays 0 rather than empty.
		/// </summary>
		private int _CustID;
	
		
		/// <summary>
		/// Each property below passes straight through to its backing field, with no trimming, null
		/// check or format check. A null assigned here is stored as null despite the non-null
		/// defaults.
		/// </summary>
		public string OpCode
		{
			get {return _OpCode;}
			set
			{
				_OpCode = value;
			}
		}

		public int CustID
		{
			get {return _CustID;}
			set
			{
				_CustID = value;
			}
		}

		public string SettleMode
		{
			get {return _SettleMode;}
			set
			{
				_SettleMode = value;
			}
		}

		public string TransMode
		{
			get {return _TransMode;}
			set
			{
				_TransMode = value;
			}
		}

		/// <summary>
		/// Holds date text even though its registered SQL type is DateTime. Any string is accepted,
		/// so this class does not catch a malformed date.
		/// </summary>
		public string dtfInvoice
		{
			get {return _dtfInvoice;}
			set
			{
				_dtfInvoice = value;
			}
		}

		public string dttInvoice
		{
			get {return _dttInvoice;}
			set
			{
				_dttInvoice = value;
			}
		}

		public string StartPlace
		{
			get {return _StartPlace;}
			set
			{
				_StartPlace = value;
			}
		}

		public string EndPlace
		{
			get {return _EndPlace;}
			set
			{
				_EndPlace = value;
			}
		}

		public string PriceTerm
		{
			get {return _PriceTerm;}
			set
			{
				_PriceTerm = value;
			}
		}

		/// <summary>
		/// Like the invoice pair, CreateTimeB and CreateTimeE are text fields behind DateTime
		/// registrations. CreateTimeE's caption is the same short word used for dttInvoice.
		/// </summary>
		public string CreateTimeB
		{
			get {return _CreateTimeB;}
			set
			{
				_CreateTimeB = value;
			}
		}

		public string CreateTimeE
		{
			get {return _CreateTimeE;}
			set
			{
				_CreateTimeE = value;
			}
		}

		public string GoodsCode
		{
			get {return _GoodsCode;}
			set
			{
				_GoodsCode = value;
			}
		}

		public string GoodsCName
		{
			get {return _GoodsCName;}
			set
			{
				_GoodsCName = value;
			}
		}

		/// <summary>
		/// This is text, not an int. It is registered as VarChar with DictCompany, while the
		/// separate CompanyID result column is Int with the same lookup name and the same caption.
		/// </summary>
		public string CompanyIDs
		{
			get {return _CompanyIDs;}
			set
			{
				_CompanyIDs = value;
			}
		}
		
		/// <summary>
		/// Field initializers run before the constructor body, so every property already holds its
		/// default when registration starts. The constructor itself never reads these fields.
		/// </summary>
		private string _OpCode="";
		private string _SettleMode="";
		private string _TransMode="";
		/// <summary>
		/// The four date fields start as the text 1999-1-1 instead of an empty string, so an unset
		/// date is still non-empty text.
		/// </summary>
		private string _dtfInvoice="1999-1-1";
		private string _dttInvoice="1999-1-1";
		private string _StartPlace="";
		private string _EndPlace="";
		private string _PriceTerm="";
		private string _CreateTimeB="1999-1-1";
		private string _CreateTimeE="1999-1-1";
		private string _GoodsCode="";
		private string _GoodsCName="";
		private string _CompanyIDs="";
		
		/// <summary>
		/// The constructor is private, so Instance is the only way to get an object. Registration
		/// order matters: each name's position in _arraylist equals the last CTableColumn argument,
		/// running from 0 for OpCode to 21 for FTotalMoney. All inputs come before the result
		/// columns.
		/// </summary>
		private CPara_stat310207()
		{
				// These two collections come from factory calls rather than new. Entries are added
				// to them without any check for names already present, unlike the three
				// collections built next.
				_propertycollection=ParaPropertyCollection.Instance();
				_qurycollection=CQueryParaCollection.Instance();
				// Maps each name to a CTableColumn built from four arguments: the name, a
				// Dict-prefixed lookup name or an empty string, the type name as text, and the
				// position.
				_list=new Hashtable();
				// Maps each name to its display caption. Two pairs share a caption: dttInvoice
				// with CreateTimeE, and CompanyIDs with CompanyID.
				_column_list=new Hashtable();
				// Keeps the names in registration order, which a Hashtable does not preserve. The
				// position numbers passed to CTableColumn follow this list.
				_arraylist=new ArrayList();
						
				
				// Each block below repeats one pattern: register the ParaProperty, optionally add
				// a query-show entry, then add the name to the three local collections. The guards
				// matter because Hashtable.Add throws ArgumentException on a repeated key. With
				// the guards, a repeated name keeps its first entry instead of throwing.
				_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
				if (! _arraylist.Contains("OpCode"))
				{
							_arraylist.Add("OpCode");
				}
				if (! _column_list.ContainsKey("OpCode"))
				{
							_column_list.Add("OpCode","业务员");
				}
				if (! _list.ContainsKey("OpCode"))
				{
							_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",0));
				}
				

				_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
				if (! _arraylist.Contains("CustID"))
				{
							_arraylist.Add("CustID");
				}
				if (! _column_list.ContainsKey("CustID"))
				{
							_column_list.Add("CustID","客户");
				}
				if (! _list.ContainsKey("CustID"))
				{
							_list.Add("CustID",new CTableColumn("CustID","","Int",1));
				}
				

				_propertycollection.Add(new ParaProperty("SettleMode",ParameterDirection.Input,SqlDbType.VarChar));
				// Only names with a Dict lookup also go into _qurycollection, wrapped by
				// CQueryShowPara.Instance with the same CTableColumn arguments used for _list.
				// Eight names take this path: SettleMode, TransMode, StartPlace, EndPlace,
				// PriceTerm, CompanyIDs, CompanyID and MoneyKind.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("SettleMode","DictPayMode","VarChar",2)));
				if (! _arraylist.Contains("SettleMode"))
				{
							_arraylist.Add("SettleMode");
				}
				if (! _column_list.ContainsKey("SettleMode"))
				{
							_column_list.Add("SettleMode","结汇方式");
				}
				if (! _list.ContainsKey("SettleMode"))
				{
							_list.Add("SettleMode",new CTableColumn("SettleMode","DictPayMode","VarChar",2));
				}
				

				_propertycollection.Add(new ParaProperty("TransMode",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("TransMode","DictTransMode","VarChar",3)));
				if (! _arraylist.Contains("TransMode"))
				{
							_arraylist.Add("TransMode");
				}
				if (! _column_list.ContainsKey("TransMode"))
				{
							_column_list.Add("TransMode","运输方式");
				}
				if (! _list.ContainsKey("TransMode"))
				{
							_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",3));
				}
				

				// This entry is typed DateTime while the matching property is a string. For
				// example, the default text 1999-1-1 sits behind a SqlDbType.DateTime entry.
				_propertycollection.Add(new ParaProperty("dtfInvoice",ParameterDirection.Input,SqlDbType.DateTime));
				if (! _arraylist.Contains("dtfInvoice"))
				{
							_arraylist.Add("dtfInvoice");
				}
				if (! _column_list.ContainsKey("dtfInvoice"))
				{
							_column_list.Add("dtfInvoice","发票日期");
				}
				if (! _list.ContainsKey("dtfInvoice"))
				{
							_list.Add("dtfInvoice",new CTableColumn("dtfInvoice","","DateTime",4));
				}
				

				_propertycollection.Add(new ParaProperty("dttInvoice",ParameterDirection.Input,SqlDbType.DateTime));
				if (! _arraylist.Contains("dttInvoice"))
				{
							_arraylist.Add("dttInvoice");
				}
				if (! _column_list.ContainsKey("dttInvoice"))
				{
							_column_list.Add("dttInvoice","至");
				}
				if (! _list.ContainsKey("dttInvoice"))
				{
							_list.Add("dttInvoice",new CTableColumn("dttInvoice","","DateTime",5));
				}
				

				_propertycollection.Add(new ParaProperty("StartPlace",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StartPlace","DictStartPlace","VarChar",6)));
				if (! _arraylist.Contains("StartPlace"))
				{
							_arraylist.Add("StartPlace");
				}
				if (! _column_list.ContainsKey("StartPlace"))
				{
							_column_list.Add("StartPlace","起运地");
				}
				if (! _list.ContainsKey("StartPlace"))
				{
							_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",6));
				}
				

				_propertycollection.Add(new ParaProperty("EndPlace",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("EndPlace","DictEndPlace","VarChar",7)));
				if (! _arraylist.Contains("EndPlace"))
				{
							_arraylist.Add("EndPlace");
				}
				if (! _column_list.ContainsKey("EndPlace"))
				{
							_column_list.Add("EndPlace","目的地");
				}
				if (! _list.ContainsKey("EndPlace"))
				{
							_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",7));
				}
				

				_propertycollection.Add(new ParaProperty("PriceTerm",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8)));
				if (! _arraylist.Contains("PriceTerm"))
				{
							_arraylist.Add("PriceTerm");
				}
				if (! _column_list.ContainsKey("PriceTerm"))
				{
							_column_list.Add("PriceTerm","价格术语");
				}
				if (! _list.ContainsKey("PriceTerm"))
				{
							_list.Add("PriceTerm",new CTableColumn("PriceTerm","DictPriceTerm","VarChar",8));
				}
				

				_propertycollection.Add(new ParaProperty("CreateTimeB",ParameterDirection.Input,SqlDbType.DateTime));
				if (! _arraylist.Contains("CreateTimeB"))
				{
							_arraylist.Add("CreateTimeB");
				}
				if (! _column_list.ContainsKey("CreateTimeB"))
				{
							_column_list.Add("CreateTimeB","制单日期");
				}
				if (! _list.ContainsKey("CreateTimeB"))
				{
							_list.Add("CreateTimeB",new CTableColumn("CreateTimeB","","DateTime",9));
				}
				

				_propertycollection.Add(new ParaProperty("CreateTimeE",ParameterDirection.Input,SqlDbType.DateTime));
				if (! _arraylist.Contains("CreateTimeE"))
				{
							_arraylist.Add("CreateTimeE");
				}
				if (! _column_list.ContainsKey("CreateTimeE"))
				{
							_column_list.Add("CreateTimeE","至");
				}
				if (! _list.ContainsKey("CreateTimeE"))
				{
							_list.Add("CreateTimeE",new CTableColumn("CreateTimeE","","DateTime",10));
				}
				

				_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.Input,SqlDbType.VarChar));
				if (! _arraylist.Contains("GoodsCode"))
				{
							_arraylist.Add("GoodsCode");
				}
				if (! _column_list.ContainsKey("GoodsCode"))
				{
							_column_list.Add("GoodsCode","产品编码");
				}
				if (! _list.ContainsKey("GoodsCode"))
				{
							_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",11));
				}
				

				_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.Input,SqlDbType.VarChar));
				if (! _arraylist.Contains("GoodsCName"))
				{
							_arraylist.Add("GoodsCName");
				}
				if (! _column_list.ContainsKey("GoodsCName"))
				{
							_column_list.Add("GoodsCName","中文名称");
				}
				if (! _list.ContainsKey("GoodsCName"))
				{
							_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
				}
				

				_propertycollection.Add(new ParaProperty("CompanyIDs",ParameterDirection.Input,SqlDbType.VarChar));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyIDs","DictCompany","VarChar",13)));
				if (! _arraylist.Contains("CompanyIDs"))
				{
							_arraylist.Add("CompanyIDs");
				}
				if (! _column_list.ContainsKey("CompanyIDs"))
				{
							_column_list.Add("CompanyIDs","公司抬头");
				}
				if (! _list.ContainsKey("CompanyIDs"))
				{
							_list.Add("CompanyIDs",new CTableColumn("CompanyIDs","DictCompany","VarChar",13));
				}
				

				// From here on, every entry uses ParameterDirection.ReturnValue and has no
				// property or backing field in this class. These names therefore describe result
				// columns, not values a caller sets. CompanyID is Int with DictCompany, paired
				// with the VarChar input CompanyIDs.
				_propertycollection.Add(new ParaProperty("CompanyID",ParameterDirection.ReturnValue,SqlDbType.Int));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CompanyID","DictCompany","Int",14)));
				if (! _arraylist.Contains("CompanyID"))
				{
							_arraylist.Add("CompanyID");
				}
				if (! _column_list.ContainsKey("CompanyID"))
				{
							_column_list.Add("CompanyID","公司抬头");
				}
				if (! _list.ContainsKey("CompanyID"))
				{
							_list.Add("CompanyID",new CTableColumn("CompanyID","DictCompany","Int",14));
				}
				

				// GoodsNum is registered as Decimal while SettleNum below is Int, so the quantity
				// and the count carry different SQL types. Keep the type name text in CTableColumn
				// in step with the SqlDbType if either changes.
				_propertycollection.Add(new ParaProperty("GoodsNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				if (! _arraylist.Contains("GoodsNum"))
				{
							_arraylist.Add("GoodsNum");
				}
				if (! _column_list.ContainsKey("GoodsNum"))
				{
							_column_list.Add("GoodsNum","结汇数量");
				}
				if (! _list.ContainsKey("GoodsNum"))
				{
							_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",15));
				}
				

				_propertycollection.Add(new ParaProperty("SettleNum",ParameterDirection.ReturnValue,SqlDbType.Int));
				if (! _arraylist.Contains("SettleNum"))
				{
							_arraylist.Add("SettleNum");
				}
				if (! _column_list.ContainsKey("SettleNum"))
				{
							_column_list.Add("SettleNum","结汇次数");
				}
				if (! _list.ContainsKey("SettleNum"))
				{
							_list.Add("SettleNum",new CTableColumn("SettleNum","","Int",16));
				}
				

				_propertycollection.Add(new ParaProperty("SettlePercent",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				if (! _arraylist.Contains("SettlePercent"))
				{
							_arraylist.Add("SettlePercent");
				}
				if (! _column_list.ContainsKey("SettlePercent"))
				{
							_column_list.Add("SettlePercent","金额比例(%)");
				}
				if (! _list.ContainsKey("SettlePercent"))
				{
							_list.Add("SettlePercent",new CTableColumn("SettlePercent","","Decimal",17));
				}
				

				// Apart from CompanyID, MoneyKind is the only result column with a Dict lookup
				// name. It is therefore the only other ReturnValue entry added to _qurycollection.
				_propertycollection.Add(new ParaProperty("MoneyKind",ParameterDirection.ReturnValue,SqlDbType.Int));
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("MoneyKind","DictCurrency","Int",18)));
				if (! _arraylist.Contains("MoneyKind"))
				{
							_arraylist.Add("MoneyKind");
				}
				if (! _column_list.ContainsKey("MoneyKind"))
				{
							_column_list.Add("MoneyKind","币种");
				}
				if (! _list.ContainsKey("MoneyKind"))
				{
							_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",18));
				}
				

				// TotalMoney, FCTotalMoney and FTotalMoney occupy positions 19 to 21, all Decimal
				// with no lookup name. By caption they are a renminbi total, a total amount and a
				// US dollar total, and the caption is the only thing telling them apart here.
				_propertycollection.Add(new ParaProperty("TotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				if (! _arraylist.Contains("TotalMoney"))
				{
							_arraylist.Add("TotalMoney");
				}
				if (! _column_list.ContainsKey("TotalMoney"))
				{
							_column_list.Add("TotalMoney","人民币总额");
				}
				if (! _list.ContainsKey("TotalMoney"))
				{
							_list.Add("TotalMoney",new CTableColumn("TotalMoney","","Decimal",19));
				}
				

				_propertycollection.Add(new ParaProperty("FCTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				if (! _arraylist.Contains("FCTotalMoney"))
				{
							_arraylist.Add("FCTotalMoney");
				}
				if (! _column_list.ContainsKey("FCTotalMoney"))
				{
							_column_list.Add("FCTotalMoney","总金额");
				}
				if (! _list.ContainsKey("FCTotalMoney"))
				{
							_list.Add("FCTotalMoney",new CTableColumn("FCTotalMoney","","Decimal",20));
				}
				

				_propertycollection.Add(new ParaProperty("FTotalMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
				if (! _arraylist.Contains("FTotalMoney"))
				{
							_arraylist.Add("FTotalMoney");
				}
				if (! _column_list.ContainsKey("FTotalMoney"))
				{
							_column_list.Add("FTotalMoney","美元总额");
				}
				if (! _list.ContainsKey("FTotalMoney"))
				{
							_list.Add("FTotalMoney",new CTableColumn("FTotalMoney","","Decimal",21));
				}
				
				
		}
		
		/// <summary>
		/// Returns a new object on every call, so each caller gets its own property values and its
		/// own freshly built _list, _column_list and _arraylist. The two collections obtained
		/// through their own Instance calls are added to again on every construction.
		/// </summary>
		public static CPara_stat310207 Instance()
		{
					 return new CPara_stat310207();			
		}
	
		}
}
