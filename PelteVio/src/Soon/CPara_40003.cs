#region
//
// 快件基本信息视图
//
#endregion
namespace PelteVio.Soon
{
    using System;
    using System.Collections;
    using System.Data;
    using EvlaRa.DataLib;

    /// <summary>
    /// 快件业务管理>>企业快件>>基本信息，用于暂存存储过程参数到本地变量
    /// </summary>
    public class CPara_40003 : EvlaRa.DataLib.CParaBase
    {
		/// <summary>
		/// Every parameter field starts at a neutral default: 0 for int and decimal, an empty
		/// string for text. The exceptions are _SoonDate and _IsAutoCode. A caller that never sets
		/// a property passes these defaults on. There are 48 fields here against 52 registered
		/// parameters, because the four ReturnValue parameters registered further down have no
		/// field or property in this class.
		/// </summary>
		private int		_EditMode = 0;
		/// <summary>
		/// Backs the ID parameter. That parameter is the first of the two registered as
		/// InputOutput, so it can both carry a value in and receive one back.
		/// </summary>
		private int		_ID = 0;
		private int		_CustID = 0;
		private string	_CustName = "";
		private string	_Country = "";
		private string	_Province = "";
		private string	_City = "";
		private string	_Address = "";
		private string	_ZipCode = "";
		private string	_SoonCompany = "";
		private string	_Linker = "";
		private string	_TelNo = "";
		private int		_SoonType = 0;
		/// <summary>
		/// The date is kept as text even though the SoonDate parameter is registered with
		/// SqlDbType.DateTime. Its default is the literal string 1999-1-1 rather than an empty
		/// string or a DateTime value.
		/// </summary>
		private string	_SoonDate = "1999-1-1";
		private int		_SoonCorpID = 0;
		private string	_SoonBillNo = "";
		private int		_CompanyID	= 0;
		private decimal	_WeightTotal = 0;
		private int		_TotalNum = 0;
		private string	_WeightUnit = "";
		private string	_BulkUnit = "";
		private decimal	_BulkTotal = 0;
		private int		_PayType = 0;
		private int		_FeeMode = 0;
		private int		_MoneyKindID = 0;
		/// <summary>
		/// Decimal fields default to 0. For ExchangeRate, that means an unset rate goes out as
		/// zero.
		/// </summary>
		private decimal	_ExchangeRate = 0;
		private decimal _SampleFee = 0;
		private decimal _FCSampleFee = 0;
		private decimal	_MailingFee = 0;
		private decimal	_OtherFee = 0;
		private decimal	_FCOtherFee = 0;
		private int		_ImportType = 0;
		private int		_ImportID = 0;
		private string	_DefaultScheme = "";
		private string	_ReportID = "";
		private string	_SoonOpCode = "";
		private string	_SoonOpName = "";
		private string	_CustOpCode = "";
		private string	_CustOpName = "";
		private string	_OpCode = "";
		private string	_OpName = "";
		private string	_CurrOpCode = "";
		private int		_LineColor = 0;
		private string	_Memo = "";
		/// <summary>
		/// A single char registered below as SqlDbType.Char. It defaults to the character '0', not
		/// to the null character '\0'.
		/// </summary>
		private char	_IsAutoCode = '0';
		private string	_SoonCorpAccNo = "";
		private string	_TransOpCode = "";
		/// <summary>
		/// Three leading underscores, because the public property is itself named __SoonBillNo.
		/// This field is separate from _SoonBillNo, and the two parameters are registered with
		/// different directions.
		/// </summary>
		private string ___SoonBillNo = "";

        /// <summary>
        /// The constructor is private, so Instance is the only way to build an object. It registers
        /// 52 parameter names, each with ordinals 1 to 52 in the order they are added. Every name
        /// goes into the property collection, the ordered name list, the caption table and the
        /// column table. Nine names that have a lookup name are also registered in the query
        /// collection.
        /// </summary>
        private CPara_40003()
        {
            // The property and query collections come from their own Instance factories. Only the
            // three collections on the next lines are created with new here.
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            // Maps each parameter name to a CTableColumn that holds the name, a lookup name (empty
            // when there is none), the SqlDbType name as text, and the ordinal.
            this._list = new Hashtable();
            // Maps each parameter name to its display caption. For EditMode and ID the caption is
            // the name itself; the rest use Chinese captions.
            this._column_list = new Hashtable();
            // Hashtable keys come back in no guaranteed order, so this list keeps the registration
            // order. Because each name is added once, a name's index here is its ordinal minus
            // one: Country has ordinal 5 and sits at index 4.
            this._arraylist = new ArrayList();
            
			// EditMode is the first parameter: Input, SqlDbType.Int, ordinal 1. Each block repeats
			// one pattern: add a ParaProperty with a direction and type, then guard-add the name
			// to the list, the caption table and the column table.
			this._propertycollection.Add(
				new ParaProperty( "EditMode",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			// The Contains guard keeps a name from being listed twice, so the list stays aligned
			// with the ordinals.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}

			// Hashtable.Add throws ArgumentException on a duplicate key, so each add to
			// _column_list and _list is checked with ContainsKey first.
			if (!_column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode" );
			}

			if (!this._list.ContainsKey("EditMode"))
			{
				// The third argument is the SqlDbType name written as a string, "Int". It must
				// match the SqlDbType given to the ParaProperty above for the same name.
				this._list.Add("EditMode",
					new CTableColumn(	"EditMode",
										"",
										"Int",
										1 )
					);
			}

			// ID is registered as InputOutput rather than Input. Its value is sent in and a value
			// can be read back from the same parameter.
			this._propertycollection.Add(
				new ParaProperty( "ID",
								   ParameterDirection.InputOutput,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}

			if (!_column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","ID" );
			}

			if (!this._list.ContainsKey("ID"))
			{
				this._list.Add("ID",
					new CTableColumn(	"ID",
										"",
										"Int",
										2 )
					);
			}

			// CustID: Input, Int, ordinal 3, caption "customer ID".
			this._propertycollection.Add(
				new ParaProperty( "CustID",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("CustID"))
			{
				_arraylist.Add("CustID");
			}

			if (!_column_list.ContainsKey("CustID"))
			{
				this._column_list.Add("CustID","客户ID" );
			}

			if (!this._list.ContainsKey("CustID"))
			{
				this._list.Add("CustID",
					new CTableColumn(	"CustID",
										"",
										"Int",
										3 )
					);
			}

			// CustName: Input, VarChar, ordinal 4.
			this._propertycollection.Add(
				new ParaProperty( "CustName",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("CustName"))
			{
				_arraylist.Add("CustName");
			}

			if (!_column_list.ContainsKey("CustName"))
			{
				this._column_list.Add("CustName","客户名称" );
			}

			if (!this._list.ContainsKey("CustName"))
			{
				this._list.Add("CustName",
					new CTableColumn(	"CustName",
										"",
										"VarChar",
										4 )
					);
			}

			// Country is the first of nine parameters that also go into the query collection. The
			// others are Province, SoonType, SoonCorpID, WeightUnit, BulkUnit, PayType, FeeMode
			// and MoneyKindID.
			this._propertycollection.Add(
				new ParaProperty( "Country",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);
            // The query entry wraps a CTableColumn whose name, lookup name DictCountry, type and
            // ordinal 5 match the _list entry added below. If one of the two is changed, the other
            // must be changed with it.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("Country",
				"DictCountry",
				"VarChar",
				5 ))
				);
            
            if (!_arraylist.Contains("Country"))
			{
				_arraylist.Add("Country");
			}

			if (!_column_list.ContainsKey("Country"))
			{
				this._column_list.Add("Country","国家" );
			}

			if (!this._list.ContainsKey("Country"))
			{
				this._list.Add("Country",
					new CTableColumn(	"Country",
										"DictCountry",
										"VarChar",
										5 )
					);
			}

			// Province: Input, VarChar, ordinal 6, query-registered with lookup name DictProvince.
			this._propertycollection.Add(
				new ParaProperty( "Province",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);
            // Same values as the Province CTableColumn in _list: DictProvince, VarChar, ordinal 6.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("Province",
				"DictProvince",
				"VarChar",
				6 ))
				);
            
            if (!_arraylist.Contains("Province"))
			{
				_arraylist.Add("Province");
			}

			if (!_column_list.ContainsKey("Province"))
			{
				this._column_list.Add("Province","省份" );
			}

			if (!this._list.ContainsKey("Province"))
			{
				this._list.Add("Province",
					new CTableColumn(	"Province",
										"DictProvince",
										"VarChar",
										6 )
					);
			}

			// City has no lookup name and no query entry, unlike Country and Province before it.
			this._propertycollection.Add(
				new ParaProperty( "City",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("City"))
			{
				_arraylist.Add("City");
			}

			if (!_column_list.ContainsKey("City"))
			{
				this._column_list.Add("City","城市" );
			}

			if (!this._list.ContainsKey("City"))
			{
				this._list.Add("City",
					new CTableColumn(	"City",
										"",
										"VarChar",
										7 )
					);
			}

			// Address: Input, VarChar, ordinal 8.
			this._propertycollection.Add(
				new ParaProperty( "Address",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("Address"))
			{
				_arraylist.Add("Address");
			}

			if (!_column_list.ContainsKey("Address"))
			{
				this._column_list.Add("Address","快件地址" );
			}

			if (!this._list.ContainsKey("Address"))
			{
				this._list.Add("Address",
					new CTableColumn(	"Address",
										"",
										"VarChar",
										8 )
					);
			}

			// ZipCode: Input, VarChar, ordinal 9.
			this._propertycollection.Add(
				new ParaProperty( "ZipCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("ZipCode"))
			{
				_arraylist.Add("ZipCode");
			}

			if (!_column_list.ContainsKey("ZipCode"))
			{
				this._column_list.Add("ZipCode","邮编" );
			}

			if (!this._list.ContainsKey("ZipCode"))
			{
				this._list.Add("ZipCode",
					new CTableColumn(	"ZipCode",
										"",
										"VarChar",
										9 )
					);
			}

			// SoonCompany: Input, VarChar, ordinal 10. Its caption covers both the receiving and
			// the sending unit.
			this._propertycollection.Add(
				new ParaProperty( "SoonCompany",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("SoonCompany"))
			{
				_arraylist.Add("SoonCompany");
			}

			if (!_column_list.ContainsKey("SoonCompany"))
			{
				this._column_list.Add("SoonCompany","收/寄单位" );
			}

			if (!this._list.ContainsKey("SoonCompany"))
			{
				this._list.Add("SoonCompany",
					new CTableColumn(	"SoonCompany",
										"",
										"VarChar",
										10 )
					);
			}

			// Linker: Input, VarChar, ordinal 11, caption "contact person".
			this._propertycollection.Add(
				new ParaProperty( "Linker",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("Linker"))
			{
				_arraylist.Add("Linker");
			}

			if (!_column_list.ContainsKey("Linker"))
			{
				this._column_list.Add("Linker","联系人" );
			}

			if (!this._list.ContainsKey("Linker"))
			{
				this._list.Add("Linker",
					new CTableColumn(	"Linker",
										"",
										"VarChar",
										11 )
					);
			}

			// TelNo: Input, VarChar, ordinal 12, caption "contact phone".
			this._propertycollection.Add(
				new ParaProperty( "TelNo",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("TelNo"))
			{
				_arraylist.Add("TelNo");
			}

			if (!_column_list.ContainsKey("TelNo"))
			{
				this._column_list.Add("TelNo","联系电话" );
			}

			if (!this._list.ContainsKey("TelNo"))
			{
				this._list.Add("TelNo",
					new CTableColumn(	"TelNo",
										"",
										"VarChar",
										12 )
					);
			}

			// SoonType is an Int parameter with lookup name DictSoonType, registered in the query
			// collection with ordinal 13.
			this._propertycollection.Add(
				new ParaProperty( "SoonType",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);
            // The ordinal 13 here must stay equal to the one in the SoonType _list entry below.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("SoonType",
				"DictSoonType",
				"Int",
				13 ))
				);
            
            if (!_arraylist.Contains("SoonType"))
			{
				_arraylist.Add("SoonType");
			}

			if (!_column_list.ContainsKey("SoonType"))
			{
				this._column_list.Add("SoonType","收寄方式" );
			}

			if (!this._list.ContainsKey("SoonType"))
			{
				this._list.Add("SoonType",
					new CTableColumn(	"SoonType",
										"DictSoonType",
										"Int",
										13 )
					);
			}

			// SoonDate is registered as SqlDbType.DateTime, and its CTableColumn type string is
			// "DateTime". The property behind it, however, is a string.
			this._propertycollection.Add(
				new ParaProperty( "SoonDate",
								   ParameterDirection.Input,
								   SqlDbType.DateTime
				)
			);

			if (!_arraylist.Contains("SoonDate"))
			{
				_arraylist.Add("SoonDate");
			}

			if (!_column_list.ContainsKey("SoonDate"))
			{
				this._column_list.Add("SoonDate","快件日期" );
			}

			if (!this._list.ContainsKey("SoonDate"))
			{
				this._list.Add("SoonDate",
					new CTableColumn(	"SoonDate",
										"",
										"DateTime",
										14 )
					);
			}

			// SoonCorpID: Input, Int, lookup name DictSoonCorp, ordinal 15.
			this._propertycollection.Add(
				new ParaProperty( "SoonCorpID",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);
            // Query entry for SoonCorpID, with the same lookup name and ordinal as its _list
            // entry.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("SoonCorpID",
				"DictSoonCorp",
				"Int",
				15 ))
				);
            
            if (!_arraylist.Contains("SoonCorpID"))
			{
				_arraylist.Add("SoonCorpID");
			}

			if (!_column_list.ContainsKey("SoonCorpID"))
			{
				this._column_list.Add("SoonCorpID","快递公司" );
			}

			if (!this._list.ContainsKey("SoonCorpID"))
			{
				this._list.Add("SoonCorpID",
					new CTableColumn(	"SoonCorpID", "DictSoonCorp",
										"Int",
										15 )
					);
			}

			// SoonBillNo is an Input-only VarChar with ordinal 16. The __SoonBillNo parameter at
			// ordinal 52 is a separate InputOutput parameter.
			this._propertycollection.Add(
				new ParaProperty( "SoonBillNo",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("SoonBillNo"))
			{
				_arraylist.Add("SoonBillNo");
			}

			if (!_column_list.ContainsKey("SoonBillNo"))
			{
				this._column_list.Add("SoonBillNo","快件单号" );
			}

			if (!this._list.ContainsKey("SoonBillNo"))
			{
				this._list.Add("SoonBillNo",
					new CTableColumn(	"SoonBillNo",
										"",
										"VarChar",
										16 )
					);
			}

			// CompanyID: Input, Int, ordinal 17. It has no lookup name.
			this._propertycollection.Add(
				new ParaProperty( "CompanyID",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("CompanyID"))
			{
				_arraylist.Add("CompanyID");
			}

			if (!_column_list.ContainsKey("CompanyID"))
			{
				this._column_list.Add("CompanyID","签约单位" );
			}

			if (!this._list.ContainsKey("CompanyID"))
			{
				this._list.Add("CompanyID",
					new CTableColumn(	"CompanyID",
										"",
										"Int",
										17 )
					);
			}

			// WeightTotal: Input, Decimal, ordinal 18.
			this._propertycollection.Add(
				new ParaProperty( "WeightTotal",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("WeightTotal"))
			{
				_arraylist.Add("WeightTotal");
			}

			if (!_column_list.ContainsKey("WeightTotal"))
			{
				this._column_list.Add("WeightTotal","重量" );
			}

			if (!this._list.ContainsKey("WeightTotal"))
			{
				this._list.Add("WeightTotal",
					new CTableColumn(	"WeightTotal",
										"",
										"Decimal",
										18 )
					);
			}

			// TotalNum: Input, Int, ordinal 19, caption "number of pieces".
			this._propertycollection.Add(
				new ParaProperty( "TotalNum",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("TotalNum"))
			{
				_arraylist.Add("TotalNum");
			}

			if (!_column_list.ContainsKey("TotalNum"))
			{
				this._column_list.Add("TotalNum","件数" );
			}

			if (!this._list.ContainsKey("TotalNum"))
			{
				this._list.Add("TotalNum",
					new CTableColumn(	"TotalNum",
										"",
										"Int",
										19 )
					);
			}

			// WeightUnit is VarChar, with lookup name DictWeightUnt spelled exactly as shown. The
			// same spelling is used in both its query entry and its _list entry.
			this._propertycollection.Add(
				new ParaProperty( "WeightUnit",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);
            // Ordinal 20, shared with the WeightUnit _list entry below.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("WeightUnit",
				"DictWeightUnt",
				"VarChar",
				20 ))
				);
            
            if (!_arraylist.Contains("WeightUnit"))
			{
				_arraylist.Add("WeightUnit");
			}

			if (!_column_list.ContainsKey("WeightUnit"))
			{
				this._column_list.Add("WeightUnit","重量单位" );
			}

			if (!this._list.ContainsKey("WeightUnit"))
			{
				this._list.Add("WeightUnit",
					new CTableColumn(	"WeightUnit",
										"DictWeightUnt",
										"VarChar",
										20 )
					);
			}

			// BulkUnit is paired with lookup name DictPackageUnt in both collections.
			this._propertycollection.Add(
				new ParaProperty( "BulkUnit",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);
            // Ordinal 21, shared with the BulkUnit _list entry below.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("BulkUnit",
				"DictPackageUnt",
				"VarChar",
				21 ))
				);
            
            if (!_arraylist.Contains("BulkUnit"))
			{
				_arraylist.Add("BulkUnit");
			}

			if (!_column_list.ContainsKey("BulkUnit"))
			{
				this._column_list.Add("BulkUnit","体积单位" );
			}

			if (!this._list.ContainsKey("BulkUnit"))
			{
				this._list.Add("BulkUnit",
					new CTableColumn(	"BulkUnit",
										"DictPackageUnt",
										"VarChar",
										21 )
					);
			}

			// BulkTotal: Input, Decimal, ordinal 22. It has no query entry, unlike BulkUnit.
			this._propertycollection.Add(
				new ParaProperty( "BulkTotal",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("BulkTotal"))
			{
				_arraylist.Add("BulkTotal");
			}

			if (!_column_list.ContainsKey("BulkTotal"))
			{
				this._column_list.Add("BulkTotal","体积" );
			}

			if (!this._list.ContainsKey("BulkTotal"))
			{
				this._list.Add("BulkTotal",
					new CTableColumn(	"BulkTotal",
										"",
										"Decimal",
										22 )
					);
			}

			// PayType: Input, Int, lookup name DictSoonPayMode, ordinal 23.
			this._propertycollection.Add(
				new ParaProperty( "PayType",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);
            // Query entry for PayType, matching the _list entry added below.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("PayType",
				"DictSoonPayMode",
				"Int",
				23 ))
				);
            
            if (!_arraylist.Contains("PayType"))
			{
				_arraylist.Add("PayType");
			}

			if (!_column_list.ContainsKey("PayType"))
			{
				this._column_list.Add("PayType","付款方式" );
			}

			if (!this._list.ContainsKey("PayType"))
			{
				this._list.Add("PayType",
					new CTableColumn(	"PayType",
										"DictSoonPayMode",
										"Int",
										23 )
					);
			}

			// FeeMode: Input, Int, lookup name DictSoonFeemode, ordinal 24.
			this._propertycollection.Add(
				new ParaProperty( "FeeMode",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);
            // Query entry for FeeMode, ordinal 24.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("FeeMode",
				"DictSoonFeemode",
				"Int",
				24 ))
				);
            
            if (!_arraylist.Contains("FeeMode"))
			{
				_arraylist.Add("FeeMode");
			}

			if (!_column_list.ContainsKey("FeeMode"))
			{
				this._column_list.Add("FeeMode","计费方式" );
			}

			if (!this._list.ContainsKey("FeeMode"))
			{
				this._list.Add("FeeMode",
					new CTableColumn(	"FeeMode",
										"DictSoonFeemode",
										"Int",
										24 )
					);
			}

			// MoneyKindID: Input, Int, lookup name DictCurrency, ordinal 25. It is the last of the
			// nine query-registered parameters.
			this._propertycollection.Add(
				new ParaProperty( "MoneyKindID",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);
            // Query entry for MoneyKindID, ordinal 25, matching its _list entry.
            this._qurycollection.Add(
                CQueryShowPara.Instance(
                new CTableColumn("MoneyKindID",
				"DictCurrency",
				"Int",
				25 ))
				);
            
            if (!_arraylist.Contains("MoneyKindID"))
			{
				_arraylist.Add("MoneyKindID");
			}

			if (!_column_list.ContainsKey("MoneyKindID"))
			{
				this._column_list.Add("MoneyKindID","币种" );
			}

			if (!this._list.ContainsKey("MoneyKindID"))
			{
				this._list.Add("MoneyKindID",
					new CTableColumn(	"MoneyKindID",
										"DictCurrency",
										"Int",
										25 )
					);
			}

			// ExchangeRate: Input, Decimal, ordinal 26.
			this._propertycollection.Add(
				new ParaProperty( "ExchangeRate",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("ExchangeRate"))
			{
				_arraylist.Add("ExchangeRate");
			}

			if (!_column_list.ContainsKey("ExchangeRate"))
			{
				this._column_list.Add("ExchangeRate","汇率" );
			}

			if (!this._list.ContainsKey("ExchangeRate"))
			{
				this._list.Add("ExchangeRate",
					new CTableColumn(	"ExchangeRate",
										"",
										"Decimal",
										26 )
					);
			}

			// SampleFee: Input, Decimal, ordinal 27.
			this._propertycollection.Add(
				new ParaProperty( "SampleFee",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("SampleFee"))
			{
				_arraylist.Add("SampleFee");
			}

			if (!_column_list.ContainsKey("SampleFee"))
			{
				this._column_list.Add("SampleFee","样品费" );
			}

			if (!this._list.ContainsKey("SampleFee"))
			{
				this._list.Add("SampleFee",
					new CTableColumn(	"SampleFee",
										"",
										"Decimal",
										27 )
					);
			}
		
			// FCSampleFee: Input, Decimal, ordinal 28. It carries the same caption text as
			// SampleFee, so only the key distinguishes the two in _column_list.
			this._propertycollection.Add(
				new ParaProperty( "FCSampleFee",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("FCSampleFee"))
			{
				_arraylist.Add("FCSampleFee");
			}

			if (!_column_list.ContainsKey("FCSampleFee"))
			{
				this._column_list.Add("FCSampleFee","样品费" );
			}

			if (!this._list.ContainsKey("FCSampleFee"))
			{
				this._list.Add("FCSampleFee",
					new CTableColumn(	"FCSampleFee",
										"",
										"Decimal",
										28 )
					);
			}
	
			// MailingFee: Input, Decimal, ordinal 29.
			this._propertycollection.Add(
				new ParaProperty( "MailingFee",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("MailingFee"))
			{
				_arraylist.Add("MailingFee");
			}

			if (!_column_list.ContainsKey("MailingFee"))
			{
				this._column_list.Add("MailingFee","邮寄费用" );
			}

			if (!this._list.ContainsKey("MailingFee"))
			{
				this._list.Add("MailingFee",
					new CTableColumn(	"MailingFee",
										"",
										"Decimal",
										29 )
					);
			}

			// OtherFee (ordinal 30) and FCOtherFee (ordinal 31) are both Decimal inputs. Their
			// captions differ by one character.
			this._propertycollection.Add(
				new ParaProperty( "OtherFee",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("OtherFee"))
			{
				_arraylist.Add("OtherFee");
			}

			if (!_column_list.ContainsKey("OtherFee"))
			{
				this._column_list.Add("OtherFee","其它费" );
			}

			if (!this._list.ContainsKey("OtherFee"))
			{
				this._list.Add("OtherFee",
					new CTableColumn(	"OtherFee",
										"",
										"Decimal",
										30 )
					);
			}

			// FCOtherFee: Input, Decimal, ordinal 31.
			this._propertycollection.Add(
				new ParaProperty( "FCOtherFee",
								   ParameterDirection.Input,
								   SqlDbType.Decimal
				)
			);

			if (!_arraylist.Contains("FCOtherFee"))
			{
				_arraylist.Add("FCOtherFee");
			}

			if (!_column_list.ContainsKey("FCOtherFee"))
			{
				this._column_list.Add("FCOtherFee","其它费用" );
			}

			if (!this._list.ContainsKey("FCOtherFee"))
			{
				this._list.Add("FCOtherFee",
					new CTableColumn(	"FCOtherFee",
										"",
										"Decimal",
										31 )
					);
			}

			// ImportType: Input, Int, ordinal 32.
			this._propertycollection.Add(
				new ParaProperty( "ImportType",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("ImportType"))
			{
				_arraylist.Add("ImportType");
			}

			if (!_column_list.ContainsKey("ImportType"))
			{
				this._column_list.Add("ImportType","导入类型" );
			}

			if (!this._list.ContainsKey("ImportType"))
			{
				this._list.Add("ImportType",
					new CTableColumn(	"ImportType",
										"",
										"Int",
										32 )
					);
			}

			// ImportID: Input, Int, ordinal 33.
			this._propertycollection.Add(
				new ParaProperty( "ImportID",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("ImportID"))
			{
				_arraylist.Add("ImportID");
			}

			if (!_column_list.ContainsKey("ImportID"))
			{
				this._column_list.Add("ImportID","导入ID" );
			}

			if (!this._list.ContainsKey("ImportID"))
			{
				this._list.Add("ImportID",
					new CTableColumn(	"ImportID",
										"",
										"Int",
										33 )
					);
			}
	
			// DefaultScheme: Input, VarChar, ordinal 34.
			this._propertycollection.Add(
				new ParaProperty( "DefaultScheme",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("DefaultScheme"))
			{
				_arraylist.Add("DefaultScheme");
			}

			if (!_column_list.ContainsKey("DefaultScheme"))
			{
				this._column_list.Add("DefaultScheme","方案" );
			}

			if (!this._list.ContainsKey("DefaultScheme"))
			{
				this._list.Add("DefaultScheme",
					new CTableColumn(	"DefaultScheme",
										"",
										"VarChar",
										34 )
					);
			}

			// ReportID is a VarChar even though the name ends in ID. Its CTableColumn type string
			// is "VarChar", not "Int".
			this._propertycollection.Add(
				new ParaProperty( "ReportID",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("ReportID"))
			{
				_arraylist.Add("ReportID");
			}

			if (!_column_list.ContainsKey("ReportID"))
			{
				this._column_list.Add("ReportID","打印模板" );
			}

			if (!this._list.ContainsKey("ReportID"))
			{
				this._list.Add("ReportID",
					new CTableColumn(	"ReportID",
										"",
										"VarChar",
										35 )
					);
			}

			// SoonOpCode (ordinal 36) and SoonOpName (ordinal 37) share one caption text.
			this._propertycollection.Add(
				new ParaProperty( "SoonOpCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("SoonOpCode"))
			{
				_arraylist.Add("SoonOpCode");
			}

			if (!_column_list.ContainsKey("SoonOpCode"))
			{
				this._column_list.Add("SoonOpCode","实际收寄人" );
			}

			if (!this._list.ContainsKey("SoonOpCode"))
			{
				this._list.Add("SoonOpCode",
					new CTableColumn(	"SoonOpCode",
										"",
										"VarChar",
										36 )
					);
			}

			// SoonOpName: Input, VarChar, ordinal 37.
			this._propertycollection.Add(
				new ParaProperty( "SoonOpName",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("SoonOpName"))
			{
				_arraylist.Add("SoonOpName");
			}

			if (!_column_list.ContainsKey("SoonOpName"))
			{
				this._column_list.Add("SoonOpName","实际收寄人" );
			}

			if (!this._list.ContainsKey("SoonOpName"))
			{
				this._list.Add("SoonOpName",
					new CTableColumn(	"SoonOpName",
										"",
										"VarChar",
										37 )
					);
			}

			// CustOpCode: Input, VarChar, ordinal 38.
			this._propertycollection.Add(
				new ParaProperty( "CustOpCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("CustOpCode"))
			{
				_arraylist.Add("CustOpCode");
			}

			if (!_column_list.ContainsKey("CustOpCode"))
			{
				this._column_list.Add("CustOpCode","业务员编号" );
			}

			if (!this._list.ContainsKey("CustOpCode"))
			{
				this._list.Add("CustOpCode",
					new CTableColumn(	"CustOpCode",
										"",
										"VarChar",
										38 )
					);
			}

			// CustOpName: Input, VarChar, ordinal 39.
			this._propertycollection.Add(
				new ParaProperty( "CustOpName",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("CustOpName"))
			{
				_arraylist.Add("CustOpName");
			}

			if (!_column_list.ContainsKey("CustOpName"))
			{
				this._column_list.Add("CustOpName","业务员" );
			}

			if (!this._list.ContainsKey("CustOpName"))
			{
				this._list.Add("CustOpName",
					new CTableColumn(	"CustOpName",
										"",
										"VarChar",
										39 )
					);
			}

			// OpCode: Input, VarChar, ordinal 40.
			this._propertycollection.Add(
				new ParaProperty( "OpCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}

			if (!_column_list.ContainsKey("OpCode"))
			{
				this._column_list.Add("OpCode","操作员编号" );
			}

			if (!this._list.ContainsKey("OpCode"))
			{
				this._list.Add("OpCode",
					new CTableColumn(	"OpCode",
										"",
										"VarChar",
										40 )
					);
			}

			// OpName: Input, VarChar, ordinal 41.
			this._propertycollection.Add(
				new ParaProperty( "OpName",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("OpName"))
			{
				_arraylist.Add("OpName");
			}

			if (!_column_list.ContainsKey("OpName"))
			{
				this._column_list.Add("OpName","操作员" );
			}

			if (!this._list.ContainsKey("OpName"))
			{
				this._list.Add("OpName",
					new CTableColumn(	"OpName",
										"",
										"VarChar",
										41 )
					);
			}

			// CurrOpCode: Input, VarChar, ordinal 42.
			this._propertycollection.Add(
				new ParaProperty( "CurrOpCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("CurrOpCode"))
			{
				_arraylist.Add("CurrOpCode");
			}

			if (!_column_list.ContainsKey("CurrOpCode"))
			{
				this._column_list.Add("CurrOpCode","客户业务员" );
			}

			if (!this._list.ContainsKey("CurrOpCode"))
			{
				this._list.Add("CurrOpCode",
					new CTableColumn(	"CurrOpCode",
										"",
										"VarChar",
										42 )
					);
			}
  
			// LineColor is an Int parameter at ordinal 43. The colour is stored as a plain
			// integer.
			this._propertycollection.Add(
				new ParaProperty( "LineColor",
								   ParameterDirection.Input,
								   SqlDbType.Int
				)
			);

			if (!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}

			if (!_column_list.ContainsKey("LineColor"))
			{
				this._column_list.Add("LineColor","记录颜色" );
			}

			if (!this._list.ContainsKey("LineColor"))
			{
				this._list.Add("LineColor",
					new CTableColumn(	"LineColor",
										"",
										"Int",
										43 )
					);
			}

			// Memo: Input, VarChar, ordinal 44.
			this._propertycollection.Add(
				new ParaProperty( "Memo",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}

			if (!_column_list.ContainsKey("Memo"))
			{
				this._column_list.Add("Memo","备注" );
			}

			if (!this._list.ContainsKey("Memo"))
			{
				this._list.Add("Memo",
					new CTableColumn(	"Memo",
										"",
										"VarChar",
										44 )
					);
			}

			// ApproveStatus is the first of four ReturnValue parameters of SqlDbType.Char. The
			// other three are PrintStatus, Status and ExecStatus. It is registered only in the
			// collections; this class has no field or property of that name.
			this._propertycollection.Add(
				new ParaProperty( "ApproveStatus",
								   ParameterDirection.ReturnValue,
								   SqlDbType.Char
				)
			);

			if (!_arraylist.Contains("ApproveStatus"))
			{
				_arraylist.Add("ApproveStatus");
			}

			if (!_column_list.ContainsKey("ApproveStatus"))
			{
				this._column_list.Add("ApproveStatus","审批状态" );
			}

			if (!this._list.ContainsKey("ApproveStatus"))
			{
				// Ordinal 45 comes after Memo. ReturnValue entries are interleaved with inputs
				// rather than placed at the end.
				this._list.Add("ApproveStatus",
					new CTableColumn(	"ApproveStatus",
										"",
										"Char",
										45 )
					);
			}

			// IsAutoCode is an Input Char at ordinal 46. It is backed by the char field that
			// defaults to '0'.
			this._propertycollection.Add(
				new ParaProperty( "IsAutoCode",
								   ParameterDirection.Input,
								   SqlDbType.Char
				)
			);

			if (!_arraylist.Contains("IsAutoCode"))
			{
				_arraylist.Add("IsAutoCode");
			}

			if (!_column_list.ContainsKey("IsAutoCode"))
			{
				this._column_list.Add("IsAutoCode","是否自动编码" );
			}

			if (!this._list.ContainsKey("IsAutoCode"))
			{
				this._list.Add("IsAutoCode",
					new CTableColumn(	"IsAutoCode",
										"",
										"Char",
										46 )
					);
			}

			// SoonCorpAccNo: Input, VarChar, ordinal 47.
			this._propertycollection.Add(
				new ParaProperty( "SoonCorpAccNo",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("SoonCorpAccNo"))
			{
				_arraylist.Add("SoonCorpAccNo");
			}

			if (!_column_list.ContainsKey("SoonCorpAccNo"))
			{
				this._column_list.Add("SoonCorpAccNo","快递公司帐号" );
			}

			if (!this._list.ContainsKey("SoonCorpAccNo"))
			{
				this._list.Add("SoonCorpAccNo",
					new CTableColumn(	"SoonCorpAccNo",
										"",
										"VarChar",
										47 )
					);
			}
		
			// TransOpCode: Input, VarChar, ordinal 48. It is the last input-only parameter.
			this._propertycollection.Add(
				new ParaProperty( "TransOpCode",
								   ParameterDirection.Input,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("TransOpCode"))
			{
				_arraylist.Add("TransOpCode");
			}

			if (!_column_list.ContainsKey("TransOpCode"))
			{
				this._column_list.Add("TransOpCode","转移业务员" );
			}

			if (!this._list.ContainsKey("TransOpCode"))
			{
				this._list.Add("TransOpCode",
					new CTableColumn(	"TransOpCode",
										"",
										"VarChar",
										48 )
					);
			}
		
			// PrintStatus is a ReturnValue Char at ordinal 49. Like ApproveStatus, this class has
			// no property for it.
			this._propertycollection.Add(
				new ParaProperty( "PrintStatus",
								   ParameterDirection.ReturnValue,
								   SqlDbType.Char
				)
			);

			if (!_arraylist.Contains("PrintStatus"))
			{
				_arraylist.Add("PrintStatus");
			}

			if (!_column_list.ContainsKey("PrintStatus"))
			{
				this._column_list.Add("PrintStatus","打印状态" );
			}

			if (!this._list.ContainsKey("PrintStatus"))
			{
				this._list.Add("PrintStatus",
					new CTableColumn(	"PrintStatus",
										"",
										"Char",
										49 )
					);
			}

			// Status is a ReturnValue Char at ordinal 50, and this class has no property for it.
			this._propertycollection.Add(
				new ParaProperty( "Status",
								   ParameterDirection.ReturnValue,
								   SqlDbType.Char
				)
			);

			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}

			if (!_column_list.ContainsKey("Status"))
			{
				this._column_list.Add("Status","状态" );
			}

			if (!this._list.ContainsKey("Status"))
			{
				this._list.Add("Status",
					new CTableColumn(	"Status",
										"",
										"Char",
										50 )
					);
			}
		
			// ExecStatus is a ReturnValue Char at ordinal 51, and this class has no property for
			// it.
			this._propertycollection.Add(
				new ParaProperty( "ExecStatus",
								   ParameterDirection.ReturnValue,
								   SqlDbType.Char
				)
			);

			if (!_arraylist.Contains("ExecStatus"))
			{
				_arraylist.Add("ExecStatus");
			}

			if (!_column_list.ContainsKey("ExecStatus"))
			{
				this._column_list.Add("ExecStatus","执行状态" );
			}

			if (!this._list.ContainsKey("ExecStatus"))
			{
				this._list.Add("ExecStatus",
					new CTableColumn(	"ExecStatus",
										"",
										"Char",
										51 )
					);
			}
			
			// __SoonBillNo is the last parameter, at ordinal 52. It is the second InputOutput
			// parameter after ID, so a bill number can be read back after the call. The property
			// of the same name holds it.
			this._propertycollection.Add(
				new ParaProperty( "__SoonBillNo",
								   ParameterDirection.InputOutput,
								   SqlDbType.VarChar
				)
			);

			if (!_arraylist.Contains("__SoonBillNo"))
			{
				_arraylist.Add("__SoonBillNo");
			}

			if (!_column_list.ContainsKey("__SoonBillNo"))
			{
				this._column_list.Add("__SoonBillNo","__快件单号" );
			}

			if (!this._list.ContainsKey("__SoonBillNo"))
			{
				this._list.Add("__SoonBillNo",
					new CTableColumn(	"__SoonBillNo",
										"",
										"VarChar",
										52 )
					);
			}
					
        }

        /// <summary>
        /// Each call builds a new object and runs the full registration in the constructor. Callers
        /// therefore get fresh name lists and tables with all fields at their defaults.
        /// </summary>
        public static CPara_40003 Instance()
        {
            return new CPara_40003();
        }
     
		/// <summary>
		/// Reads and writes _EditMode (default 0) with no checks. Every property below follows the
		/// same plain get/set pattern over its field.
		/// </summary>
		public int EditMode
		{
			get { return this._EditMode; }
			set { this._EditMode = value; }
		}

		/// <summary>
		/// Because ID is registered as InputOutput, this property is the one whose value may change
		/// after the call, not only before it.
		/// </summary>
		public int ID
		{
			get { return this._ID; }
			set { this._ID = value; }
		}
	
		/// <summary>
		/// Plain accessor for CustID, default 0.
		/// </summary>
		public int CustID
		{
			get { return this._CustID; }
			set { this._CustID = value; }
		}

		/// <summary>
		/// Plain accessors over the customer name text, default empty string.
		/// </summary>
		public string CustName
		{
			get { return this._CustName; }
			set { this._CustName = value; }
		}

		/// <summary>
		/// Country holds the plain value that goes with the DictCountry lookup name registered in
		/// the constructor.
		/// </summary>
		public string Country
		{
			get { return this._Country; }
			set { this._Country = value; }
		}

		/// <summary>
		/// Province holds the plain value that goes with the DictProvince lookup name.
		/// </summary>
		public string Province
		{
			get { return this._Province; }
			set { this._Province = value; }
		}

		/// <summary>
		/// Plain accessor for City, default empty string.
		/// </summary>
		public string City
		{
			get { return this._City; }
			set { this._City = value; }
		}
	
		/// <summary>
		/// Plain accessor for Address.
		/// </summary>
		public string Address
		{
			get { return this._Address; }
			set { this._Address = value; }
		}

		/// <summary>
		/// Plain accessor for ZipCode.
		/// </summary>
		public string ZipCode
		{
			get { return this._ZipCode; }
			set { this._ZipCode = value; }
		}
 
		/// <summary>
		/// Plain accessor for SoonCompany.
		/// </summary>
		public string SoonCompany
		{
			get { return this._SoonCompany; }
			set { this._SoonCompany = value; }
		}

		/// <summary>
		/// Plain accessor for Linker.
		/// </summary>
		public string Linker
		{
			get { return this._Linker; }
			set { this._Linker = value; }
		}
		
		/// <summary>
		/// Plain accessor for TelNo.
		/// </summary>
		public string TelNo
		{
			get { return this._TelNo; }
			set { this._TelNo = value; }
		}

		/// <summary>
		/// Int value that goes with the DictSoonType lookup name, default 0.
		/// </summary>
		public int SoonType
		{
			get { return this._SoonType; }
			set { this._SoonType = value; }
		}
	
		/// <summary>
		/// The date is passed as text. Any string can be assigned here, even though the parameter
		/// is typed DateTime; an unset value stays "1999-1-1".
		/// </summary>
		public string SoonDate
		{
			get { return this._SoonDate; }
			set { this._SoonDate = value; }
		}

		/// <summary>
		/// Int value that goes with the DictSoonCorp lookup name, default 0.
		/// </summary>
		public int SoonCorpID
		{
			get { return this._SoonCorpID; }
			set { this._SoonCorpID = value; }
		}

		/// <summary>
		/// The Input-only bill number. Distinct from __SoonBillNo further down.
		/// </summary>
		public string SoonBillNo
		{
			get { return this._SoonBillNo; }
			set { this._SoonBillNo = value; }
		}
  
		/// <summary>
		/// Plain accessor for CompanyID.
		/// </summary>
		public int CompanyID
		{
			get { return this._CompanyID; }
			set { this._CompanyID = value; }
		}

		/// <summary>
		/// Total weight as a decimal. Its unit is kept separately in WeightUnit.
		/// </summary>
		public decimal WeightTotal
		{
			get { return this._WeightTotal; }
			set { this._WeightTotal = value; }
		}
		
		/// <summary>
		/// Piece count, default 0.
		/// </summary>
		public int TotalNum
		{
			get { return this._TotalNum; }
			set { this._TotalNum = value; }
		}

		/// <summary>
		/// Unit text that goes with the DictWeightUnt lookup name.
		/// </summary>
		public string WeightUnit
		{
			get { return this._WeightUnit; }
			set { this._WeightUnit = value; }
		}

		/// <summary>
		/// Unit text that goes with the DictPackageUnt lookup name.
		/// </summary>
		public string BulkUnit
		{
			get { return this._BulkUnit; }
			set { this._BulkUnit = value; }
		}

		/// <summary>
		/// Bulk total as a decimal. Its unit is kept separately in BulkUnit.
		/// </summary>
		public decimal BulkTotal
		{
			get { return this._BulkTotal; }
			set { this._BulkTotal = value; }
		}
		
		/// <summary>
		/// Int value that goes with the DictSoonPayMode lookup name.
		/// </summary>
		public int PayType
		{
			get { return this._PayType; }
			set { this._PayType = value; }
		}
	 
		/// <summary>
		/// Int value that goes with the DictSoonFeemode lookup name.
		/// </summary>
		public int FeeMode
		{
			get { return this._FeeMode; }
			set { this._FeeMode = value; }
		}
	
		/// <summary>
		/// Int value that goes with the DictCurrency lookup name.
		/// </summary>
		public int MoneyKindID
		{
			get { return this._MoneyKindID; }
			set { this._MoneyKindID = value; }
		}

		/// <summary>
		/// Rate as a decimal, default 0 when never set.
		/// </summary>
		public decimal ExchangeRate
		{
			get { return this._ExchangeRate; }
			set { this._ExchangeRate = value; }
		}
	
		/// <summary>
		/// Plain accessor for SampleFee.
		/// </summary>
		public decimal SampleFee
		{
			get { return this._SampleFee; }
			set { this._SampleFee = value; }
		}
		
		/// <summary>
		/// FC-prefixed counterpart of SampleFee, stored in its own field.
		/// </summary>
		public decimal FCSampleFee
		{
			get { return this._FCSampleFee; }
			set { this._FCSampleFee = value; }
		}

		/// <summary>
		/// Plain accessor for MailingFee.
		/// </summary>
		public decimal MailingFee
		{
			get { return this._MailingFee; }
			set { this._MailingFee = value; }
		}
	
		/// <summary>
		/// Plain accessor for OtherFee.
		/// </summary>
		public decimal OtherFee
		{
			get { return this._OtherFee; }
			set { this._OtherFee = value; }
		}
 
		/// <summary>
		/// FC-prefixed counterpart of OtherFee.
		/// </summary>
		public decimal FCOtherFee
		{
			get { return this._FCOtherFee; }
			set { this._FCOtherFee = value; }
		}

		/// <summary>
		/// Plain accessor for ImportType.
		/// </summary>
		public int ImportType
		{
			get { return this._ImportType; }
			set { this._ImportType = value; }
		}

		/// <summary>
		/// Plain accessor for ImportID.
		/// </summary>
		public int ImportID
		{
			get { return this._ImportID; }
			set { this._ImportID = value; }
		}

		/// <summary>
		/// Plain accessor for DefaultScheme.
		/// </summary>
		public string DefaultScheme
		{
			get { return this._DefaultScheme; }
			set { this._DefaultScheme = value; }
		}
		
		/// <summary>
		/// Text value despite the ID suffix, matching its VarChar registration.
		/// </summary>
		public string ReportID
		{
			get { return this._ReportID; }
			set { this._ReportID = value; }
		}

		/// <summary>
		/// Plain accessor for SoonOpCode.
		/// </summary>
		public string SoonOpCode
		{
			get { return this._SoonOpCode; }
			set { this._SoonOpCode = value; }
		}
	
		/// <summary>
		/// Plain accessor for SoonOpName.
		/// </summary>
		public string SoonOpName
		{
			get { return this._SoonOpName; }
			set { this._SoonOpName = value; }
		}

		/// <summary>
		/// Plain accessor for CustOpCode.
		/// </summary>
		public string CustOpCode
		{
			get { return this._CustOpCode; }
			set { this._CustOpCode = value; }
		}

		/// <summary>
		/// Plain accessor for CustOpName.
		/// </summary>
		public string CustOpName
		{
			get { return this._CustOpName; }
			set { this._CustOpName = value; }
		}

		/// <summary>
		/// Plain accessor for OpCode.
		/// </summary>
		public string OpCode
		{
			get { return this._OpCode; }
			set { this._OpCode = value; }
		}

		/// <summary>
		/// Plain accessor for OpName.
		/// </summary>
		public string OpName
		{
			get { return this._OpName; }
			set { this._OpName = value; }
		}

		/// <summary>
		/// Plain accessor for CurrOpCode.
		/// </summary>
		public string CurrOpCode
		{
			get { return this._CurrOpCode; }
			set { this._CurrOpCode = value; }
		}
 
		/// <summary>
		/// Colour kept as an int, default 0.
		/// </summary>
		public int LineColor
		{
			get { return this._LineColor; }
			set { this._LineColor = value; }
		}

		/// <summary>
		/// Plain accessor for Memo.
		/// </summary>
		public string Memo
		{
			get { return this._Memo; }
			set { this._Memo = value; }
		}
  
		/// <summary>
		/// Char flag, default '0'. Any char value is accepted without validation.
		/// </summary>
		public char IsAutoCode
		{
			get { return this._IsAutoCode; }
			set { this._IsAutoCode = value; }
		}
	
		/// <summary>
		/// Plain accessor for SoonCorpAccNo.
		/// </summary>
		public string SoonCorpAccNo
		{
			get { return this._SoonCorpAccNo; }
			set { this._SoonCorpAccNo = value; }
		}

		/// <summary>
		/// Plain accessor for TransOpCode.
		/// </summary>
		public string TransOpCode
		{
			get { return this._TransOpCode; }
			set { this._TransOpCode = value; }
		}

        /// <summary>
        /// The property name keeps the two leading underscores used by its parameter. The backing
        /// field adds a third underscore to avoid a name clash. Because the parameter is
        /// InputOutput, this is where a returned bill number would be placed.
        /// </summary>
        public string __SoonBillNo
        {
            get { return this.___SoonBillNo; }
            set { this.___SoonBillNo = value; }
        }

    }
}
